/*
 * Runs the viewer's context menu. Window options (top-most, borderless, opacity, magnetic
 * snapping, slide, direction) are applied to the form and saved through CSettingUtil under keys
 * that OnLoad and OnLoaded read back. Add items pass paths to _signaledConsumerThreadAddPath or
 * start a crawl on _crawlImageManager. Navigation and speed items call the helpers in the
 * Properties part, which only change _iImageIndex, _iBegin and _iSpeed, and the next timer-driven
 * paint shows the result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Kr.Calrovo.Common.DcInside;
using Kr.Calrovo.Common.Explorer;
using Kr.Calrovo.Common.Log;
using Kr.Calrovo.Common.Settings;
using Kr.Calrovo.Common.UserInterfaces;

namespace Kr.Calrovo.AhaImageViewer
{
    partial class CFormAhaImageViewer
    {
        /// <summary>
        /// Runs each time the menu is about to appear, so the enabled state reflects the pool at
        /// that moment; the opening itself is never cancelled.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Open File Location is enabled whenever the pool holds an image.
            toolStripMenuItemOpenFileLocation.Enabled = 0 < _imagePool.GetCount();
        }

        private void contextMenuStrip_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
        }

        /// <summary>
        /// This runs on user clicks (CheckOnClick) and also when OnLoad assigns Checked, so loading
        /// the setting applies it and saves it back.
        /// </summary>
        private void toolStripMenuItemAlwaysOnTop_CheckedChanged(object sender, EventArgs e)
        {
            TopMost = toolStripMenuItemAlwaysOnTop.Checked;
            CSettingUtil.Save("AlwaysOnTop", toolStripMenuItemAlwaysOnTop.Checked);
        }

        private void toolStripMenuItemHideTitleBar_CheckedChanged(object sender, EventArgs e)
        {
            // A hidden title bar means a borderless window; unchecking restores a sizable border.
            FormBorderStyle = toolStripMenuItemHideTitleBar.Checked ? FormBorderStyle.None : FormBorderStyle.Sizable;
            // A maximized window is switched to Normal and back to Maximized so it is laid out
            // again for the new border style.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                WindowState = FormWindowState.Maximized;
            }
            CSettingUtil.Save("HideTitleBar", toolStripMenuItemHideTitleBar.Checked);
        }
        /// <summary>
        /// Checks only the child whose Tag parses to exactly the current Opacity, e.g. Opacity 0.75
        /// matches Tag "0.75"; an opacity not in the list leaves every child unchecked. Each
        /// drop-down item must be a ToolStripMenuItem for the foreach cast.
        /// </summary>
        private void toolStripMenuItemOpacity_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem toolStripMenuItemOpacityChild in toolStripMenuItemOpacity.DropDownItems)
            {
                toolStripMenuItemOpacityChild.Checked = false;
                double doubleValue = 0;
                if (double.TryParse((string) toolStripMenuItemOpacityChild.Tag, out doubleValue)
                    && Opacity == doubleValue)
                {
                    toolStripMenuItemOpacityChild.Checked = true;
                }
            }

        }

        /// <summary>
        /// The Tag holds the opacity as a string: "0.50" sets Opacity 0.5, checks the parent
        /// Opacity item and saves 0.5; "1" unchecks the parent. Any exception is swallowed, leaving
        /// whatever was already applied.
        /// </summary>
        private void toolStripMenuItemOpacityChild_Click(object sender, EventArgs e)
        {
            try
            {
                var toolStripMenuItemOpacityChild = (ToolStripMenuItem)sender;
                Opacity = double.Parse((string)toolStripMenuItemOpacityChild.Tag);
                toolStripMenuItemOpacity.Checked = (Opacity != 1);
                CSettingUtil.Save("Opacity", Opacity);
            }
            catch 
            {
            }
        }

        private void toolStripMenuItemMagneticWindow_CheckedChanged(object sender, EventArgs e)
        {
            // Only the setting is saved here; WndProc reads Checked on every message, so snapping
            // changes at once.
            CSettingUtil.Save("MagneticWindow", toolStripMenuItemMagneticWindow.Checked);
        }

        private void toolStripMenuItemAddFile_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                // Several files can be picked; cancelling adds nothing.
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog(this) != DialogResult.OK) return;
                // The consumer thread was given _imagePool in the constructor and loads the paths
                // into it.
                _signaledConsumerThreadAddPath.Add(openFileDialog.FileNames);
            }
        }

        private void toolStripMenuItemAddDirectory_Click(object sender, EventArgs e)
        {
            using (var folderBrowserDialog = new FolderBrowserDialog())
            {
                if (folderBrowserDialog.ShowDialog(this) != DialogResult.OK) return;
                // The folder goes in as a single path.
                _signaledConsumerThreadAddPath.Add(folderBrowserDialog.SelectedPath);
            }
        }
        private void toolStripMenuItemAddDcInside_Click(object sender, EventArgs e)
        {
            // Any running crawl stops before the dialog opens, so cancelling the dialog still
            // leaves crawling stopped.
            _crawlImageManager.Stop();
            using (var cFormDcInsideGalleryBrowse = new CFormDcInsideGalleryBrowse())
            {
                if (cFormDcInsideGalleryBrowse.ShowDialog(this) != DialogResult.OK) return;
                _crawlImageManager.StartDcInside(cFormDcInsideGalleryBrowse.Id);
            }
        }
        private void toolStripMenuItemAddGoogle_Click(object sender, EventArgs e)
        {
            // Stops the current crawl first, as for DcInside; the dialog offers the crawl
            // manager's auto-complete entries.
            _crawlImageManager.Stop();
            using (var cFormInputString = new CFormInputString("Keyword", 100, _crawlImageManager.GetArrayAutoComplete()))
            {
                if (cFormInputString.ShowDialog(this) != DialogResult.OK) return;
                _crawlImageManager.StartGoogle(cFormInputString.Value);
            }
        }
        /// <summary>
        /// Rebuilds the current layout and opens the location of the first image under the menu's
        /// top-left corner, the same image OnPaint highlights while the menu is visible; the timer
        /// does not advance _iBegin while the menu is shown, so the layout matches what was drawn.
        /// If no image contains that point, nothing happens.
        /// </summary>
        private void toolStripMenuItemOpenFileLocation_Click(object sender, EventArgs e)
        {
            var listDrawingItem = CreateListDrawingItem();
            var point = PointToClient(contextMenuStrip.Bounds.Location);
            foreach (var drawingItem in listDrawingItem)
            {
                if (!drawingItem.Contains(point)) continue;
                CLog.WriteLine(ELogLevel.Debug, drawingItem.FilePath);
                CExplorerUtil.OpenFileLocation(drawingItem.FilePath);
                break;
            }
        }

        private void toolStripMenuItemShuffle_Click(object sender, EventArgs e)
        {
            // _iImageIndex and _iBegin are left as they are.
            _imagePool.Shuffle();
        }

        private void toolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            // After clearing, OnPaint sees an empty pool and shows the drop or loading image; a
            // stale _iImageIndex is handled there by jumping to a random image once images return.
            _imagePool.Clear();
            _signaledConsumerThreadAddPath.Clear();
        }

        private void toolStripMenuItemGoToNumber_Click(object sender, EventArgs e)
        {
            // The dialog works in 1-based numbers (minimum 1, current _iImageIndex + 1, maximum
            // count); picking 5 calls GoToNumber(4).
            using (var cFormGoToNumber = new CFormGoToNumber(1, _iImageIndex + 1, _imagePool.GetCount()))
            {
                if (DialogResult.OK != cFormGoToNumber.ShowDialog(this)) return;
                GoToNumber(cFormGoToNumber.Value - 1);
            }
        }
        private void toolStripMenuItemJumpToRandom_Click(object sender, EventArgs e)
        {
            GoToRandom();
        }
        private void toolStripMenuItemMoveSwitchDirection_CheckedChanged(object sender, EventArgs e)
        {
            // MoveLeft and MoveRight read this check on every call.
            CSettingUtil.Save("MoveSwitchDirection", toolStripMenuItemMoveSwitchDirection.Checked);
        }
        private void toolStripMenuItemMoveLeft_Click(object sender, EventArgs e)
        {
            MoveLeft();
        }

        private void toolStripMenuItemMoveRight_Click(object sender, EventArgs e)
        {
            MoveRight();
        }

        private void toolStripMenuItemSlideEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The parent Slide item mirrors Enable. Space and middle-click reach this handler
            // through PerformClick, so they are saved too.
            toolStripMenuItemSlide.Checked = toolStripMenuItemSlideEnable.Checked;
            CSettingUtil.Save("SlideEnable", toolStripMenuItemSlideEnable.Checked);
        }

        private void toolStripMenuItemSlideFaster_Click(object sender, EventArgs e)
        {
            // Faster and Slower also re-check Enable, turning sliding back on.
            Faster();
        }

        private void toolStripMenuItemSlideSlower_Click(object sender, EventArgs e)
        {
            Slower();
        }

        private void toolStripMenuItemSetting_Click(object sender, EventArgs e)
        {
            using (var cFormAhaImageViewerSetting = new CFormAhaImageViewerSetting(this))
                cFormAhaImageViewerSetting.ShowDialog(this);
        }

        private void toolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            // Closing leads to OnFormClosed, which disposes the workers and may apply a downloaded
            // update.
            Close();
        }
    }
}
