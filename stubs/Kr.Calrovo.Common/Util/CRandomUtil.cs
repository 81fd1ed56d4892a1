// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// one shared random source, safe across threads.
using System;

namespace Kr.Calrovo.Common.Util
{
    public static class CRandomUtil
    {
        private static readonly Random _random = new Random();

        public static int Next(int min, int max)
        {
            lock (_random)
                return _random.Next(min, max);
        }
    }
}
