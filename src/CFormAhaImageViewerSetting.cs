/*
 * A modal settings dialog that loads the viewer form's filename flag and level, plus the global
 * language, into its controls on load, and writes them back only when it closes with OK. The
 * designer code builds four tabs, makes the OK and Cancel buttons the accept and cancel buttons
 * with matching dialog results, and lets both link labels share one click handler. The cache tab
 * shows a folder-size tree rooted at the local application cache path, and its worker thread is
 * shut down when the form closes.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Kr.Calrovo.Common.UserInterfaces;
using Kr.Calrovo.Common.Util;
using Kr.Calrovo.AhaImageViewer.Properties;

namespace Kr.Calrovo.AhaImageViewer
{
	/// <summary>
	/// Application Setting Form
	/// </summary>
	public class CFormAhaImageViewerSetting : System.Windows.Forms.Form
	{
		/// <summary>
		/// Form about imageviewer
		/// </summary>
		CFormAhaImageViewer _formAhaImageViewer = null;

		/// <summary>
		/// CGlassifyForm instance
		/// </summary>
		CGlassifyForm _glassForm;

		#region Designer
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private CTabControlVisualStudio tabControlVisualStudio;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.TabPage tabPageSystem;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.TabPage tabPageAbout;
		private System.Windows.Forms.PictureBox pictureBoxAbout;
		private System.Windows.Forms.TextBox textBoxAboutMessage;
		private System.Windows.Forms.TextBox textBoxAboutTitle;
		private System.Windows.Forms.LinkLabel linkLabelCalrovoKr;
		private System.Windows.Forms.Label labelLanguage;
		private System.Windows.Forms.ComboBox comboBoxLanguage;
		private System.Windows.Forms.CheckBox checkBoxShowFilename;
		private System.Windows.Forms.Label labelExtension;
		private System.Windows.Forms.CheckedListBox checkedListBoxExtension;
		private System.Windows.Forms.TabPage tabPageCache;
		private CTreeViewFolderSize treeViewFolderSizeCache;
		private System.Windows.Forms.Label labelCpuUsage;
		private CUserControlTrackBarLevel userControlTrackBarLevelCpu;
		private System.Windows.Forms.CheckBox checkBoxIntegrateToExplorerContextMenu;
		private System.Windows.Forms.LinkLabel linkLabelAhaImageViewer;
		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public CFormAhaImageViewerSetting(CFormAhaImageViewer formAhaImageViewer)
		{
			// The controls are built first, since the glass wrapper and language registration
			// below are given this form after its fields are set.
			InitializeComponent();

			_formAhaImageViewer = formAhaImageViewer;
			// Glassify this form
			_glassForm = new CGlassifyForm(this);
			// System register
			CInternationalization.Register(this);
		}

		#region Event
		/// <summary>
		/// Form load event
		/// </summary>
		/// <param name="e">EventArgs instance</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// General
			// - Language
			comboBoxLanguage.Items.AddRange(CInternationalization.GetArrayLanguage());
			// If the current language is not among the listed items, nothing ends up selected, and
			// an OK close then passes null to the language setter.
			comboBoxLanguage.SelectedItem = CInternationalization.Language;
			// - CPU
			userControlTrackBarLevelCpu.Level = _formAhaImageViewer.Level;
			// - Show filename
			checkBoxShowFilename.Checked = _formAhaImageViewer.ShowFilename;

			// Cache
            treeViewFolderSizeCache.AutoExpand = true;
            // AutoExpand is switched on here, overriding the designer's false, before the cache
            // root is added.
            treeViewFolderSizeCache.AddRootPath(CEnvironmentUtil.GetPathLocalAppCache());
		}

		/// <summary>
		/// Form close event
		/// </summary>
		/// <param name="e">EventArgs instance</param>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
		}

		/// <summary>
		/// Form closed event
		/// </summary>
		/// <param name="e">EventArgs instance</param>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);

			// The tree's thread is stopped before the result check, so it stops on Cancel as well
			// as on OK.
			treeViewFolderSizeCache.DisposeThread();

			// Any result other than OK, such as Cancel, Esc or the title-bar close, discards every
			// edit made in the dialog.
			if (this.DialogResult != DialogResult.OK)
				return;

            _formAhaImageViewer.ShowFilename = checkBoxShowFilename.Checked;
            // A null language reaches this setter when the combo box has no selection.
            CInternationalization.Language = comboBoxLanguage.SelectedItem as string;
            _formAhaImageViewer.Level = userControlTrackBarLevelCpu.Level;
		}
		#endregion


        /// <summary>
        /// Link clicked
        /// </summary>
        /// <param name="sender">LinkLabel instance</param>
        /// <param name="e">LinkLabelLinkClickedEventArgs instance</param>
        void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both link labels share this handler, so the label's own text is what gets opened.
            LinkLabel linkLabel = sender as LinkLabel;
            if (linkLabel == null)
                return;

            // The label text is used as the process target, with no arguments and a normal window.
            CProcessUtil.Start(linkLabel.Text, string.Empty, ProcessWindowStyle.Normal);
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The component container is disposed only on an explicit Dispose call, not when
            // disposing is false.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		#endregion

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControlVisualStudio = new Kr.Calrovo.Common.UserInterfaces.CTabControlVisualStudio();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.linkLabelAhaImageViewer = new System.Windows.Forms.LinkLabel();
            this.linkLabelCalrovoKr = new System.Windows.Forms.LinkLabel();
            this.pictureBoxAbout = new System.Windows.Forms.PictureBox();
            this.textBoxAboutTitle = new System.Windows.Forms.TextBox();
            this.textBoxAboutMessage = new System.Windows.Forms.TextBox();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.userControlTrackBarLevelCpu = new Kr.Calrovo.Common.UserInterfaces.CUserControlTrackBarLevel();
            this.labelCpuUsage = new System.Windows.Forms.Label();
            this.checkBoxShowFilename = new System.Windows.Forms.CheckBox();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.labelLanguage = new System.Windows.Forms.Label();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.checkBoxIntegrateToExplorerContextMenu = new System.Windows.Forms.CheckBox();
            this.labelExtension = new System.Windows.Forms.Label();
            this.checkedListBoxExtension = new System.Windows.Forms.CheckedListBox();
            this.tabPageCache = new System.Windows.Forms.TabPage();
            this.treeViewFolderSizeCache = new Kr.Calrovo.Common.UserInterfaces.CTreeViewFolderSize();
            this.tabControlVisualStudio.SuspendLayout();
            this.tabPageAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).BeginInit();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageSystem.SuspendLayout();
            this.tabPageCache.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(334, 423);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(120, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(460, 423);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(120, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // tabControlVisualStudio
            // 
            this.tabControlVisualStudio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlVisualStudio.Controls.Add(this.tabPageAbout);
            this.tabControlVisualStudio.Controls.Add(this.tabPageGeneral);
            this.tabControlVisualStudio.Controls.Add(this.tabPageSystem);
            this.tabControlVisualStudio.Controls.Add(this.tabPageCache);
            this.tabControlVisualStudio.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControlVisualStudio.ItemSize = new System.Drawing.Size(40, 120);
            this.tabControlVisualStudio.ItemSizeReal = new System.Drawing.Size(120, 40);
            this.tabControlVisualStudio.Location = new System.Drawing.Point(0, 0);
            this.tabControlVisualStudio.Multiline = true;
            this.tabControlVisualStudio.Name = "tabControlVisualStudio";
            this.tabControlVisualStudio.SelectedIndex = 0;
            this.tabControlVisualStudio.Size = new System.Drawing.Size(584, 417);
            this.tabControlVisualStudio.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlVisualStudio.TabIndex = 0;
            // 
            // tabPageAbout
            // 
            this.tabPageAbout.Controls.Add(this.linkLabelAhaImageViewer);
            this.tabPageAbout.Controls.Add(this.linkLabelCalrovoKr);
            this.tabPageAbout.Controls.Add(this.pictureBoxAbout);
            this.tabPageAbout.Controls.Add(this.textBoxAboutTitle);
            this.tabPageAbout.Controls.Add(this.textBoxAboutMessage);
            this.tabPageAbout.Location = new System.Drawing.Point(124, 4);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Padding = new System.Windows.Forms.Padding(10);
            this.tabPageAbout.Size = new System.Drawing.Size(456, 409);
            this.tabPageAbout.TabIndex = 2;
            this.tabPageAbout.Text = "About(&A)";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            // 
            // linkLabelAhaImageViewer
            // 
            this.linkLabelAhaImageViewer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelAhaImageViewer.Location = new System.Drawing.Point(84, 63);
            this.linkLabelAhaImageViewer.Name = "linkLabelAhaImageViewer";
            this.linkLabelAhaImageViewer.Size = new System.Drawing.Size(360, 13);
            this.linkLabelAhaImageViewer.TabIndex = 3;
            this.linkLabelAhaImageViewer.TabStop = true;
            this.linkLabelAhaImageViewer.Text = "http://trac.imageviewer.example/wiki/AhaImageViewer";
            this.linkLabelAhaImageViewer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelAhaImageViewer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // linkLabelCalrovoKr
            // 
            this.linkLabelCalrovoKr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelCalrovoKr.Location = new System.Drawing.Point(83, 48);
            this.linkLabelCalrovoKr.Name = "linkLabelCalrovoKr";
            this.linkLabelCalrovoKr.Size = new System.Drawing.Size(360, 13);
            this.linkLabelCalrovoKr.TabIndex = 2;
            this.linkLabelCalrovoKr.TabStop = true;
            this.linkLabelCalrovoKr.Text = "http://imageviewer.example";
            this.linkLabelCalrovoKr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLabelCalrovoKr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // pictureBoxAbout
            // 
            this.pictureBoxAbout.Image = global::Kr.Calrovo.AhaImageViewer.Properties.Resources.iconAhaImageViewerPng;
            this.pictureBoxAbout.Location = new System.Drawing.Point(13, 13);
            this.pictureBoxAbout.Name = "pictureBoxAbout";
            this.pictureBoxAbout.Size = new System.Drawing.Size(64, 64);
            this.pictureBoxAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAbout.TabIndex = 1;
            this.pictureBoxAbout.TabStop = false;
            // 
            // textBoxAboutTitle
            // 
            this.textBoxAboutTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAboutTitle.BackColor = System.Drawing.Color.White;
            this.textBoxAboutTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxAboutTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAboutTitle.Location = new System.Drawing.Point(83, 13);
            this.textBoxAboutTitle.Multiline = true;
            this.textBoxAboutTitle.Name = "textBoxAboutTitle";
            this.textBoxAboutTitle.ReadOnly = true;
            this.textBoxAboutTitle.Size = new System.Drawing.Size(360, 32);
            this.textBoxAboutTitle.TabIndex = 0;
            this.textBoxAboutTitle.Text = "AhaImageViewer";
            // 
            // textBoxAboutMessage
            // 
            this.textBoxAboutMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxAboutMessage.BackColor = System.Drawing.Color.White;
            this.textBoxAboutMessage.Location = new System.Drawing.Point(13, 97);
            this.textBoxAboutMessage.Multiline = true;
            this.textBoxAboutMessage.Name = "textBoxAboutMessage";
            this.textBoxAboutMessage.ReadOnly = true;
            this.textBoxAboutMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAboutMessage.Size = new System.Drawing.Size(430, 299);
            this.textBoxAboutMessage.TabIndex = 0;
            this.textBoxAboutMessage.Text = "AboutMessage";
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.userControlTrackBarLevelCpu);
            this.tabPageGeneral.Controls.Add(this.labelCpuUsage);
            this.tabPageGeneral.Controls.Add(this.checkBoxShowFilename);
            this.tabPageGeneral.Location = new System.Drawing.Point(124, 4);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(10);
            this.tabPageGeneral.Size = new System.Drawing.Size(456, 409);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General(&G)";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // userControlTrackBarLevelCpu
            // 
            this.userControlTrackBarLevelCpu.Enabled = false;
            this.userControlTrackBarLevelCpu.Level = Kr.Calrovo.Common.UserInterfaces.ELevel.Low;
            this.userControlTrackBarLevelCpu.Location = new System.Drawing.Point(13, 81);
            this.userControlTrackBarLevelCpu.Name = "userControlTrackBarLevelCpu";
            this.userControlTrackBarLevelCpu.Size = new System.Drawing.Size(317, 31);
            this.userControlTrackBarLevelCpu.TabIndex = 5;
            this.userControlTrackBarLevelCpu.Visible = false;
            // 
            // labelCpuUsage
            // 
            this.labelCpuUsage.AutoSize = true;
            this.labelCpuUsage.Location = new System.Drawing.Point(13, 65);
            this.labelCpuUsage.Name = "labelCpuUsage";
            this.labelCpuUsage.Size = new System.Drawing.Size(79, 13);
            this.labelCpuUsage.TabIndex = 3;
            this.labelCpuUsage.Text = "Cpu Usage(&P) :";
            this.labelCpuUsage.Visible = false;
            // 
            // checkBoxShowFilename
            // 
            this.checkBoxShowFilename.AutoSize = true;
            this.checkBoxShowFilename.Checked = true;
            this.checkBoxShowFilename.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowFilename.Location = new System.Drawing.Point(13, 13);
            this.checkBoxShowFilename.Name = "checkBoxShowFilename";
            this.checkBoxShowFilename.Size = new System.Drawing.Size(110, 17);
            this.checkBoxShowFilename.TabIndex = 2;
            this.checkBoxShowFilename.Text = "Show Filename(&F)";
            this.checkBoxShowFilename.UseVisualStyleBackColor = true;
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.Controls.Add(this.labelLanguage);
            this.tabPageSystem.Controls.Add(this.comboBoxLanguage);
            this.tabPageSystem.Controls.Add(this.checkBoxIntegrateToExplorerContextMenu);
            this.tabPageSystem.Controls.Add(this.labelExtension);
            this.tabPageSystem.Controls.Add(this.checkedListBoxExtension);
            this.tabPageSystem.Location = new System.Drawing.Point(124, 4);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Padding = new System.Windows.Forms.Padding(10);
            this.tabPageSystem.Size = new System.Drawing.Size(456, 409);
            this.tabPageSystem.TabIndex = 1;
            this.tabPageSystem.Text = "System(&S)";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            // 
            // labelLanguage
            // 
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Location = new System.Drawing.Point(13, 10);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new System.Drawing.Size(70, 13);
            this.labelLanguage.TabIndex = 0;
            this.labelLanguage.Text = "Language(&L):";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(13, 26);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(211, 21);
            this.comboBoxLanguage.TabIndex = 1;
            // 
            // checkBoxIntegrateToExplorerContextMenu
            // 
            this.checkBoxIntegrateToExplorerContextMenu.AutoSize = true;
            this.checkBoxIntegrateToExplorerContextMenu.Enabled = false;
            this.checkBoxIntegrateToExplorerContextMenu.Location = new System.Drawing.Point(13, 67);
            this.checkBoxIntegrateToExplorerContextMenu.Name = "checkBoxIntegrateToExplorerContextMenu";
            this.checkBoxIntegrateToExplorerContextMenu.Size = new System.Drawing.Size(196, 17);
            this.checkBoxIntegrateToExplorerContextMenu.TabIndex = 2;
            this.checkBoxIntegrateToExplorerContextMenu.Text = "Integrate to explorer context menu(&I)";
            this.checkBoxIntegrateToExplorerContextMenu.UseVisualStyleBackColor = true;
            // 
            // labelExtension
            // 
            this.labelExtension.AutoSize = true;
            this.labelExtension.Enabled = false;
            this.labelExtension.Location = new System.Drawing.Point(13, 99);
            this.labelExtension.Name = "labelExtension";
            this.labelExtension.Size = new System.Drawing.Size(181, 13);
            this.labelExtension.TabIndex = 1;
            this.labelExtension.Text = "Associate AhaImageViewer with(&W) :";
            // 
            // checkedListBoxExtension
            // 
            this.checkedListBoxExtension.Enabled = false;
            this.checkedListBoxExtension.FormattingEnabled = true;
            this.checkedListBoxExtension.Items.AddRange(new object[] {
            ".bmp",
            ".gif",
            ".jpe",
            ".jpeg",
            ".jpg",
            ".png",
            ".tif",
            ".tiff",
            ".ani",
            ".cal",
            ".fax",
            ".hdp",
            ".img",
            ".mac",
            ".pbm",
            ".pcd",
            ".pct",
            ".pcx",
            ".pgm",
            ".ppm",
            ".psd",
            ".ras",
            ".tga",
            ".wmf"});
            this.checkedListBoxExtension.Location = new System.Drawing.Point(13, 115);
            this.checkedListBoxExtension.MultiColumn = true;
            this.checkedListBoxExtension.Name = "checkedListBoxExtension";
            this.checkedListBoxExtension.Size = new System.Drawing.Size(248, 229);
            this.checkedListBoxExtension.TabIndex = 0;
            // 
            // tabPageCache
            // 
            this.tabPageCache.Controls.Add(this.treeViewFolderSizeCache);
            this.tabPageCache.Location = new System.Drawing.Point(124, 4);
            this.tabPageCache.Name = "tabPageCache";
            this.tabPageCache.Padding = new System.Windows.Forms.Padding(10);
            this.tabPageCache.Size = new System.Drawing.Size(456, 409);
            this.tabPageCache.TabIndex = 4;
            this.tabPageCache.Text = "Cache(&C)";
            this.tabPageCache.UseVisualStyleBackColor = true;
            // 
            // treeViewFolderSizeCache
            // 
            this.treeViewFolderSizeCache.AutoExpand = false;
            this.treeViewFolderSizeCache.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewFolderSizeCache.Location = new System.Drawing.Point(10, 10);
            this.treeViewFolderSizeCache.Name = "treeViewFolderSizeCache";
            this.treeViewFolderSizeCache.Size = new System.Drawing.Size(436, 389);
            this.treeViewFolderSizeCache.TabIndex = 0;
            // 
            // CFormAhaImageViewerSetting
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 450);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControlVisualStudio);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "CFormAhaImageViewerSetting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.TransparencyKey = System.Drawing.Color.Lime;
            this.tabControlVisualStudio.ResumeLayout(false);
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout)).EndInit();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.tabPageSystem.ResumeLayout(false);
            this.tabPageSystem.PerformLayout();
            this.tabPageCache.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
