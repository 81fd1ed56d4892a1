// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// appends lines to Log.txt beside the settings file.
using System;
using System.IO;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.Common.Log
{
    public enum ELogLevel
    {
        Debug,
    }

    public static class CLog
    {
        private static readonly object _lock = new object();

        public static void WriteException(Exception exception)
        {
            WriteLine(ELogLevel.Debug, exception.ToString());
        }

        public static void WriteLine(ELogLevel level, string message)
        {
            lock (_lock)
                File.AppendAllText(Path.Combine(CEnvironmentUtil.GetPathLocalApp(), "Log.txt"),
                                   string.Format("{0:s} [{1}] {2}{3}", DateTime.Now, level, message, Environment.NewLine));
        }
    }
}
