// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// starts a file or address through the shell. Mono hands nothing to the desktop's opener by
// itself, so on Unix xdg-open is started with it.
using System;
using System.Diagnostics;

namespace Kr.Calrovo.Common.Util
{
    public static class CProcessUtil
    {
        public static Process Start(string fileName, string arguments, ProcessWindowStyle processWindowStyle)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                return Process.Start("xdg-open", "\"" + fileName.Replace("\"", "\\\"") + "\"");
            return Process.Start(new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = true,
                WindowStyle = processWindowStyle,
            });
        }
    }
}
