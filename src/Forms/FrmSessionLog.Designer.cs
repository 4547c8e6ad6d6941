namespace GalneNex.Forms
{
    public partial class FrmSessionLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
            this.TsbClose = new System.Windows.Forms.ToolStripButton();
            this.tlStrpAc = new System.Windows.Forms.ToolStrip();
            this.TsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.TsbPrintScreen = new System.Windows.Forms.ToolStripButton();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuPrintScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.TmrCheckMessage = new System.Windows.Forms.Timer(this.components);
            this.tlStrpAc.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrTopMost
            // 
            this.tmrTopMost.Enabled = true;
            this.tmrTopMost.Interval = 4000;
            // 
            // TsbClose
            // 
            this.TsbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbClose.Name = "TsbClose";
            this.TsbClose.Size = new System.Drawing.Size(23, 28);
            this.TsbClose.Text = "Close";
            this.TsbClose.Click += new System.EventHandler(this.MnuClose_Click);
            // 
            // tlStrpAc
            // 
            this.tlStrpAc.AutoSize = false;
            this.tlStrpAc.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlStrpAc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsbClose,
            this.TsbRefresh,
            this.TsbPrintScreen});
            this.tlStrpAc.Location = new System.Drawing.Point(0, 24);
            this.tlStrpAc.Name = "tlStrpAc";
            this.tlStrpAc.Size = new System.Drawing.Size(989, 31);
            this.tlStrpAc.Stretch = true;
            this.tlStrpAc.TabIndex = 12;
            // 
            // TsbRefresh
            // 
            this.TsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbRefresh.Name = "TsbRefresh";
            this.TsbRefresh.Size = new System.Drawing.Size(23, 28);
            this.TsbRefresh.Text = "Refresh";
            this.TsbRefresh.Click += new System.EventHandler(this.MnuRefresh_Click);
            // 
            // TsbPrintScreen
            // 
            this.TsbPrintScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbPrintScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbPrintScreen.Name = "TsbPrintScreen";
            this.TsbPrintScreen.Size = new System.Drawing.Size(23, 28);
            this.TsbPrintScreen.Text = "Print Screen";
            this.TsbPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuClose});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "File";
            // 
            // MnuClose
            // 
            this.MnuClose.Name = "MnuClose";
            this.MnuClose.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.MnuClose.Size = new System.Drawing.Size(128, 22);
            this.MnuClose.Text = "Close";
            this.MnuClose.Click += new System.EventHandler(this.MnuClose_Click);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.OptionsToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(989, 24);
            this.MenuStrip1.TabIndex = 13;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuPrintScreen,
            this.MnuRefresh});
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.OptionsToolStripMenuItem.Text = "Options";
            // 
            // MnuPrintScreen
            // 
            this.MnuPrintScreen.Name = "MnuPrintScreen";
            this.MnuPrintScreen.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.MnuPrintScreen.Size = new System.Drawing.Size(162, 22);
            this.MnuPrintScreen.Text = "Print Screen";
            this.MnuPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
            // 
            // MnuRefresh
            // 
            this.MnuRefresh.Name = "MnuRefresh";
            this.MnuRefresh.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.MnuRefresh.Size = new System.Drawing.Size(162, 22);
            this.MnuRefresh.Text = "Refresh";
            this.MnuRefresh.Click += new System.EventHandler(this.MnuRefresh_Click);
            // 
            // txtLog
            // 
            this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLog.Location = new System.Drawing.Point(0, 76);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(989, 468);
            this.txtLog.TabIndex = 14;
            // 
            // TmrCheckMessage
            // 
            this.TmrCheckMessage.Enabled = true;
            this.TmrCheckMessage.Interval = 2000;
            this.TmrCheckMessage.Tick += new System.EventHandler(this.TmrCheckMessage_Tick);
            // 
            // FrmSessionLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 564);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.tlStrpAc);
            this.Controls.Add(this.MenuStrip1);
            this.Name = "FrmSessionLog";
            this.Text = "FrmSessionLog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSessionLog_FormClosing);
            this.Load += new System.EventHandler(this.FrmSessionLog_Load);
            this.Shown += new System.EventHandler(this.FrmSessionLog_Shown);
            this.Resize += new System.EventHandler(this.FrmSessionLog_Resize);
            this.tlStrpAc.ResumeLayout(false);
            this.tlStrpAc.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Timer tmrTopMost;
        internal System.Windows.Forms.ToolStripButton TsbClose;
        internal System.Windows.Forms.ToolStrip tlStrpAc;
        internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem MnuClose;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem MnuPrintScreen;
        internal System.Windows.Forms.TextBox txtLog;
        internal System.Windows.Forms.ToolStripButton TsbPrintScreen;
        private System.Windows.Forms.ToolStripMenuItem MnuRefresh;
        internal System.Windows.Forms.ToolStripButton TsbRefresh;
        internal System.Windows.Forms.Timer TmrCheckMessage;
    }
}
