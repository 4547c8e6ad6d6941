using System;




namespace GalneNex.Forms
{
	partial class FrmProfile : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProfile));
			this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuClose = new System.Windows.Forms.ToolStripMenuItem();
			this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuSave = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.MnuRename = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.MnuPrintScreen = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.TsbClose = new System.Windows.Forms.ToolStripButton();
			this.TsbSave = new System.Windows.Forms.ToolStripButton();
			this.TsbPrintScreen = new System.Windows.Forms.ToolStripButton();
			this.tlStrpAc = new System.Windows.Forms.ToolStrip();
			this.TsbCopy = new System.Windows.Forms.ToolStripButton();
			this.TsbDelete = new System.Windows.Forms.ToolStripButton();
			this.TsbRename = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.TcSetup = new System.Windows.Forms.TabControl();
			this.tpSetupProfiles = new System.Windows.Forms.TabPage();
			this.TcSetupProfile = new System.Windows.Forms.TabControl();
			this.tpProfileSteps = new System.Windows.Forms.TabPage();
			this.FmProfileSteps = new UserControls.UcFileMaint();
			this.tpProfileDesc = new System.Windows.Forms.TabPage();
			this.FmProfileDesc = new UserControls.UcFileMaint();
			this.tpProfileParms = new System.Windows.Forms.TabPage();
			this.FmProfileParms = new UserControls.UcFileMaint();
			this.tpProfileDistricts = new System.Windows.Forms.TabPage();
			this.UcDistricts1 = new UserControls.UcDistricts();
			this.FmProfileGlobalParmRule = new System.Windows.Forms.TabPage();
			this.FgProfileParms = new UserControls.UcFileGrid();
			this.TpSetupSteps = new System.Windows.Forms.TabPage();
			this.TsbSteps = new System.Windows.Forms.ToolStrip();
			this.TsbCopyStep = new System.Windows.Forms.ToolStripButton();
			this.TsbDeleteStep = new System.Windows.Forms.ToolStripButton();
			this.TsbRenameStep = new System.Windows.Forms.ToolStripButton();
			this.TcSetupSteps = new System.Windows.Forms.TabControl();
			this.tpSetupStepsDesc = new System.Windows.Forms.TabPage();
			this.FmStepsDesc = new UserControls.UcFileMaint();
			this.tpSetupStepsPrereq = new System.Windows.Forms.TabPage();
			this.FmStepsPrereq = new UserControls.UcFileMaint();
			this.tpSetupStepsRules = new System.Windows.Forms.TabPage();
			this.FmStepsRules = new UserControls.UcFileMaint();
			this.tpSetupStepsParms = new System.Windows.Forms.TabPage();
			this.FmStepsParms = new UserControls.UcFileMaint();
			this.tpSetupStepsJCL = new System.Windows.Forms.TabPage();
			this.FmStepsJCL = new UserControls.UcFileMaint();
			this.tpSetupStepsReset = new System.Windows.Forms.TabPage();
			this.FmStepsReset = new UserControls.UcFileMaint();
			this.tpSetupStepsParmRule = new System.Windows.Forms.TabPage();
			this.FgStepParms = new UserControls.UcFileGrid();
			this.LstSteps = new System.Windows.Forms.ListBox();
			this.MenuStrip1.SuspendLayout();
			this.tlStrpAc.SuspendLayout();
			this.TcSetup.SuspendLayout();
			this.tpSetupProfiles.SuspendLayout();
			this.TcSetupProfile.SuspendLayout();
			this.tpProfileSteps.SuspendLayout();
			this.tpProfileDesc.SuspendLayout();
			this.tpProfileParms.SuspendLayout();
			this.tpProfileDistricts.SuspendLayout();
			this.FmProfileGlobalParmRule.SuspendLayout();
			this.TpSetupSteps.SuspendLayout();
			this.TsbSteps.SuspendLayout();
			this.TcSetupSteps.SuspendLayout();
			this.tpSetupStepsDesc.SuspendLayout();
			this.tpSetupStepsPrereq.SuspendLayout();
			this.tpSetupStepsRules.SuspendLayout();
			this.tpSetupStepsParms.SuspendLayout();
			this.tpSetupStepsJCL.SuspendLayout();
			this.tpSetupStepsReset.SuspendLayout();
			this.tpSetupStepsParmRule.SuspendLayout();
			this.SuspendLayout();
			//
			//tmrTopMost
			//
			this.tmrTopMost.Enabled = true;
			this.tmrTopMost.Interval = 4000;
			//
			//FileToolStripMenuItem
			//
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.MnuClose
			});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.FileToolStripMenuItem.Text = "File";
			//
			//MnuClose
			//
			this.MnuClose.Name = "MnuClose";
			this.MnuClose.ShortcutKeys = System.Windows.Forms.Keys.F12;
			this.MnuClose.Size = new System.Drawing.Size(128, 22);
			this.MnuClose.Text = "Close";
			this.MnuClose.Click += new System.EventHandler(this.MnuClose_Click);
			//
			//OptionsToolStripMenuItem
			//
			this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.MnuSave,
				this.MnuCopy,
				this.MnuDelete,
				this.MnuRename,
				this.toolStripSeparator1,
				this.MnuPrintScreen
			});
			this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
			this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.OptionsToolStripMenuItem.Text = "Options";
			//
			//MnuSave
			//
			this.MnuSave.Name = "MnuSave";
			this.MnuSave.ShortcutKeys = System.Windows.Forms.Keys.F9;
			this.MnuSave.Size = new System.Drawing.Size(162, 22);
			this.MnuSave.Text = "Save";
			this.MnuSave.Click += new System.EventHandler(this.MnuSave_Click);
			//
			//MnuCopy
			//
			this.MnuCopy.Name = "MnuCopy";
			this.MnuCopy.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.MnuCopy.Size = new System.Drawing.Size(162, 22);
			this.MnuCopy.Text = "Copy";
			this.MnuCopy.Click += new System.EventHandler(this.MnuCopy_Click);
			//
			//MnuDelete
			//
			this.MnuDelete.Name = "MnuDelete";
			this.MnuDelete.ShortcutKeys = System.Windows.Forms.Keys.F7;
			this.MnuDelete.Size = new System.Drawing.Size(162, 22);
			this.MnuDelete.Text = "Delete";
			this.MnuDelete.Click += new System.EventHandler(this.MnuDelete_Click);
			//
			//MnuRename
			//
			this.MnuRename.Name = "MnuRename";
			this.MnuRename.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.MnuRename.Size = new System.Drawing.Size(162, 22);
			this.MnuRename.Text = "Rename";
			this.MnuRename.Click += new System.EventHandler(this.MnuRename_Click);
			//
			//toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
			//
			//MnuPrintScreen
			//
			this.MnuPrintScreen.Name = "MnuPrintScreen";
			this.MnuPrintScreen.ShortcutKeys = System.Windows.Forms.Keys.F11;
			this.MnuPrintScreen.Size = new System.Drawing.Size(162, 22);
			this.MnuPrintScreen.Text = "Print Screen";
			this.MnuPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
			//
			//MenuStrip1
			//
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.FileToolStripMenuItem,
				this.OptionsToolStripMenuItem
			});
			this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new System.Drawing.Size(989, 24);
			this.MenuStrip1.TabIndex = 16;
			this.MenuStrip1.Text = "MenuStrip1";
			//
			//TsbClose
			//
			this.TsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbClose.Name = "TsbClose";
			this.TsbClose.Size = new System.Drawing.Size(40, 28);
			this.TsbClose.Text = "Close";
			this.TsbClose.Click += new System.EventHandler(this.MnuClose_Click);
			//
			//TsbSave
			//
			this.TsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbSave.Name = "TsbSave";
			this.TsbSave.Size = new System.Drawing.Size(35, 28);
			this.TsbSave.Text = "Save";
			this.TsbSave.Click += new System.EventHandler(this.MnuSave_Click);
			//
			//TsbPrintScreen
			//
			this.TsbPrintScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbPrintScreen.Name = "TsbPrintScreen";
			this.TsbPrintScreen.Size = new System.Drawing.Size(74, 28);
			this.TsbPrintScreen.Text = "Print Screen";
			this.TsbPrintScreen.Click += new System.EventHandler(this.MnuPrintScreen_Click);
			//
			//tlStrpAc
			//
			this.tlStrpAc.AutoSize = false;
			this.tlStrpAc.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tlStrpAc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.TsbSave,
				this.TsbCopy,
				this.TsbDelete,
				this.TsbRename,
				this.TsbClose,
				this.toolStripSeparator2,
				this.TsbPrintScreen
			});
			this.tlStrpAc.Location = new System.Drawing.Point(0, 24);
			this.tlStrpAc.Name = "tlStrpAc";
			this.tlStrpAc.Size = new System.Drawing.Size(989, 31);
			this.tlStrpAc.Stretch = true;
			this.tlStrpAc.TabIndex = 15;
			//
			//TsbCopy
			//
			this.TsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbCopy.Name = "TsbCopy";
			this.TsbCopy.Size = new System.Drawing.Size(76, 28);
			this.TsbCopy.Text = "Copy Profile";
			this.TsbCopy.Click += new System.EventHandler(this.MnuCopy_Click);
			//
			//TsbDelete
			//
			this.TsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbDelete.Name = "TsbDelete";
			this.TsbDelete.Size = new System.Drawing.Size(81, 28);
			this.TsbDelete.Text = "Delete Profile";
			this.TsbDelete.Click += new System.EventHandler(this.MnuDelete_Click);
			//
			//TsbRename
			//
			this.TsbRename.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbRename.Name = "TsbRename";
			this.TsbRename.Size = new System.Drawing.Size(91, 28);
			this.TsbRename.Text = "Rename Profile";
			this.TsbRename.Click += new System.EventHandler(this.MnuRename_Click);
			//
			//toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
			//
			//TcSetup
			//
			this.TcSetup.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.TcSetup.Controls.Add(this.tpSetupProfiles);
			this.TcSetup.Controls.Add(this.TpSetupSteps);
			this.TcSetup.Location = new System.Drawing.Point(12, 90);
			this.TcSetup.Name = "TcSetup";
			this.TcSetup.SelectedIndex = 0;
			this.TcSetup.Size = new System.Drawing.Size(965, 443);
			this.TcSetup.TabIndex = 17;
			//
			//tpSetupProfiles
			//
			this.tpSetupProfiles.Controls.Add(this.TcSetupProfile);
			this.tpSetupProfiles.Location = new System.Drawing.Point(4, 22);
			this.tpSetupProfiles.Name = "tpSetupProfiles";
			this.tpSetupProfiles.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupProfiles.Size = new System.Drawing.Size(957, 417);
			this.tpSetupProfiles.TabIndex = 0;
			this.tpSetupProfiles.Text = "Profiles";
			this.tpSetupProfiles.UseVisualStyleBackColor = true;
			//
			//TcSetupProfile
			//
			this.TcSetupProfile.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.TcSetupProfile.Controls.Add(this.tpProfileSteps);
			this.TcSetupProfile.Controls.Add(this.tpProfileDesc);
			this.TcSetupProfile.Controls.Add(this.tpProfileParms);
			this.TcSetupProfile.Controls.Add(this.tpProfileDistricts);
			this.TcSetupProfile.Controls.Add(this.FmProfileGlobalParmRule);
			this.TcSetupProfile.Location = new System.Drawing.Point(3, 6);
			this.TcSetupProfile.Name = "TcSetupProfile";
			this.TcSetupProfile.SelectedIndex = 0;
			this.TcSetupProfile.Size = new System.Drawing.Size(951, 408);
			this.TcSetupProfile.TabIndex = 111;
			//
			//tpProfileSteps
			//
			this.tpProfileSteps.Controls.Add(this.FmProfileSteps);
			this.tpProfileSteps.Location = new System.Drawing.Point(4, 22);
			this.tpProfileSteps.Name = "tpProfileSteps";
			this.tpProfileSteps.Padding = new System.Windows.Forms.Padding(3);
			this.tpProfileSteps.Size = new System.Drawing.Size(943, 382);
			this.tpProfileSteps.TabIndex = 1;
			this.tpProfileSteps.Text = "Steps";
			this.tpProfileSteps.UseVisualStyleBackColor = true;
			//
			//FmProfileSteps
			//
			this.FmProfileSteps.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.FmProfileSteps.CanModifyText = false;
			this.FmProfileSteps.Contents = "";
			this.FmProfileSteps.Dirty = false;
			this.FmProfileSteps.ExecuteCommand = "";
			this.FmProfileSteps.FileLines = null;
			this.FmProfileSteps.FileName = "";
			this.FmProfileSteps.FileNameSTDLIST = "";
			this.FmProfileSteps.Location = new System.Drawing.Point(3, 3);
			this.FmProfileSteps.Name = "FmProfileSteps";
			this.FmProfileSteps.ReportTitle = "";
			this.FmProfileSteps.RootDirectory = "";
			this.FmProfileSteps.Size = new System.Drawing.Size(937, 360);
			this.FmProfileSteps.TabIndex = 22;
			//
			//tpProfileDesc
			//
			this.tpProfileDesc.Controls.Add(this.FmProfileDesc);
			this.tpProfileDesc.Location = new System.Drawing.Point(4, 22);
			this.tpProfileDesc.Name = "tpProfileDesc";
			this.tpProfileDesc.Padding = new System.Windows.Forms.Padding(3);
			this.tpProfileDesc.Size = new System.Drawing.Size(943, 382);
			this.tpProfileDesc.TabIndex = 0;
			this.tpProfileDesc.Text = "Description";
			this.tpProfileDesc.UseVisualStyleBackColor = true;
			//
			//FmProfileDesc
			//
			this.FmProfileDesc.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.FmProfileDesc.CanModifyText = true;
			this.FmProfileDesc.Contents = "";
			this.FmProfileDesc.Dirty = false;
			this.FmProfileDesc.ExecuteCommand = "";
			this.FmProfileDesc.FileLines = null;
			this.FmProfileDesc.FileName = "";
			this.FmProfileDesc.FileNameSTDLIST = "";
			this.FmProfileDesc.Location = new System.Drawing.Point(3, 3);
			this.FmProfileDesc.Name = "FmProfileDesc";
			this.FmProfileDesc.ReportTitle = "";
			this.FmProfileDesc.RootDirectory = "";
			this.FmProfileDesc.Size = new System.Drawing.Size(937, 376);
			this.FmProfileDesc.TabIndex = 20;
			//
			//tpProfileParms
			//
			this.tpProfileParms.Controls.Add(this.FmProfileParms);
			this.tpProfileParms.Location = new System.Drawing.Point(4, 22);
			this.tpProfileParms.Name = "tpProfileParms";
			this.tpProfileParms.Padding = new System.Windows.Forms.Padding(3);
			this.tpProfileParms.Size = new System.Drawing.Size(943, 382);
			this.tpProfileParms.TabIndex = 2;
			this.tpProfileParms.Text = "Parms";
			this.tpProfileParms.UseVisualStyleBackColor = true;
			//
			//FmProfileParms
			//
			this.FmProfileParms.CanModifyText = true;
			this.FmProfileParms.Contents = "";
			this.FmProfileParms.Dirty = false;
			this.FmProfileParms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FmProfileParms.ExecuteCommand = "";
			this.FmProfileParms.FileLines = null;
			this.FmProfileParms.FileName = "";
			this.FmProfileParms.FileNameSTDLIST = "";
			this.FmProfileParms.Location = new System.Drawing.Point(3, 3);
			this.FmProfileParms.Name = "FmProfileParms";
			this.FmProfileParms.ReportTitle = "";
			this.FmProfileParms.RootDirectory = "";
			this.FmProfileParms.Size = new System.Drawing.Size(937, 376);
			this.FmProfileParms.TabIndex = 24;
			//
			//tpProfileDistricts
			//
			this.tpProfileDistricts.Controls.Add(this.UcDistricts1);
			this.tpProfileDistricts.Location = new System.Drawing.Point(4, 22);
			this.tpProfileDistricts.Name = "tpProfileDistricts";
			this.tpProfileDistricts.Padding = new System.Windows.Forms.Padding(3);
			this.tpProfileDistricts.Size = new System.Drawing.Size(943, 382);
			this.tpProfileDistricts.TabIndex = 3;
			this.tpProfileDistricts.Text = "Districts";
			this.tpProfileDistricts.UseVisualStyleBackColor = true;
			//
			//UcDistricts1
			//
			this.UcDistricts1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UcDistricts1.Location = new System.Drawing.Point(3, 3);
			this.UcDistricts1.Name = "UcDistricts1";
			this.UcDistricts1.Size = new System.Drawing.Size(937, 376);
			this.UcDistricts1.TabIndex = 1;
			//
			//FmProfileGlobalParmRule
			//
			this.FmProfileGlobalParmRule.Controls.Add(this.FgProfileParms);
			this.FmProfileGlobalParmRule.Location = new System.Drawing.Point(4, 22);
			this.FmProfileGlobalParmRule.Name = "FmProfileGlobalParmRule";
			this.FmProfileGlobalParmRule.Padding = new System.Windows.Forms.Padding(3);
			this.FmProfileGlobalParmRule.Size = new System.Drawing.Size(943, 382);
			this.FmProfileGlobalParmRule.TabIndex = 4;
			this.FmProfileGlobalParmRule.Text = "Global Parms";
			this.FmProfileGlobalParmRule.UseVisualStyleBackColor = true;
			//
			//FgProfileParms
			//
			this.FgProfileParms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FgProfileParms.ExecuteCommand = "";
			this.FgProfileParms.FileLines = ((System.Collections.ArrayList)(resources.GetObject("FgProfileParms.FileLines")));
			this.FgProfileParms.FileName = "";
			this.FgProfileParms.FileNameSTDLIST = "";
			this.FgProfileParms.GlobalParms = true;
			this.FgProfileParms.Location = new System.Drawing.Point(3, 3);
			this.FgProfileParms.Name = "FgProfileParms";
			this.FgProfileParms.Parms = null;
			this.FgProfileParms.ReportTitle = "";
			this.FgProfileParms.RootDirectory = "";
			this.FgProfileParms.SelectedStep = null;
			this.FgProfileParms.Size = new System.Drawing.Size(937, 376);
			this.FgProfileParms.StepLines = null;
			this.FgProfileParms.TabIndex = 0;
			//
			//TpSetupSteps
			//
			this.TpSetupSteps.Controls.Add(this.TsbSteps);
			this.TpSetupSteps.Controls.Add(this.TcSetupSteps);
			this.TpSetupSteps.Controls.Add(this.LstSteps);
			this.TpSetupSteps.Location = new System.Drawing.Point(4, 22);
			this.TpSetupSteps.Name = "TpSetupSteps";
			this.TpSetupSteps.Padding = new System.Windows.Forms.Padding(3);
			this.TpSetupSteps.Size = new System.Drawing.Size(957, 417);
			this.TpSetupSteps.TabIndex = 1;
			this.TpSetupSteps.Text = "Steps";
			this.TpSetupSteps.UseVisualStyleBackColor = true;
			//
			//TsbSteps
			//
			this.TsbSteps.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.TsbCopyStep,
				this.TsbDeleteStep,
				this.TsbRenameStep
			});
			this.TsbSteps.Location = new System.Drawing.Point(3, 3);
			this.TsbSteps.Name = "TsbSteps";
			this.TsbSteps.Size = new System.Drawing.Size(951, 25);
			this.TsbSteps.TabIndex = 113;
			this.TsbSteps.Text = "ToolStrip1";
			//
			//TsbCopyStep
			//
			this.TsbCopyStep.Image = ((System.Drawing.Image)(resources.GetObject("TsbCopyStep.Image")));
			this.TsbCopyStep.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbCopyStep.Name = "TsbCopyStep";
			this.TsbCopyStep.Size = new System.Drawing.Size(81, 22);
			this.TsbCopyStep.Text = "Copy Step";
			this.TsbCopyStep.Click += new System.EventHandler(this.TsbCopyStep_Click);
			//
			//TsbDeleteStep
			//
			this.TsbDeleteStep.Image = ((System.Drawing.Image)(resources.GetObject("TsbDeleteStep.Image")));
			this.TsbDeleteStep.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbDeleteStep.Name = "TsbDeleteStep";
			this.TsbDeleteStep.Size = new System.Drawing.Size(86, 22);
			this.TsbDeleteStep.Text = "Delete Step";
			this.TsbDeleteStep.Click += new System.EventHandler(this.TsbDeleteStep_Click);
			//
			//TsbRenameStep
			//
			this.TsbRenameStep.Image = ((System.Drawing.Image)(resources.GetObject("TsbRenameStep.Image")));
			this.TsbRenameStep.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.TsbRenameStep.Name = "TsbRenameStep";
			this.TsbRenameStep.Size = new System.Drawing.Size(96, 22);
			this.TsbRenameStep.Text = "Rename Step";
			this.TsbRenameStep.Click += new System.EventHandler(this.TsbRenameStep_Click);
			//
			//TcSetupSteps
			//
			this.TcSetupSteps.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.TcSetupSteps.Controls.Add(this.tpSetupStepsDesc);
			this.TcSetupSteps.Controls.Add(this.tpSetupStepsPrereq);
			this.TcSetupSteps.Controls.Add(this.tpSetupStepsRules);
			this.TcSetupSteps.Controls.Add(this.tpSetupStepsParms);
			this.TcSetupSteps.Controls.Add(this.tpSetupStepsJCL);
			this.TcSetupSteps.Controls.Add(this.tpSetupStepsReset);
			this.TcSetupSteps.Controls.Add(this.tpSetupStepsParmRule);
			this.TcSetupSteps.Location = new System.Drawing.Point(252, 33);
			this.TcSetupSteps.Name = "TcSetupSteps";
			this.TcSetupSteps.SelectedIndex = 0;
			this.TcSetupSteps.Size = new System.Drawing.Size(702, 372);
			this.TcSetupSteps.TabIndex = 112;
			//
			//tpSetupStepsDesc
			//
			this.tpSetupStepsDesc.Controls.Add(this.FmStepsDesc);
			this.tpSetupStepsDesc.Location = new System.Drawing.Point(4, 22);
			this.tpSetupStepsDesc.Name = "tpSetupStepsDesc";
			this.tpSetupStepsDesc.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupStepsDesc.Size = new System.Drawing.Size(694, 346);
			this.tpSetupStepsDesc.TabIndex = 0;
			this.tpSetupStepsDesc.Text = "Description";
			this.tpSetupStepsDesc.UseVisualStyleBackColor = true;
			//
			//FmStepsDesc
			//
			this.FmStepsDesc.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right));
			this.FmStepsDesc.CanModifyText = true;
			this.FmStepsDesc.Contents = "";
			this.FmStepsDesc.Dirty = false;
			this.FmStepsDesc.ExecuteCommand = "";
			this.FmStepsDesc.FileLines = null;
			this.FmStepsDesc.FileName = "";
			this.FmStepsDesc.FileNameSTDLIST = "";
			this.FmStepsDesc.Location = new System.Drawing.Point(3, 6);
			this.FmStepsDesc.Name = "FmStepsDesc";
			this.FmStepsDesc.ReportTitle = "";
			this.FmStepsDesc.RootDirectory = "";
			this.FmStepsDesc.Size = new System.Drawing.Size(688, 337);
			this.FmStepsDesc.TabIndex = 20;
			//
			//tpSetupStepsPrereq
			//
			this.tpSetupStepsPrereq.Controls.Add(this.FmStepsPrereq);
			this.tpSetupStepsPrereq.Location = new System.Drawing.Point(4, 22);
			this.tpSetupStepsPrereq.Name = "tpSetupStepsPrereq";
			this.tpSetupStepsPrereq.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupStepsPrereq.Size = new System.Drawing.Size(694, 346);
			this.tpSetupStepsPrereq.TabIndex = 3;
			this.tpSetupStepsPrereq.Text = "Prereq";
			this.tpSetupStepsPrereq.UseVisualStyleBackColor = true;
			//
			//FmStepsPrereq
			//
			this.FmStepsPrereq.CanModifyText = true;
			this.FmStepsPrereq.Contents = "";
			this.FmStepsPrereq.Dirty = false;
			this.FmStepsPrereq.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FmStepsPrereq.ExecuteCommand = "";
			this.FmStepsPrereq.FileLines = null;
			this.FmStepsPrereq.FileName = "";
			this.FmStepsPrereq.FileNameSTDLIST = "";
			this.FmStepsPrereq.Location = new System.Drawing.Point(3, 3);
			this.FmStepsPrereq.Name = "FmStepsPrereq";
			this.FmStepsPrereq.ReportTitle = "";
			this.FmStepsPrereq.RootDirectory = "";
			this.FmStepsPrereq.Size = new System.Drawing.Size(688, 340);
			this.FmStepsPrereq.TabIndex = 20;
			//
			//tpSetupStepsRules
			//
			this.tpSetupStepsRules.Controls.Add(this.FmStepsRules);
			this.tpSetupStepsRules.Location = new System.Drawing.Point(4, 22);
			this.tpSetupStepsRules.Name = "tpSetupStepsRules";
			this.tpSetupStepsRules.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupStepsRules.Size = new System.Drawing.Size(694, 346);
			this.tpSetupStepsRules.TabIndex = 1;
			this.tpSetupStepsRules.Text = "Rules";
			this.tpSetupStepsRules.UseVisualStyleBackColor = true;
			//
			//FmStepsRules
			//
			this.FmStepsRules.CanModifyText = true;
			this.FmStepsRules.Contents = "";
			this.FmStepsRules.Dirty = false;
			this.FmStepsRules.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FmStepsRules.ExecuteCommand = "";
			this.FmStepsRules.FileLines = null;
			this.FmStepsRules.FileName = "";
			this.FmStepsRules.FileNameSTDLIST = "";
			this.FmStepsRules.Location = new System.Drawing.Point(3, 3);
			this.FmStepsRules.Name = "FmStepsRules";
			this.FmStepsRules.ReportTitle = "";
			this.FmStepsRules.RootDirectory = "";
			this.FmStepsRules.Size = new System.Drawing.Size(688, 340);
			this.FmStepsRules.TabIndex = 22;
			//
			//tpSetupStepsParms
			//
			this.tpSetupStepsParms.Controls.Add(this.FmStepsParms);
			this.tpSetupStepsParms.Location = new System.Drawing.Point(4, 22);
			this.tpSetupStepsParms.Name = "tpSetupStepsParms";
			this.tpSetupStepsParms.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupStepsParms.Size = new System.Drawing.Size(694, 346);
			this.tpSetupStepsParms.TabIndex = 2;
			this.tpSetupStepsParms.Text = "Parms";
			this.tpSetupStepsParms.UseVisualStyleBackColor = true;
			//
			//FmStepsParms
			//
			this.FmStepsParms.CanModifyText = true;
			this.FmStepsParms.Contents = "";
			this.FmStepsParms.Dirty = false;
			this.FmStepsParms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FmStepsParms.ExecuteCommand = "";
			this.FmStepsParms.FileLines = null;
			this.FmStepsParms.FileName = "";
			this.FmStepsParms.FileNameSTDLIST = "";
			this.FmStepsParms.Location = new System.Drawing.Point(3, 3);
			this.FmStepsParms.Name = "FmStepsParms";
			this.FmStepsParms.ReportTitle = "";
			this.FmStepsParms.RootDirectory = "";
			this.FmStepsParms.Size = new System.Drawing.Size(688, 340);
			this.FmStepsParms.TabIndex = 24;
			//
			//tpSetupStepsJCL
			//
			this.tpSetupStepsJCL.Controls.Add(this.FmStepsJCL);
			this.tpSetupStepsJCL.Location = new System.Drawing.Point(4, 22);
			this.tpSetupStepsJCL.Name = "tpSetupStepsJCL";
			this.tpSetupStepsJCL.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupStepsJCL.Size = new System.Drawing.Size(694, 346);
			this.tpSetupStepsJCL.TabIndex = 4;
			this.tpSetupStepsJCL.Text = "JCL";
			this.tpSetupStepsJCL.UseVisualStyleBackColor = true;
			//
			//FmStepsJCL
			//
			this.FmStepsJCL.CanModifyText = true;
			this.FmStepsJCL.Contents = "";
			this.FmStepsJCL.Dirty = false;
			this.FmStepsJCL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FmStepsJCL.ExecuteCommand = "";
			this.FmStepsJCL.FileLines = null;
			this.FmStepsJCL.FileName = "";
			this.FmStepsJCL.FileNameSTDLIST = "";
			this.FmStepsJCL.Location = new System.Drawing.Point(3, 3);
			this.FmStepsJCL.Name = "FmStepsJCL";
			this.FmStepsJCL.ReportTitle = "";
			this.FmStepsJCL.RootDirectory = "";
			this.FmStepsJCL.Size = new System.Drawing.Size(688, 340);
			this.FmStepsJCL.TabIndex = 20;
			//
			//tpSetupStepsReset
			//
			this.tpSetupStepsReset.Controls.Add(this.FmStepsReset);
			this.tpSetupStepsReset.Location = new System.Drawing.Point(4, 22);
			this.tpSetupStepsReset.Name = "tpSetupStepsReset";
			this.tpSetupStepsReset.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupStepsReset.Size = new System.Drawing.Size(694, 346);
			this.tpSetupStepsReset.TabIndex = 5;
			this.tpSetupStepsReset.Text = "Reset";
			this.tpSetupStepsReset.UseVisualStyleBackColor = true;
			//
			//FmStepsReset
			//
			this.FmStepsReset.CanModifyText = true;
			this.FmStepsReset.Contents = "";
			this.FmStepsReset.Dirty = false;
			this.FmStepsReset.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FmStepsReset.ExecuteCommand = "";
			this.FmStepsReset.FileLines = null;
			this.FmStepsReset.FileName = "";
			this.FmStepsReset.FileNameSTDLIST = "";
			this.FmStepsReset.Location = new System.Drawing.Point(3, 3);
			this.FmStepsReset.Name = "FmStepsReset";
			this.FmStepsReset.ReportTitle = "";
			this.FmStepsReset.RootDirectory = "";
			this.FmStepsReset.Size = new System.Drawing.Size(688, 340);
			this.FmStepsReset.TabIndex = 20;
			//
			//tpSetupStepsParmRule
			//
			this.tpSetupStepsParmRule.Controls.Add(this.FgStepParms);
			this.tpSetupStepsParmRule.Location = new System.Drawing.Point(4, 22);
			this.tpSetupStepsParmRule.Name = "tpSetupStepsParmRule";
			this.tpSetupStepsParmRule.Padding = new System.Windows.Forms.Padding(3);
			this.tpSetupStepsParmRule.Size = new System.Drawing.Size(694, 346);
			this.tpSetupStepsParmRule.TabIndex = 6;
			this.tpSetupStepsParmRule.Text = "Step Parms";
			this.tpSetupStepsParmRule.UseVisualStyleBackColor = true;
			//
			//FgStepParms
			//
			this.FgStepParms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FgStepParms.ExecuteCommand = "";
			this.FgStepParms.FileLines = ((System.Collections.ArrayList)(resources.GetObject("FgStepParms.FileLines")));
			this.FgStepParms.FileName = "";
			this.FgStepParms.FileNameSTDLIST = "";
			this.FgStepParms.GlobalParms = false;
			this.FgStepParms.Location = new System.Drawing.Point(3, 3);
			this.FgStepParms.Name = "FgStepParms";
			this.FgStepParms.Parms = null;
			this.FgStepParms.ReportTitle = "";
			this.FgStepParms.RootDirectory = "";
			this.FgStepParms.SelectedStep = null;
			this.FgStepParms.Size = new System.Drawing.Size(688, 340);
			this.FgStepParms.StepLines = null;
			this.FgStepParms.TabIndex = 1;
			//
			//LstSteps
			//
			this.LstSteps.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.LstSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LstSteps.FormattingEnabled = true;
			this.LstSteps.ItemHeight = 16;
			this.LstSteps.Location = new System.Drawing.Point(6, 33);
			this.LstSteps.Name = "LstSteps";
			this.LstSteps.Size = new System.Drawing.Size(241, 372);
			this.LstSteps.TabIndex = 8;
			this.LstSteps.SelectedIndexChanged += new System.EventHandler(this.LstSteps_SelectedIndexChanged);
			//
			//FrmProfile
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(989, 564);
			this.Controls.Add(this.TcSetup);
			this.Controls.Add(this.tlStrpAc);
			this.Controls.Add(this.MenuStrip1);
			this.Name = "FrmProfile";
			this.Text = "FrmProfile";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProfile_FormClosing);
			this.Load += new System.EventHandler(this.FrmProfile_Load);
			this.Shown += new System.EventHandler(this.FrmProfile_Shown);
			this.Resize += new System.EventHandler(this.FrmProfile_Resize);
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.tlStrpAc.ResumeLayout(false);
			this.tlStrpAc.PerformLayout();
			this.TcSetup.ResumeLayout(false);
			this.tpSetupProfiles.ResumeLayout(false);
			this.TcSetupProfile.ResumeLayout(false);
			this.tpProfileSteps.ResumeLayout(false);
			this.tpProfileDesc.ResumeLayout(false);
			this.tpProfileParms.ResumeLayout(false);
			this.tpProfileDistricts.ResumeLayout(false);
			this.FmProfileGlobalParmRule.ResumeLayout(false);
			this.TpSetupSteps.ResumeLayout(false);
			this.TpSetupSteps.PerformLayout();
			this.TsbSteps.ResumeLayout(false);
			this.TsbSteps.PerformLayout();
			this.TcSetupSteps.ResumeLayout(false);
			this.tpSetupStepsDesc.ResumeLayout(false);
			this.tpSetupStepsPrereq.ResumeLayout(false);
			this.tpSetupStepsRules.ResumeLayout(false);
			this.tpSetupStepsParms.ResumeLayout(false);
			this.tpSetupStepsJCL.ResumeLayout(false);
			this.tpSetupStepsReset.ResumeLayout(false);
			this.tpSetupStepsParmRule.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.Timer tmrTopMost;
		internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem MnuClose;
		internal System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
		internal System.Windows.Forms.ToolStripMenuItem MnuPrintScreen;
		private System.Windows.Forms.ToolStripMenuItem MnuSave;
		internal System.Windows.Forms.MenuStrip MenuStrip1;
		internal System.Windows.Forms.ToolStripButton TsbClose;
		internal System.Windows.Forms.ToolStripButton TsbSave;
		internal System.Windows.Forms.ToolStripButton TsbPrintScreen;
		internal System.Windows.Forms.ToolStrip tlStrpAc;
		internal System.Windows.Forms.TabControl TcSetup;
		internal System.Windows.Forms.TabPage tpSetupProfiles;
		internal System.Windows.Forms.TabControl TcSetupProfile;
		internal System.Windows.Forms.TabPage tpProfileSteps;
		internal UserControls.UcFileMaint FmProfileSteps;
		internal System.Windows.Forms.TabPage tpProfileDesc;
		internal UserControls.UcFileMaint FmProfileDesc;
		internal System.Windows.Forms.TabPage tpProfileParms;
		internal UserControls.UcFileMaint FmProfileParms;
		internal System.Windows.Forms.TabPage tpProfileDistricts;
		internal UserControls.UcDistricts UcDistricts1;
		internal System.Windows.Forms.TabPage TpSetupSteps;
		internal System.Windows.Forms.TabControl TcSetupSteps;
		internal System.Windows.Forms.TabPage tpSetupStepsDesc;
		internal UserControls.UcFileMaint FmStepsDesc;
		internal System.Windows.Forms.TabPage tpSetupStepsPrereq;
		internal UserControls.UcFileMaint FmStepsPrereq;
		internal System.Windows.Forms.TabPage tpSetupStepsRules;
		internal UserControls.UcFileMaint FmStepsRules;
		internal System.Windows.Forms.TabPage tpSetupStepsParms;
		internal UserControls.UcFileMaint FmStepsParms;
		internal System.Windows.Forms.TabPage tpSetupStepsJCL;
		internal UserControls.UcFileMaint FmStepsJCL;
		internal System.Windows.Forms.TabPage tpSetupStepsReset;
		internal UserControls.UcFileMaint FmStepsReset;
		internal System.Windows.Forms.ListBox LstSteps;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem MnuCopy;
		internal System.Windows.Forms.ToolStripButton TsbCopy;
		private System.Windows.Forms.ToolStripMenuItem MnuDelete;
		internal System.Windows.Forms.ToolStripButton TsbDelete;
		private System.Windows.Forms.ToolStripMenuItem MnuRename;
		internal System.Windows.Forms.ToolStripButton TsbRename;
		internal System.Windows.Forms.ToolStrip TsbSteps;
		internal System.Windows.Forms.ToolStripButton TsbCopyStep;
		internal System.Windows.Forms.ToolStripButton TsbDeleteStep;
		internal System.Windows.Forms.ToolStripButton TsbRenameStep;
		private System.Windows.Forms.TabPage FmProfileGlobalParmRule;
		private System.Windows.Forms.TabPage tpSetupStepsParmRule;
		private UserControls.UcFileGrid FgProfileParms;
		private UserControls.UcFileGrid FgStepParms;
	}
}
