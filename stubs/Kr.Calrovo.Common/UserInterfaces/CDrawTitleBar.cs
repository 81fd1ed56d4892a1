// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// with the title bar hidden, draws the window's Text in a 20 px band at its top.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CDrawTitleBar : IDisposable
    {
        private readonly Brush _brushBack = new SolidBrush(Color.FromArgb(128, Color.Black));
        private readonly StringFormat _stringFormat = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };

        public void Draw(Form form, Graphics graphics)
        {
            if (form.FormBorderStyle != FormBorderStyle.None) return;
            var rectangle = new Rectangle(0, 0, form.ClientSize.Width, 20);
            graphics.FillRectangle(_brushBack, rectangle);
            graphics.DrawString(form.Text, SystemFonts.CaptionFont, Brushes.White, rectangle, _stringFormat);
        }

        public void Dispose()
        {
            _brushBack.Dispose();
            _stringFormat.Dispose();
        }
    }
}
