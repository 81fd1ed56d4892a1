/*
 * Tests for the settings dialog, driven from the viewer the way a user would open it. ShowSetting
 * opens the dialog modally and, once it is shown, applies the test's changes and presses OK or
 * Cancel; the viewer's properties and menu text are checked after each pass. Every test begins
 * with the settings file removed and the language set to English. The cache tab test writes real
 * files into the application cache folder, waits for the tree to list their sizes, and then
 * deletes them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Kr.Calrovo.Common.UserInterfaces;
using Kr.Calrovo.Common.Util;
using Xunit;
using static Kr.Calrovo.AhaImageViewer.Tests.TestUtil;

namespace Kr.Calrovo.AhaImageViewer.Tests
{
    public class SettingDialogTests
    {
        public SettingDialogTests()
        {
            // Starting from a deleted settings file and English keeps the expected English menu
            // text valid whatever an earlier test saved.
            ResetSettings();
            CInternationalization.Language = "English";
        }

        /// <summary>
        /// Passing true searches nested containers such as tab pages as well as the top level.
        /// Single throws when no control or more than one control has the name, so a renamed
        /// control fails the test at once.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T) form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Shows the dialog as the menu does, lets the action change it, then presses the button.
        /// </summary>
        private static void ShowSetting(CFormAhaImageViewer formViewer, System.Action<Form> action, string nameButton)
        {
            using (var form = new CFormAhaImageViewerSetting(formViewer))
            {
                // ShowDialog blocks until the dialog closes, so the changes and the button press
                // must run from inside its message loop. The Shown handler does that, and the
                // click closes the dialog, which lets ShowDialog return.
                form.Shown += (sender, e) =>
                {
                    action(form);
                    Find<Button>(form, nameButton).PerformClick();
                };
                form.ShowDialog(formViewer);
            }
        }

        [Fact]
        public void Ok_AppliesShowFilenameAndLanguageAndCancelChangesNothing()
        {
            using (var formViewer = new CFormAhaImageViewer(new string[0]))
            {
                formViewer.Show();
                var toolStripMenuItemSetting = ViewerTests.Item(formViewer, "toolStripMenuItemSetting");
                ShowSetting(formViewer, form =>
                {
                    // The about text must differ from the bare name AboutMessage, so it was filled
                    // in rather than left as the name.
                    Assert.Equal(new[] { "English", "Korean" }, Find<ComboBox>(form, "comboBoxLanguage").Items.Cast<string>());
                    Assert.NotEqual("AboutMessage", Find<TextBox>(form, "textBoxAboutMessage").Text);
                    Find<CheckBox>(form, "checkBoxShowFilename").Checked = false;
                    Find<ComboBox>(form, "comboBoxLanguage").SelectedItem = "Korean";
                }, "buttonCancel");
                // After Cancel the viewer keeps showing the filename and its menu stays in
                // English, so nothing from the first pass was applied.
                Assert.True(formViewer.ShowFilename);
                Assert.Equal("Setting(&E)...", toolStripMenuItemSetting.Text);
                ShowSetting(formViewer, form =>
                {
                    Find<CheckBox>(form, "checkBoxShowFilename").Checked = false;
                    Find<ComboBox>(form, "comboBoxLanguage").SelectedItem = "Korean";
                }, "buttonOK");
                Assert.False(formViewer.ShowFilename);
                // OK applies both changes at once: the filename is hidden and the viewer's menu
                // switches to the Korean text.
                Assert.Equal("설정(&E)...", toolStripMenuItemSetting.Text);
                ShowSetting(formViewer, form =>
                {
                    // The dialog's own title opens in Korean, so the language saved by the
                    // previous OK reaches a newly created dialog. Switching back restores the
                    // English menu.
                    Assert.Equal("설정", form.Text);
                    Find<ComboBox>(form, "comboBoxLanguage").SelectedItem = "English";
                }, "buttonOK");
                Assert.Equal("Setting(&E)...", toolStripMenuItemSetting.Text);
            }
        }

        [Fact]
        public void CacheTab_ShowsTheCacheFoldersWithTheirSizes()
        {
            // The folder is created inside the real application cache rather than a temp folder,
            // because the tab lists that cache. It is deleted again at the end.
            var folder = Path.Combine(CEnvironmentUtil.GetPathLocalAppCache(), "sizes");
            Directory.CreateDirectory(Path.Combine(folder, "inner"));
            File.WriteAllBytes(Path.Combine(folder, "inner", "a.bin"), new byte[1536]);
            File.WriteAllBytes(Path.Combine(folder, "b.bin"), new byte[1024]);
            using (var formViewer = new CFormAhaImageViewer(new string[0]))
            using (var form = new CFormAhaImageViewerSetting(formViewer))
            {
                form.Show();
                var treeView = Find<CTreeViewFolderSize>(form, "treeViewFolderSizeCache");
                // The first node holds the cache folders. The expected sizes are traced from the
                // bytes written: inner has 1536 bytes, shown as 1.5 KB, and sizes counts them plus
                // b.bin's 1024, 2560 bytes in all, shown as 2.5 KB. The tree fills in only while
                // messages are pumped, so the test polls rather than checking once.
                PumpUntil(() => treeView.Nodes[0].Nodes.Cast<TreeNode>().Any(treeNode => treeNode.Text == "sizes (2.5 KB)"
                                && treeNode.Nodes.Cast<TreeNode>().Single().Text == "inner (1.5 KB)"));
                form.Close();
            }
            Directory.Delete(folder, true);
        }
    }
}
