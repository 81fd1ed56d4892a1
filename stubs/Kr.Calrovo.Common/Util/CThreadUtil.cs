// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// creates a named background thread, left for the caller to start.
using System;
using System.Threading;

namespace Kr.Calrovo.Common.Util
{
    public static class CThreadUtil
    {
        public static Thread CreateBackgroundThread(string name, Action action)
        {
            return new Thread(() => action()) { Name = name, IsBackground = true };
        }
    }
}
