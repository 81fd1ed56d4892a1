// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// counts frames and tells how many were counted in the last whole second.
using System.Diagnostics;

namespace Kr.Calrovo.Common.Util
{
    public class CFpsCounter
    {
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();
        private int _iFrame;
        private int _iFps;

        public int Count()
        {
            _iFrame++;
            if (1000 <= _stopwatch.ElapsedMilliseconds)
            {
                _iFps = _iFrame;
                _iFrame = 0;
                _stopwatch.Restart();
            }
            return _iFps;
        }
    }
}
