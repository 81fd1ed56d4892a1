using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Kr.Calrovo.AhaImageViewer.Properties;
using System;

namespace Kr.Calrovo.AhaImageViewer
{
    public partial class CFormAhaImageViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormAhaImageViewer));
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemAlwaysOnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHideTitleBar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity100 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity75 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity25 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpacity10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMagneticWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddDcInside = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddGoogle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpenFileLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemShuffle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGoToNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemJumpToRandom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMoveSwitchDirection = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMoveLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMoveRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSlide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSlideEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSlideFaster = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSlideSlower = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAlwaysOnTop,
            this.toolStripMenuItemHideTitleBar,
            this.toolStripMenuItemOpacity,
            this.toolStripMenuItemMagneticWindow,
            this.toolStripSeparator2,
            this.toolStripMenuItemAdd,
            this.toolStripMenuItemOpenFileLocation,
            this.toolStripSeparator6,
            this.toolStripMenuItemShuffle,
            this.toolStripMenuItemClear,
            this.toolStripSeparator3,
            this.toolStripMenuItemMove,
            this.toolStripMenuItemSlide,
            this.toolStripSeparator1,
            this.toolStripMenuItemSetting,
            this.toolStripMenuItemExit});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(287, 314);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            this.contextMenuStrip.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip_Closing);
            // 
            // toolStripMenuItemAlwaysOnTop
            // 
            this.toolStripMenuItemAlwaysOnTop.CheckOnClick = true;
            this.toolStripMenuItemAlwaysOnTop.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.imageGoTop;
            this.toolStripMenuItemAlwaysOnTop.Name = "toolStripMenuItemAlwaysOnTop";
            this.toolStripMenuItemAlwaysOnTop.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.toolStripMenuItemAlwaysOnTop.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemAlwaysOnTop.Text = "Always On Top(&A)";
            this.toolStripMenuItemAlwaysOnTop.CheckedChanged += new System.EventHandler(this.toolStripMenuItemAlwaysOnTop_CheckedChanged);
            // 
            // toolStripMenuItemHideTitleBar
            // 
            this.toolStripMenuItemHideTitleBar.CheckOnClick = true;
            this.toolStripMenuItemHideTitleBar.Name = "toolStripMenuItemHideTitleBar";
            this.toolStripMenuItemHideTitleBar.ShortcutKeyDisplayString = "Ctrl+H or Double Click";
            this.toolStripMenuItemHideTitleBar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.toolStripMenuItemHideTitleBar.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemHideTitleBar.Text = "Hide Titlebar(&H)";
            this.toolStripMenuItemHideTitleBar.CheckedChanged += new System.EventHandler(this.toolStripMenuItemHideTitleBar_CheckedChanged);
            // 
            // toolStripMenuItemOpacity
            // 
            this.toolStripMenuItemOpacity.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpacity100,
            this.toolStripMenuItemOpacity75,
            this.toolStripMenuItemOpacity50,
            this.toolStripMenuItemOpacity25,
            this.toolStripMenuItemOpacity10});
            this.toolStripMenuItemOpacity.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.iconAhaImageViewerOpacity;
            this.toolStripMenuItemOpacity.Name = "toolStripMenuItemOpacity";
            this.toolStripMenuItemOpacity.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemOpacity.Text = "Opacity(&O)...";
            this.toolStripMenuItemOpacity.DropDownOpening += new System.EventHandler(this.toolStripMenuItemOpacity_DropDownOpening);
            // 
            // toolStripMenuItemOpacity100
            // 
            this.toolStripMenuItemOpacity100.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.iconAhaImageViewerOpacity255;
            this.toolStripMenuItemOpacity100.Name = "toolStripMenuItemOpacity100";
            this.toolStripMenuItemOpacity100.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.LButton)));
            this.toolStripMenuItemOpacity100.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemOpacity100.Tag = "1";
            this.toolStripMenuItemOpacity100.Text = "100% (&1)";
            this.toolStripMenuItemOpacity100.Click += new System.EventHandler(this.toolStripMenuItemOpacityChild_Click);
            // 
            // toolStripMenuItemOpacity75
            // 
            this.toolStripMenuItemOpacity75.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.iconAhaImageViewerOpacity191;
            this.toolStripMenuItemOpacity75.Name = "toolStripMenuItemOpacity75";
            this.toolStripMenuItemOpacity75.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.RButton)));
            this.toolStripMenuItemOpacity75.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemOpacity75.Tag = "0.75";
            this.toolStripMenuItemOpacity75.Text = "75% (&2)";
            this.toolStripMenuItemOpacity75.Click += new System.EventHandler(this.toolStripMenuItemOpacityChild_Click);
            // 
            // toolStripMenuItemOpacity50
            // 
            this.toolStripMenuItemOpacity50.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.iconAhaImageViewerOpacity128;
            this.toolStripMenuItemOpacity50.Name = "toolStripMenuItemOpacity50";
            this.toolStripMenuItemOpacity50.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.LButton)
                        | System.Windows.Forms.Keys.RButton)));
            this.toolStripMenuItemOpacity50.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemOpacity50.Tag = "0.50";
            this.toolStripMenuItemOpacity50.Text = "50% (&3)";
            this.toolStripMenuItemOpacity50.Click += new System.EventHandler(this.toolStripMenuItemOpacityChild_Click);
            // 
            // toolStripMenuItemOpacity25
            // 
            this.toolStripMenuItemOpacity25.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.iconAhaImageViewerOpacity64;
            this.toolStripMenuItemOpacity25.Name = "toolStripMenuItemOpacity25";
            this.toolStripMenuItemOpacity25.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.MButton)));
            this.toolStripMenuItemOpacity25.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemOpacity25.Tag = "0.25";
            this.toolStripMenuItemOpacity25.Text = "25% (&4)";
            this.toolStripMenuItemOpacity25.Click += new System.EventHandler(this.toolStripMenuItemOpacityChild_Click);
            // 
            // toolStripMenuItemOpacity10
            // 
            this.toolStripMenuItemOpacity10.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.iconAhaImageViewerOpacity26;
            this.toolStripMenuItemOpacity10.Name = "toolStripMenuItemOpacity10";
            this.toolStripMenuItemOpacity10.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.LButton)
                        | System.Windows.Forms.Keys.MButton)));
            this.toolStripMenuItemOpacity10.Size = new System.Drawing.Size(159, 22);
            this.toolStripMenuItemOpacity10.Tag = "0.10";
            this.toolStripMenuItemOpacity10.Text = "10% (&5)";
            this.toolStripMenuItemOpacity10.Click += new System.EventHandler(this.toolStripMenuItemOpacityChild_Click);
            // 
            // toolStripMenuItemMagneticWindow
            // 
            this.toolStripMenuItemMagneticWindow.CheckOnClick = true;
            this.toolStripMenuItemMagneticWindow.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.imageMagnet;
            this.toolStripMenuItemMagneticWindow.Name = "toolStripMenuItemMagneticWindow";
            this.toolStripMenuItemMagneticWindow.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.toolStripMenuItemMagneticWindow.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemMagneticWindow.Text = "Magnetic Window(&M)";
            this.toolStripMenuItemMagneticWindow.CheckedChanged += new System.EventHandler(this.toolStripMenuItemMagneticWindow_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(283, 6);
            // 
            // toolStripMenuItemAdd
            // 
            this.toolStripMenuItemAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemAddFile,
            this.toolStripMenuItemAddDirectory,
            this.toolStripSeparator7,
            this.toolStripMenuItemAddDcInside,
            this.toolStripMenuItemAddGoogle});
            this.toolStripMenuItemAdd.Name = "toolStripMenuItemAdd";
            this.toolStripMenuItemAdd.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemAdd.Text = "Add(&D)";
            // 
            // toolStripMenuItemAddFile
            // 
            this.toolStripMenuItemAddFile.Name = "toolStripMenuItemAddFile";
            this.toolStripMenuItemAddFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.toolStripMenuItemAddFile.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemAddFile.Text = "Add File(&F)...";
            this.toolStripMenuItemAddFile.Click += new System.EventHandler(this.toolStripMenuItemAddFile_Click);
            // 
            // toolStripMenuItemAddDirectory
            // 
            this.toolStripMenuItemAddDirectory.Name = "toolStripMenuItemAddDirectory";
            this.toolStripMenuItemAddDirectory.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItemAddDirectory.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemAddDirectory.Text = "Add Directory(&D)...";
            this.toolStripMenuItemAddDirectory.Click += new System.EventHandler(this.toolStripMenuItemAddDirectory_Click);
            // 
            // toolStripMenuItemAddDcInside
            // 
            this.toolStripMenuItemAddDcInside.Name = "toolStripMenuItemAddDcInside";
            this.toolStripMenuItemAddDcInside.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.toolStripMenuItemAddDcInside.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemAddDcInside.Text = "Add DcInside(&I)...";
            this.toolStripMenuItemAddDcInside.Click += new System.EventHandler(this.toolStripMenuItemAddDcInside_Click);
            // 
            // toolStripMenuItemAddGoogle
            // 
            this.toolStripMenuItemAddGoogle.Name = "toolStripMenuItemAddGoogle";
            this.toolStripMenuItemAddGoogle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.toolStripMenuItemAddGoogle.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemAddGoogle.Text = "Add Google(&G)";
            this.toolStripMenuItemAddGoogle.Click += new System.EventHandler(this.toolStripMenuItemAddGoogle_Click);
            // 
            // toolStripMenuItemOpenFileLocation
            // 
            this.toolStripMenuItemOpenFileLocation.Name = "toolStripMenuItemOpenFileLocation";
            this.toolStripMenuItemOpenFileLocation.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.toolStripMenuItemOpenFileLocation.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemOpenFileLocation.Text = "Open File Location(&L)";
            this.toolStripMenuItemOpenFileLocation.Click += new System.EventHandler(this.toolStripMenuItemOpenFileLocation_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(283, 6);
            // 
            // toolStripMenuItemShuffle
            // 
            this.toolStripMenuItemShuffle.Name = "toolStripMenuItemShuffle";
            this.toolStripMenuItemShuffle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.toolStripMenuItemShuffle.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemShuffle.Text = "Shuffle(&S)";
            this.toolStripMenuItemShuffle.Click += new System.EventHandler(this.toolStripMenuItemShuffle_Click);
            // 
            // toolStripMenuItemClear
            // 
            this.toolStripMenuItemClear.Name = "toolStripMenuItemClear";
            this.toolStripMenuItemClear.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolStripMenuItemClear.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemClear.Text = "Clear(&C)";
            this.toolStripMenuItemClear.Click += new System.EventHandler(this.toolStripMenuItemClear_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(283, 6);
            // 
            // toolStripMenuItemMove
            // 
            this.toolStripMenuItemMove.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGoToNumber,
            this.toolStripMenuItemJumpToRandom,
            this.toolStripSeparator5,
            this.toolStripMenuItemMoveSwitchDirection,
            this.toolStripMenuItemMoveLeft,
            this.toolStripMenuItemMoveRight});
            this.toolStripMenuItemMove.Name = "toolStripMenuItemMove";
            this.toolStripMenuItemMove.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemMove.Text = "Move(&V)";
            // 
            // toolStripMenuItemGoToNumber
            // 
            this.toolStripMenuItemGoToNumber.Name = "toolStripMenuItemGoToNumber";
            this.toolStripMenuItemGoToNumber.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.toolStripMenuItemGoToNumber.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItemGoToNumber.Text = "Go To Number(&N)";
            this.toolStripMenuItemGoToNumber.Click += new System.EventHandler(this.toolStripMenuItemGoToNumber_Click);
            // 
            // toolStripMenuItemJumpToRandom
            // 
            this.toolStripMenuItemJumpToRandom.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.imageGoJump;
            this.toolStripMenuItemJumpToRandom.Name = "toolStripMenuItemJumpToRandom";
            this.toolStripMenuItemJumpToRandom.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.toolStripMenuItemJumpToRandom.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItemJumpToRandom.Text = "Jump To Random(&R)";
            this.toolStripMenuItemJumpToRandom.Click += new System.EventHandler(this.toolStripMenuItemJumpToRandom_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(221, 6);
            // 
            // toolStripMenuItemMoveSwitchDirection
            // 
            this.toolStripMenuItemMoveSwitchDirection.CheckOnClick = true;
            this.toolStripMenuItemMoveSwitchDirection.Name = "toolStripMenuItemMoveSwitchDirection";
            this.toolStripMenuItemMoveSwitchDirection.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItemMoveSwitchDirection.Text = "Switch Direction(&D)";
            this.toolStripMenuItemMoveSwitchDirection.CheckedChanged += new System.EventHandler(this.toolStripMenuItemMoveSwitchDirection_CheckedChanged);
            // 
            // toolStripMenuItemMoveLeft
            // 
            this.toolStripMenuItemMoveLeft.Name = "toolStripMenuItemMoveLeft";
            this.toolStripMenuItemMoveLeft.ShortcutKeyDisplayString = "←";
            this.toolStripMenuItemMoveLeft.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItemMoveLeft.Text = "Left(&L)";
            this.toolStripMenuItemMoveLeft.Click += new System.EventHandler(this.toolStripMenuItemMoveLeft_Click);
            // 
            // toolStripMenuItemMoveRight
            // 
            this.toolStripMenuItemMoveRight.Name = "toolStripMenuItemMoveRight";
            this.toolStripMenuItemMoveRight.ShortcutKeyDisplayString = "→";
            this.toolStripMenuItemMoveRight.Size = new System.Drawing.Size(224, 22);
            this.toolStripMenuItemMoveRight.Text = "Right(&R)";
            this.toolStripMenuItemMoveRight.Click += new System.EventHandler(this.toolStripMenuItemMoveRight_Click);
            // 
            // toolStripMenuItemSlide
            // 
            this.toolStripMenuItemSlide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSlideEnable,
            this.toolStripSeparator4,
            this.toolStripMenuItemSlideFaster,
            this.toolStripMenuItemSlideSlower});
            this.toolStripMenuItemSlide.Name = "toolStripMenuItemSlide";
            this.toolStripMenuItemSlide.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemSlide.Text = "Slide(&S)";
            // 
            // toolStripMenuItemSlideEnable
            // 
            this.toolStripMenuItemSlideEnable.CheckOnClick = true;
            this.toolStripMenuItemSlideEnable.Name = "toolStripMenuItemSlideEnable";
            this.toolStripMenuItemSlideEnable.ShortcutKeyDisplayString = "Space or Wheel Click";
            this.toolStripMenuItemSlideEnable.Size = new System.Drawing.Size(240, 22);
            this.toolStripMenuItemSlideEnable.Text = "Enable(&E)";
            this.toolStripMenuItemSlideEnable.CheckedChanged += new System.EventHandler(this.toolStripMenuItemSlideEnable_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(237, 6);
            // 
            // toolStripMenuItemSlideFaster
            // 
            this.toolStripMenuItemSlideFaster.Name = "toolStripMenuItemSlideFaster";
            this.toolStripMenuItemSlideFaster.ShortcutKeyDisplayString = "↑ or Wheel Up";
            this.toolStripMenuItemSlideFaster.Size = new System.Drawing.Size(240, 22);
            this.toolStripMenuItemSlideFaster.Text = "Faster(&F)";
            this.toolStripMenuItemSlideFaster.Click += new System.EventHandler(this.toolStripMenuItemSlideFaster_Click);
            // 
            // toolStripMenuItemSlideSlower
            // 
            this.toolStripMenuItemSlideSlower.Name = "toolStripMenuItemSlideSlower";
            this.toolStripMenuItemSlideSlower.ShortcutKeyDisplayString = "↓ or Wheel Down";
            this.toolStripMenuItemSlideSlower.Size = new System.Drawing.Size(240, 22);
            this.toolStripMenuItemSlideSlower.Text = "Slower(&S)";
            this.toolStripMenuItemSlideSlower.Click += new System.EventHandler(this.toolStripMenuItemSlideSlower_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(283, 6);
            // 
            // toolStripMenuItemSetting
            // 
            this.toolStripMenuItemSetting.Name = "toolStripMenuItemSetting";
            this.toolStripMenuItemSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.toolStripMenuItemSetting.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemSetting.Text = "Setting(&E)...";
            this.toolStripMenuItemSetting.Click += new System.EventHandler(this.toolStripMenuItemSetting_Click);
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(286, 22);
            this.toolStripMenuItemExit.Text = "Exit(&X)";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(211, 6);
            // 
            // CFormAhaImageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 162);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "CFormAhaImageViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AhaImageViewer";
            this.DragLeave += new System.EventHandler(this.CFormAhaImageViewer_DragLeave);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.CFormAhaImageViewer_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.CFormAhaImageViewer_DragEnter);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.CFormAhaImageViewer_GiveFeedback);
            this.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.CFormAhaImageViewer_QueryContinueDrag);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.CFormAhaImageViewer_DragOver);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHideTitleBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSlide;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSlideEnable;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSlideFaster;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSlideSlower;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAlwaysOnTop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddDirectory;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetting;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity100;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity75;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity50;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpacity10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMove;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemJumpToRandom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMoveSwitchDirection;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMoveLeft;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMoveRight;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMagneticWindow;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShuffle;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddDcInside;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenFileLocation;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGoToNumber;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddGoogle;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    }
}
