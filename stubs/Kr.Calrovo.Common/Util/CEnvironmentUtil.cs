// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// the program's folder under the user's local application data, and its Cache folder.
using System;
using System.IO;
using System.Reflection;

namespace Kr.Calrovo.Common.Util
{
    public static class CEnvironmentUtil
    {
        internal static string GetPathLocalApp()
        {
            var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                                          "Kr.Calrovo", assembly.GetName().Name)).FullName;
        }

        public static string GetPathLocalAppCache()
        {
            return Directory.CreateDirectory(Path.Combine(GetPathLocalApp(), "Cache")).FullName;
        }
    }
}
