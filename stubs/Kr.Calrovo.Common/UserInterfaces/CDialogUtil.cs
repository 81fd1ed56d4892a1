// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// lays out a small dialog: one control above a row of answer buttons.
using System.Drawing;
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    internal static class CDialogUtil
    {
        internal static void Layout(Form form, string title, Control control, params DialogResult[] arrayDialogResult)
        {
            form.Text = title;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
            form.ClientSize = new Size(300, control.Height + 52);
            control.SetBounds(10, 10, 280, control.Height);
            form.Controls.Add(control);
            for (var i = 0; i < arrayDialogResult.Length; i++)
            {
                var button = new Button { Text = arrayDialogResult[i].ToString(), DialogResult = arrayDialogResult[i] };
                button.SetBounds(290 - 85 * (arrayDialogResult.Length - i), control.Bottom + 10, 80, 23);
                form.Controls.Add(button);
                if (i == 0) form.AcceptButton = button;
                else form.CancelButton = button;
            }
        }
    }
}
