using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TELTANORSystem.TELTANORNetBase;
using GalneNex.Shared;

namespace GalneNex.Forms
{
    // ********************************************
    /// <summary>
    /// Frm_Processing
    /// </summary>
    // ********************************************
    public partial class FrmProcessing : Form
    {
        //Variables  //

        /// <summary>
        /// The form title
        /// </summary>
        private string FormTitle = "";

        /// <summary>
        /// The UC processing
        /// </summary>
        private UserControls.UcProcessing _ucProcessing;
        private PRDProcessServerCalls.ServerFileInfo _sfi_APY_JOB_STDLIST = new PRDProcessServerCalls.ServerFileInfo();
        private PRDProcessServerCalls.ServerFileInfo _sfi_APY_JOB_JCL = new PRDProcessServerCalls.ServerFileInfo();
        private string _selectedProfile; 
        public static string selTree; 
         
        /// <summary>
        /// The status strip manager
        /// </summary>
        private TELTANORStatusStripManager _SSManager;

        /// <summary>
        /// The working
        /// </summary>
        private bool working;
        private bool JCLUpdated = false;
        private bool JobLaunched = false;
             
        /// <summary>
        /// Initializes a new instance of the <see cref="FrmProcessing"/> class.
        /// </summary>
        /// <param name="ucProcessing">The UC processing.</param>
        /// <param name="selectedProfile">The selected profile.</param>
        // ********************************************
         
        public FrmProcessing(UserControls.UcProcessing ucProcessing, string selectedProfile)
        {
            InitializeComponent();

            //Save the Usercontrol Processing.
            _ucProcessing = ucProcessing;
            _selectedProfile = selectedProfile; 

            //Set up The status strips
            SetUpStatusStrips();

            //Remove unused tab pages

            if (tabSetup.TabPages.Contains(tpSetupDebug))
            {
                // The removed pages still exist, and their controls (fmDebug, fmLog, GrdParmsNew,
                // FgProfileParms) are still used by the load and launch code. Only their tabs are
                // hidden. This has to follow InitializeComponent, which creates the pages.
                tabSetup.TabPages.Remove(tpSetupDebug);
            }
            if (tabSetup.TabPages.Contains(tpSetupError))
            {
                tabSetup.TabPages.Remove(tpSetupError);
            }
            if (tabSetup.TabPages.Contains(tpSetupNewParms))
            {
                tabSetup.TabPages.Remove(tpSetupNewParms);
            }
            if (tabSetup.TabPages.Contains(tpSetupParms))
            {
                tabSetup.TabPages.Remove(tpSetupParms);
            }
        }
    

        /// <summary>
        /// Handles the Load event of the FrmProcessing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void FrmProcessing_Load(object sender, EventArgs e)
        {
            //Restore The last position and size of the Form.
            Form currentForm = this;
            SaveCustomSettings.LoadFormSettings(ref currentForm, 1005, 603); 
            
            //Set the Icons to the Form.
            LoadIcons();

            //Set the form title

            //Set the form title strings depending on the profile selected.
            SetFormTitleInfo();
        
            //Set the info on the form title.
            SetFormTitle(FormTitle);
  
            // Steps load after the title is set, and the fields are enabled only after the first
            // step's files are in place.
            LoadProfileSteps(); 
            EnableDisableFields();
        }

        /// <summary>
        /// Handles the FormClosing event of the FrmProcessing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void FrmProcessing_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Save the last position and size of the Form.
            Form currentForm = this;
            // Position and size are saved on every close, including closes from the menu and the
            // toolbar.
            SaveCustomSettings.SaveFormSettings(ref currentForm);
        }

        /// <summary>
        /// Handles the Resize event of the FrmProcessing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void FrmProcessing_Resize(object sender, EventArgs e)
        {
            //Set the title to the form each time it gets resized
            SetFormTitle(FormTitle);

            //Resize the form if necessary in case it is shown in full-screen mode
            if (WindowState == FormWindowState.Normal)
            {
                // The minimum 640x575 applies only in the Normal window state. Setting Width or
                // Height here raises Resize again, but the second pass changes nothing.
                if (Width < 640) Width = 640;
                if (Height < 575) Height = 575;
            }
        }

