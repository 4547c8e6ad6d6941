/*
 * Hosts one report's parameter control, chosen by the static selTree key, and sends that report's
 * request to a server. Only the key "PRDAPY" is handled; any other key leaves the panel empty.
 * LoadSelection must store the key before Load runs. Load then creates the control, docks it and
 * registers it as the preset target. Submit validates the control, builds a feed string, sends it
 * through the global socket proxy and pumps messages until ProcessReport or HandleTimeoutJS01SCB
 * clears the static busy flags. ProcessReport cuts each reply into 128-character job-script lines
 * that View Job Script later displays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalneNex.Reports;
using GalneNex.Shared;
using TELTANORSystem.TELTANORNetBase;

namespace GalneNex.Forms
{
    /// <summary>
    /// selTree, holdJobScript and the three busy flags are static, so every open instance of this
    /// form shares them.
    /// </summary>
    public class FrmReport : Form
    {
        /// <summary>
        /// Builds the status strip manager right after the designer controls exist, so
        /// DisplayUserSec can be called once construction is done.
        /// </summary>
        public FrmReport()
        {

            // This call is required by the designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            SetUpStatusStrips();
        }



        #region "Users Code Here"

    #region "Variables"

        #region "Forms Variables"

        /// <summary>
        /// Stays null until the PRDAPY property is first read.
        /// </summary>
        RptPRDAPY _PRDAPY;

        #endregion

        #region "Common Generic and Database Variables"

        /// <summary>
        /// Every switch upper-cases this key but does not trim it. A key with surrounding spaces
        /// passes Load's blank check but matches no case.
        /// </summary>
        public static string selTree = "";
        /// <summary>
        /// Created in SetUpStatusStrips and used by DisplayUserSec.
        /// </summary>
        TELTANORSystem.TELTANORNetBase.TELTANORStatusStripManager _SSManager;

        /// <summary>
        /// Creates the control on first read. Load, CheckPRDAPY and CallClearField therefore all
        /// work on the same instance.
        /// </summary>
        internal RptPRDAPY PRDAPY
        {
            get
            {
                if (_PRDAPY == null)
                {
                    _PRDAPY = new RptPRDAPY();
                }
                return _PRDAPY;
            }
        }



        /// <summary>
        /// Number of job-script lines already stored for the current submit. Submit resets it to
        /// zero, and ProcessReport appends after it.
        /// </summary>
        int intJobScriptEntries = 0;
        // Array containing the Jobscript lines;
        public static string[] holdJobScript = new string[0];
        /// <summary>
        /// Stays "Report" unless Load recognises the key. Used for the caption on every resize and
        /// as the error-box title.
        /// </summary>
        private string FormTitle = "Report";

        #endregion

        #region "Variables Used for Database and general Searching"

        /// <summary>
        /// Submit sets this before sending and spins until ProcessReport or the timeout handler
        /// clears it.
        /// </summary>
        private static bool _IsSearching = false;
        /// <summary>
        /// Submit waits on this flag after _IsSearching. The reply and timeout handlers clear it.
        /// </summary>
        private static bool _IsProcessing = false;
        /// <summary>
        /// Submit pumps messages while it waits, so the button or Ctrl+S can call it again
        /// mid-wait. This flag makes that second call return at once.
        /// </summary>
        private static bool _Submitting = false;

        /// <summary>
        /// Created with the form. ViewJobScriptToolStripMenuItem_Click replaces it if it has been
        /// disposed.
        /// </summary>
        private FrmJobScript _FrmJobScript = new FrmJobScript();

        #endregion

    #endregion

    #region "Form Controls (i.e Load etc.)"

        private void FrmReport_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }



        /// <summary>
        /// Brings the form to the foreground once it is first displayed.
        /// </summary>
        private void FrmReport_Shown(System.Object sender, System.EventArgs e)
        {
            this.Activate();
        }



        /// <summary>
        /// Icons load before anything can fail. A blank key only shows a message. Any load error is
        /// reported with the global milestone prefix, and the progress indicator is closed in its
        /// own try so it closes even after a failure.
        /// </summary>
        private void FrmReport_Load(System.Object sender, System.EventArgs e)
        {
            LoadIcons();
            try
            {
                if (selTree.Trim() == "")
                    MessageBox.Show("Report selection is blank");

                else
                {

                    switch (selTree.ToUpper())
                    {
                        case "PRDAPY":
                            {
                                // The control is named and registered as the global preset target
                                // before it is added. SavePRDAPY and RetrievePRDAPY then act on
                                // this instance.
                                PRDAPY.Name = "PRDAPY";
                                GlobalVariables.__preset = new TELTANORSystem.TELTANORDataManager.ProcessPreset(PRDAPY);
                                pnlHolduc.Controls.Add(PRDAPY);
                                FormTitle = "APY Production (PRDAPY)";
                                PRDAPY.Dock = DockStyle.Fill;                                
                                // Changing the size raises Resize, which recomputes pnlHolduc's
                                // height. These values are above the 640 by 575 minimum that
                                // Resize enforces.
                                Width = 669;
                                Height = 644;
                                break;
                            }
                    }
                    // ^^^ select

                    SetFormTitle(FormTitle);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("[" + GlobalVariables.__milestone + "] An error occurred loading " + selTree.ToUpper() + Environment.NewLine + ex.Message, FormTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // A failure here only shows a short message; the form stays open.
                TELTANORGlobal.CloseProgress();
            }
            catch (Exception ex)
            {
                MessageBox.Show("problem closing progress");
            }

        }

        /// <summary>
        /// The tooltips name shortcut keys, but those keys are bound to the menu items in
        /// InitializeComponent, not to these buttons.
        /// </summary>
        private void LoadIcons()
        {
            Icon = TELTANORGlobal.GetTELTANORIcon("icoQSSSESSADMIN24");
            tlStrpBttnSave.Image = TELTANORGlobal.GetTELTANORIcon("icoDISJ24").ToBitmap();
            this.tlStrpBttnSave.ToolTipText = "Save [Ctrl+A]";
            tlStrpBttnRetrieve.Image = TELTANORGlobal.GetTELTANORIcon("icoOPEN24").ToBitmap();
            this.tlStrpBttnRetrieve.ToolTipText = "Retrieve [Ctrl+T]";
            tlStrpBttnClear.Image = TELTANORGlobal.GetTELTANORIcon("icoERASE24").ToBitmap();
            this.tlStrpBttnClear.ToolTipText = "Clear Screen [Shift+F1]";
            tlStrpBttnSubmit.Image = TELTANORGlobal.GetTELTANORIcon("icoEXECUTE24").ToBitmap();
            this.tlStrpBttnSubmit.ToolTipText = "Submit [Ctrl+S]";
            tlStrpBttnPrtScreen.Image = TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
            this.tlStrpBttnPrtScreen.ToolTipText = "Print Screen [F11]";
            tlStrpBttnClose.Image = TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
            this.tlStrpBttnClose.ToolTipText = "Close Form [F12]";
        }

    #endregion

    #region "Form Routines (Subs and Functions)"

        /// <summary>
        /// Called from caller form
        /// </summary>
        internal void LoadSelection(string selectTree)
        {
            // Only stores the key. It has effect only if called before Load, which reads selTree.
            selTree = selectTree;
        }

        internal void DisplayMsg(string msg)
        {
        }

        /// <summary>
        /// Used to display User Security in Status strip
        /// </summary>
        internal void DisplayUserSec(string usersec)
        {
            // Relies on _SSManager, which the constructor creates.
            _SSManager.setUsersecString(usersec);
        }



        private void TlStrpBttnSubmit_Click(System.Object sender, System.EventArgs e)
        {
           // The Submit menu item calls the same method, so both share the re-entry guard.
           Submit();   
        }

        /// <summary>
        /// Called from both the submit toolstrip button and the Submit menu item
        /// so the submit code is not duplicated.
        /// </summary>
        private void Submit()
        {
            // Returns silently while an earlier submit is still waiting for its reply.
            if (_Submitting)
            {
                return;
            }
            
            try 
            {
                // Set inside the try so the finally clears it on every exit, including the
                // validation-failure return below.
                _Submitting = true;

                string feed = "";
                // Starts a fresh job-script run. ProcessReport's resize trims any lines left in
                // holdJobScript from the previous run.
                intJobScriptEntries = 0;
                _FrmJobScript.RichTextBox1.Clear();
                switch (selTree.ToUpper())
                {
                    case "PRDAPY":
                        {
                            // A failed check returns with no message; CheckPRDAPY has already
                            // moved focus to the offending date.
                            if (!CheckPRDAPY())
                            {
                                return;
                            }

                            // The static Send fills feed through the ref argument.
                            RptPRDAPY.Send(ref feed);

                            break;
                        }
                }
                // ^^^ select

                try
                {
                    // Logs the outgoing feed only when there is one. Logging errors are ignored so
                    // they cannot block the send.
                    if (feed != "")
                    {
                        TELTANORGlobal.AddStatus(100, "msg to server for " + selTree.ToUpper() + " - " + feed);
                    }

                }
                catch (Exception ex)
                {
                    // it's okay if it doesn't work

                }
                // ^^^ try


                string lvlOpt = "03";
                string widScrNo = "01";


                // Sets per-report values for the second and third arguments of ServerCommandInfo.
                // For PRDAPY they equal the defaults "03" and "01".
                switch (selTree.ToUpper())
                {
                    case "PRDAPY":
                        {
                            lvlOpt = "03";
                            widScrNo = "01";

                            break;
                        }
                }
                // ^^^ select

                try
                {
                    // Lets pending paint and input run before the progress indicator is closed.
                    System.Windows.Forms.Application.DoEvents();
                    TELTANORGlobal.CloseProgress();
                }
                catch (Exception ex)
                {

                }
                // ^^^ try


                GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";
                // The module name is set on the shared task info before the proxy receives it.
                GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

                try
                {
                    System.Windows.Forms.Application.DoEvents();
                    TELTANORGlobal.CloseProgress();
                }
                catch (Exception ex)
                {
                }

                // Clears records held by the shared callback object so an earlier reply's data is
                // not mixed in.
                GlobalVariables.__js01SCB.ResetRecords();

                // The flags are set before the handlers are attached and the command is sent. This
                // way a fast reply that clears _IsSearching cannot be overwritten afterwards.
                _IsSearching = true;
                _IsProcessing = false;
                // Removing before adding leaves exactly one subscription for a standard event,
                // even if an earlier submit left a handler attached.
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= ProcessReport;
                GlobalVariables.__js01SCB.NotifyReceiveComplete += ProcessReport;
                GlobalVariables.__js01SCB.NotifyServerTimeout -= HandleTimeoutJS01SCB;
                GlobalVariables.__js01SCB.NotifyServerTimeout += HandleTimeoutJS01SCB;
                // Replaces every occurrence of the report code in the feed, so "PRDAPY..." is sent
                // as "PRD100...".
                feed = feed.Replace("PRDAPY", "PRD100");
                GlobalVariables.__js01SocketProxy.SendCommand(new TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures.ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, lvlOpt, widScrNo, "00", "Y", feed));

                // The only exits from this loop are ProcessReport or HandleTimeoutJS01SCB clearing
                // the flag. DoEvents keeps the form responsive while it waits.
                while (_IsSearching)
                {
                    Application.DoEvents();
                }

                while (_IsProcessing)
                {
                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                // The return inside the catch still runs the finally, which clears _Submitting.
                MessageBox.Show("[" + GlobalVariables.__milestone + "] An error occurred submitting " + selTree.ToUpper() + Environment.NewLine + ex.Message, FormTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            { 
                _Submitting = false;
            }
            
        }

        /// <summary>
        /// Returns false when the from-date is zero or falls outside the current fiscal year's
        /// begin and end dates, both ends inclusive. Focus moves to the date field, and any focus
        /// error is ignored.
        /// </summary>
        private bool CheckPRDAPY()
        {
            bool rtn = true;
            // The zero-date test comes first, so Value is compared against the fiscal year only
            // when a date is present.
            if (GlobalMethods.IsZeroDate(PRDAPY.qdatFromDate.DateOnScreen))
            {
                rtn = false;
                try
                {
                    PRDAPY.qdatFromDate.Focus();
                }
                catch (Exception ex)
                {
                }
            }
            else if (PRDAPY.qdatFromDate.Value.Date < GlobalVariables.__appDateCurFY.__fy_date_beg ||
                    PRDAPY.qdatFromDate.Value.Date > GlobalVariables.__appDateCurFY.__fy_date_end)
            {
                rtn = false;
                try
                {
                    PRDAPY.qdatFromDate.Focus();	
                }
                catch (Exception ex)
                {
                }
            }
            return rtn;
        }


        /// <summary>
        /// Detaches both handlers and clears both flags, so Submit's wait loops end without any
        /// reply. Nothing is shown to the user.
        /// </summary>
        private void HandleTimeoutJS01SCB(System.Object sender, System.EventArgs e)
        {
            try
            {
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= ProcessReport;
            }
            catch (Exception ex)
            {
            }

            try
            {
                GlobalVariables.__js01SCB.NotifyServerTimeout -= HandleTimeoutJS01SCB;
            }
            catch (Exception ex)
            {
            }

            _IsSearching = false;
            _IsProcessing = false;
        }



        /// <summary>
        /// Every call, whatever its content, clears _IsSearching, so Submit's first wait loop ends
        /// at the first reply. The NotifyReceiveComplete subscription is removed at the end of
        /// every call, "Done" or not.
        /// </summary>
        protected internal void ProcessReport(object sender, GalneNex.Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
        {
            // are we done
            if (args.StrInfo.Trim() == "Done")
            {
                try
                {
                    // Runs only when the trimmed reply text is exactly "Done".
                    GlobalVariables.__js01SCB.NotifyProcessCommand -= ProcessReport;
                }
                catch (Exception ex)
                {
                }

                try
                {
                    GlobalVariables.__js01SCB.NotifyServerTimeout -= HandleTimeoutJS01SCB;
                }
                catch (Exception ex)
                {
                }
            }

            // are done searching
            _IsSearching = false;


            int intCounter = 0;
            int intTotalEntries = 0;
            string holdJobScriptLine = "";

            // show it
            switch (args.MessageHeader.strCmd)
            {
                #region "Job Excute-Command.01"
                // For command "01" with option "01", only status "03" acts: it ends the whole
                // process. The other statuses fall through to the job-script step.
                case "01":
                    switch (args.MessageHeader.strOption)
                    {
                        case "01":
                            switch (args.MessageHeader.strStatus)
                            {
                                case "00":
                                    // valid login
                                    break;
                                case "01":
                                    // change password
                                    break;
                                case "02":
                                    // invalid UserId
                                    break;
                                case "03":
                                    // invalid password
                                    _IsProcessing = false;
                                    // Ends the process at once, so Submit's finally and the
                                    // job-script step below never run.
                                    Environment.Exit(0);
                                    break;
                            }
                            break;
                    }
                    break;
                #endregion

                #region "Command.03"
                case "03":
                    switch (args.MessageHeader.strOption)
                    {
                        #region "Message.03 - Launched Job no.xx"
                        case "00":
                            // For command "03" with option "00", blank leading four characters
                            // mean the launch failed. Otherwise the leading ten characters are
                            // shown as the launched job. Both branches clear _IsProcessing and set
                            // the global server-response flag.
                            if (BlankStringValue(GlobalMethods.Mid(args.StrInfo, 1, 4)) == true)
                            {
                                MessageBox.Show("Error launching Job!", "Launch Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                _IsProcessing = false;
                                GlobalVariables.__ServerResponse = true;
                            }
                            else
                            {
                                MessageBox.Show("Job launched: " + GlobalMethods.Mid(args.StrInfo, 1, 10), "Launch Job", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                _IsProcessing = false;
                                GlobalVariables.__ServerResponse = true;
                            }

                            break;
                        #endregion
                    }
                    break;
                #endregion

            }
            // ^^^ select




            // 128 characters per job script

            intTotalEntries = args.StrInfo.Length / 128;
            // Rounds up the count of 128-character entries. A length of 300 gives 300 / 128 = 2
            // with a remainder of 44, so 3 entries; an empty reply gives 0.
            if (args.StrInfo.Length % 128 != 0) intTotalEntries++;


            // Sizes the array to stored plus new entries plus one spare slot. With 0 stored and 3
            // new, the length is 4 and lines sit at indexes 0 to 2.
            Array.Resize(ref holdJobScript, intTotalEntries + intJobScriptEntries + 1);
            for (intCounter = 1; intCounter <= intTotalEntries; intCounter++)
            {
                // Chunk i starts at 1 + (i - 1) * 128, so at 1, 129 and 257. The last chunk may be
                // shorter.
                holdJobScriptLine = GetJobScriptLine(GlobalMethods.Mid(args.StrInfo, 1 + ((intCounter - 1) * 128), 128));
                holdJobScript[intCounter - 1 + intJobScriptEntries] = holdJobScriptLine;
            }
            // A running total, so a further reply in the same submit appends after the earlier
            // lines.
            intJobScriptEntries = intJobScriptEntries + intTotalEntries;


            // After this removal, later replies to the same submit reach this method only if the
            // handler is attached again.
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= ProcessReport;

        }


        /// <summary>
        /// A chunk that is exactly "PACT" becomes " !PACT" with no line break. Any other chunk
        /// becomes a space, its trimmed text and a newline. Full chunks are 128 characters, so
        /// "PACT" can match only a short final chunk.
        /// </summary>
        private string GetJobScriptLine(string entry)
        {
            string feed = "";
            if (entry == "PACT")
            {
                feed = feed + " !" + entry.Trim();
            }
            else
            {
                feed = feed + " " + entry.Trim() + Environment.NewLine;
            }
            return feed;
        }





        private void TlStrpBttnClear_Click(System.Object sender, System.EventArgs e)
        {
            CallClearField();
        }


        /// <summary>
        /// Delegates to the control's ClearField. An unrecognised key does nothing.
        /// </summary>
        private void CallClearField()
        {
            switch (selTree.ToUpper())
            {
                case "PRDAPY":
                    {
                        PRDAPY.ClearField();

                        break;
                    }
            }
            // ^^^ select

        }



        private void TlStrpBttnPrtScreen_Click(System.Object sender, System.EventArgs e)
        {
            TELTANORFormPrinter.PrintForm(this, true, true);
        }



        private void TlStrpBttnSave_Click(System.Object sender, System.EventArgs e)
        {
            SaveReportParms();
        }

        private void TlStrpBttnRetrieve_Click(System.Object sender, System.EventArgs e)
        {
            RetrieveReportParms();
        }

        /// <summary>
        /// An unrecognised key saves nothing.
        /// </summary>
        private void SaveReportParms()
        {
            switch (selTree.ToUpper())
            {
                case "PRDAPY":
                    {
                        SavePRDAPY();
                        break;
                    }
            }
        }

        public void SavePRDAPY()
        {
            try
            {
                // The keys "PRDAPY", "00" and "0001" must match those in RetrievePRDAPY. Save
                // errors are swallowed, while retrieve errors are shown.
                GlobalVariables.__preset.SaveBulkTags(GlobalVariables.__presetSystem, "PRDAPY", "00", "0001");
            }
            catch (Exception ex)
            {

            }
        }



        private void RetrieveReportParms()
        {
            switch (selTree.ToUpper())
            {
                case "PRDAPY":
                    {
                        RetrievePRDAPY();
                        break;
                    }
            }
        }

        private void RetrievePRDAPY()
        {
            try
            {
                // Reads the same preset keys that SavePRDAPY writes.
                GlobalVariables.__preset.GetBulkTags(GlobalVariables.__presetSystem, "PRDAPY", "00", "0001");
            }
            catch (Exception ex)
            {
                MessageBox.Show("[" + GlobalVariables.__milestone + "] An error occurred retrieving the preset" + Environment.NewLine + ex.Message, FormTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SavePresetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveReportParms();
            // The form is reactivated after saving. Activation errors are ignored.
            try
            {
                this.Activate();
            }
            catch (Exception ex)
            { }

        }



        private void RetrievePresetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This repeats RetrieveReportParms' switch rather than calling it, so a new report key
            // must be added in both places.
            switch (selTree.ToUpper())
            {
                case "PRDAPY":
                    {
                        RetrievePRDAPY();
                        break;
                    }
            }
            try
            {
                this.Activate();
            }
            catch (Exception ex)
            { }

        }



        private void ClearScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CallClearField();
        }



        private void SubmitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Submit();
        }



        private void PrintScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TELTANORFormPrinter.PrintForm(this, true, true);
        }



        private void TlStrpBttnClose_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// A form opened with Show is disposed when it is closed, so a fresh one is made when
        /// needed. The loop copies indexes 0 to Length - 2, skipping the spare slot ProcessReport
        /// leaves at the end; an empty array copies nothing.
        /// </summary>
        private void ViewJobScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_FrmJobScript.IsDisposed)
                _FrmJobScript = new FrmJobScript();
            _FrmJobScript.RichTextBox1.Clear();
            for (int innerCounter = 1; innerCounter <= holdJobScript.Length - 1; innerCounter++)
            {
                _FrmJobScript.RichTextBox1.Text += holdJobScript[innerCounter - 1];
            }
            _FrmJobScript.Show();

        }
    #endregion

    #region "Generic Common Routines"

        private void SetUpStatusStrips()
        {
            // The manager is bound to this form; DisplayUserSec writes through it.
            _SSManager = new TELTANORSystem.TELTANORNetBase.TELTANORStatusStripManager(this);

            _SSManager.SetUpStatusStrips(true, true, true, false, false, true, true, true, true,
            TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORStatusStripMode.TELTANORRunMode,
            TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.DATA_FORM_MODE.MODE_NONE);
        }

        /// <summary>
        /// True for an empty string or one made only of trailing whitespace. A null argument throws
        /// from TrimEnd.
        /// </summary>
        internal bool BlankStringValue(string strValue)
        {
            bool rtn = false;
            if (strValue.TrimEnd().Length < 1)
            {
                rtn = true;
            }
            return rtn;

        }

        /// <summary>
        /// Used in cases where no shortcut visible or able to use
        /// </summary>
        internal void SetFormTitle(string strTitle)
        {
            try
            {
                // The caption joins the title with the user year and the UserDiNo and UserDiName
                // values. Errors are ignored, and this runs again on every resize.
                TELTANORSystem.TELTANORNetBase.CoreRoutines.SetupFormCaption(this, strTitle,
                "Year: " + TELTANORSystem.TELTANORNetBase.TELTANORClass.UserYear + " Dist: " + TELTANORSystem.TELTANORNetBase.TELTANORClass.UserDiNo +
                " - " + TELTANORSystem.TELTANORNetBase.TELTANORClass.UserDiName.TrimEnd(), "TELTANOR/OASIS");
            }
            catch (Exception ex)
            {
            }
        }
    #endregion

    #region "Menu Items"

        private void MnuClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Alternative way to access Status Screen in case the Status toolstrip has been disabled
        private void MnuShowStatus_Click(object sender, EventArgs e)
        {
            // A failure to open the status screen becomes a message box instead of an unhandled
            // error.
            try { TELTANORGlobal.ShowStatus("Client-Server Status"); }
            catch (Exception ex) 
            {
                MessageBox.Show("The status form seems to be unavailable at this time", 
                                "Status",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Minimums are enforced only in the Normal window state. The panel is pinned at top 81
        /// with height equal to form height minus 145, so a height of 644 gives 499. This overrides
        /// the designer's panel position. SendToBack keeps the panel behind the menu and toolstrip.
        /// </summary>
        private void FrmReport_Resize(object sender, EventArgs e)
        {
            SetFormTitle(FormTitle);

            if (WindowState == FormWindowState.Normal)
            {
                if (this.Width < 640)
                {
                    this.Width = 640;
                }
            }

            if (WindowState == FormWindowState.Normal)
            {
                if (this.Height < 575)
                {
                    this.Height = 575;
                }
            }
            pnlHolduc.Top = 81;
            pnlHolduc.Height = this.Height - 145;
            pnlHolduc.SendToBack();
        }
        #endregion

        #region "Timers"

        /// <summary>
        /// The designer enables this timer at 4000 ms. The first tick clears TopMost and disables
        /// the timer, so it acts only once.
        /// </summary>
        private void TmrTopMost_Tick(System.Object sender, System.EventArgs e)
        {
            try
            {
                TopMost = false;
                tmrTopMost.Enabled = false;
            }
            catch (Exception ex)
            { 
            }
        }
        #endregion
        #endregion

        #region "Windows Form Designer generated code"

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SavePresetsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem RetrievePresetsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ClearScreenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SubmitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PrintScreenToolStripMenuItem;
        internal System.Windows.Forms.Panel pnlHolduc;
        internal System.Windows.Forms.ToolStripMenuItem mnuClose;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem ViewJobScriptToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem mnuShowStatus;
        internal System.Windows.Forms.ToolStripButton tlStrpBttnRetrieve;
        internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripButton tlStrpBttnSave;
        internal System.Windows.Forms.ToolStripButton tlStrpBttnClear;
        internal System.Windows.Forms.ToolStrip tlStrpAc;
        internal System.Windows.Forms.ToolStripButton tlStrpBttnSubmit;
        internal System.Windows.Forms.ToolStripButton tlStrpBttnPrtScreen;
        internal System.Windows.Forms.ToolStripButton tlStrpBttnClose;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.Timer tmrTopMost;

        /// <summary>
        /// Disposes designer components such as tmrTopMost before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Shortcut keys sit on the menu items, and tmrTopMost starts enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SavePresetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RetrievePresetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubmitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlHolduc = new System.Windows.Forms.Panel();
            this.mnuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ViewJobScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrpBttnRetrieve = new System.Windows.Forms.ToolStripButton();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tlStrpBttnSave = new System.Windows.Forms.ToolStripButton();
            this.tlStrpBttnClear = new System.Windows.Forms.ToolStripButton();
            this.tlStrpAc = new System.Windows.Forms.ToolStrip();
            this.tlStrpBttnSubmit = new System.Windows.Forms.ToolStripButton();
            this.tlStrpBttnPrtScreen = new System.Windows.Forms.ToolStripButton();
            this.tlStrpBttnClose = new System.Windows.Forms.ToolStripButton();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
            this.tlStrpAc.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SavePresetsToolStripMenuItem,
            this.RetrievePresetsToolStripMenuItem,
            this.ClearScreenToolStripMenuItem,
            this.SubmitToolStripMenuItem,
            this.PrintScreenToolStripMenuItem});
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(73, 24);
            this.OptionsToolStripMenuItem.Text = "Options";
            // 
            // SavePresetsToolStripMenuItem
            // 
            this.SavePresetsToolStripMenuItem.Name = "SavePresetsToolStripMenuItem";
            this.SavePresetsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.SavePresetsToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.SavePresetsToolStripMenuItem.Text = "Save Preset";
            this.SavePresetsToolStripMenuItem.Click += new System.EventHandler(this.SavePresetsToolStripMenuItem_Click);
            // 
            // RetrievePresetsToolStripMenuItem
            // 
            this.RetrievePresetsToolStripMenuItem.Name = "RetrievePresetsToolStripMenuItem";
            this.RetrievePresetsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.RetrievePresetsToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.RetrievePresetsToolStripMenuItem.Text = "Retrieve Preset";
            this.RetrievePresetsToolStripMenuItem.Click += new System.EventHandler(this.RetrievePresetsToolStripMenuItem_Click);
            // 
            // ClearScreenToolStripMenuItem
            // 
            this.ClearScreenToolStripMenuItem.Name = "ClearScreenToolStripMenuItem";
            this.ClearScreenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F1)));
            this.ClearScreenToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.ClearScreenToolStripMenuItem.Text = "Clear Screen";
            this.ClearScreenToolStripMenuItem.Click += new System.EventHandler(this.ClearScreenToolStripMenuItem_Click);
            // 
            // SubmitToolStripMenuItem
            // 
            this.SubmitToolStripMenuItem.Name = "SubmitToolStripMenuItem";
            this.SubmitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SubmitToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.SubmitToolStripMenuItem.Text = "Submit";
            this.SubmitToolStripMenuItem.Click += new System.EventHandler(this.SubmitToolStripMenuItem_Click);
            // 
            // PrintScreenToolStripMenuItem
            // 
            this.PrintScreenToolStripMenuItem.Name = "PrintScreenToolStripMenuItem";
            this.PrintScreenToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.PrintScreenToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.PrintScreenToolStripMenuItem.Text = "Print Screen";
            this.PrintScreenToolStripMenuItem.Click += new System.EventHandler(this.PrintScreenToolStripMenuItem_Click);
            // 
            // pnlHolduc
            // 
            this.pnlHolduc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHolduc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHolduc.Location = new System.Drawing.Point(0, 90);
            this.pnlHolduc.Margin = new System.Windows.Forms.Padding(4);
            this.pnlHolduc.Name = "pnlHolduc";
            this.pnlHolduc.Size = new System.Drawing.Size(1215, 474);
            this.pnlHolduc.TabIndex = 11;
            // 
            // mnuClose
            // 
            this.mnuClose.Name = "mnuClose";
            this.mnuClose.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuClose.Size = new System.Drawing.Size(236, 26);
            this.mnuClose.Text = "Close";
            this.mnuClose.Click += new System.EventHandler(this.MnuClose_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(233, 6);
            // 
            // ViewJobScriptToolStripMenuItem
            // 
            this.ViewJobScriptToolStripMenuItem.Name = "ViewJobScriptToolStripMenuItem";
            this.ViewJobScriptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J)));
            this.ViewJobScriptToolStripMenuItem.Size = new System.Drawing.Size(236, 26);
            this.ViewJobScriptToolStripMenuItem.Text = "View Job Script ";
            this.ViewJobScriptToolStripMenuItem.Click += new System.EventHandler(this.ViewJobScriptToolStripMenuItem_Click);
            // 
            // mnuShowStatus
            // 
            this.mnuShowStatus.Name = "mnuShowStatus";
            this.mnuShowStatus.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F12)));
            this.mnuShowStatus.Size = new System.Drawing.Size(236, 26);
            this.mnuShowStatus.Text = "Show Status";
            this.mnuShowStatus.Click += new System.EventHandler(this.MnuShowStatus_Click);
            // 
            // tlStrpBttnRetrieve
            // 
            this.tlStrpBttnRetrieve.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlStrpBttnRetrieve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlStrpBttnRetrieve.Name = "tlStrpBttnRetrieve";
            this.tlStrpBttnRetrieve.Size = new System.Drawing.Size(23, 35);
            this.tlStrpBttnRetrieve.Text = "Retrieve Preset";
            this.tlStrpBttnRetrieve.Click += new System.EventHandler(this.TlStrpBttnRetrieve_Click);
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowStatus,
            this.ViewJobScriptToolStripMenuItem,
            this.ToolStripSeparator1,
            this.mnuClose});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(44, 24);
            this.FileToolStripMenuItem.Text = "File";
            // 
            // tlStrpBttnSave
            // 
            this.tlStrpBttnSave.AutoSize = false;
            this.tlStrpBttnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlStrpBttnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlStrpBttnSave.Name = "tlStrpBttnSave";
            this.tlStrpBttnSave.Size = new System.Drawing.Size(31, 31);
            this.tlStrpBttnSave.Text = "Save Preset";
            this.tlStrpBttnSave.Click += new System.EventHandler(this.TlStrpBttnSave_Click);
            // 
            // tlStrpBttnClear
            // 
            this.tlStrpBttnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlStrpBttnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlStrpBttnClear.Name = "tlStrpBttnClear";
            this.tlStrpBttnClear.Size = new System.Drawing.Size(23, 35);
            this.tlStrpBttnClear.Text = "ToolStripButton1";
            this.tlStrpBttnClear.Click += new System.EventHandler(this.TlStrpBttnClear_Click);
            // 
            // tlStrpAc
            // 
            this.tlStrpAc.AutoSize = false;
            this.tlStrpAc.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlStrpAc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlStrpBttnSave,
            this.tlStrpBttnRetrieve,
            this.tlStrpBttnClear,
            this.tlStrpBttnSubmit,
            this.tlStrpBttnPrtScreen,
            this.tlStrpBttnClose});
            this.tlStrpAc.Location = new System.Drawing.Point(0, 28);
            this.tlStrpAc.Name = "tlStrpAc";
            this.tlStrpAc.Size = new System.Drawing.Size(1216, 38);
            this.tlStrpAc.Stretch = true;
            this.tlStrpAc.TabIndex = 9;
            // 
            // tlStrpBttnSubmit
            // 
            this.tlStrpBttnSubmit.AutoSize = false;
            this.tlStrpBttnSubmit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlStrpBttnSubmit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlStrpBttnSubmit.Name = "tlStrpBttnSubmit";
            this.tlStrpBttnSubmit.Size = new System.Drawing.Size(28, 28);
            this.tlStrpBttnSubmit.Text = "Submit";
            this.tlStrpBttnSubmit.Click += new System.EventHandler(this.TlStrpBttnSubmit_Click);
            // 
            // tlStrpBttnPrtScreen
            // 
            this.tlStrpBttnPrtScreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlStrpBttnPrtScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlStrpBttnPrtScreen.Name = "tlStrpBttnPrtScreen";
            this.tlStrpBttnPrtScreen.Size = new System.Drawing.Size(23, 35);
            this.tlStrpBttnPrtScreen.Text = "ToolStripButton1";
            this.tlStrpBttnPrtScreen.Click += new System.EventHandler(this.TlStrpBttnPrtScreen_Click);
            // 
            // tlStrpBttnClose
            // 
            this.tlStrpBttnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tlStrpBttnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlStrpBttnClose.Name = "tlStrpBttnClose";
            this.tlStrpBttnClose.Size = new System.Drawing.Size(23, 35);
            this.tlStrpBttnClose.Text = "ToolStripButton1";
            this.tlStrpBttnClose.Click += new System.EventHandler(this.TlStrpBttnClose_Click);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.OptionsToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.MenuStrip1.Size = new System.Drawing.Size(1216, 28);
            this.MenuStrip1.TabIndex = 10;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // tmrTopMost
            // 
            this.tmrTopMost.Enabled = true;
            this.tmrTopMost.Interval = 4000;
            this.tmrTopMost.Tick += new System.EventHandler(this.TmrTopMost_Tick);
            // 
            // FrmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 608);
            this.Controls.Add(this.pnlHolduc);
            this.Controls.Add(this.tlStrpAc);
            this.Controls.Add(this.MenuStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmReport";
            this.Text = "FrmReport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReport_FormClosing);
            this.Load += new System.EventHandler(this.FrmReport_Load);
            this.Shown += new System.EventHandler(this.FrmReport_Shown);
            this.Resize += new System.EventHandler(this.FrmReport_Resize);
            this.tlStrpAc.ResumeLayout(false);
            this.tlStrpAc.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
