namespace GalneNex.Forms
{
    partial class FrmProcessing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProcessing));
            this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
            this.TsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsbPrintScreen = new System.Windows.Forms.ToolStripButton();
            this.tlStrpAc = new System.Windows.Forms.ToolStrip();
            this.TsbUpdateJCL = new System.Windows.Forms.ToolStripButton();
            this.TsbLaunchJob = new System.Windows.Forms.ToolStripButton();
            this.TsbCheckIfDone = new System.Windows.Forms.ToolStripButton();
            this.TsbShowJob = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuUpdateJCL = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuLaunchJob = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuCheckIfDone = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuShowJob = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MnuPrintScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabSetup = new System.Windows.Forms.TabControl();
            this.tpSetupMain = new System.Windows.Forms.TabPage();
            this.ucProcessSteps = new GalneNex.UserControls.UcFileMaint();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.lblReptName = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.qdatFromDate = new TELTANORSystem.GUI.Controls.TELTANORDateTimePicker2();
            this.qtxtReptTitle = new TELTANORSystem.GUI.Controls.TELTANORTextBox();
            this.GrdSteps = new System.Windows.Forms.DataGridView();
            this.cStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLaunch = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cRunDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRunTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cReset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tpSetupLaunch = new System.Windows.Forms.TabPage();
            this.tabLaunch = new System.Windows.Forms.TabControl();
            this.tpLaunchJCL = new System.Windows.Forms.TabPage();
            this.ChkRedirectDebug = new System.Windows.Forms.CheckBox();
            this.ChkRedirectLog = new System.Windows.Forms.CheckBox();
            this.fmJCLLaunch = new GalneNex.UserControls.UcFileMaint();
            this.tpLaunchResult = new System.Windows.Forms.TabPage();
            this.fmLaunchResult = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupParms = new System.Windows.Forms.TabPage();
            this.GrdParms = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fmParms = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupJCL = new System.Windows.Forms.TabPage();
            this.fmJCLOriginal = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupSTDLIST = new System.Windows.Forms.TabPage();
            this.fmSTDLIST = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupDebug = new System.Windows.Forms.TabPage();
            this.fmDebug = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupError = new System.Windows.Forms.TabPage();
            this.fmLog = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupShowjob = new System.Windows.Forms.TabPage();
            this.fmShowjob = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupNewParms = new System.Windows.Forms.TabPage();
            this.FgProfileParms = new GalneNex.UserControls.UcFileGrid();
            this.GrdParmsNew = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlStrpAc.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabSetup.SuspendLayout();
            this.tpSetupMain.SuspendLayout();
            this.grpSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdSteps)).BeginInit();
            this.tpSetupLaunch.SuspendLayout();
            this.tabLaunch.SuspendLayout();
            this.tpLaunchJCL.SuspendLayout();
            this.tpLaunchResult.SuspendLayout();
            this.tpSetupParms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdParms)).BeginInit();
            this.tpSetupJCL.SuspendLayout();
            this.tpSetupSTDLIST.SuspendLayout();
            this.tpSetupDebug.SuspendLayout();
            this.tpSetupError.SuspendLayout();
            this.tpSetupShowjob.SuspendLayout();
            this.tpSetupNewParms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdParmsNew)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrTopMost
            // 
            this.tmrTopMost.Enabled = true;
            this.tmrTopMost.Interval = 4000;
            // 
            // TsbClose
            // 
            this.TsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbClose.Name = "TsbClose";
            this.TsbClose.Size = new System.Drawing.Size(40, 28);
            this.TsbClose.Text = "Close";
            this.TsbClose.Click += new System.EventHandler(this.MnuClose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // TsbPrintScreen
            // 
            this.TsbPrintScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbPrintScreen.Name = "TsbPrintScreen";
            this.TsbPrintScreen.Size = new System.Drawing.Size(74, 28);
            this.TsbPrintScreen.Text = "Print Screen";
            this.TsbPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
            // 
            // tlStrpAc
            // 
            this.tlStrpAc.AutoSize = false;
            this.tlStrpAc.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlStrpAc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsbClose,
            this.toolStripSeparator2,
            this.TsbUpdateJCL,
            this.TsbLaunchJob,
            this.TsbCheckIfDone,
            this.TsbShowJob,
            this.toolStripSeparator3,
            this.TsbPrintScreen});
            this.tlStrpAc.Location = new System.Drawing.Point(0, 24);
            this.tlStrpAc.Name = "tlStrpAc";
            this.tlStrpAc.Size = new System.Drawing.Size(989, 31);
            this.tlStrpAc.Stretch = true;
            this.tlStrpAc.TabIndex = 18;
            // 
            // TsbUpdateJCL
            // 
            this.TsbUpdateJCL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbUpdateJCL.Name = "TsbUpdateJCL";
            this.TsbUpdateJCL.Size = new System.Drawing.Size(70, 28);
            this.TsbUpdateJCL.Text = "Update JCL";
            this.TsbUpdateJCL.Click += new System.EventHandler(this.MnuUpdateJCL_Click);
            // 
            // TsbLaunchJob
            // 
            this.TsbLaunchJob.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbLaunchJob.Name = "TsbLaunchJob";
            this.TsbLaunchJob.Size = new System.Drawing.Size(71, 28);
            this.TsbLaunchJob.Text = "Launch Job";
            this.TsbLaunchJob.Click += new System.EventHandler(this.MnuLaunchJob_Click);
            // 
            // TsbCheckIfDone
            // 
            this.TsbCheckIfDone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbCheckIfDone.Name = "TsbCheckIfDone";
            this.TsbCheckIfDone.Size = new System.Drawing.Size(85, 28);
            this.TsbCheckIfDone.Text = "Check If Done";
            this.TsbCheckIfDone.Click += new System.EventHandler(this.MnuCheckIfDone_Click);
            // 
            // TsbShowJob
            // 
            this.TsbShowJob.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsbShowJob.Name = "TsbShowJob";
            this.TsbShowJob.Size = new System.Drawing.Size(61, 28);
            this.TsbShowJob.Text = "Show Job";
            this.TsbShowJob.Click += new System.EventHandler(this.MnuShowJob_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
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
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuUpdateJCL,
            this.MnuLaunchJob,
            this.MnuCheckIfDone,
            this.MnuShowJob,
            this.toolStripSeparator4,
            this.MnuPrintScreen});
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.OptionsToolStripMenuItem.Text = "Options";
            // 
            // MnuUpdateJCL
            // 
            this.MnuUpdateJCL.Name = "MnuUpdateJCL";
            this.MnuUpdateJCL.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.J)));
            this.MnuUpdateJCL.Size = new System.Drawing.Size(186, 22);
            this.MnuUpdateJCL.Text = "Update JCL";
            this.MnuUpdateJCL.Click += new System.EventHandler(this.MnuUpdateJCL_Click);
            // 
            // MnuLaunchJob
            // 
            this.MnuLaunchJob.Name = "MnuLaunchJob";
            this.MnuLaunchJob.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.MnuLaunchJob.Size = new System.Drawing.Size(186, 22);
            this.MnuLaunchJob.Text = "Launch Job";
            this.MnuLaunchJob.Click += new System.EventHandler(this.MnuLaunchJob_Click);
            // 
            // MnuCheckIfDone
            // 
            this.MnuCheckIfDone.Name = "MnuCheckIfDone";
            this.MnuCheckIfDone.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.MnuCheckIfDone.Size = new System.Drawing.Size(186, 22);
            this.MnuCheckIfDone.Text = "Check If Done";
            this.MnuCheckIfDone.Click += new System.EventHandler(this.MnuCheckIfDone_Click);
            // 
            // MnuShowJob
            // 
            this.MnuShowJob.Name = "MnuShowJob";
            this.MnuShowJob.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S)));
            this.MnuShowJob.Size = new System.Drawing.Size(186, 22);
            this.MnuShowJob.Text = "Show Job";
            this.MnuShowJob.Click += new System.EventHandler(this.MnuShowJob_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(183, 6);
            // 
            // MnuPrintScreen
            // 
            this.MnuPrintScreen.Name = "MnuPrintScreen";
            this.MnuPrintScreen.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.MnuPrintScreen.Size = new System.Drawing.Size(186, 22);
            this.MnuPrintScreen.Text = "Print Screen";
            this.MnuPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.OptionsToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(989, 24);
            this.MenuStrip1.TabIndex = 19;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tabSetup);
            this.panel1.Location = new System.Drawing.Point(0, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(989, 471);
            this.panel1.TabIndex = 20;
            // 
            // tabSetup
            // 
            this.tabSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSetup.Controls.Add(this.tpSetupMain);
            this.tabSetup.Controls.Add(this.tpSetupLaunch);
            this.tabSetup.Controls.Add(this.tpSetupParms);
            this.tabSetup.Controls.Add(this.tpSetupJCL);
            this.tabSetup.Controls.Add(this.tpSetupSTDLIST);
            this.tabSetup.Controls.Add(this.tpSetupDebug);
            this.tabSetup.Controls.Add(this.tpSetupError);
            this.tabSetup.Controls.Add(this.tpSetupShowjob);
            this.tabSetup.Controls.Add(this.tpSetupNewParms);
            this.tabSetup.Location = new System.Drawing.Point(0, 0);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.SelectedIndex = 0;
            this.tabSetup.Size = new System.Drawing.Size(989, 471);
            this.tabSetup.TabIndex = 21;
            // 
            // tpSetupMain
            // 
            this.tpSetupMain.BackColor = System.Drawing.Color.Transparent;
            this.tpSetupMain.Controls.Add(this.ucProcessSteps);
            this.tpSetupMain.Controls.Add(this.grpSelection);
            this.tpSetupMain.Controls.Add(this.GrdSteps);
            this.tpSetupMain.Location = new System.Drawing.Point(4, 22);
            this.tpSetupMain.Name = "tpSetupMain";
            this.tpSetupMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupMain.Size = new System.Drawing.Size(981, 445);
            this.tpSetupMain.TabIndex = 0;
            this.tpSetupMain.Text = "Main";
            this.tpSetupMain.ToolTipText = "Main values for this step";
            this.tpSetupMain.UseVisualStyleBackColor = true;
            // 
            // ucProcessSteps
            // 
            this.ucProcessSteps.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ucProcessSteps.CanModifyText = true;
            this.ucProcessSteps.Contents = "";
            this.ucProcessSteps.Dirty = false;
            this.ucProcessSteps.ExecuteCommand = "";
            this.ucProcessSteps.FileLines = null;
            this.ucProcessSteps.FileName = "";
            this.ucProcessSteps.FileNameSTDLIST = "";
            this.ucProcessSteps.Location = new System.Drawing.Point(-4, 334);
            this.ucProcessSteps.Name = "ucProcessSteps";
            this.ucProcessSteps.ReportTitle = "";
            this.ucProcessSteps.RootDirectory = "";
            this.ucProcessSteps.Size = new System.Drawing.Size(80, 15);
            this.ucProcessSteps.TabIndex = 21;
            this.ucProcessSteps.Visible = false;
            // 
            // grpSelection
            // 
            this.grpSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelection.Controls.Add(this.lblReptName);
            this.grpSelection.Controls.Add(this.lblFromDate);
            this.grpSelection.Controls.Add(this.qdatFromDate);
            this.grpSelection.Controls.Add(this.qtxtReptTitle);
            this.grpSelection.Location = new System.Drawing.Point(3, 355);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(970, 84);
            this.grpSelection.TabIndex = 2;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Selection Parameters";
            // 
            // lblReptName
            // 
            this.lblReptName.AutoSize = true;
            this.lblReptName.Location = new System.Drawing.Point(38, 26);
            this.lblReptName.Name = "lblReptName";
            this.lblReptName.Size = new System.Drawing.Size(95, 13);
            this.lblReptName.TabIndex = 89;
            this.lblReptName.Text = "Process Comment:";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(53, 48);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(80, 20);
            this.lblFromDate.TabIndex = 63;
            this.lblFromDate.Text = "From Date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // qdatFromDate
            // 
            this.qdatFromDate.AssociateLabel = null;
            this.qdatFromDate.AssociateLabelAutoSize = false;
            this.qdatFromDate.AssociateLabelHighlightOnFocus = false;
            this.qdatFromDate.AssociateLabelPadding = 0;
            this.qdatFromDate.AssociateLabelPosition = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORCaptionlabelPosition.Left;
            this.qdatFromDate.AssociateLabelText = null;
            this.qdatFromDate.BackColorOnUnEditable = System.Drawing.Color.LemonChiffon;
            this.qdatFromDate.ChangeBackColorOnFocus = true;
            this.qdatFromDate.CustomFormat = "MM/dd/yyyy";
            this.qdatFromDate.DateOnError = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORDateOnErrorSpecs.Clear;
            this.qdatFromDate.DateOnScreen = new System.DateTime(2018, 2, 21, 0, 0, 0, 0);
            this.qdatFromDate.DateTimeFormat = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORDateTimeFormat.Date;
            this.qdatFromDate.Editable = true;
            this.qdatFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.qdatFromDate.HasAssociateLabel = false;
            this.qdatFromDate.Location = new System.Drawing.Point(139, 48);
            this.qdatFromDate.Name = "qdatFromDate";
            this.qdatFromDate.ShowCheckBox = true;
            this.qdatFromDate.Size = new System.Drawing.Size(107, 20);
            this.qdatFromDate.Style = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORDatePickerStyle.Standard;
            this.qdatFromDate.TabIndex = 2;
            this.qdatFromDate.TabStop = false;
            this.qdatFromDate.Value = new System.DateTime(2018, 2, 21, 0, 0, 0, 0);
            // 
            // qtxtReptTitle
            // 
            this.qtxtReptTitle.AllowNegativeNumbers = false;
            this.qtxtReptTitle.AssociateLabel = null;
            this.qtxtReptTitle.AssociateLabelAutoSize = false;
            this.qtxtReptTitle.AssociateLabelHighlightOnFocus = false;
            this.qtxtReptTitle.AssociateLabelPadding = 0;
            this.qtxtReptTitle.AssociateLabelPosition = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORCaptionlabelPosition.Left;
            this.qtxtReptTitle.AssociateLabelText = null;
            this.qtxtReptTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.qtxtReptTitle.BackColorOnFocus = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.qtxtReptTitle.BackColorOnUnEditable = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(250)))), ((int)(((byte)(205)))));
            this.qtxtReptTitle.ChangeBackColorOnFocus = true;
            this.qtxtReptTitle.ContentSpec = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORTextSpec.Any;
            this.qtxtReptTitle.Editable = true;
            this.qtxtReptTitle.EnforceLowerCase = false;
            this.qtxtReptTitle.EnforceNormalCase = false;
            this.qtxtReptTitle.EnforceUpperCase = false;
            this.qtxtReptTitle.HasAssociateLabel = false;
            this.qtxtReptTitle.Location = new System.Drawing.Point(139, 23);
            this.qtxtReptTitle.MaxLength = 30;
            this.qtxtReptTitle.MoneyPrecision = 2;
            this.qtxtReptTitle.Name = "qtxtReptTitle";
            this.qtxtReptTitle.Size = new System.Drawing.Size(298, 20);
            this.qtxtReptTitle.StripTabsAndNewlinesFromClipboardText = true;
            this.qtxtReptTitle.StripTabsFromClipboardText = true;
            this.qtxtReptTitle.TabIndex = 1;
            // 
            // GrdSteps
            // 
            this.GrdSteps.AllowUserToAddRows = false;
            this.GrdSteps.AllowUserToDeleteRows = false;
            this.GrdSteps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdSteps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdSteps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cStep,
            this.colLaunch,
            this.cRunDate,
            this.cRunTime,
            this.cReset});
            this.GrdSteps.Location = new System.Drawing.Point(6, 6);
            this.GrdSteps.Name = "GrdSteps";
            this.GrdSteps.Size = new System.Drawing.Size(970, 343);
            this.GrdSteps.TabIndex = 3;
            this.GrdSteps.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdSteps_CellContentClick);
            // 
            // cStep
            // 
            this.cStep.HeaderText = "Steps";
            this.cStep.Name = "cStep";
            this.cStep.ReadOnly = true;
            this.cStep.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colLaunch
            // 
            this.colLaunch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.colLaunch.HeaderText = "";
            this.colLaunch.Name = "colLaunch";
            this.colLaunch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLaunch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colLaunch.Text = "";
            this.colLaunch.ToolTipText = "Launch";
            // 
            // cRunDate
            // 
            this.cRunDate.HeaderText = "Run Date";
            this.cRunDate.Name = "cRunDate";
            this.cRunDate.ReadOnly = true;
            // 
            // cRunTime
            // 
            this.cRunTime.HeaderText = "Run Time";
            this.cRunTime.Name = "cRunTime";
            this.cRunTime.ReadOnly = true;
            // 
            // cReset
            // 
            this.cReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cReset.HeaderText = "";
            this.cReset.Name = "cReset";
            this.cReset.Text = "";
            this.cReset.ToolTipText = "Reset";
            // 
            // tpSetupLaunch
            // 
            this.tpSetupLaunch.Controls.Add(this.tabLaunch);
            this.tpSetupLaunch.Location = new System.Drawing.Point(4, 22);
            this.tpSetupLaunch.Name = "tpSetupLaunch";
            this.tpSetupLaunch.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupLaunch.Size = new System.Drawing.Size(981, 445);
            this.tpSetupLaunch.TabIndex = 4;
            this.tpSetupLaunch.Text = "Launch Job";
            this.tpSetupLaunch.UseVisualStyleBackColor = true;
            // 
            // tabLaunch
            // 
            this.tabLaunch.Controls.Add(this.tpLaunchJCL);
            this.tabLaunch.Controls.Add(this.tpLaunchResult);
            this.tabLaunch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLaunch.Location = new System.Drawing.Point(3, 3);
            this.tabLaunch.Name = "tabLaunch";
            this.tabLaunch.SelectedIndex = 0;
            this.tabLaunch.Size = new System.Drawing.Size(975, 439);
            this.tabLaunch.TabIndex = 108;
            // 
            // tpLaunchJCL
            // 
            this.tpLaunchJCL.Controls.Add(this.ChkRedirectDebug);
            this.tpLaunchJCL.Controls.Add(this.ChkRedirectLog);
            this.tpLaunchJCL.Controls.Add(this.fmJCLLaunch);
            this.tpLaunchJCL.Location = new System.Drawing.Point(4, 22);
            this.tpLaunchJCL.Name = "tpLaunchJCL";
            this.tpLaunchJCL.Padding = new System.Windows.Forms.Padding(3);
            this.tpLaunchJCL.Size = new System.Drawing.Size(967, 413);
            this.tpLaunchJCL.TabIndex = 0;
            this.tpLaunchJCL.Text = "JCL";
            this.tpLaunchJCL.UseVisualStyleBackColor = true;
            // 
            // ChkRedirectDebug
            // 
            this.ChkRedirectDebug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkRedirectDebug.AutoSize = true;
            this.ChkRedirectDebug.Location = new System.Drawing.Point(481, 384);
            this.ChkRedirectDebug.Name = "ChkRedirectDebug";
            this.ChkRedirectDebug.Size = new System.Drawing.Size(120, 17);
            this.ChkRedirectDebug.TabIndex = 110;
            this.ChkRedirectDebug.Text = "Redirect Debug File";
            this.ChkRedirectDebug.UseVisualStyleBackColor = true;
            // 
            // ChkRedirectLog
            // 
            this.ChkRedirectLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkRedirectLog.AutoSize = true;
            this.ChkRedirectLog.Location = new System.Drawing.Point(369, 384);
            this.ChkRedirectLog.Name = "ChkRedirectLog";
            this.ChkRedirectLog.Size = new System.Drawing.Size(106, 17);
            this.ChkRedirectLog.TabIndex = 109;
            this.ChkRedirectLog.Text = "Redirect Log File";
            this.ChkRedirectLog.UseVisualStyleBackColor = true;
            // 
            // fmJCLLaunch
            // 
            this.fmJCLLaunch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fmJCLLaunch.CanModifyText = true;
            this.fmJCLLaunch.Contents = "";
            this.fmJCLLaunch.Dirty = false;
            this.fmJCLLaunch.ExecuteCommand = "";
            this.fmJCLLaunch.FileLines = null;
            this.fmJCLLaunch.FileName = "";
            this.fmJCLLaunch.FileNameSTDLIST = "";
            this.fmJCLLaunch.Location = new System.Drawing.Point(3, 3);
            this.fmJCLLaunch.Name = "fmJCLLaunch";
            this.fmJCLLaunch.ReportTitle = "";
            this.fmJCLLaunch.RootDirectory = "";
            this.fmJCLLaunch.Size = new System.Drawing.Size(961, 375);
            this.fmJCLLaunch.TabIndex = 108;
            // 
            // tpLaunchResult
            // 
            this.tpLaunchResult.Controls.Add(this.fmLaunchResult);
            this.tpLaunchResult.Location = new System.Drawing.Point(4, 22);
            this.tpLaunchResult.Name = "tpLaunchResult";
            this.tpLaunchResult.Padding = new System.Windows.Forms.Padding(3);
            this.tpLaunchResult.Size = new System.Drawing.Size(967, 413);
            this.tpLaunchResult.TabIndex = 1;
            this.tpLaunchResult.Text = "Launch Info";
            this.tpLaunchResult.UseVisualStyleBackColor = true;
            // 
            // fmLaunchResult
            // 
            this.fmLaunchResult.CanModifyText = true;
            this.fmLaunchResult.Contents = "";
            this.fmLaunchResult.Dirty = false;
            this.fmLaunchResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmLaunchResult.ExecuteCommand = "";
            this.fmLaunchResult.FileLines = null;
            this.fmLaunchResult.FileName = "";
            this.fmLaunchResult.FileNameSTDLIST = "";
            this.fmLaunchResult.Location = new System.Drawing.Point(3, 3);
            this.fmLaunchResult.Name = "fmLaunchResult";
            this.fmLaunchResult.ReportTitle = "";
            this.fmLaunchResult.RootDirectory = "";
            this.fmLaunchResult.Size = new System.Drawing.Size(961, 407);
            this.fmLaunchResult.TabIndex = 109;
            // 
            // tpSetupParms
            // 
            this.tpSetupParms.Controls.Add(this.GrdParms);
            this.tpSetupParms.Controls.Add(this.fmParms);
            this.tpSetupParms.Location = new System.Drawing.Point(4, 22);
            this.tpSetupParms.Name = "tpSetupParms";
            this.tpSetupParms.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupParms.Size = new System.Drawing.Size(981, 445);
            this.tpSetupParms.TabIndex = 6;
            this.tpSetupParms.Text = "Job: Parms";
            this.tpSetupParms.UseVisualStyleBackColor = true;
            // 
            // GrdParms
            // 
            this.GrdParms.AllowUserToAddRows = false;
            this.GrdParms.AllowUserToDeleteRows = false;
            this.GrdParms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdParms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdParms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.GrdParms.Location = new System.Drawing.Point(3, 6);
            this.GrdParms.Name = "GrdParms";
            this.GrdParms.Size = new System.Drawing.Size(970, 225);
            this.GrdParms.TabIndex = 12;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Parameter";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 400;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Scope";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // fmParms
            // 
            this.fmParms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fmParms.CanModifyText = true;
            this.fmParms.Contents = "";
            this.fmParms.Dirty = false;
            this.fmParms.ExecuteCommand = "";
            this.fmParms.FileLines = null;
            this.fmParms.FileName = "";
            this.fmParms.FileNameSTDLIST = "";
            this.fmParms.Location = new System.Drawing.Point(0, 237);
            this.fmParms.Name = "fmParms";
            this.fmParms.ReportTitle = "";
            this.fmParms.RootDirectory = "";
            this.fmParms.Size = new System.Drawing.Size(978, 208);
            this.fmParms.TabIndex = 11;
            // 
            // tpSetupJCL
            // 
            this.tpSetupJCL.Controls.Add(this.fmJCLOriginal);
            this.tpSetupJCL.Location = new System.Drawing.Point(4, 22);
            this.tpSetupJCL.Name = "tpSetupJCL";
            this.tpSetupJCL.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupJCL.Size = new System.Drawing.Size(981, 445);
            this.tpSetupJCL.TabIndex = 3;
            this.tpSetupJCL.Text = "Job: JCL/Script";
            this.tpSetupJCL.ToolTipText = "Original JCL";
            this.tpSetupJCL.UseVisualStyleBackColor = true;
            // 
            // fmJCLOriginal
            // 
            this.fmJCLOriginal.CanModifyText = true;
            this.fmJCLOriginal.Contents = "";
            this.fmJCLOriginal.Dirty = false;
            this.fmJCLOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmJCLOriginal.ExecuteCommand = "";
            this.fmJCLOriginal.FileLines = null;
            this.fmJCLOriginal.FileName = "";
            this.fmJCLOriginal.FileNameSTDLIST = "";
            this.fmJCLOriginal.Location = new System.Drawing.Point(3, 3);
            this.fmJCLOriginal.Name = "fmJCLOriginal";
            this.fmJCLOriginal.ReportTitle = "";
            this.fmJCLOriginal.RootDirectory = "";
            this.fmJCLOriginal.Size = new System.Drawing.Size(975, 439);
            this.fmJCLOriginal.TabIndex = 11;
            // 
            // tpSetupSTDLIST
            // 
            this.tpSetupSTDLIST.Controls.Add(this.fmSTDLIST);
            this.tpSetupSTDLIST.Location = new System.Drawing.Point(4, 22);
            this.tpSetupSTDLIST.Name = "tpSetupSTDLIST";
            this.tpSetupSTDLIST.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupSTDLIST.Size = new System.Drawing.Size(981, 445);
            this.tpSetupSTDLIST.TabIndex = 5;
            this.tpSetupSTDLIST.Text = "Job: $STDLIST";
            this.tpSetupSTDLIST.UseVisualStyleBackColor = true;
            // 
            // fmSTDLIST
            // 
            this.fmSTDLIST.CanModifyText = true;
            this.fmSTDLIST.Contents = "";
            this.fmSTDLIST.Dirty = false;
            this.fmSTDLIST.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmSTDLIST.ExecuteCommand = "";
            this.fmSTDLIST.FileLines = null;
            this.fmSTDLIST.FileName = "";
            this.fmSTDLIST.FileNameSTDLIST = "";
            this.fmSTDLIST.Location = new System.Drawing.Point(3, 3);
            this.fmSTDLIST.Name = "fmSTDLIST";
            this.fmSTDLIST.ReportTitle = "";
            this.fmSTDLIST.RootDirectory = "";
            this.fmSTDLIST.Size = new System.Drawing.Size(975, 439);
            this.fmSTDLIST.TabIndex = 107;
            // 
            // tpSetupDebug
            // 
            this.tpSetupDebug.Controls.Add(this.fmDebug);
            this.tpSetupDebug.Location = new System.Drawing.Point(4, 22);
            this.tpSetupDebug.Name = "tpSetupDebug";
            this.tpSetupDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupDebug.Size = new System.Drawing.Size(981, 445);
            this.tpSetupDebug.TabIndex = 7;
            this.tpSetupDebug.Text = "Job: Debug";
            this.tpSetupDebug.UseVisualStyleBackColor = true;
            // 
            // fmDebug
            // 
            this.fmDebug.CanModifyText = true;
            this.fmDebug.Contents = "";
            this.fmDebug.Dirty = false;
            this.fmDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmDebug.ExecuteCommand = "";
            this.fmDebug.FileLines = null;
            this.fmDebug.FileName = "";
            this.fmDebug.FileNameSTDLIST = "";
            this.fmDebug.Location = new System.Drawing.Point(3, 3);
            this.fmDebug.Name = "fmDebug";
            this.fmDebug.ReportTitle = "";
            this.fmDebug.RootDirectory = "";
            this.fmDebug.Size = new System.Drawing.Size(975, 439);
            this.fmDebug.TabIndex = 107;
            // 
            // tpSetupError
            // 
            this.tpSetupError.Controls.Add(this.fmLog);
            this.tpSetupError.Location = new System.Drawing.Point(4, 22);
            this.tpSetupError.Name = "tpSetupError";
            this.tpSetupError.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupError.Size = new System.Drawing.Size(981, 445);
            this.tpSetupError.TabIndex = 8;
            this.tpSetupError.Text = "Job: Errors";
            this.tpSetupError.UseVisualStyleBackColor = true;
            // 
            // fmLog
            // 
            this.fmLog.CanModifyText = true;
            this.fmLog.Contents = "";
            this.fmLog.Dirty = false;
            this.fmLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmLog.ExecuteCommand = "";
            this.fmLog.FileLines = null;
            this.fmLog.FileName = "";
            this.fmLog.FileNameSTDLIST = "";
            this.fmLog.Location = new System.Drawing.Point(3, 3);
            this.fmLog.Name = "fmLog";
            this.fmLog.ReportTitle = "";
            this.fmLog.RootDirectory = "";
            this.fmLog.Size = new System.Drawing.Size(975, 439);
            this.fmLog.TabIndex = 107;
            // 
            // tpSetupShowjob
            // 
            this.tpSetupShowjob.Controls.Add(this.fmShowjob);
            this.tpSetupShowjob.Location = new System.Drawing.Point(4, 22);
            this.tpSetupShowjob.Name = "tpSetupShowjob";
            this.tpSetupShowjob.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupShowjob.Size = new System.Drawing.Size(981, 445);
            this.tpSetupShowjob.TabIndex = 9;
            this.tpSetupShowjob.Text = "Showjob";
            this.tpSetupShowjob.UseVisualStyleBackColor = true;
            // 
            // fmShowjob
            // 
            this.fmShowjob.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fmShowjob.CanModifyText = true;
            this.fmShowjob.Contents = "";
            this.fmShowjob.Dirty = false;
            this.fmShowjob.ExecuteCommand = "";
            this.fmShowjob.FileLines = null;
            this.fmShowjob.FileName = "";
            this.fmShowjob.FileNameSTDLIST = "";
            this.fmShowjob.Location = new System.Drawing.Point(3, 3);
            this.fmShowjob.Name = "fmShowjob";
            this.fmShowjob.ReportTitle = "";
            this.fmShowjob.RootDirectory = "";
            this.fmShowjob.Size = new System.Drawing.Size(970, 436);
            this.fmShowjob.TabIndex = 107;
            // 
            // tpSetupNewParms
            // 
            this.tpSetupNewParms.Controls.Add(this.FgProfileParms);
            this.tpSetupNewParms.Controls.Add(this.GrdParmsNew);
            this.tpSetupNewParms.Location = new System.Drawing.Point(4, 22);
            this.tpSetupNewParms.Name = "tpSetupNewParms";
            this.tpSetupNewParms.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupNewParms.Size = new System.Drawing.Size(981, 445);
            this.tpSetupNewParms.TabIndex = 10;
            this.tpSetupNewParms.Text = "New Parms Tab";
            this.tpSetupNewParms.UseVisualStyleBackColor = true;
            this.tpSetupNewParms.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // FgProfileParms
            // 
            this.FgProfileParms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FgProfileParms.ExecuteCommand = "";
            this.FgProfileParms.FileLines = ((System.Collections.ArrayList)(resources.GetObject("FgProfileParms.FileLines")));
            this.FgProfileParms.FileName = "";
            this.FgProfileParms.FileNameSTDLIST = "";
            this.FgProfileParms.FileProperties = null;
            this.FgProfileParms.GlobalParms = false;
            this.FgProfileParms.JCLLines = null;
            this.FgProfileParms.Location = new System.Drawing.Point(3, 234);
            this.FgProfileParms.Name = "FgProfileParms";
            this.FgProfileParms.Parms = null;
            this.FgProfileParms.ReportTitle = "";
            this.FgProfileParms.RootDirectory = "";
            this.FgProfileParms.SelectedStep = null;
            this.FgProfileParms.Size = new System.Drawing.Size(975, 205);
            this.FgProfileParms.StepLines = null;
            this.FgProfileParms.TabIndex = 14;
            // 
            // GrdParmsNew
            // 
            this.GrdParmsNew.AllowUserToAddRows = false;
            this.GrdParmsNew.AllowUserToDeleteRows = false;
            this.GrdParmsNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdParmsNew.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdParmsNew.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.Value,
            this.dataGridViewTextBoxColumn6});
            this.GrdParmsNew.Location = new System.Drawing.Point(5, 3);
            this.GrdParmsNew.Name = "GrdParmsNew";
            this.GrdParmsNew.Size = new System.Drawing.Size(970, 225);
            this.GrdParmsNew.TabIndex = 13;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Parameter";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // Value
            // 
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.Width = 400;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Scope";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 200;
            // 
            // FrmProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 575);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tlStrpAc);
            this.Controls.Add(this.MenuStrip1);
            this.Name = "FrmProcessing";
            this.Text = "FrmProcessing";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProcessing_FormClosing);
            this.Load += new System.EventHandler(this.FrmProcessing_Load);
            this.Shown += new System.EventHandler(this.FrmProcessing_Shown);
            this.Resize += new System.EventHandler(this.FrmProcessing_Resize);
            this.tlStrpAc.ResumeLayout(false);
            this.tlStrpAc.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabSetup.ResumeLayout(false);
            this.tpSetupMain.ResumeLayout(false);
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdSteps)).EndInit();
            this.tpSetupLaunch.ResumeLayout(false);
            this.tabLaunch.ResumeLayout(false);
            this.tpLaunchJCL.ResumeLayout(false);
            this.tpLaunchJCL.PerformLayout();
            this.tpLaunchResult.ResumeLayout(false);
            this.tpSetupParms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdParms)).EndInit();
            this.tpSetupJCL.ResumeLayout(false);
            this.tpSetupSTDLIST.ResumeLayout(false);
            this.tpSetupDebug.ResumeLayout(false);
            this.tpSetupError.ResumeLayout(false);
            this.tpSetupShowjob.ResumeLayout(false);
            this.tpSetupNewParms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdParmsNew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Timer tmrTopMost;
        internal System.Windows.Forms.ToolStripButton TsbClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton TsbPrintScreen;
        internal System.Windows.Forms.ToolStrip tlStrpAc;
        internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem MnuClose;
        internal System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem MnuPrintScreen;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.TabControl tabSetup;
        internal System.Windows.Forms.TabPage tpSetupMain;
        internal GalneNex.UserControls.UcFileMaint ucProcessSteps;
        internal System.Windows.Forms.DataGridView GrdSteps;
        internal System.Windows.Forms.DataGridViewTextBoxColumn cStep;
        internal System.Windows.Forms.DataGridViewButtonColumn colLaunch;
        internal System.Windows.Forms.DataGridViewTextBoxColumn cRunDate;
        internal System.Windows.Forms.DataGridViewTextBoxColumn cRunTime;
        internal System.Windows.Forms.DataGridViewButtonColumn cReset;
        internal System.Windows.Forms.GroupBox grpSelection;
        internal System.Windows.Forms.Label lblReptName;
        internal System.Windows.Forms.Label lblFromDate;
        internal TELTANORSystem.GUI.Controls.TELTANORDateTimePicker2 qdatFromDate;
        internal TELTANORSystem.GUI.Controls.TELTANORTextBox qtxtReptTitle;
        internal System.Windows.Forms.TabPage tpSetupLaunch;
        internal System.Windows.Forms.TabControl tabLaunch;
        internal System.Windows.Forms.TabPage tpLaunchJCL;
        internal System.Windows.Forms.CheckBox ChkRedirectDebug;
        internal System.Windows.Forms.CheckBox ChkRedirectLog;
        internal GalneNex.UserControls.UcFileMaint fmJCLLaunch;
        internal System.Windows.Forms.TabPage tpLaunchResult;
        internal GalneNex.UserControls.UcFileMaint fmLaunchResult;
        internal System.Windows.Forms.TabPage tpSetupParms;
        internal GalneNex.UserControls.UcFileMaint fmParms;
        internal System.Windows.Forms.TabPage tpSetupJCL;
        internal GalneNex.UserControls.UcFileMaint fmJCLOriginal;
        internal System.Windows.Forms.TabPage tpSetupSTDLIST;
        internal GalneNex.UserControls.UcFileMaint fmSTDLIST;
        internal System.Windows.Forms.TabPage tpSetupDebug;
        internal GalneNex.UserControls.UcFileMaint fmDebug;
        internal System.Windows.Forms.TabPage tpSetupError;
        internal GalneNex.UserControls.UcFileMaint fmLog;
        internal System.Windows.Forms.TabPage tpSetupShowjob;
        internal GalneNex.UserControls.UcFileMaint fmShowjob;
        internal System.Windows.Forms.ToolStripButton TsbUpdateJCL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MnuUpdateJCL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.ToolStripButton TsbLaunchJob;
        private System.Windows.Forms.ToolStripMenuItem MnuLaunchJob;
        internal System.Windows.Forms.ToolStripButton TsbCheckIfDone;
        private System.Windows.Forms.ToolStripMenuItem MnuCheckIfDone;
        internal System.Windows.Forms.ToolStripButton TsbShowJob;
        private System.Windows.Forms.ToolStripMenuItem MnuShowJob;
        internal System.Windows.Forms.DataGridView GrdParms;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.TabPage tpSetupNewParms;
        internal System.Windows.Forms.DataGridView GrdParmsNew;
        private GalneNex.UserControls.UcFileGrid FgProfileParms;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
    }
}
