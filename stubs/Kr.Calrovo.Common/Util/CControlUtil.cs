// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// runs an action on the thread that owns a control.
using System;
using System.Windows.Forms;

namespace Kr.Calrovo.Common.Util
{
    public static class CControlUtil
    {
        public static void Invoke(Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
