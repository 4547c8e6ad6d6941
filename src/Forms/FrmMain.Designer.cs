namespace GalneNex.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    public partial class FrmMain : System.Windows.Forms.Form, TELTANORSystem.TELTANORNetBase.ITerminator
    {


        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.MnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAllSessionLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuClearSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuInspect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuSingleClick = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuPrintScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuGridOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.TsbInspect = new System.Windows.Forms.ToolStripButton();
            this.TsbExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TsbPrintScreen = new System.Windows.Forms.ToolStripButton();
            this.TsbGridOutput = new System.Windows.Forms.ToolStripButton();
            this.tsStatus = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.tspOption = new System.Windows.Forms.ToolStripStatusLabel();
            this.stStatus = new System.Windows.Forms.StatusStrip();
            this.tslUserSec = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tvMain = new System.Windows.Forms.TreeView();
            this.imgTree = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.TeltanorSearchBox = new TELTANORSystem.TELTANORSearchBoxWF();
            this.tmrClearMessage = new System.Windows.Forms.Timer(this.components);
            this.mnuMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.tsStatus.SuspendLayout();
            this.stStatus.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuFile,
            this.optionsToolStripMenuItem,
            this.MnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(940, 24);
            this.mnuMain.TabIndex = 3;
            this.mnuMain.Text = "MenuStrip1";
            // 
            // MnuFile
            // 
            this.MnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuExit,
            this.mnuAllSessionLogs,
            this.MnuClearSettings});
            this.MnuFile.Name = "MnuFile";
            this.MnuFile.Size = new System.Drawing.Size(37, 20);
            this.MnuFile.Text = "&File";
            // 
            // MnuExit
            // 
            this.MnuExit.Name = "MnuExit";
            this.MnuExit.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.MnuExit.Size = new System.Drawing.Size(184, 22);
            this.MnuExit.Text = "Exit";
            this.MnuExit.Click += new System.EventHandler(this.MnuExit_Click);
            // 
            // mnuAllSessionLogs
            // 
            this.mnuAllSessionLogs.Name = "mnuAllSessionLogs";
            this.mnuAllSessionLogs.Size = new System.Drawing.Size(184, 22);
            this.mnuAllSessionLogs.Text = "All Session Logs";
            this.mnuAllSessionLogs.Click += new System.EventHandler(this.mnuAllSessionLogs_Click);
            // 
            // MnuClearSettings
            // 
            this.MnuClearSettings.Name = "MnuClearSettings";
            this.MnuClearSettings.Size = new System.Drawing.Size(184, 22);
            this.MnuClearSettings.Text = "Clear Settings on Exit";
            this.MnuClearSettings.Click += new System.EventHandler(this.MnuClearSettings_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuInspect,
            this.toolStripSeparator2,
            this.MnuSingleClick,
            this.toolStripSeparator1,
            this.MnuPrintScreen,
            this.MnuGridOutput});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // MnuInspect
            // 
            this.MnuInspect.Name = "MnuInspect";
            this.MnuInspect.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.MnuInspect.Size = new System.Drawing.Size(194, 22);
            this.MnuInspect.Text = "Inspect";
            this.MnuInspect.Click += new System.EventHandler(this.MnuInspect_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(191, 6);
            // 
            // MnuSingleClick
            // 
            this.MnuSingleClick.CheckOnClick = true;
            this.MnuSingleClick.Name = "MnuSingleClick";
            this.MnuSingleClick.Size = new System.Drawing.Size(194, 22);
            this.MnuSingleClick.Text = "Open on Single Click";
            this.MnuSingleClick.Click += new System.EventHandler(this.MnuSingleClick_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(191, 6);
            // 
            // MnuPrintScreen
            // 
            this.MnuPrintScreen.Name = "MnuPrintScreen";
            this.MnuPrintScreen.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.MnuPrintScreen.Size = new System.Drawing.Size(194, 22);
            this.MnuPrintScreen.Text = "Print Screen";
            this.MnuPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
            // 
            // MnuGridOutput
            // 
            this.MnuGridOutput.Name = "MnuGridOutput";
            this.MnuGridOutput.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Shift)));
            this.MnuGridOutput.Size = new System.Drawing.Size(194, 22);
            this.MnuGridOutput.Text = "Grid Output";
            this.MnuGridOutput.Click += new System.EventHandler(this.MnuGridOutput_Click);
            // 
            // MnuHelp
            // 
            this.MnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuAbout});
            this.MnuHelp.Name = "MnuHelp";
            this.MnuHelp.Size = new System.Drawing.Size(44, 20);
            this.MnuHelp.Text = "&Help";
            // 
            // MnuAbout
            // 
            this.MnuAbout.Name = "MnuAbout";
            this.MnuAbout.Size = new System.Drawing.Size(131, 22);
            this.MnuAbout.Text = "About TELTANOR";
            this.MnuAbout.Click += new System.EventHandler(this.MnuAbout_Click);
            // 
            // tsMain
            // 
            this.tsMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsbInspect,
            this.TsbExit,
            this.toolStripSeparator3,
            this.TsbPrintScreen,
            this.TsbGridOutput});
            this.tsMain.Location = new System.Drawing.Point(0, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(940, 31);
            this.tsMain.TabIndex = 4;
            this.tsMain.Text = "ToolStrip1";
            // 
            // TsbInspect
            // 
            this.TsbInspect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbInspect.Image = ((System.Drawing.Image)(resources.GetObject("TsbInspect.Image")));
            this.TsbInspect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbInspect.Name = "TsbInspect";
            this.TsbInspect.Size = new System.Drawing.Size(28, 28);
            this.TsbInspect.Text = "ToolStripButton1";
            this.TsbInspect.Click += new System.EventHandler(this.MnuInspect_Click);
            // 
            // TsbExit
            // 
            this.TsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbExit.Name = "TsbExit";
            this.TsbExit.Size = new System.Drawing.Size(23, 28);
            this.TsbExit.Text = "ToolStripButton1";
            this.TsbExit.Click += new System.EventHandler(this.MnuExit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // TsbPrintScreen
            // 
            this.TsbPrintScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbPrintScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbPrintScreen.Name = "TsbPrintScreen";
            this.TsbPrintScreen.Size = new System.Drawing.Size(23, 28);
            this.TsbPrintScreen.Text = "ToolStripButton1";
            this.TsbPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
            // 
            // TsbGridOutput
            // 
            this.TsbGridOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TsbGridOutput.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbGridOutput.Name = "TsbGridOutput";
            this.TsbGridOutput.Size = new System.Drawing.Size(23, 28);
            this.TsbGridOutput.Text = "ToolStripButton1";
            this.TsbGridOutput.Click += new System.EventHandler(this.MnuGridOutput_Click);
            // 
            // tsStatus
            // 
            this.tsStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsStatus.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus,
            this.tspStatus,
            this.tspOption});
            this.tsStatus.Location = new System.Drawing.Point(0, 55);
            this.tsStatus.Name = "tsStatus";
            this.tsStatus.Size = new System.Drawing.Size(940, 22);
            this.tsStatus.TabIndex = 5;
            this.tsStatus.Text = "StatusStrip1";
            // 
            // tslStatus
            // 
            this.tslStatus.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tslStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslStatus.LinkColor = System.Drawing.Color.Blue;
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Size = new System.Drawing.Size(925, 17);
            this.tslStatus.Spring = true;
            this.tslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tspStatus
            // 
            this.tspStatus.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tspStatus.Name = "tspStatus";
            this.tspStatus.Size = new System.Drawing.Size(100, 16);
            this.tspStatus.Visible = false;
            // 
            // tspOption
            // 
            this.tspOption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tspOption.Name = "tspOption";
            this.tspOption.Size = new System.Drawing.Size(0, 17);
            // 
            // stStatus
            // 
            this.stStatus.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.stStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslUserSec,
            this.tslInfo,
            this.tslDate,
            this.tslTime});
            this.stStatus.Location = new System.Drawing.Point(0, 548);
            this.stStatus.Name = "stStatus";
            this.stStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stStatus.ShowItemToolTips = true;
            this.stStatus.Size = new System.Drawing.Size(940, 22);
            this.stStatus.SizingGrip = false;
            this.stStatus.TabIndex = 6;
            this.stStatus.Text = "StatusStrip1";
            // 
            // tslUserSec
            // 
            this.tslUserSec.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslUserSec.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tslUserSec.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslUserSec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslUserSec.Name = "tslUserSec";
            this.tslUserSec.Size = new System.Drawing.Size(517, 17);
            this.tslUserSec.Spring = true;
            this.tslUserSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslUserSec.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tslInfo
            // 
            this.tslInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslInfo.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tslInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslInfo.Name = "tslInfo";
            this.tslInfo.Size = new System.Drawing.Size(136, 17);
            this.tslInfo.Text = "ToolStripStatusLabel2";
            // 
            // tslDate
            // 
            this.tslDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslDate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tslDate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslDate.Name = "tslDate";
            this.tslDate.Size = new System.Drawing.Size(136, 17);
            this.tslDate.Text = "ToolStripStatusLabel1";
            // 
            // tslTime
            // 
            this.tslTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tslTime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.tslTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tslTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tslTime.Name = "tslTime";
            this.tslTime.Size = new System.Drawing.Size(136, 17);
            this.tslTime.Text = "ToolStripStatusLabel1";
            // 
            // tvMain
            // 
            this.tvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tvMain.Location = new System.Drawing.Point(0, 32);
            this.tvMain.Name = "tvMain";
            this.tvMain.Size = new System.Drawing.Size(271, 439);
            this.tvMain.StateImageList = this.imgTree;
            this.tvMain.TabIndex = 0;
            this.tvMain.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TvMain_NodeMouseClick);
            this.tvMain.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TvMain_NodeMouseDoubleClick);
            this.tvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TvMain_KeyDown);
            this.tvMain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TvMain_KeyUp);
            // 
            // imgTree
            // 
            this.imgTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgTree.ImageSize = new System.Drawing.Size(16, 16);
            this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(0, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 471);
            this.panel1.TabIndex = 8;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.TeltanorSearchBox);
            this.splitContainer1.Panel1.Controls.Add(this.tvMain);
            this.splitContainer1.Size = new System.Drawing.Size(937, 471);
            this.splitContainer1.SplitterDistance = 272;
            this.splitContainer1.TabIndex = 0;
            // 
            // TeltanorSearchBox
            // 
            this.TeltanorSearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TeltanorSearchBox.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.TeltanorSearchBox.DefaultText = "Search tree for screen";
            this.TeltanorSearchBox.Location = new System.Drawing.Point(0, 0);
            this.TeltanorSearchBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TeltanorSearchBox.Name = "TeltanorSearchBox";
            this.TeltanorSearchBox.PanelColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.TeltanorSearchBox.Size = new System.Drawing.Size(271, 32);
            this.TeltanorSearchBox.TabIndex = 10;
            this.TeltanorSearchBox.SearchInvolked += new TELTANORSystem.TELTANORSearchBoxWF.SearchInvolkedEventHandler(this.TeltanorSearchBox_SearchInvolked);
            // 
            // tmrClearMessage
            // 
            this.tmrClearMessage.Enabled = true;
            this.tmrClearMessage.Interval = 5000;
            this.tmrClearMessage.Tick += new System.EventHandler(this.tmrClearMessage_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 570);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.stStatus);
            this.Controls.Add(this.tsStatus);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.mnuMain);
            this.Name = "FrmMain";
            this.Text = "frmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.tsStatus.ResumeLayout(false);
            this.tsStatus.PerformLayout();
            this.stStatus.ResumeLayout(false);
            this.stStatus.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.MenuStrip mnuMain;
        internal ToolStripMenuItem MnuFile;
        internal ToolStripMenuItem MnuExit;
        internal ToolStripMenuItem MnuHelp;
        internal ToolStripMenuItem MnuAbout;
        internal ToolStrip tsMain;
        internal ToolStripButton TsbExit;
        internal StatusStrip tsStatus;
        internal ToolStripStatusLabel tslStatus;
        internal ToolStripProgressBar tspStatus;
        internal ToolStripStatusLabel tspOption;
        internal System.Windows.Forms.StatusStrip stStatus;
        internal ToolStripStatusLabel tslUserSec;
        internal ToolStripStatusLabel tslInfo;
        internal ToolStripStatusLabel tslDate;
        internal ToolStripStatusLabel tslTime;
        internal TreeView tvMain;
        internal System.Windows.Forms.ImageList imgTree;

        internal bool loadClick;
        private System.Windows.Forms.Panel panel1;

        public enum CurrentScreenType
        {
            APY,
            VND,
            PAY,
            CUS,
            ALL
        }
        internal GalneNex.UserControls.UcProfiles ctlAPYProfiles;
        internal GalneNex.UserControls.UcProfiles ctlVNDProfiles;
        internal GalneNex.UserControls.UcProfiles ctlPAYProfiles;
        internal GalneNex.UserControls.UcProfiles ctlCUSProfiles;
        internal GalneNex.UserControls.UcProcessing ctlAPYProcessing;
        internal GalneNex.UserControls.UcProcessing ctlVNDProcessing;
        internal GalneNex.UserControls.UcProcessing ctlPAYProcessing;
        internal GalneNex.UserControls.UcProcessing ctlCUSProcessing;

        private static Shared.LinkNode[] linkNodes;
        private System.Windows.Forms.SplitContainer splitContainer1;
        internal TELTANORSystem.TELTANORSearchBoxWF TeltanorSearchBox;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem MnuSingleClick;
        private ToolStripMenuItem MnuPrintScreen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MnuGridOutput;
        private ToolStripSeparator toolStripSeparator3;
        internal ToolStripButton TsbPrintScreen;
        internal ToolStripButton TsbGridOutput;
        internal ToolStripMenuItem MnuClearSettings;
        internal ToolStripMenuItem MnuInspect;
        private ToolStripSeparator toolStripSeparator2;
        internal ToolStripButton TsbInspect;
        private Shared.LinkNode selectedNode;
        private bool singleClickMode = false;
        private bool enterKey = false;
        private static List<TreeNode> X = new List<TreeNode>();
        private bool clearSettingsOnExit = false;
        static string selectedReport;
        private bool working;
        internal System.Windows.Forms.Timer tmrClearMessage;
        private ToolStripMenuItem mnuAllSessionLogs;

        internal GalneNex.Shared.LinkNode SelectedNode
        {
            get { return selectedNode; }
            set { selectedNode = value; }
        }

    }
}
