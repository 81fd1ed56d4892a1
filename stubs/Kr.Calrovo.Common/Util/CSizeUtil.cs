// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// fits a size into another, keeping its aspect ratio.
using System;
using System.Drawing;

namespace Kr.Calrovo.Common.Util
{
    public static class CSizeUtil
    {
        /// <summary>
        /// The largest size of the source's aspect ratio that fits inside the target, at least 1 x 1.
        /// </summary>
        public static Size GetSizeFit(Size sizeSource, Size sizeTarget)
        {
            var doubleScale = Math.Min((double) sizeTarget.Width / sizeSource.Width,
                                       (double) sizeTarget.Height / sizeSource.Height);
            return new Size(Math.Max(1, (int) (sizeSource.Width * doubleScale)),
                            Math.Max(1, (int) (sizeSource.Height * doubleScale)));
        }
    }
}
