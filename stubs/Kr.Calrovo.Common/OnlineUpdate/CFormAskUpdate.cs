// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// says that an update is ready and asks whether to update now.
using System.Windows.Forms;

namespace Kr.Calrovo.Common.OnlineUpdate
{
    public class CFormAskUpdate : Form
    {
        public CFormAskUpdate()
        {
            var label = new Label { Text = "An update is ready. Update now?", Height = 40 };
            UserInterfaces.CDialogUtil.Layout(this, "Update", label, DialogResult.Yes, DialogResult.No);
        }
    }
}
