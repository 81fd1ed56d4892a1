/*
 * End-to-end tests of the viewer window: images opened from command-line paths and from a drop,
 * the slide show, moving between images, settings kept across restarts, and snapping to the screen
 * edge. Each test shows the real form and pumps messages until the title or a property reaches the
 * expected value. Menu items are found by name anywhere in the context menu tree. The edge test
 * moves the window through X11 calls, so it needs an X display.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Kr.Calrovo.AhaImageViewer.Tests.TestUtil;

namespace Kr.Calrovo.AhaImageViewer.Tests
{
    public class ViewerTests
    {
        public ViewerTests()
        {
            ResetSettings();
        }

        internal static ToolStripMenuItem Item(Form form, string name)
        {
            return Find(form.ContextMenuStrip.Items, name);
        }

        /// <summary>
        /// The search is depth-first: each menu item is returned if its name matches, otherwise its
        /// drop-down is searched. Separators and other non-menu items are skipped. The result is
        /// null when nothing matches.
        /// </summary>
        private static ToolStripMenuItem Find(ToolStripItemCollection toolStripItemCollection, string name)
        {
            return toolStripItemCollection.OfType<ToolStripMenuItem>()
                                          .Select(item => item.Name == name ? item : Find(item.DropDownItems, name))
                                          .FirstOrDefault(item => item != null);
        }

        /// <summary>
        /// The paths are given as the form's command-line arguments, and the form is shown at once
        /// so its handle and timers are live.
        /// </summary>
        private static CFormAhaImageViewer Start(params string[] arrayArgument)
        {
            var form = new CFormAhaImageViewer(arrayArgument);
            form.Show();
            return form;
        }

        [Fact]
        public void Start_WithFolderAndFile_SlidesEveryImageAndSkipsTheRest()
        {
            var folder = CreateFolder();
            CreateImage(Path.Combine(folder, "a.png"));
            CreateImage(Path.Combine(folder, "sub", "b.jpg"));
            File.WriteAllText(Path.Combine(folder, "note.txt"), "not an image");
            var file = CreateImage(Path.Combine(CreateFolder(), "c.png"));
            using (var form = Start(folder, file, Path.Combine(folder, "missing.png")))
            {
                // Three images count: a.png, b.jpg from the subfolder, and c.png passed as its own
                // file. note.txt and missing.png are left out. The second wait passes only if the
                // title changes with no input, which means the slide show moved on by itself.
                PumpUntil(() => Regex.IsMatch(form.Text, @"^\d / 3 - AhaImageViewer$"));
                var text = form.Text;
                PumpUntil(() => form.Text != text);
            }
        }

        [Fact]
        public void Start_WithNoPath_ShowsDropHereAndMovesWithoutImages()
        {
            using (var form = Start())
            {
                PumpUntil(() => form.Text == "Drop here... - AhaImageViewer");
                Item(form, "toolStripMenuItemMoveLeft").PerformClick();
                Item(form, "toolStripMenuItemMoveRight").PerformClick();
                // Moving in either direction with no images leaves the placeholder title in place
                // and throws nothing.
                PumpUntil(() => form.Text == "Drop here... - AhaImageViewer");
            }
        }

        [Fact]
        public void DragDrop_AddsTheDroppedFolder()
        {
            var folder = CreateFolder();
            CreateImage(Path.Combine(folder, "a.png"));
            CreateImage(Path.Combine(folder, "b.png"));
            using (var form = Start())
            {
                var dataObject = new DataObject(DataFormats.FileDrop, new[] { folder });
                // Calling the protected OnDragDrop through reflection delivers a file drop of the
                // folder without an operating-system drag.
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                               .Invoke(form, new object[] { new DragEventArgs(dataObject, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                PumpUntil(() => Regex.IsMatch(form.Text, @"^\d / 2 - AhaImageViewer$"));
            }
        }

        [Fact]
        public void GoToNumberAndMove_PutTheImageAtTheLeftEdgeAndWrap()
        {
            var folder = CreateFolder();
            foreach (var name in new[] { "1.png", "2.png", "3.png", "4.png" }) CreateImage(Path.Combine(folder, name));
            using (var form = Start(folder))
            {
                PumpUntil(() => form.Text.EndsWith(" / 4 - AhaImageViewer"));
                Item(form, "toolStripMenuItemSlideEnable").PerformClick();
                // After this click the slide item must be unchecked, and the exact titles expected
                // below rely on that state.
                Assert.False(Item(form, "toolStripMenuItemSlide").Checked);
                form.GoToNumber(2);
                // GoToNumber(2) shows image 3 of 4, so the number counts from zero. Moving right
                // from 4 wraps to 1. After the direction is switched, moving right from 1 wraps
                // back to 4.
                PumpUntil(() => form.Text == "3 / 4 - AhaImageViewer");
                Item(form, "toolStripMenuItemMoveRight").PerformClick();
                PumpUntil(() => form.Text == "4 / 4 - AhaImageViewer");
                Item(form, "toolStripMenuItemMoveRight").PerformClick();
                PumpUntil(() => form.Text == "1 / 4 - AhaImageViewer");
                Item(form, "toolStripMenuItemMoveSwitchDirection").PerformClick();
                Item(form, "toolStripMenuItemMoveRight").PerformClick();
                PumpUntil(() => form.Text == "4 / 4 - AhaImageViewer");
                Item(form, "toolStripMenuItemClear").PerformClick();
                PumpUntil(() => form.Text == "Drop here... - AhaImageViewer");
            }
        }

        [Fact]
        public void Settings_AreBackAtTheNextStart()
        {
            using (var form = Start())
            {
                PumpUntil(() => form.Text.StartsWith("Drop here"));
                Item(form, "toolStripMenuItemMagneticWindow").PerformClick();
                Item(form, "toolStripMenuItemAlwaysOnTop").PerformClick();
                Item(form, "toolStripMenuItemOpacity25").PerformClick();
                // Each click toggles one option and ShowFilename is set directly. Closing the form
                // must save all of them for the second start to read back.
                form.ShowFilename = false;
                form.Close();
            }
            using (var form = Start())
            {
                PumpUntil(() => form.Text.StartsWith("Drop here"));
                Assert.False(Item(form, "toolStripMenuItemMagneticWindow").Checked);
                Assert.False(form.TopMost);
                Assert.Equal(0.25, form.Opacity);
                Assert.False(form.ShowFilename);
                // The context menu and the opacity submenu are opened, as a user would open them,
                // before the check marks are read. Only the 25% item must be checked.
                form.ContextMenuStrip.Show(form, Point.Empty);
                Item(form, "toolStripMenuItemOpacity").ShowDropDown();
                Assert.True(Item(form, "toolStripMenuItemOpacity25").Checked);
                Assert.False(Item(form, "toolStripMenuItemOpacity75").Checked);
            }
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);

        [DllImport("libX11")]
        private static extern int XMoveWindow(IntPtr display, IntPtr window, int x, int y);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Moves the X window that holds the form's Handle, as a user or the window manager does,
        /// then lets the program handle what follows.
        /// </summary>
        private static void MoveFromOutside(Form form, int x, int y)
        {
            var display = XOpenDisplay(IntPtr.Zero);
            IntPtr root, parent, children;
            int count;
            // The form's handle is a child of the window the window manager moves. The parent
            // found by XQueryTree is moved instead, which is what a user dragging the frame does.
            XQueryTree(display, form.Handle, out root, out parent, out children, out count);
            XMoveWindow(display, parent, x, y);
            XCloseDisplay(display);
            // About half a second of sleeping and pumping gives the program time to handle the
            // move before the caller reads the position.
            for (var i = 0; i < 10; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
        }

        [Fact]
        public void MagneticWindow_MovesAnEdgeNearTheScreensEdgeOntoItRightAfterTheMove()
        {
            using (var form = Start())
            {
                var area = Screen.FromControl(form).WorkingArea;
                // Starting from 200 pixels in makes the next move a fresh move toward the edge.
                MoveFromOutside(form, area.Left + 200, area.Top + 100);
                MoveFromOutside(form, area.Left + 15, area.Top + 100);
                // At 15 pixels from the left the window lands exactly on the work area's left
                // edge, while at 400 it stays where it was put. After magnetic window is turned
                // off, the same 15-pixel move is left alone.
                Assert.Equal(area.Left, form.Left);
                MoveFromOutside(form, area.Left + 400, area.Top + 100);
                Assert.Equal(area.Left + 400, form.Left);
                Item(form, "toolStripMenuItemMagneticWindow").PerformClick();
                MoveFromOutside(form, area.Left + 15, area.Top + 100);
                Assert.Equal(area.Left + 15, form.Left);
            }
        }
    }
}
