/*
 * Starts the Windows Forms message loop on an STA thread with the viewer form, passing the
 * command-line arguments on.
 */
using System;
using System.Windows.Forms;

namespace Kr.Calrovo.AhaImageViewer
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] arrayArgument)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CFormAhaImageViewer(arrayArgument));
        }
    }
}
