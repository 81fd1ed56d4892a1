// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// a tab control with its tabs down the left side, each tab's text drawn horizontally.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CTabControlVisualStudio : TabControl
    {
        private Size _sizeItemReal;

        public CTabControlVisualStudio()
        {
            Alignment = TabAlignment.Left;
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SizeMode = TabSizeMode.Fixed;
        }

        /// <summary>
        /// The size of a tab as it is seen: ItemSize takes it turned, as the tabs stand on the left.
        /// </summary>
        public Size ItemSizeReal
        {
            get { return _sizeItemReal; }
            set
            {
                _sizeItemReal = value;
                ItemSize = new Size(value.Height, value.Width);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            var boolSelected = e.Index == SelectedIndex;
            var rectangle = GetTabRect(e.Index);
            e.Graphics.FillRectangle(boolSelected ? SystemBrushes.Highlight : SystemBrushes.Control, rectangle);
            using (var stringFormat = new StringFormat { LineAlignment = StringAlignment.Center, HotkeyPrefix = HotkeyPrefix.Show })
            {
                rectangle.Inflate(-6, 0);
                e.Graphics.DrawString(TabPages[e.Index].Text, Font, boolSelected ? SystemBrushes.HighlightText : SystemBrushes.ControlText,
                                      rectangle, stringFormat);
            }
        }
    }
}
