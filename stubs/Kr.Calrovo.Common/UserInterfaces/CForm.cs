// Stand-in for the maker's shared library Kr.Calrovo.Common, which no registry serves:
// a form that raises Loaded once, when it is first shown, and whose context menu's shortcut keys
// work before the menu was ever opened (Mono knows them only from then on), and that takes the
// keyboard back when clicked (Mono leaves it with the last dialog's control).
using System;
using System.Linq;
using System.Windows.Forms;

namespace Kr.Calrovo.Common.UserInterfaces
{
    public class CForm : Form
    {
        private bool _boolLoaded;

        public event Action Loaded;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_boolLoaded) return;
            _boolLoaded = true;
            OnLoaded();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData) || (ContextMenuStrip != null && ProcessShortcut(ContextMenuStrip.Items, keyData));
        }

        private static bool ProcessShortcut(ToolStripItemCollection toolStripItemCollection, Keys keyData)
        {
            foreach (var toolStripMenuItem in toolStripItemCollection.OfType<ToolStripMenuItem>())
            {
                if (toolStripMenuItem.Enabled && toolStripMenuItem.ShortcutKeys == keyData)
                {
                    toolStripMenuItem.PerformClick();
                    return true;
                }
                if (ProcessShortcut(toolStripMenuItem.DropDownItems, keyData)) return true;
            }
            return false;
        }

        protected virtual void OnLoaded()
        {
            if (Loaded != null) Loaded();
        }
    }
}
