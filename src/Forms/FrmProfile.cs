/*
 * Edits one profile's setup on a server. At the profile level it handles description, steps and
 * parms text files and a parms grid. For each step named in the steps file it handles six files
 * (desc, prereq, rules, parms, jcl, reset) in a folder named after the profile. Load reads every
 * file through LoadScreenData, which fills the step list, and selecting a step loads its files
 * into the step tabs. Copy, rename and delete run one shell command per file on the server and
 * stop at the first failure. Every handler shares the working flag, so one action cannot start
 * inside another, and calls EnableDisableFields in its finally block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using TELTANORSystem.TELTANORNetBase;

namespace GalneNex.Forms
{
	public partial class FrmProfile
	{
		#region Global Variables

		/// <summary>
		/// Owning profiles control. It supplies the data and temp root directories, the ScreenType
		/// used for status logging and the title, the profile existence check, and the list updates
		/// made after a rename, copy or delete.
		/// </summary>
		private UserControls.UcProfiles _ucProfiles;
		/// <summary>
		/// Name of the profile being edited. It is the base name of the profile's files in
		/// RootDirectoryData and the name of the folder that holds its step files. Only a
		/// successful profile rename changes it.
		/// </summary>
		private string _selectedProfile;
		public static string selTree;
		/// <summary>
		/// Created once by SetUpStatusStrips in the constructor and kept for the life of the form.
		/// </summary>
		private TELTANORSystem.TELTANORNetBase.TELTANORStatusStripManager _SSManager;
		/// <summary>
		/// Built by SetFormTitleInfo from the screen type and profile name, then reapplied on every
		/// resize. It stays empty if ScreenType matches none of the four cases there.
		/// </summary>
		string FormTitle = "";
		/// <summary>
		/// While set, every handler returns at once, including the list's selection handler. So
		/// when an action rebuilds LstSteps, the rebuild does not reload the step tabs by itself.
		/// </summary>
		bool working = false;
        /// <summary>
        /// Index the selection handler last loaded; -1 means none. The handler skips a repeat of
        /// the same index. LoadStepsForProfileSetup resets this to -1 on each rebuild, so selecting
        /// index 0 again after a rebuild still loads that step's files.
        /// </summary>
        int lastindex = -1;

        #endregion

        #region Form & Control Events

        /// <summary>
        /// InitializeComponent must run first so the controls exist before the status strip manager
        /// is attached to the form. No file is read here; that waits for the Load event, which
        /// needs _ucProfiles and _selectedProfile set.
        /// </summary>
        public FrmProfile(GalneNex.UserControls.UcProfiles ucProfiles, string selectedProfile)
		{
			InitializeComponent();
			_ucProfiles = ucProfiles;
			_selectedProfile = selectedProfile;
			SetUpStatusStrips();
		}

		private void FrmProfile_Load(System.Object sender, System.EventArgs e)
		{
			System.Windows.Forms.Form frm = this;
			// Restores the saved form settings. The form goes by ref, which is why it is first
			// copied into a local variable.
			TELTANORSystem.TELTANORNetBase.SaveCustomSettings.LoadFormSettings(ref frm, 1005, 603, "");
			// The order matters. SetFormTitleInfo builds FormTitle before SetFormTitle uses it,
			// and LoadScreenData fills LstSteps before EnableDisableFields reads its item count to
			// enable or disable Delete Step.
			LoadIcons();
			SetFormTitleInfo();
			LoadScreenData();
			SetFormTitle(FormTitle);
			EnableDisableFields();
		}


		private void FrmProfile_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			System.Windows.Forms.Form frm = this;
			// Saves the form settings that Load restored. This runs on every close, including the
			// Close calls in MnuClose_Click and MnuDelete_Click.
			TELTANORSystem.TELTANORNetBase.SaveCustomSettings.SaveFormSettings(ref frm, "");
		}


		private void FrmProfile_Resize(System.Object sender, System.EventArgs e)
		{
			// The caption is set again on every resize, so SetFormTitle runs often and must stay
			// cheap.
			SetFormTitle(FormTitle);
			// The minimum size is applied only in the normal window state. For example, dragging
			// the width to 500 snaps it back to 640, while maximized or minimized windows are left
			// alone.
			if ((WindowState == FormWindowState.Normal)) {
				if ((Width < 640)) {
					Width = 640;
				}
				if ((Height < 575)) {
					Height = 575;
				}
			}
		}

		private void FrmProfile_Shown(System.Object sender, System.EventArgs e)
		{
			// Brings the form to the front once it is first shown.
			Activate();
		}

		/// <summary>
		/// Copies the selected step. It asks for and cleans a new name, adds a line for it to the
		/// steps file, copies each of the six step files to the new name, then rebuilds the list
		/// with the new step selected.
		/// </summary>
		private void TsbCopyStep_Click(System.Object sender, System.EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {
				string NewStepName = "";
				// InputBox returns the typed text through the ref argument. Anything but OK, or
				// empty text, ends the handler with no change, and the finally block still runs.
				if ((GalneNex.Shared.GlobalMethods.InputBox("Enter the new Step Name", "Copy Step", ref NewStepName) != System.Windows.Forms.DialogResult.OK)) {
					return;
				}
				if ((NewStepName.Length == 0)) {
					return;
				}
				//do a little cleanup & force lower
				NewStepName = CleanInput(NewStepName).ToLower();
				// CleanInput keeps only ASCII letters, digits and underscore, then the name is
				// lowercased, so "New Step-1" becomes "newstep1". Names are cut to 30 characters
				// because the steps file holds the name in a fixed 30-column field.
				if ((NewStepName.Length > 30)) {
					NewStepName = NewStepName.Substring(0, 30);
				}
				// Items.IndexOf compares by string equality, so the test is exact and
				// case-sensitive against the names read from the steps file.
				if (this.LstSteps.Items.IndexOf(NewStepName) > -1) {
					MessageBox.Show("Step name already used, please try again with a new name", "Enter New Step Name");
					return;
				}
				// Needs a selected step. LoadStepsForProfileSetup always selects an item when the
				// list is not empty.
				string OldStepName = this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString();
				// The steps file is updated before any step file is copied. If that save fails, no
				// file is copied.
				if ((UpdateProfileSteps("copy", _selectedProfile, OldStepName, NewStepName) == false)) {
					MessageBox.Show("Failure to create copy of Step", "Copy Step");
					return;
				}

				// One ServerFileInfo is reused for all six commands, and only ExecuteCommand
				// changes between calls. It is passed by ref to each server call.
				PRDProcessServerCalls.ServerFileInfo serverFileInfo = new PRDProcessServerCalls.ServerFileInfo();
				// This is a temp file for command output on the server. "HH" is the 24-hour clock,
				// so for example 14:05:09 on a given day gives "...140509". Two calls in the same
				// second share one name.
				serverFileInfo.FileName = _ucProfiles.RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
				// Every command and its outcome is written to the status log for the current
				// screen type, which helps when a server command fails.
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - temp name:" + serverFileInfo.FileName);
				serverFileInfo.FileLineLength = 256;
				// Step files live in a folder named after the profile inside the data root. For
				// example, data root "/data/" and profile "abc" give "/data/abc/".
				string strRootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile + "/";
				// With -n, cp does not overwrite an existing target file, so a file already
				// present under the new step name is kept.
				serverFileInfo.ExecuteCommand = "cp -n " + strRootDirectory + OldStepName + ".desc " + strRootDirectory + NewStepName + ".desc";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				// A false result shows the failing command and ends the handler. The steps-file
				// line and any files copied so far stay in place.
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -n " + strRootDirectory + OldStepName + ".parms " + strRootDirectory + NewStepName + ".parms";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -n " + strRootDirectory + OldStepName + ".rules " + strRootDirectory + NewStepName + ".rules";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}

				// The six extensions here are the same set LstSteps_SelectedIndexChanged loads for
				// a step, so a fully copied step opens with all tabs filled.
				serverFileInfo.ExecuteCommand = "cp -n " + strRootDirectory + OldStepName + ".jcl " + strRootDirectory + NewStepName + ".jcl";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -n " + strRootDirectory + OldStepName + ".prereq " + strRootDirectory + NewStepName + ".prereq";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -n " + strRootDirectory + OldStepName + ".reset " + strRootDirectory + NewStepName + ".reset";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				// Rebuilds the list and selects the new step. Because working is still true,
				// LoadStepsForProfileSetup calls the selection handler itself to load the new
				// step's files.
				LoadStepsForProfileSetup(_selectedProfile, NewStepName);
			}
			finally {
				// Runs on every exit path, including the early returns. This keeps the Delete Step
				// button in line with the current step count.
				EnableDisableFields();
				working = false;
			}
		}

		/// <summary>
		/// Deletes the selected step after two confirmations. It removes the step's line from the
		/// steps file, removes its six files, then rebuilds the list with the first step selected.
		/// </summary>
		private void TsbDeleteStep_Click(System.Object sender, System.EventArgs e)
		{
			if ((this.working)) {
				return;
			}
			working = true;
			try {
				string txt = "";
				if ((GalneNex.Shared.GlobalMethods.InputBox("Enter 'delete' to delete this Step", "Delete Step", ref txt) != System.Windows.Forms.DialogResult.OK)) {
					return;
				}
				// The typed word must be exactly "delete" in lowercase. The profile delete handler
				// lowercases its input first; this one does not.
				if ((txt != "delete")) {
					return;
				}
				// Only a No answer cancels here.
				if ((System.Windows.Forms.MessageBox.Show("Really Delete Step: " + this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString(), "Delete Step", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)) {
					return;
				}

				// The line is removed from the steps file before any file is removed. If that save
				// fails, the files are left untouched.
				if ((UpdateProfileSteps("delete", _selectedProfile, this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString(), "") == false)) {
					MessageBox.Show("Failure to delete Step", "delete Step");
					return;
				}

				PRDProcessServerCalls.ServerFileInfo serverFileInfo = new PRDProcessServerCalls.ServerFileInfo();
				serverFileInfo.FileName = _ucProfiles.RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - temp name:" + serverFileInfo.FileName);
				serverFileInfo.FileLineLength = 256;
				string strRootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile + "/";
				// The step name is read from the selection again for each command. The list is not
				// rebuilt until the end, so all six commands name the same step.
				serverFileInfo.ExecuteCommand = "rm " + strRootDirectory + this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString() + ".desc ";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + strRootDirectory + this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString() + ".parms ";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + strRootDirectory + this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString() + ".rules ";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + strRootDirectory + this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString() + ".jcl ";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + strRootDirectory + this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString() + ".prereq ";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + strRootDirectory + this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString() + ".reset ";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnStepdelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				// An empty ShowStep makes the rebuilt list select its first entry. That selection
				// is loaded through the call LoadStepsForProfileSetup makes while working is set.
				LoadStepsForProfileSetup(_selectedProfile, "");
			}
			finally {
				EnableDisableFields();
				working = false;
			}
		}

		/// <summary>
		/// Renames the selected step. It updates the steps file and the global parms grid, then
		/// moves the six step files to the new name and reselects the renamed step.
		/// </summary>
		private void TsbRenameStep_Click(System.Object sender, System.EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {
				// The old name is taken before the dialog opens, so a step must already be
				// selected when this handler starts.
				string OldStepName = this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString();
				string txt = "";
				if ((GalneNex.Shared.GlobalMethods.InputBox("Enter the new Step Name", "Rename Step", ref txt) != System.Windows.Forms.DialogResult.OK)) {
					return;
				}
				if ((txt.Length == 0)) {
					return;
				}
				// Same cleaning and 30-character limit as Copy Step. For example, "Step_2!"
				// becomes "step_2".
				txt = CleanInput(txt).ToLower();
				if ((txt.Length > 30)) {
					txt = txt.Substring(0, 30);
				}
				if (this.LstSteps.Items.IndexOf(txt) > -1) {
					MessageBox.Show("Step name already used, please try again with a new name", "Enter New Step Name");
					return;
				}

				// For "rename", UpdateProfileSteps also renames the step in the global parms grid,
				// saves that grid, and sets FgStepParms.SelectedStep, all before any file is
				// moved.
				if ((UpdateProfileSteps("rename", _selectedProfile, OldStepName, txt) == false)) {
					MessageBox.Show("Failure to rename Step", "rename Step");
					return;
				}

				PRDProcessServerCalls.ServerFileInfo serverFileInfo = new PRDProcessServerCalls.ServerFileInfo();
				serverFileInfo.FileName = _ucProfiles.RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - temp name:" + serverFileInfo.FileName);
				serverFileInfo.FileLineLength = 256;
				string strRootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile + "/";
				// The standard mv replaces an existing target file. The only guard against that is
				// the list check above.
				serverFileInfo.ExecuteCommand = "mv " + strRootDirectory + OldStepName + ".desc " + strRootDirectory + txt + ".desc";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "mv " + strRootDirectory + OldStepName + ".parms " + strRootDirectory + txt + ".parms";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "mv " + strRootDirectory + OldStepName + ".rules " + strRootDirectory + txt + ".rules";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}

				serverFileInfo.ExecuteCommand = "mv " + strRootDirectory + OldStepName + ".jcl " + strRootDirectory + txt + ".jcl";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "mv " + strRootDirectory + OldStepName + ".prereq " + strRootDirectory + txt + ".prereq";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "mv " + strRootDirectory + OldStepName + ".reset " + strRootDirectory + txt + ".reset";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnSteprename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				// Reselects the step under its new name, and the step tabs are reloaded from the
				// moved files.
				LoadStepsForProfileSetup(_selectedProfile, txt);
			}
			finally {
				EnableDisableFields();
				working = false;
			}
		}
		#endregion

		/// <summary>
		/// Renames the open profile. It moves the four sibling files and then the step folder, then
		/// points this form's editors and the owning list at the new name.
		/// </summary>
		private void MnuRename_Click(object sender, EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {
				// The profile named "_profile" is never renamed. The finally block still runs
				// after this return.
				if (_selectedProfile == "_profile") {
					return;
				}
				string txt = "";
				string OldProfileName = _selectedProfile;
				if ((GalneNex.Shared.GlobalMethods.InputBox("Enter the new Profile Name", "Rename Profile", ref txt) != System.Windows.Forms.DialogResult.OK)) {
					return;
				}
				if ((txt.Length == 0)) {
					return;
				}
				//do a little cleanup & force lower
				txt = CleanInput(txt).ToLower();
				if ((txt.Length > 30)) {
					txt = txt.Substring(0, 30);
				}
				// Whether a name is taken is decided by the owning profiles control, not by this
				// form.
				if (_ucProfiles.ProfileExists(txt)) {
					MessageBox.Show("Profile name already used, please try again with a new name", "Enter New Profile Name");
					return;
				}
				PRDProcessServerCalls.ServerFileInfo serverFileInfo = new PRDProcessServerCalls.ServerFileInfo();
				serverFileInfo.FileName = _ucProfiles.RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - temp name:" + serverFileInfo.FileName);
				serverFileInfo.FileLineLength = 256;
				// Profile files sit beside the step folder in the data root. For example, profile
				// "abc" under "/data/" owns "/data/abc.desc", ".parms", ".steps", ".district" and
				// the folder "/data/abc".
				serverFileInfo.ExecuteCommand = "mv  " + _ucProfiles.RootDirectoryData + OldProfileName + ".desc " + _ucProfiles.RootDirectoryData + txt + ".desc";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "mv " + _ucProfiles.RootDirectoryData + OldProfileName + ".parms " + _ucProfiles.RootDirectoryData + txt + ".parms";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "mv " + _ucProfiles.RootDirectoryData + OldProfileName + ".steps " + _ucProfiles.RootDirectoryData + txt + ".steps";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "mv " + _ucProfiles.RootDirectoryData + OldProfileName + ".district " + _ucProfiles.RootDirectoryData + txt + ".district";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				// The folder holding the step files is moved last, after the four sibling files.
				serverFileInfo.ExecuteCommand = "mv " + _ucProfiles.RootDirectoryData + OldProfileName + " " + _ucProfiles.RootDirectoryData + txt;
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Good rename...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileRename_Click:rename file - Bad rename...");
					System.Windows.Forms.MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "rename Profile Failed");
					return;
				}
				// Reached only when all five moves succeed. An early return above leaves
				// _selectedProfile and the owning list at the old name.
				_ucProfiles.UpdateSelectedProfileName(OldProfileName, txt);
				_selectedProfile = txt;
				// The leading slash matches the form LoadScreenData uses for the steps file.
				FmProfileSteps.FileName = "/" + txt + ".steps";

				// The .dtparms file is not among the moved files. Both grids are pointed at the
				// new name, and the profile grid writes its current contents there.
				FgProfileParms.FileName = txt + ".dtparms";
                FgStepParms.FileName = txt + ".dtparms";
				FgProfileParms.SaveFileFromScreen();
				// The other editors point at the moved files too, and the step tabs are loaded
				// again from the moved folder, so later saves and step commands use the new name.
				FmProfileDesc.FileName = txt + ".desc";
				FmProfileParms.FileName = txt + ".parms";
				// Convert.ToString turns a null selection into "", so the first step is shown.
				// Otherwise the current step stays selected.
				LoadStepsForProfileSetup(_selectedProfile, Convert.ToString(LstSteps.SelectedItem));
			}
			finally {
				EnableDisableFields();
				working = false;
			}
		}
		

		/// <summary>
		/// Deletes the open profile after two confirmations. It removes its four sibling files and
		/// its step folder, refreshes the owning control, and closes this form.
		/// </summary>
		private void MnuDelete_Click(object sender, System.EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {
				if (_selectedProfile == "_profile") {
					return;
				}
				string DeleteProfileName = _selectedProfile;
				string txt = "";
				if ((GalneNex.Shared.GlobalMethods.InputBox("Enter 'delete' to delete this Profile", "Delete Profile", ref txt) != System.Windows.Forms.DialogResult.OK)) {
					return;
				}
				// Lowercased before the check, so "Delete" or "DELETE" is accepted too.
				txt = txt.ToLower();
				if ((txt != "delete")) {
					return;
				}
				// Only an explicit Yes goes on.
				if ((MessageBox.Show("Really Delete Profile: " + DeleteProfileName, "Delete Profile", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)) {
					return;
				}
				PRDProcessServerCalls.ServerFileInfo serverFileInfo = new PRDProcessServerCalls.ServerFileInfo();
				serverFileInfo.FileName = _ucProfiles.RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - temp name:" + serverFileInfo.FileName);
				serverFileInfo.FileLineLength = 256;
				// The four sibling files are removed one by one. The step folder and everything in
				// it go last with rm -rf.
				serverFileInfo.ExecuteCommand = "rm  " + _ucProfiles.RootDirectoryData + DeleteProfileName + ".desc";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + _ucProfiles.RootDirectoryData + DeleteProfileName + ".parms";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + _ucProfiles.RootDirectoryData + DeleteProfileName + ".steps";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm " + _ucProfiles.RootDirectoryData + DeleteProfileName + ".district";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "rm -rf " + _ucProfiles.RootDirectoryData + DeleteProfileName;
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:Copy file - Good delete...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileDelete_Click:Copy file - Bad delete...");
					System.Windows.Forms.MessageBox.Show("btnProfileDelete_Click:Copy file - Bad delete... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "delete Profile Failed");
					return;
				}
				// The owning control reloads its profile list before this form closes, since this
				// profile no longer exists.
				_ucProfiles.ReloadScreen();
				Close();
			}
			finally {
				EnableDisableFields();
				working = false;
			}
		}
		

		/// <summary>
		/// Copies the open profile under a new name. It copies the four sibling files, makes a new
		/// folder, and copies the step files into it. Unlike rename and delete, it is allowed for
		/// "_profile". This form keeps editing the original profile afterwards.
		/// </summary>
		private void MnuCopy_Click(object sender, EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {
				string txt = "";
				string OldProfileName = _selectedProfile;
				if ((GalneNex.Shared.GlobalMethods.InputBox("Enter the new Profile Name", "Copy current Profile", ref txt) != System.Windows.Forms.DialogResult.OK)) {
					return;
				}
				if ((txt.Length == 0)) {
					return;
				}
				//do a little cleanup & force lower
				txt = CleanInput(txt).ToLower();
				if ((txt.Length > 30)) {
					txt = txt.Substring(0, 30);
				}
				// Uses the same existence check as rename, so a copy cannot take the name of a
				// profile the owning control already knows.
				if (_ucProfiles.ProfileExists(txt)) {
					MessageBox.Show("Profile name already used, please try again with a new name", "Enter New Profile Name");
					return;
				}
				PRDProcessServerCalls.ServerFileInfo serverFileInfo = new PRDProcessServerCalls.ServerFileInfo();
				serverFileInfo.FileName = _ucProfiles.RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - temp name:" + serverFileInfo.FileName);
				serverFileInfo.FileLineLength = 256;
				// cp -n keeps any target file that already exists under the new name instead of
				// overwriting it.
				serverFileInfo.ExecuteCommand = "cp -n " + _ucProfiles.RootDirectoryData + OldProfileName + ".desc " + _ucProfiles.RootDirectoryData + txt + ".desc";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -n " + _ucProfiles.RootDirectoryData + OldProfileName + ".parms " + _ucProfiles.RootDirectoryData + txt + ".parms";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -n " + _ucProfiles.RootDirectoryData + OldProfileName + ".steps " + _ucProfiles.RootDirectoryData + txt + ".steps";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -n " + _ucProfiles.RootDirectoryData + OldProfileName + ".district " + _ucProfiles.RootDirectoryData + txt + ".district";
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				// The new step folder is created before its contents are copied. If the folder
				// already exists, mkdir fails and the handler stops here.
				serverFileInfo.ExecuteCommand = "mkdir " + _ucProfiles.RootDirectoryData + txt;
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				serverFileInfo.ExecuteCommand = "cp -r " + _ucProfiles.RootDirectoryData + OldProfileName + "/* " + _ucProfiles.RootDirectoryData + txt;
				GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + serverFileInfo.ExecuteCommand);
				if ((PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref serverFileInfo, true, false, true))) {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Good copy...");
				} else {
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "btnProfileCopy_Click:Copy file - Bad copy...");
					System.Windows.Forms.MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + serverFileInfo.ExecuteCommand, "Copy Profile Failed");
					return;
				}
				// The new name reaches the owning list only after every command has succeeded.
				_ucProfiles.AddProfileName(txt);
			}
			finally {
				EnableDisableFields();
				working = false;
			}
		}

		/// <summary>
		/// Saves in two separate guarded blocks. The first block's finally clears working, so the
		/// second block sets it again before saving the parms grid.
		/// </summary>
		private void MnuSave_Click(object sender, System.EventArgs e)
		{
			if ((this.working)) {
				return;
			}
			working = true;
			try {
				// Only the description and rules editors are saved here, each only when marked
				// dirty. A failed save shows a message and keeps the editor dirty, but does not
				// stop the rest.
				if ((this.FmStepsDesc.Dirty)) {
					// SaveFileFromScreen returns false on failure. The editor then stays dirty, so
					// a later save tries again.
					if ((this.FmStepsDesc.SaveFileFromScreen() == false)) {
						MessageBox.Show("Fail to load desc:" + this.FmStepsDesc.FileName);
					} else {
						this.FmStepsDesc.Dirty = false;
					}
				}
				if ((this.FmStepsRules.Dirty)) {
					if ((this.FmStepsRules.SaveFileFromScreen() == false)) {
						MessageBox.Show("Fail to load Rules:" + this.FmStepsRules.FileName);
					} else {
						this.FmStepsRules.Dirty = false;
					}
				}
			}
			finally {
				EnableDisableFields();
				working = false;
			}
			// This block runs even if one of the editor saves above failed.
			try {
				this.working = true;
				// The step grid shares the profile grid's table, so its cell edit is ended too.
				FgStepParms.ValidateChildren();
				// Writes the global parms grid to the profile's .dtparms file, whether or not it
				// was changed.
				FgProfileParms.SaveFileFromScreen();
			}
			finally {
				EnableDisableFields();
				working = false;
			}
		}

		/// <summary>
		/// Prints the form. Only the flag is cleared afterwards, because printing changes nothing
		/// that EnableDisableFields depends on.
		/// </summary>
		private void MnuPrintScreen_Click(object sender, System.EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {
				TELTANORSystem.TELTANORNetBase.TELTANORFormPrinter.PrintForm(this, true, true);
			}
			finally {
				working = false;
			}
		}

		/// <summary>
		/// Close raises FormClosing, which saves the form settings while working is still set.
		/// </summary>
		private void MnuClose_Click(System.Object sender, System.EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {
				Close();
			}
			finally {
				working = false;
			}
		}

		/// <summary>
		/// Loads the selected step's six files into the step tabs and passes the step name and its
		/// JCL lines to the step parms grid.
		/// </summary>
		private void LstSteps_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			if ((working)) {
				return;
			}
			working = true;
			try {

				//This seems to be called extra times, so lets see if used twice in a row
				if (lastindex == LstSteps.SelectedIndex)
					return;

				// Recorded before the files load, so a repeat event for the same index is skipped
				// even if loading failed.
				lastindex = LstSteps.SelectedIndex;

				//ensure there is a selected Step. SelectedIndex will be -1 if not selected.
				if ((LstSteps.SelectedIndex > -1)) {
					// Each editor's root is the profile folder and its file name is the step name
					// plus an extension. For example, profile "abc" and step "load1" give root
					// "/data/abc" and file "load1.jcl". A load failure shows a message and the
					// next tab still loads.
					FmStepsDesc.RootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile.ToString();
					FmStepsDesc.FileName = LstSteps.Items[LstSteps.SelectedIndex].ToString() + ".desc";
					if ((FmStepsDesc.LoadFile() == false)) {
						MessageBox.Show("Fail to load desc:" + FmStepsDesc.FileName);
					}
					FmStepsPrereq.RootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile.ToString();
					FmStepsPrereq.FileName = LstSteps.Items[LstSteps.SelectedIndex].ToString() + ".prereq";
					if ((FmStepsPrereq.LoadFile() == false)) {
						MessageBox.Show("Fail to load Prereq:" + FmStepsPrereq.FileName);
					}
					FmStepsRules.RootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile.ToString();
					FmStepsRules.FileName = LstSteps.Items[LstSteps.SelectedIndex].ToString() + ".rules";
					if ((FmStepsRules.LoadFile() == false)) {
						MessageBox.Show("Fail to load rules:" + FmStepsRules.FileName);
					}
					FmStepsParms.RootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile.ToString();
					FmStepsParms.FileName = LstSteps.Items[LstSteps.SelectedIndex].ToString() + ".parms";
					if ((FmStepsParms.LoadFile() == false)) {
						MessageBox.Show("Fail to load parms:" + FmStepsParms.FileName);
					}
					FmStepsJCL.RootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile.ToString();
					FmStepsJCL.FileName = LstSteps.Items[LstSteps.SelectedIndex].ToString() + ".jcl";
					if ((FmStepsJCL.LoadFile() == false)) {
						MessageBox.Show("Fail to load fmStepsJCL:" + FmStepsJCL.FileName);
					}
					FmStepsReset.RootDirectory = _ucProfiles.RootDirectoryData + _selectedProfile.ToString();
					FmStepsReset.FileName = LstSteps.Items[LstSteps.SelectedIndex].ToString() + ".reset";
					if ((FmStepsReset.LoadFile() == false)) {
						MessageBox.Show("Fail to load fmStepsReset:" + FmStepsReset.FileName);
					}

                    // FmStepsJCL must be loaded before this point, because the grid takes the JCL
                    // lines that were just read.
                    FgStepParms.SelectedStep = this.LstSteps.Items[this.LstSteps.SelectedIndex].ToString();
                    FgStepParms.JCLLines = FmStepsJCL.FileLines;

                }
            } catch (Exception ex) {
                // Any exception while loading leaves the tabs partly filled, so it is shown. The
                // finally block still clears the flag.
                MessageBox.Show(ex.Message);
                return;
            } finally {
                // Runs after every path, including the repeat-index return and the catch block.
                EnableDisableFields();
                working = false;
            }
        }

        #region Functions

        /// <summary>
        /// copy, rename or delete step in profile steps file
        /// </summary>
        /// <param name="changeoption">copy, rename or delete</param>
        /// <param name="profilename">profile</param>
        /// <param name="oldstepname">step name, always has old name</param>
        /// <param name="newstepname">new name is change to rename</param>
        /// <returns></returns>
        private bool UpdateProfileSteps(string changeoption, string profilename, string oldstepname, string newstepname)
		{
			// Edits the profile's steps file in the editor's line list and saves it. Returns true
			// only when the save succeeds. Any other value of changeoption changes nothing but
			// still saves.
			bool returnValue = false;

			// Pulls the editor's current text into its lines first, so unsaved edits in the Steps
			// tab are kept and saved along with the change.
			this.FmProfileSteps.LoadLinesFromScreen();
			if (changeoption == "copy") {
				// Step lines hold the name padded to 30 columns, followed by "step". For example,
				// "load1" becomes "load1", then 25 spaces, then "step". LoadStepsForProfileSetup
				// reads the same layout back.
				this.FmProfileSteps.LineAdd((newstepname.PadRight(30, ' ') + "step"));
			} else if (changeoption == "rename") {
				// The new line comes first and the line to replace second. The grid rename and
				// save happen before the steps file is saved, so they stay done even if that save
				// fails.
				this.FmProfileSteps.LineReplace((newstepname.PadRight(30, ' ') + "step"), (oldstepname.PadRight(30, ' ') + "step"));
				FgProfileParms.RenameStep(oldstepname, newstepname);
				FgProfileParms.SaveFileFromScreen();
                FgStepParms.SelectedStep = newstepname;
			} else if (changeoption == "delete") {
				// The line to delete is built in the same 30-column layout used to add a line.
				this.FmProfileSteps.LineDelete((oldstepname.PadRight(30, ' ') + "step"));
			}
			// On success the saved lines are pushed back into the editor, so the Steps tab shows
			// the file as written.
			if ((FmProfileSteps.SaveFileOnly() == false)) {
				MessageBox.Show("Fail to save profile rules for new step:" + this.FmProfileSteps.FileName);
				returnValue = false;
			} else {
				this.FmProfileSteps.LoadLinestoScreen();
				returnValue = true;
			}
			return returnValue;
		}

		/// <summary>
		/// Gets all the data needed for the screen (no store data)
		/// </summary>
		private void LoadScreenData()
		{

			//profile DESCRIPTION
			FmProfileDesc.RootDirectory = _ucProfiles.RootDirectoryData;
			// Profile-level files are named after the profile in the data root. The step files sit
			// in a folder of the same name there.
			FmProfileDesc.FileName = _selectedProfile + ".desc";
			if ((FmProfileDesc.LoadFile() == false)) {
				MessageBox.Show("Fail to load profile Desc:" + FmProfileDesc.FileName);
			}

			FmProfileSteps.RootDirectory = _ucProfiles.RootDirectoryData;
			// The steps file name keeps a leading slash. The rename handler sets it in the same
			// form.
			FmProfileSteps.FileName = "/" + _selectedProfile + ".steps";
			if ((FmProfileSteps.LoadFile() == false)) {
				MessageBox.Show("Fail to load profile steps:" + FmProfileSteps.FileName);
			}


            FmProfileParms.RootDirectory = _ucProfiles.RootDirectoryData;
            FmProfileParms.FileName = _selectedProfile + ".parms";
            if ((FmProfileParms.LoadFile() == false)) {
                MessageBox.Show("Fail to load profile Parms:" + FmProfileParms.FileName);
            }

            // The global parms grid reads the profile's .dtparms file.
            FgProfileParms.RootDirectory = _ucProfiles.RootDirectoryData;
            FgProfileParms.FileName = _selectedProfile + ".dtparms";
            if ((FgProfileParms.LoadFile() == false)) {
                MessageBox.Show("Fail to load profile Parms:" + FgProfileParms.FileName);
            }


			// The step grid is not loaded from a file here. It is given the profile grid's Parms
			// and FileProperties after that grid loads, so both grids work from the same loaded
			// values.
			FgStepParms.RootDirectory = _ucProfiles.RootDirectoryData;
            FgStepParms.Parms = FgProfileParms.Parms;
			FgStepParms.FileName = _selectedProfile + ".dtparms";
			FgStepParms.FileProperties = FgProfileParms.FileProperties;


			// Called with no ShowStep, so the first step is selected. Because working is false
			// during Load, that selection raises the handler normally.
			LoadStepsForProfileSetup(_selectedProfile);

		}

		/// <summary>
		/// fill the step list box on the screen, based on file contents.
		/// </summary>
		/// <param name="profilename">profile filename</param>
		/// <param name="ShowStep">this STEP will be select and show</param>
		private void LoadStepsForProfileSetup(string profilename, string ShowStep = "")
		{
			// Clearing drops the selection to -1. lastindex is reset so that the next selection,
			// even of index 0, is loaded.
			this.LstSteps.Items.Clear();
			lastindex = -1;

			// Both grids get the steps file's current lines each time the list is rebuilt.
			FgProfileParms.StepLines = FmProfileSteps.FileLines;
			FgStepParms.StepLines = FmProfileSteps.FileLines;


			//find and load each STEP that is marked as a step, " ".padright(30), step, " ".padright(5) _ 
			foreach (string item in FmProfileSteps.FileLines) {
				// Each line is padded to 40 characters so the substrings never run past a short
				// line. A line counts as a step when columns 30 to 33 read "step" and it does not
				// start with "#". For example, "load1", then 25 spaces, then "step" yields
				// "load1", while "#load1" with the same tail is skipped.
				if (item.PadRight(40).Substring(30, 4) == "step" & item.PadRight(40).Substring(0, 1) != "#") {
					this.LstSteps.Items.Add(item.PadRight(40).Substring(0, 30).TrimEnd());
					GalneNex.Shared.GlobalMethods.AddToStatus(_ucProfiles.ScreenType, "LoadStepsForProfileSetup:Found step:" + item.PadRight(40).Substring(0, 30).TrimEnd());
				}
			}

			//is anything there
			if (this.LstSteps.Items.Count > 0) {
				//select first
				if (ShowStep.Length > 0) {
					// A ShowStep that is not in the list falls back to the first entry.
					if (this.LstSteps.Items.IndexOf(ShowStep) > -1) {
						this.LstSteps.SelectedIndex = this.LstSteps.Items.IndexOf(ShowStep);
					} else {
						this.LstSteps.SelectedIndex = 0;
					}
				} else {
					this.LstSteps.SelectedIndex = 0;
				}
			}
			// The step handlers rebuild the list while working is set, which keeps the selection
			// handler from loading the step's files, so they are loaded here.
			if (working) {
				working = false;
				LstSteps_SelectedIndexChanged(this, EventArgs.Empty);
				working = true;
			}

		}

		private string CleanInput(string strIn)
		{
			// Replace invalid characters with empty strings.
			try {
				// Removes every character outside ASCII letters, digits and underscore; for
				// example "Pay Run-2" becomes "PayRun2". Callers lowercase the result. A null
				// input makes Regex.Replace throw, and the catch turns that into an empty string.
				return System.Text.RegularExpressions.Regex.Replace(strIn, @"[^a-zA-Z0-9_]", "");
			} catch (Exception ex) {
				return string.Empty;
			}
		}

		/// <summary>
		/// Sets the window title
		/// </summary>
		private void SetFormTitleInfo()
		{
			// Only these four screen types set a title. Any other value leaves FormTitle
			// unchanged.
			switch (_ucProfiles.ScreenType) {
				case GalneNex.Forms.FrmMain.CurrentScreenType.APY:
					FormTitle = "APY Profiles (" + _selectedProfile + ")";
					break;
				case GalneNex.Forms.FrmMain.CurrentScreenType.VND:
					FormTitle = "VND Profiles (" + _selectedProfile + ")";
					break;
				case GalneNex.Forms.FrmMain.CurrentScreenType.PAY:
					FormTitle = "PAY Profiles (" + _selectedProfile + ")";
					break;
				case GalneNex.Forms.FrmMain.CurrentScreenType.CUS:
					FormTitle = "Custom Profiles (" + _selectedProfile + ")";
					break;
			}
		}


		/// <summary>
		/// Loads the icons used in the menu and on buttons
		/// </summary>
		private void LoadIcons()
		{
			// Each menu item and its matching toolbar button get the same icon, and tooltips that
			// name the shortcut keys set on the menu items. The top toolbar buttons get their
			// images only here.
			this.Icon = TELTANORGlobal.GetTELTANORIcon("icoQSSSESSADMIN24");
			MnuPrintScreen.Image = TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
			MnuPrintScreen.ToolTipText = "Print Screen [F11]";
			TsbPrintScreen.Image = TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
			TsbPrintScreen.ToolTipText = "Print Screen [F11]";
			MnuClose.Image = TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
			MnuClose.ToolTipText = "Close Form [F12]";
			TsbClose.Image = TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
			TsbClose.ToolTipText = "Close Form [F12]";
			MnuSave.Image = TELTANORGlobal.GetTELTANORIcon("icoDISJ24").ToBitmap();
			MnuSave.ToolTipText = "Save [F9]";
			TsbSave.Image = TELTANORGlobal.GetTELTANORIcon("icoDISJ24").ToBitmap();
			TsbSave.ToolTipText = "Save [F9]";

			MnuCopy.Image = TELTANORGlobal.GetTELTANORIcon("icoCOPY24").ToBitmap();
			MnuCopy.ToolTipText = "Copy [F8]";
			TsbCopy.Image = TELTANORGlobal.GetTELTANORIcon("icoCOPY24").ToBitmap();
			TsbCopy.ToolTipText = "Copy [F8]";

			MnuDelete.Image = TELTANORGlobal.GetTELTANORIcon("icoDELETE24").ToBitmap();
			MnuDelete.ToolTipText = "Delete [F7]";
			TsbDelete.Image = TELTANORGlobal.GetTELTANORIcon("icoDELETE24").ToBitmap();
			TsbDelete.ToolTipText = "Delete [F7]";

			MnuRename.Image = TELTANORGlobal.GetTELTANORIcon("icoPENCILSMALL24").ToBitmap();
			MnuRename.ToolTipText = "Rename [F6]";
			TsbRename.Image = TELTANORGlobal.GetTELTANORIcon("icoPENCILSMALL24").ToBitmap();
			TsbRename.ToolTipText = "Rename [F6]";

			TsbCopyStep.Image = TELTANORGlobal.GetTELTANORIcon("icoCOPY24").ToBitmap();
			TsbCopyStep.ToolTipText = "Copy Step";
			TsbDeleteStep.Image = TELTANORGlobal.GetTELTANORIcon("icoDELETE24").ToBitmap();
			TsbDeleteStep.ToolTipText = "Delete Step";
			TsbRenameStep.Image = TELTANORGlobal.GetTELTANORIcon("icoPENCILSMALL24").ToBitmap();
			TsbRenameStep.ToolTipText = "Rename Step";
		}

		/// <summary>
		/// Sets the enabled/disabled state of the appropriate objects, based on the
		/// state of the profile
		/// </summary>
		private void EnableDisableFields()
		{

			//if profile is _profile, some fields are disabled
			if (_selectedProfile == "_profile") {
				// For "_profile", Copy is the only profile action left enabled. The description
				// and rules editors become read-only and all step buttons are disabled.
				MnuRename.Enabled = false;
				TsbRename.Enabled = false;

				MnuCopy.Enabled = true;
				TsbCopy.Enabled = true;

				MnuSave.Enabled = false;
				TsbSave.Enabled = false;

				MnuDelete.Enabled = false;
				TsbDelete.Enabled = false;

				FmStepsDesc.CanModifyText = false;
				FmStepsRules.CanModifyText = false;

				TsbCopyStep.Enabled = false;
				TsbRenameStep.Enabled = false;
				TsbDeleteStep.Enabled = false;

			} else {
				// Any other profile has every action enabled, and the description and rules
				// editors can be edited.
				MnuRename.Enabled = true;
				TsbRename.Enabled = true;

				MnuCopy.Enabled = true;
				TsbCopy.Enabled = true;

				MnuSave.Enabled = true;
				TsbSave.Enabled = true;

				MnuDelete.Enabled = true;
				TsbDelete.Enabled = true;

				FmStepsDesc.CanModifyText = true;
				FmStepsRules.CanModifyText = true;

				TsbCopyStep.Enabled = true;
				TsbRenameStep.Enabled = true;

				//cannot delete last step
				if (this.LstSteps.Items.Count > 1) {
					TsbDeleteStep.Enabled = true;
				} else {
					TsbDeleteStep.Enabled = false;
				}

			}

		}

		#endregion


        private void SetUpStatusStrips()
		{
			// The manager is bound to this form, so the status strips belong to this window.
			this._SSManager = new TELTANORSystem.TELTANORNetBase.TELTANORStatusStripManager(this);
			this._SSManager.SetUpStatusStrips(true, true, true, false, false, true, true, true, true, TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORStatusStripMode.SRA, TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.DATA_FORM_MODE.NORMAL);
		}

		internal void SetFormTitle(string strTitle)
		{
			try {

				// The caption joins the given title with the user's year and district from the
				// shared session class. Any exception is swallowed, and the caption then stays as
				// it was.
				TELTANORSystem.TELTANORNetBase.CoreRoutines.SetupFormCaption(this, strTitle, "Year: " + TELTANORSystem.TELTANORNetBase.TELTANORClass.UserYear + " Dist: " + TELTANORSystem.TELTANORNetBase.TELTANORClass.UserDiNo + " - " + TELTANORSystem.TELTANORNetBase.TELTANORClass.UserDiName.TrimEnd(), "TELTANOR/OASIS");
			} catch (Exception ex) {
			}
		}
	}
}
