// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// asks for a number between a minimum and a maximum.
using System;
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CFormGoToNumber : Form
    {
        private readonly NumericUpDown _numericUpDown = new NumericUpDown();

        public CFormGoToNumber(int min, int value, int max)
        {
            _numericUpDown.Minimum = min;
            _numericUpDown.Maximum = Math.Max(min, max);
            _numericUpDown.Value = Math.Max(min, Math.Min(_numericUpDown.Maximum, value));
            CDialogUtil.Layout(this, string.Format("Go To Number ({0} - {1})", min, max), _numericUpDown, DialogResult.OK, DialogResult.Cancel);
        }

        public int Value
        {
            get { return (int) _numericUpDown.Value; }
        }
    }
}