        /// <summary>
        /// Handles the Shown event of the FrmProcessing control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void FrmProcessing_Shown(object sender, EventArgs e)
        {
            //Bring this form to the front.
            Activate();
        }


        /// <summary>
        /// Handles the Click event of the toolStripMenuUpdateJCL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void MnuUpdateJCL_Click(object sender, EventArgs e)
        {
            //Don't allow re-entrency on this procedure.
            if (working) return;
            // One flag guards every handler, so a running action blocks all the others, including
            // its own menu shortcut and toolbar button. The finally block clears it even on an
            // early return or an exception.
            working = true;
 
            try
            {
                // set the root directory from dir work
                fmJCLLaunch.RootDirectory = _ucProcessing.RootDirectoryTemp;
                // The name is built from a 14-digit second-resolution timestamp. Two updates
                // within the same second reuse the same file name.
                fmJCLLaunch.FileName = "tmpname" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".jcl";
                fmJCLLaunch.ClearLines();
                //Grab the original JCL contents to manipulate them.
                fmJCLLaunch.FileLines = new System.Collections.ArrayList(fmJCLOriginal.FileLines);
                //Add the project profile name and the global parameters in front of the JCL
                fmJCLLaunch.ReplaceParm("$PP_PARMS", _selectedProfile + ".parms");
                fmJCLLaunch.ReplaceParm("$PP_GLOBAL", "apy.global");
                fmJCLLaunch.ReplaceParm("$PROCESSCOMMENT",qtxtReptTitle.Text); 

                fmJCLLaunch.LineInsert("echo pwd", "#!/bin/sh");
                fmJCLLaunch.LineInsert("pwd", "#!/bin/sh");
                // These inserted exec lines send the script's stdout and stderr to files named
                // after the JCL. Those names must match the .log and .debug names that Launch Job
                // deletes. RootDirectory is joined without a separator, so it must already end
                // with one.
                if (ChkRedirectLog.Checked) fmJCLLaunch.LineInsert("exec 1>" + fmJCLLaunch.RootDirectory + fmJCLLaunch.FileName.TrimEnd().Replace(".jcl", ".log"), "#!/bin/sh");
                if (ChkRedirectDebug.Checked) fmJCLLaunch.LineInsert("exec 2>" + fmJCLLaunch.RootDirectory + fmJCLLaunch.FileName.TrimEnd().Replace(".jcl", ".debug"), "#!/bin/sh");

                // Each row replaces the JCL line "$" + parameter name with the row's value. Cells
                // with a null value throw here, because ToString is called on them directly.
                for (int grow = 0; grow < GrdParmsNew.Rows.Count; grow++)
                { 
                    string linetoreplace = "$" + GrdParmsNew.Rows[grow].Cells[0].Value.ToString().TrimEnd();
                    string newline = GrdParmsNew.Rows[grow].Cells[1].Value.ToString().TrimEnd();
                    // If any value fails validation, the method returns before the screen is
                    // refreshed and before JCLUpdated is set. The finally block still re-enables
                    // fields and clears the busy flag, so Launch stays disabled.
                    if (!FgProfileParms.ValidateLine(GrdParmsNew.Rows[grow].Cells[0].Value.ToString().TrimEnd(), newline)) return; 
                    fmJCLLaunch.LineReplace(newline, linetoreplace);
                }
                // Dump the modified lines into the jcl screen ready to edit
                fmJCLLaunch.LoadLinestoScreen(); 
                JCLUpdated = true; 

              
            }
            finally
            {
                EnableDisableFields();
                working = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the toolStripMenuLaunchJob control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void MnuLaunchJob_Click(object sender, EventArgs e)
        {
            //Don't allow re-entrency on this procedure.
            if (working) return;
            working = true;

            try
            {   
                // make sure all the lines show in the screen. Save the lines as they are now on the gui screen for fmjcllaunch
                if (!fmJCLLaunch.SaveFileFromScreen()) { MessageBox.Show("Fail to save JCL:" + fmJCLLaunch.FileName); return; }
                //erase the stdlist, debug and log files before launching the job, where the job writes them.
                fmSTDLIST.RootDirectory = fmJCLLaunch.RootDirectory;
                fmDebug.RootDirectory = fmJCLLaunch.RootDirectory;
                fmLog.RootDirectory = fmJCLLaunch.RootDirectory;


                // The output names come from the JCL name by swapping the extension. For example,
                // tmpnameX.jcl gives tmpnameX.std, tmpnameX.debug and tmpnameX.log. Deleting them
                // first means nothing left from an earlier run with the same name is read back.
                fmSTDLIST.FileName = fmJCLLaunch.FileName.TrimEnd().Replace(".jcl", ".std");
                fmSTDLIST.DeleteFile();
                fmDebug.FileName = fmJCLLaunch.FileName.TrimEnd().Replace(".jcl", ".debug");
                fmDebug.DeleteFile();
                fmLog.FileName = fmJCLLaunch.FileName.TrimEnd().Replace(".jcl", ".log");
                fmLog.DeleteFile();

                // set cpu, scheduler spm distri etc for  new jobs being executed...
                fmJCLLaunch.SetExecuteSettings("Title from GUI launch of:?", "qssopr", "qssopr", 8, 1, "", false, "", "", "");

                fmJCLLaunch.FileNameSTDLIST = fmJCLLaunch.FileName.TrimEnd().Replace(".jcl", ".std");

                fmJCLLaunch.ReportTitle = "Title from GUI launch of:" + _selectedProfile;


                fmJCLLaunch.ExecuteServerJob(); 
                fmLaunchResult.FileLines = fmJCLLaunch.FileLines; 
                fmLaunchResult.LoadLinestoScreen(); 
                // Setting this flag is what enables Check If Done and Show Job, through the
                // EnableDisableFields call in the finally block.
                JobLaunched = true; 
            }
            finally
            {
                EnableDisableFields();
                working = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the toolStripMenuCheckIfDone control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void MnuCheckIfDone_Click(object sender, EventArgs e)
        {
            //Don't allow re-entrency on this procedure.
            if (working) return;
            working = true;

            try
            {


                fmSTDLIST.ClearLines(); 
                fmSTDLIST.LoadLinesFromScreen();
                // This points the STDLIST control away from the job directory to the scheduler's
                // stdlist directory. Launch Job resets RootDirectory before it uses the control
                // again.
                fmSTDLIST.RootDirectory = "/var/opt/teltanor/jobsched/stdlists/";
                // The file is named by the job number that fmJCLLaunch holds after the launch. The
                // screen is only reloaded when that file loads.
                fmSTDLIST.FileName = "stdlist."+ fmJCLLaunch.FileJobNumber;
                if (fmSTDLIST.LoadFile()) fmSTDLIST.LoadLinestoScreen(); 
               
            }
            finally
            {
                EnableDisableFields();
                working = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the toolStripMenuShowJOb control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void MnuShowJob_Click(object sender, EventArgs e)
        {
            //Don't allow re-entrency on this procedure.
            if (working) return;
            working = true;

            try
            {
                // The shown job output is emptied before the command runs, so a failed command
                // leaves a blank screen rather than stale output.
                fmShowjob.ClearLines(); 
                fmShowjob.LoadLinestoScreen(); 
                fmShowjob.RootDirectory = _ucProcessing.RootDirectoryTemp;
                fmShowjob.FileName = "tmpname" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
                fmShowjob.ExecuteCommand = "sj ";
                // The command and temp file name are logged, so a failed showjob can be traced to
                // its file.
                GlobalMethods.AddToStatus(_ucProcessing.ScreenType, "btnShowjob_Click:fmShowjob.ExecuteCommand>" + fmShowjob.ExecuteCommand + "<tempfile>" + fmShowjob.FileName);
                fmShowjob.CMD2FileGetResult();
                       
               
            }
            finally
            {
                EnableDisableFields();
                working = false;
            }
        }


        /// <summary>
        /// Handles the Click event of the MnuPrintScreenclass control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void MnuPrintScreen_Click(object sender, EventArgs e)
        {
            //Don't allow re-entrency on this procedure.
            if (working) return;
            working = true;

            try
            {
                TELTANORFormPrinter.PrintForm(this, true, true);
            }
            finally
            {
                working = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the MnuCloseclass control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        // ********************************************
        private void MnuClose_Click(object sender, EventArgs e)
        {
            //Don't allow re-entrency on this procedure.
            if (working) return;
            working = true;

            try
            {
                Close();
            }
            finally
            {
                working = false;
            }
        }
        private void Get_Job_Results()
        {
            // get the submitted_ctls file
            PRDProcessServerCalls.ServerFileInfo SFITMP = new PRDProcessServerCalls.ServerFileInfo();
            // Each companion file is named by appending an extension to the JCL file name.
            SFITMP.FileName = _sfi_APY_JOB_JCL.FileName + ".tmp";
            PRDProcessServerCalls.ServerFileRead(ref SFITMP);

            // get the submitted_log file
            PRDProcessServerCalls.ServerFileInfo SFILOG = new PRDProcessServerCalls.ServerFileInfo();
            SFILOG.FileName = _sfi_APY_JOB_JCL.FileName + ".log";
            PRDProcessServerCalls.ServerFileRead(ref SFILOG);

            // get the submitted_std file
            PRDProcessServerCalls.ServerFileInfo SFISTD = new PRDProcessServerCalls.ServerFileInfo();
            SFISTD.FileName = _sfi_APY_JOB_JCL.FileName + ".std";
            if (PRDProcessServerCalls.ServerFileRead(ref SFISTD) == true)
            {
                //Grab the stdlist file from the server.
                if (SFISTD.JobNumber != null)
                {
                    // The stdlist is only fetched when the .std file was read and reported a job
                    // number. The name is translated on the server first, and the translated name
                    // is what gets read.
                    _sfi_APY_JOB_STDLIST.FileName = GlobalVariables.__VAR_TELTANOR_DATA + "/jobsched/stdlists/stdlist." + SFISTD.JobNumber;
                    if (PRDProcessServerCalls.ServerFileTranslateName(ref _sfi_APY_JOB_STDLIST) == true)
                    {
                        _sfi_APY_JOB_STDLIST.FileName = _sfi_APY_JOB_STDLIST.ProcessReturnValue;
                        PRDProcessServerCalls.ServerFileRead(ref _sfi_APY_JOB_STDLIST);
                    }
                }
            }

            // get the submitted_debug file
            PRDProcessServerCalls.ServerFileInfo SFIDBG = new PRDProcessServerCalls.ServerFileInfo();
            SFIDBG.FileName = _sfi_APY_JOB_JCL.FileName + ".debug";
            PRDProcessServerCalls.ServerFileRead(ref SFIDBG);

        }

        private void LoadProfileSteps()
        {   
            
            // This hidden control is used only to read the profile's .steps file into FileLines.
            ucProcessSteps.RootDirectory = _ucProcessing.RootDirectoryData;
            ucProcessSteps.FileName = "/" + _selectedProfile + ".steps";
            if (!ucProcessSteps.LoadFile()) MessageBox.Show("Fail to load profile steps:" + ucProcessSteps.FileName);           
            GrdSteps.Rows.Clear();
            string strFirstStep = "";
            foreach (string line in ucProcessSteps.FileLines)
            {
                // Step lines use fixed columns: the name is in columns 0-29 and the word "step" is
                // in columns 30-33. Padding to 40 keeps Substring from throwing on short lines.
                // For example, "BUILD" padded to 30 and followed by "step" adds a row "BUILD".
                if (line.PadRight(40).Substring(30, 4) == "step" & line.PadRight(40).Substring(0, 1) != "#")
                {   
                    GrdSteps.Rows.Add(line.PadRight(40).Substring(0, 30).TrimEnd());
                    // Only the first step found is remembered. If the file has no step lines it
                    // stays empty, and the parms and JCL files looked up become ".parms" and
                    // ".jcl".
                    if (strFirstStep.Length < 1) strFirstStep = line.PadRight(40).Substring(0, 30).TrimEnd(); 
                    GlobalMethods.AddToStatus(_ucProcessing.ScreenType, "LoadProfileSteps:Found step:" + line.PadRight(40).Substring(0, 30).TrimEnd()); 
                }
            }

            // The parms grid control gets the same step lines that were just parsed.
            FgProfileParms.StepLines = ucProcessSteps.FileLines;

            LoadStepsforProfileProcess(_selectedProfile, strFirstStep);
        }
        /// <summary>
        /// The Launch button of a steps row loads that row's step for processing.
        /// </summary>
        private void GrdSteps_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click and is ignored; only the Launch column loads a
            // step.
            if (e.RowIndex >= 0 && e.ColumnIndex == colLaunch.Index)
                LoadStepsforProfileProcess(_selectedProfile, GrdSteps.Rows[e.RowIndex].Cells[cStep.Index].Value.ToString());
        }

        private void LoadStepsforProfileProcess(string profilename, string stepname)
        {       

            GlobalMethods.AddToStatus(_ucProcessing.ScreenType, "LoadStepsforProfileProcess start"); 
            //Load the jcl for this step on the JCLOriginal tab
            fmJCLLaunch.RootDirectory = _ucProcessing.RootDirectoryData + profilename + "/";
            fmSTDLIST.RootDirectory = fmJCLLaunch.RootDirectory;
            fmDebug.RootDirectory = fmJCLLaunch.RootDirectory;
            fmLog.RootDirectory = fmJCLLaunch.RootDirectory;

            fmParms.RootDirectory = fmJCLLaunch.RootDirectory;
            fmParms.FileName = stepname + ".parms";
            GrdParms.Rows.Clear(); 
            // Both grids are cleared so that choosing another step replaces its rows instead of
            // adding to them.
            GrdParmsNew.Rows.Clear();
                    
            if (!fmParms.LoadFile()) MessageBox.Show("Fail to load parms:" + fmParms.FileName);
            string parameter;
            string value;
            string scp;

            foreach (string line in fmParms.FileLines)
            {
                // Blank lines, "#" comment lines and lines starting with the 10 characters "This
                // File:" are skipped; every other line is treated as NAME=value.
                if (line.Trim() != ""  && GlobalMethods.Mid(line, 1, 1) != "#" && GlobalMethods.Mid(line, 1, 10) != "This File:")
                {
                    // The parameter is every character before the first "=", so a value may itself
                    // contain "=".
                    parameter = GlobalMethods.Mid(line, 1, line.IndexOf("="));
                    // Reading Mid's start as 1-based, as its use with 1 for the first character
                    // shows, the value skips the "=" and the character after it and drops the last
                    // character. For example, NAME="abc" has "=" at index 4 and length 10, so
                    // Mid(line, 7, 3) gives abc without its quotes.
                    value = GlobalMethods.Mid(line,line.IndexOf("=") + 3, line.Length - line.IndexOf("=") - 3);
                    // Every row from the step's .parms file is shown with scope "Global".
                    scp = "Global"; 
                   GrdParms.Rows.Add(new object[] { parameter, value, scp });
                }
            }

            fmJCLOriginal.RootDirectory = fmJCLLaunch.RootDirectory; 
            fmJCLOriginal.FileName = stepname + ".jcl";
            if (!fmJCLOriginal.LoadFile()) MessageBox.Show("Fail to load jcl original:" + fmJCLOriginal.FileName);
   
            //here we will add any parameters that are different in parameters that are different from the .parms file

            FgProfileParms.RootDirectory = _ucProcessing.RootDirectoryData ;
            FgProfileParms.FileName = _selectedProfile + ".dtparms"; 
            if (!FgProfileParms.LoadFile()) MessageBox.Show("Fail to load profile Parms:" + FgProfileParms.FileName);
            // The selected step is set after the .dtparms file loads, so the load itself does not
            // see the new step.
            FgProfileParms.SelectedStep = stepname; 

            foreach (DataRow row in FgProfileParms.Parms.Rows)
            {
                 
                // Only parameters scoped to the chosen step or to "Global" are shown; parameters
                // for other steps are left out.
                if (row["Scope"].ToString() == stepname | row["Scope"].ToString() == "Global")
                {

                    string[] rowp = { row["Parameter"].ToString(), row["Value"].ToString(), row["Scope"].ToString() };
                    GrdParmsNew.Rows.Add(rowp);
                    // Column 1 holds the value that Update JCL substitutes, so only parameters
                    // marked "Allow Override" can be edited before launch. The cell is found by
                    // the column name "Value", so renaming that designer column breaks this
                    // lookup.
                    if (row["Allow Override"].ToString() == "True") GrdParmsNew.Rows[GrdParmsNew.RowCount - 1].Cells["Value"].ReadOnly = false;
                    else GrdParmsNew.Rows[GrdParmsNew.RowCount - 1].Cells["Value"].ReadOnly = true; 

                }
            }
            GlobalMethods.AddToStatus(_ucProcessing.ScreenType, "LoadStepsforProfileProcess end"); 


        }



        #region General Routines
        //General Routines  //

        /// <summary>
        /// Sets up the title for this form
        /// </summary>
        // ********************************************
        private void SetFormTitleInfo()
        {
            //Determin the form title depending on the profile selected

            switch (_ucProcessing.ScreenType)
            {
                // Screen types not listed here leave FormTitle empty.
                case FrmMain.CurrentScreenType.APY:
                    FormTitle = "APY Processing (" + _selectedProfile + ")"; 
                    break; 

                case FrmMain.CurrentScreenType.VND:
                    FormTitle = "VND Processing (" + _selectedProfile + ")"; 
                    break; 

                case FrmMain.CurrentScreenType.PAY:
                    FormTitle = "PAY Processing (" + _selectedProfile + ")"; 
                    break; 

                case FrmMain.CurrentScreenType.CUS:
                    FormTitle = "Custom Processing (" + _selectedProfile + ")"; 
                    break; 
            }

        }

        /// <summary>
        /// Sets up the Icons for this form
        /// </summary>
        // ********************************************
        private void LoadIcons()
        {
            //Set the icon to the form
            Icon = TELTANORGlobal.GetTELTANORIcon("icoQSSSESSADMIN24");

            //Get the gif files for the Menu icons
            MnuPrintScreen.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
            MnuPrintScreen.ToolTipText = "Print Screen [F11]";

            //Get the gif files for the Tool Strip icons
            TsbPrintScreen.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
            TsbPrintScreen.ToolTipText = "Print Screen [F11]";
 
             MnuClose.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
            MnuClose.ToolTipText = "Close Form [F12]";

            //Get the gif files for the Tool Strip icons
            TsbClose.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
            TsbClose.ToolTipText = "Close Form [F12]";


            MnuUpdateJCL.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoUP24").ToBitmap();
            MnuUpdateJCL.ToolTipText = "Update JCL [Alt + J]";

            //Get the gif files for the Tool Strip icons
            TsbUpdateJCL.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoUP24").ToBitmap();
            TsbUpdateJCL.ToolTipText = "Update JCL [Alt + J]";


            MnuLaunchJob.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoEXECUTE24").ToBitmap();
            MnuLaunchJob.ToolTipText = "Launch Job [Alt + L]";

            //Get the gif files for the Tool Strip icons
            TsbLaunchJob.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoEXECUTE24").ToBitmap();
            TsbLaunchJob.ToolTipText = "Launch Job [Alt + L]";


            MnuCheckIfDone.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoGETSERVER24").ToBitmap();
            MnuCheckIfDone.ToolTipText = "Check If Done [Alt + D]";

            //Get the gif files for the Tool Strip icons
            TsbCheckIfDone.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoGETSERVER24").ToBitmap();
            TsbCheckIfDone.ToolTipText = "Check If Done [Alt + D]";


            MnuShowJob.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoWORKSTATIONDOWNLOAD24").ToBitmap();
            MnuShowJob.ToolTipText = "Show Job [Alt + S]";

            //Get the gif files for the Tool Strip icons
            TsbShowJob.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoWORKSTATIONDOWNLOAD24").ToBitmap();
            TsbShowJob.ToolTipText = "Show Job [Alt + S]";


        }

        private void EnableDisableFields()
        {
          
            // For "_profile" every job action is disabled and the flags are ignored.
            if (_selectedProfile == "_profile")
            {
                MnuUpdateJCL.Enabled = false;
                TsbUpdateJCL.Enabled = false;
                MnuLaunchJob.Enabled = false ;
                TsbLaunchJob.Enabled = false;
                MnuCheckIfDone.Enabled = false;
                TsbCheckIfDone.Enabled = false;
                MnuShowJob.Enabled = false;
                TsbShowJob.Enabled = false;
                return; 
            }

            // test the flags and have the fields enabled/disabled accordingly.
            MnuUpdateJCL.Enabled = true;
            TsbUpdateJCL.Enabled = true;

            // The actions form a chain: Launch needs the JCL to have been updated, and Check/Show
            // need a launch. Neither flag is cleared anywhere in this form, so once set they stay
            // set, including after another step is loaded.
            if (JCLUpdated)
            {
                MnuLaunchJob.Enabled = true;
                TsbLaunchJob.Enabled = true;
            }
            else
            {
                MnuLaunchJob.Enabled = false;
                TsbLaunchJob.Enabled = false;
            }

            if (JobLaunched)
            {
                MnuCheckIfDone.Enabled = true;
                TsbCheckIfDone.Enabled = true;
                MnuShowJob.Enabled = true;
                TsbShowJob.Enabled = true;
            }
            else
            {
                MnuCheckIfDone.Enabled = false;
                TsbCheckIfDone.Enabled = false;
                MnuShowJob.Enabled = false;
                TsbShowJob.Enabled = false;
            }
      
        }

        /// <summary>
        /// Assigns the status strip declaration and objects to display information at the bottom of the form
        /// </summary>
        // ********************************************
        private void SetUpStatusStrips()
        {
            _SSManager = new TELTANORStatusStripManager(this);

            //Set up the status strip
            _SSManager.SetUpStatusStrips(true, true, true, false, false,
                                            true, true, true, true,
                                            TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORStatusStripMode.VariableText_SvrDtTime,
                                            TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.DATA_FORM_MODE.DATA_QUERY);
        }

        /// <summary>
        /// Sets up title of the form with custom information.
        /// </summary>
        /// <param name="strTitle">The string Title.</param>
        // ********************************************
        internal void SetFormTitle(string strTitle)
        {
            try
            {
                // Any error while building the caption is swallowed, so a missing user value never
                // stops Load or Resize.
                CoreRoutines.SetupFormCaption(this, strTitle,
                    "Year: " + TELTANORClass.UserYear +
                    " Dist: " + TELTANORClass.UserDiNo + " - " + TELTANORClass.UserDiName.TrimEnd(), "TELTANOR/OASIS");
            }
            catch (Exception)
            {
            }
        }
        #endregion


        private void tabPage1_Click(object sender, EventArgs e)
        {

        }
    }
}
