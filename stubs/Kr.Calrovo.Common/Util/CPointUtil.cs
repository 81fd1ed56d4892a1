// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// point arithmetic.
using System.Drawing;

namespace Kr.Calrovo.Common.Util
{
    public static class CPointUtil
    {
        public static Point OffsetMinus(Point point, Point pointOffset)
        {
            return new Point(point.X - pointOffset.X, point.Y - pointOffset.Y);
        }
    }
}
