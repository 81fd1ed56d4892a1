// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// asks for one line of text, suggesting the words it is given.
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CFormInputString : Form
    {
        private readonly TextBox _textBox = new TextBox();

        public CFormInputString(string title, int maxLength, string[] arrayAutoComplete)
        {
            _textBox.MaxLength = maxLength;
            _textBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            _textBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            _textBox.AutoCompleteCustomSource.AddRange(arrayAutoComplete);
            CDialogUtil.Layout(this, title, _textBox, DialogResult.OK, DialogResult.Cancel);
        }

        public string Value
        {
            get { return _textBox.Text; }
        }
    }
}
