// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// opens the folder that holds a file through the shell (xdg-open under Mono).
using System.Diagnostics;
using System.IO;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.Common.Explorer
{
    public static class CExplorerUtil
    {
        public static void OpenFileLocation(string path)
        {
            CProcessUtil.Start(Path.GetDirectoryName(path), string.Empty, ProcessWindowStyle.Normal);
        }
    }
}
