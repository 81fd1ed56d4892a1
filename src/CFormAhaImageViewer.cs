/*
 * Main window of a sliding image strip: images from _imagePool are laid side by side at their
 * fitted size, and each _timerInvalidate tick moves them left by _iSpeed pixels and invalidates so
 * OnPaint redraws. Paths from the command line, drag and drop and the menu go to
 * _signaledConsumerThreadAddPath, which fills the pool; _crawlImageManager feeds that same
 * consumer. _iImageIndex and _iBegin name the anchor image and its left x: CreateListDrawingItem
 * builds the layout from them, OnPaint re-anchors them after drawing, and dragging, keys and menu
 * items change them directly. Settings load in OnLoad and OnLoaded; OnFormClosed saves the
 * language, disposes everything and may apply an update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Kr.Calrovo.AhaImageViewer.Properties;
using Kr.Calrovo.Common.Collections;
using Kr.Calrovo.Common.DcInside;
using Kr.Calrovo.Common.Dispose;
using Kr.Calrovo.Common.Explorer;
using Kr.Calrovo.Common.Log;
using Kr.Calrovo.Common.OnlineUpdate;
using Kr.Calrovo.Common.Settings;
using Kr.Calrovo.Common.UserInterfaces;
using Kr.Calrovo.Common.Util;

namespace Kr.Calrovo.AhaImageViewer
{
    public partial class CFormAhaImageViewer : CForm
    {
        #region Fields
        #region Component
        /// <summary>
        /// UI-thread timer that drives both sliding and repaint; its interval comes from Level.
        /// </summary>
        private System.Windows.Forms.Timer   _timerInvalidate;
        /// <summary>
        /// One-shot debounce: each resize pushes its due time to 500 ms with no period, so the
        /// image cache is resized once resizing pauses. Its callback runs on a thread-pool thread.
        /// </summary>
        private System.Threading.Timer _timerResize;
        #endregion
        #region Current
        #region Task
        private CImagePool          _imagePool;
        /// <summary>
        /// Built with _imagePool and in turn passed to _crawlImageManager, so every source of paths
        /// ends in the same pool.
        /// </summary>
        private CSignaledConsumerThreadAddPath    _signaledConsumerThreadAddPath  ;
        private CCrawlImageManager  _crawlImageManager;
        #endregion
        #region Property Holder
        /// <summary>
        /// Its OnChanged handler saves ShowFilename on every change.
        /// </summary>
        private CChangeNotifyHolder<bool>           _changeNotifyHolderShowFilename;
        #endregion
        #region Value
        /// <summary>
        /// Index of the anchor image, the one whose left edge is at _iBegin.
        /// </summary>
        private int                 _iImageIndex;
        /// <summary>
        /// Pixels _iBegin drops per tick; 0 halts motion while Enable stays checked.
        /// </summary>
        private int                 _iSpeed;
        private int                 _iBegin;
        #endregion
        #endregion
        #region Drag
        private Point               _pointDown;
        /// <summary>
        /// _iBegin at the moment of the press; dragging offsets it by the pointer's horizontal
        /// travel and never changes it.
        /// </summary>
        private int                 _iBeginDown;
        #endregion
        #region Drawing
        #region Drawing Object
        private StringFormat        _stringFormatFileName;
        private CDrawTitleBar       _drawTitleBar;
        private CDrawSelection      _drawSelection;
        #endregion
        #endregion
        #region Other
        private CFpsCounter         _fpsCounter;
        #endregion
        #endregion
        #region Level
        private ELevel _level;
        /// <summary>
        /// Setting Level changes the repaint interval immediately.
        /// </summary>
        public ELevel Level
        {
            get { return _level; }
            set
            {
                _level = value;
                _timerInvalidate.Interval = GetTimerInvalidateInterval(_level);
            }
        }
        /// <summary>
        /// A lower interval means more ticks and, since each tick moves _iSpeed pixels, faster
        /// motion: Highest at 10 ms is 100 ticks a second, Lowest at 40 ms is 25. Unknown values
        /// fall back to Normal's 25 ms, the constructor's default.
        /// </summary>
        private int GetTimerInvalidateInterval(ELevel level)
        {
            switch (level)
            {
                case ELevel.Lowest:
                    return 40;
                case ELevel.Lower:
                    return 35;
                case ELevel.Low:
                    return 30;
                case ELevel.Normal:
                    return 25;
                case ELevel.High:
                    return 20;
                case ELevel.Higher:
                    return 15;
                case ELevel.Highest:
                    return 10;
                default:
                    return GetTimerInvalidateInterval(ELevel.Normal);
            }
        }
        #endregion
        #region ShowFilename
        public bool ShowFilename
        {
            get { return _changeNotifyHolderShowFilename.Value; }
            set { _changeNotifyHolderShowFilename.Value = value; }
        }
        /// <summary>
        /// Timers are created first, but _timerInvalidate only starts in OnLoad, so no tick runs
        /// before the saved menu state is applied. The arguments go both to COnlineUpdate and, once
        /// Loaded fires, to the path consumer.
        /// </summary>
        public CFormAhaImageViewer(string[] arrayArgument)
        {
            _pointDown = Point.Empty;
            {
                _timerInvalidate = new System.Windows.Forms.Timer();
                _timerInvalidate.Tick += _timerInvalidate_Tick;
                _timerInvalidate.Interval = 25;
                // Created with no due time, so it fires only after OnResize or OnResizeEnd calls
                // Change.
                _timerResize = new System.Threading.Timer(_timerResize_OnCallback);
            }
            InitializeComponent();
            {
                DoubleBuffered = true;
                AllowDrop = true;
                // Initial value only; OnLoad then applies the saved AlwaysOnTop setting.
                TopMost = true;
            }
            {
                _imagePool = new CImagePool();
                _signaledConsumerThreadAddPath = new CSignaledConsumerThreadAddPath(_imagePool);
                _crawlImageManager = new CCrawlImageManager(_signaledConsumerThreadAddPath);
            }
            {
                _changeNotifyHolderShowFilename = new CChangeNotifyHolder<bool>(CSettingUtil.Load("ShowFilename", true));
                _changeNotifyHolderShowFilename.OnChanged += (tOld, tNew) =>
                {
                    CSettingUtil.Save("ShowFilename", ShowFilename);
                };
            }
            {
                _iImageIndex = 0;
                _iSpeed = 1;
                // The anchor starts at x = -1 and is re-anchored on the first paint.
                _iBegin = -1;
            }
            {
                _stringFormatFileName = new StringFormat(StringFormat.GenericDefault);
                // The file name is drawn at the bottom-right on one line; EllipsisPath trims the
                // middle of long paths.
                _stringFormatFileName.Alignment = StringAlignment.Far;
                _stringFormatFileName.LineAlignment = StringAlignment.Far;
                _stringFormatFileName.FormatFlags = StringFormatFlags.NoWrap;
                _stringFormatFileName.Trimming = StringTrimming.EllipsisPath;
            }
            {
                _drawTitleBar = new CDrawTitleBar();
                _drawSelection = new CDrawSelection();
                _fpsCounter = new CFpsCounter();
            }
            {
                _onlineUpdate = new COnlineUpdate(arrayArgument);
            }
            Loaded += () =>
            {
                // Command-line paths are queued only after the form has loaded.
                _signaledConsumerThreadAddPath.Add(arrayArgument);
            };
        }
        #endregion
        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            {
                var   boolAlwaysOnTop = CSettingUtil.Load("AlwaysOnTop", true);
                // Stepping through false and true makes CheckedChanged fire at least once whatever
                // the item's starting state, so TopMost is applied and saved. Example: the item
                // starts unchecked and the saved value is true: false (no event), true (fires),
                // true (no event).
                toolStripMenuItemAlwaysOnTop.Checked = false;
                toolStripMenuItemAlwaysOnTop.Checked = true;
                toolStripMenuItemAlwaysOnTop.Checked = boolAlwaysOnTop;

                // These assignments run the CheckedChanged handlers, which save the same values
                // back.
                toolStripMenuItemSlideEnable        .Checked = CSettingUtil.Load("SlideEnable"        , true);
                toolStripMenuItemMagneticWindow     .Checked = CSettingUtil.Load("MagneticWindow"     , true);
                toolStripMenuItemMoveSwitchDirection.Checked = CSettingUtil.Load("MoveSwitchDirection", true);

                // Opacity is set directly, without going through the menu handler.
                Opacity = CSettingUtil.Load("Opacity", 0.75);
            }
            {
                CInternationalization.Language = CSettingUtil.Load("Language", CInternationalization.Language);
                CInternationalization.Register(this);
            }
            // Sliding and repaint begin only after every saved setting is in place.
            _timerInvalidate.Enabled = true;
        }
        private COnlineUpdate _onlineUpdate;
        protected override void OnLoaded()
        {
            base.OnLoaded();
            // The title bar setting is applied here, after Loaded, rather than in OnLoad.
            toolStripMenuItemHideTitleBar.Checked = CSettingUtil.Load("HideTitleBar", false);
            // The check and download run on a background thread; the question is shown on the UI
            // thread through CControlUtil.Invoke. Yes closes the form, and OnFormClosed then runs
            // the update; any other answer clears ExecuteAfterUpdate.
            CThreadUtil.CreateBackgroundThread("OnlineUpdate", () =>
                           {
                               if (!_onlineUpdate.HasChanged()) return;
                               if (!_onlineUpdate.Download()) return;
                               CControlUtil.Invoke(this, () =>
                                                     {
                                                         var dialogResult = new CFormAskUpdate().ShowDialog(this);
                                                         switch (dialogResult)
                                                         {
                                                             case DialogResult.Yes:
                                                                 Close();
                                                                 break;
                                                             default:
                                                                 _onlineUpdate.ExecuteAfterUpdate = false;
                                                                 break;
                                                         }
                                                     });
                           }).Start();
        }
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            CSettingUtil.Save("Language", CInternationalization.Language);
            // The timers go first so they stop scheduling paints and cache resizes before the
            // objects they use are disposed. The crawl manager, consumer and pool then follow,
            // each disposed before the object it feeds.
            CDisposeUtil.Dispose(ref _timerResize);
            CDisposeUtil.Dispose(ref _timerInvalidate);
            CDisposeUtil.Dispose(ref _drawSelection);
            CDisposeUtil.Dispose(ref _drawTitleBar);
            CDisposeUtil.Dispose(ref _stringFormatFileName);
            CDisposeUtil.Dispose(ref _crawlImageManager);
            CDisposeUtil.Dispose(ref _signaledConsumerThreadAddPath);
            CDisposeUtil.Dispose(ref _imagePool);
            // The update runs last, after everything else is released.
            if (_onlineUpdate.IsUpdateDownloaded)
                _onlineUpdate.Update();
        }
        protected override void WndProc(ref Message m)
        {
            // Snapping (with 30 passed in) handles the message before the base form; Checked is
            // read per message.
            if (toolStripMenuItemMagneticWindow.Checked)
                CMagneticFormUtil.WndProc(this, ref m, 30);
            base.WndProc(ref m);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Each resize restarts the 500 ms countdown, so two seconds of continuous resizing
            // reset the cache only once, 500 ms after the last event.
            _timerResize.Change(500, -1);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            _timerResize.Change(500, -1);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _fpsCounter.Count();
            try
            {
                try
                {
                    var stringStatusMessage = _crawlImageManager.StatusMessage;
                    // With an empty pool, only the drop-here or loading image (with the crawler
                    // status in the title) is drawn; the finally block still draws the title bar.
                    if (0 == _imagePool.GetCount())
                    {
                        if (string.IsNullOrEmpty(stringStatusMessage))
                        {
                            e.Graphics.DrawImage(Resources.imageDropHere, ClientRectangle);
                            Text = "Drop here... - AhaImageViewer";
                        }
                        else
                        {
                            e.Graphics.DrawImage(Resources.imageLoading, ClientRectangle);
                            Text = string.Format("Now loading... ({0}) - AhaImageViewer", stringStatusMessage);
                        }
                        return;
                    }
                    // An index past the end, after a Clear and refill or an out-of-range
                    // GoToNumber, triggers a random jump and skips this frame; the pool is
                    // non-empty here, so the jump has a range.
                    if (_imagePool.GetCount() <= _iImageIndex)
                    {
                        GoToRandom();
                        return;
                    }
                    {
                        // The layout is built once per frame and reused for drawing, the selection
                        // highlight and re-anchoring.
                        var listDrawingItem = CreateListDrawingItem();
                        {
                            foreach (var drawingItem in listDrawingItem)
                                DrawImage(e, drawingItem);
                            // selection
                            if (contextMenuStrip.Visible)
                            {
                                // While the menu is open, the image under its corner is
                                // highlighted: the one Open File Location would open.
                                var menu = PointToClient(contextMenuStrip.Bounds.Location);
                                DrawSelection(e, listDrawingItem, menu);
                            }
                            if (Capture)
                            {
                                // While dragging, the image under the pointer is highlighted.
                                var mouse = PointToClient(MousePosition);
                                DrawSelection(e, listDrawingItem, mouse);
                            }
                            // update begin
                            if (!Capture)
                            {
                                // set begin to image's left
                                foreach (var drawingItem in listDrawingItem)
                                {
                                    // The anchor moves to the first image whose left edge is at or
                                    // right of x = 0, or to the last image if none is. With items at x =
                                    // -150, 50 and 250 it becomes 50, so _iBegin stays near the
                                    // window instead of falling by _iSpeed every tick. This is
                                    // skipped while dragging, because OnMouseMove derives _iBegin
                                    // from _iBeginDown.
                                    _iBegin = drawingItem.RectangleDrawing.Left;
                                    // The index moves with _iBegin so the pair still describes the
                                    // same layout.
                                    _iImageIndex = drawingItem.ImageIndex;
                                    if (0 <= drawingItem.RectangleDrawing.Left) break;
                                }
                            }
                            // update title
                            if (string.IsNullOrEmpty(stringStatusMessage))
                                Text = string.Format("{0} / {1} - AhaImageViewer", (_iImageIndex + 1), _imagePool.GetCount());
                            else
                                Text = string.Format("{0} / {1} ({2}) - AhaImageViewer", (_iImageIndex + 1),
                                                     _imagePool.GetCount(), stringStatusMessage);
                            _imagePool.AdjustCapacity(listDrawingItem.Count);
                        }
                    }
                }
                finally
                {
                    // In finally, so the title bar is drawn even on the early returns.
                    _drawTitleBar.Draw(this, e.Graphics);
                }
            }
            catch (Exception exception)
            {
                // Paint errors are logged and swallowed; the next tick paints again.
                CLog.WriteException(exception);
            }
        }
        /// <summary>
        /// Highlights only the first item containing the point; none means no highlight.
        /// </summary>
        private void DrawSelection(PaintEventArgs e, List<CDrawingItem> listDrawingItem, Point point)
        {
            foreach (var drawingItem in listDrawingItem)
            {
                if (!drawingItem.Contains(point)) continue;
                _drawSelection.Rectangle(e.Graphics, drawingItem.RectangleDrawing);
                break;
            }
        }
        /// <summary>
        /// Needs a non-empty pool. The first pass walks backwards from the anchor, placing earlier
        /// images to its left while x is at or right of the client's left edge, inserting each at
        /// the front so the list runs left to right. The second pass places the anchor at _iBegin
        /// and adds following images until one would start past the right edge. Example: width 300,
        /// _iBegin 50, every fitted width 200: the first pass adds -150..50, then -150 &lt; 0 stops
        /// it; the second adds 50..250 and 250..450 (250 &lt;= 300), then stops at 450.
        /// </summary>
        private List<CDrawingItem> CreateListDrawingItem()
        {
            var listDrawingItem = new List<CDrawingItem>();

            // before
            {
                int   i = _iBegin, iBeforeIndex = _iImageIndex;
                while (ClientRectangle.Left <= i)
                {
                    iBeforeIndex = CIntUtil.Before(iBeforeIndex, _imagePool.GetCount());
                    var imageFile = _imagePool.Get(iBeforeIndex);
                    var sizeFit = CSizeUtil.GetSizeFit(imageFile.Image.Size, ClientRectangle.Size);
                    var rectangleDrawing = new Rectangle(i - sizeFit.Width, 0, sizeFit.Width, sizeFit.Height);
                    if (rectangleDrawing.Right < ClientRectangle.Left) break;
                    listDrawingItem.Insert(0, new CDrawingItem(imageFile, iBeforeIndex, rectangleDrawing));
                    i -= sizeFit.Width;
                }
            }
            {
                int   i = _iBegin, iNextIndex = _iImageIndex;
                while (true)
                {
                    var imageFile = _imagePool.Get(iNextIndex);
                    var sizeFit = CSizeUtil.GetSizeFit(imageFile.Image.Size, ClientRectangle.Size);
                    // All images are top-aligned at y = 0.
                    var rectangleDrawing = new Rectangle(i, 0, sizeFit.Width, sizeFit.Height);
                    // break at first next Image
                    if (ClientRectangle.Right < rectangleDrawing.Left) break;
                    listDrawingItem.Add(new CDrawingItem(imageFile, iNextIndex, rectangleDrawing));
                    i += sizeFit.Width;
                    iNextIndex = CIntUtil.Next(iNextIndex, _imagePool.GetCount());
                }
            }
            return listDrawingItem;
        }
        private void DrawImage(PaintEventArgs e, CDrawingItem drawingItem)
        {
            drawingItem.Draw(e.Graphics, SystemFonts.DefaultFont, SystemBrushes.HighlightText,
                             SystemBrushes.Highlight, _stringFormatFileName, ShowFilename);
        }
        private void _timerInvalidate_Tick(object sender, EventArgs e)
        {
            // Nothing moves or repaints while minimized.
            if (WindowState == FormWindowState.Minimized) return;
            // The strip holds still while dragging (the drag sets _iBegin), while the menu is open
            // (keeping the highlighted target fixed) and when sliding is off; a repaint still
            // happens each tick.
            if (!Capture && !contextMenuStrip.Visible && toolStripMenuItemSlideEnable.Checked)
                _iBegin -= _iSpeed;
            Invalidate();
        }
        private void _timerResize_OnCallback(object state)
        {
            if (WindowState == FormWindowState.Minimized) return;
            // Tells the pool the current client size; skipped while minimized so that size is not
            // used.
            _imagePool.SetImageCacheSize(ClientSize);
        }
        #endregion
        #region Event Handlers
        #region Keyboard
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            e.Handled = true;
            switch (e.KeyCode)
            {
                case Keys.Space:
                    // PerformClick runs the Enable handler, so the toggle mirrors onto Slide and
                    // is saved.
                    toolStripMenuItemSlideEnable.PerformClick();
                    break;
                case Keys.Up:
                case Keys.Add:
                    Faster();
                    break;
                case Keys.Down:
                case Keys.Subtract:
                    Slower();
                    break;
                case Keys.Left:
                    MoveLeft();
                    break;
                case Keys.Right:
                    MoveRight();
                    break;
                default:
                    // Other keys are left unhandled for the base form.
                    e.Handled = false;
                    break;
            }
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // One step per event whatever the delta's size: 240 still adds 1; any negative delta
            // subtracts 1, and zero counts as Faster.
            if (e.Delta < 0)
                Slower();
            else
                Faster();
        }
        #endregion
        #region Mouse
        private void CFormAhaImageViewer_DragEnter(object sender, DragEventArgs e)
        {
        }
        private void CFormAhaImageViewer_DragOver(object sender, DragEventArgs e)
        {
            if (false == AllowDrop)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // Only file drops are accepted, as a copy; anything else is refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
                return;
            }
            e.Effect = DragDropEffects.None;
        }
        private void CFormAhaImageViewer_DragLeave(object sender, EventArgs e)
        {
        }
        private void CFormAhaImageViewer_DragDrop(object sender, DragEventArgs e)
        {
            if (false == e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            // The dropped paths, files or folders, go to the consumer thread as one batch.
            var paths = (string[]) e.Data.GetData(DataFormats.FileDrop);
            if (paths == null) return;
            _signaledConsumerThreadAddPath.Add(paths);
        }
        private void CFormAhaImageViewer_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }
        private void CFormAhaImageViewer_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Every button captures the mouse and records the press point and anchor; the middle
            // button also toggles sliding.
            Capture = true;
            _pointDown = e.Location;
            _iBeginDown = _iBegin;
            switch (e.Button)
            {
                case MouseButtons.Middle:
                    toolStripMenuItemSlideEnable.PerformClick();
                    break;
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (false == Capture) return;
            // The window is moved instead of the strip when the pool is empty, or when the window
            // is borderless and the press was within 20 px of the top, acting as a title bar.
            if (0 == _imagePool.GetCount() || (FormBorderStyle == FormBorderStyle.None && _pointDown.Y < 20))
            {
                // The pointer's offset from _pointDown is used to reposition the window.
                Location = CPointUtil.OffsetMinus(Location, CPointUtil.OffsetMinus(_pointDown, e.Location));
            }
            else
            {
                // Pressing at x = 200 with _iBegin 50 and dragging to x = 150 gives 50 - 50 = 0,
                // so the strip follows the pointer; Invalidate repaints now instead of waiting for
                // the tick.
                _iBegin = _iBeginDown - (_pointDown.X - e.X);
                Invalidate();
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Capture = false;
            _pointDown = Point.Empty;
            // Once Capture is false, the next paint re-anchors _iBegin to the image nearest the
            // left edge and the timer resumes sliding.
            _iBeginDown = -1;
        }
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // PerformClick goes through the menu handler, so the double-click toggle is also
            // saved.
            toolStripMenuItemHideTitleBar.PerformClick();
        }
        #endregion
        #endregion
    }
}
