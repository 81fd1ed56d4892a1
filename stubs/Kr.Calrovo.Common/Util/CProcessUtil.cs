// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// starts a file or address through the shell (xdg-open under Mono).
using System.Diagnostics;

namespace Kr.Calrovo.Common.Util
{
    public static class CProcessUtil
    {
        public static Process Start(string fileName, string arguments, ProcessWindowStyle processWindowStyle)
        {
            return Process.Start(new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = true,
                WindowStyle = processWindowStyle,
            });
        }
    }
}
