// Plain stand-in for the maker's CGlassifyForm (Kr.Calrovo.Common): Windows' glass frame (DWM)
// doesn't exist under Mono, so this changes nothing on the form it is given.
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CGlassifyForm
    {
        public CGlassifyForm(Form form)
        {
        }
    }
}
