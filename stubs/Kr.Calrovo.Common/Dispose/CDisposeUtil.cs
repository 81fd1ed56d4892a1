// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// disposes an object once and clears the field that held it.
using System;

namespace Kr.Calrovo.Common.Dispose
{
    public static class CDisposeUtil
    {
        public static void Dispose<T>(ref T t) where T : class, IDisposable
        {
            if (t == null) return;
            t.Dispose();
            t = null;
        }
    }
}
