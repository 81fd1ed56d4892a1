// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// outlines a rectangle.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CDrawSelection : IDisposable
    {
        private readonly Pen _pen = new Pen(SystemColors.Highlight, 3) { Alignment = PenAlignment.Inset };

        public void Rectangle(Graphics graphics, Rectangle rectangle)
        {
            graphics.DrawRectangle(_pen, rectangle);
        }

        public void Dispose()
        {
            _pen.Dispose();
        }
    }
}
