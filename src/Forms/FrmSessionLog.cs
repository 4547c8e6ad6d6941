/*
 * Shows the session log lines for one screen type, read from the matching global status list, with
 * the newest entry at the top. The list is chosen once in the constructor. Loading fills the box,
 * and a two-second timer tick compares the list's count with the count already shown, then
 * prepends only the entries added since. Refresh clears the box and reads the whole list again.
 * Saved window settings are restored on load and stored on closing, and resizing keeps a minimum
 * size and re-applies the caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TELTANORSystem.TELTANORNetBase;
using GalneNex.Shared;
namespace GalneNex.Forms
{
    public partial class FrmSessionLog : Form
    {
        /// <summary>
        /// Leaves _screenType at ALL and sets up no status strips, so _SSManager stays null on this
        /// path.
        /// </summary>
        public FrmSessionLog()
        {
            InitializeComponent();
        }

        public FrmSessionLog(FrmMain.CurrentScreenType screenType)
        {
            InitializeComponent();
            // Set before Load fires, so the first LoadScreenData reads the chosen list and assigns
            // the matching FormTitle.
            _screenType = screenType;
            SetUpStatusStrips();
        }
        
        /// <summary>
        /// Created only by the screen-type constructor through SetUpStatusStrips, which hands it
        /// this form.
        /// </summary>
        private TELTANORSystem.TELTANORNetBase.TELTANORStatusStripManager _SSManager;
        /// <summary>
        /// Number of entries of the selected global list already written to txtLog. Each pass
        /// starts reading at this index and leaves it at the list's count.
        /// </summary>
        private int __Last_Count = 0;

        #region Status Strips
        private void SetUpStatusStrips()
        {
            this._SSManager = new TELTANORSystem.TELTANORNetBase.TELTANORStatusStripManager(this);
            _SSManager.SetUpStatusStrips(true, true, true, false, false, true, true, true, true, TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORStatusStripMode.DEFAULT, TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.DATA_FORM_MODE.NEW_MODE);
        }
        #endregion

        #region Screen Data
        #region Load Data
        private string FormTitle = "";
        public static string selTree;
        private FrmMain.CurrentScreenType _screenType = FrmMain.CurrentScreenType.ALL;
        private void FrmSessionLog_Load(object sender, System.EventArgs e)
        {
            Form frm = this;
            // The form is copied into a local because a ref argument must be a variable and this
            // cannot be passed by ref. The matching save runs in FrmSessionLog_FormClosing.
            SaveCustomSettings.LoadFormSettings(ref frm, 1005, 603, "");
            LoadIcons();
            LoadScreenData();
            // Runs after LoadScreenData because FormTitle is only assigned there; before that it
            // is still empty.
            this.SetFormTitle(FormTitle);
        }

        /// <summary>
        /// Clear true resets the counter and empties the box for a full reload. The timer passes
        /// false so that only entries past __Last_Count are read.
        /// </summary>
        private void LoadScreenData(bool Clear = true)
        {
            if (Clear)
            {
                __Last_Count = 0;
                this.txtLog.Clear();
            }

            // Each pass's new lines are gathered newest first and the text is set once, since
            // every set of the text re-measures the whole box.
            string newLines = "";
            switch (_screenType)
            {
                case FrmMain.CurrentScreenType.ALL:
                    FormTitle = "ALL Session Logs";
                    // Example: with __Last_Count 3 and 5 entries, i runs 3 then 4, so newLines
                    // becomes entry 4 then entry 3, and that block goes above the text already
                    // shown.
                    for (int i = __Last_Count; i < GlobalVariables.__ALLStatus.Count; i++)
                    {
                        newLines = GlobalVariables.__ALLStatus[i] + Environment.NewLine + newLines;
                    }
                    // If the list has fewer entries than __Last_Count, the loop adds nothing and
                    // the counter simply drops to the new count.
                    __Last_Count = GlobalVariables.__ALLStatus.Count;
                    break;
                case FrmMain.CurrentScreenType.APY:
                    FormTitle = "APY Session Logs";
                    for (int i = __Last_Count; i < GlobalVariables.__APYStatus.Count; i++)
                    {
                        newLines = GlobalVariables.__APYStatus[i] + Environment.NewLine + newLines;
                    }
                    __Last_Count = GlobalVariables.__APYStatus.Count;
                    break;
                case FrmMain.CurrentScreenType.VND:
                    FormTitle = "VND Session Logs";
                    for (int i = __Last_Count; i < GlobalVariables.__VNDStatus.Count; i++)
                    {
                        newLines = GlobalVariables.__VNDStatus[i] + Environment.NewLine + newLines;
                    }
                    __Last_Count = GlobalVariables.__VNDStatus.Count;
                    break;
                case FrmMain.CurrentScreenType.CUS:
                    FormTitle = "Custom Session Logs";
                    for (int i = __Last_Count; i < GlobalVariables.__CUSStatus.Count; i++)
                    {
                        newLines = GlobalVariables.__CUSStatus[i] + Environment.NewLine + newLines;
                    }
                    __Last_Count = GlobalVariables.__CUSStatus.Count;
                    break;
                case FrmMain.CurrentScreenType.PAY:
                    FormTitle = "PAY Session Logs";
                    for (int i = __Last_Count; i < GlobalVariables.__PAYStatus.Count; i++)
                    {
                        newLines = GlobalVariables.__PAYStatus[i] + Environment.NewLine + newLines;
                    }
                    __Last_Count = GlobalVariables.__PAYStatus.Count;
                    break;
            }
            // Text is assigned only when at least one entry was read, so a pass with nothing new
            // leaves the box untouched.
            if (newLines.Length > 0)
                this.txtLog.Text = newLines + this.txtLog.Text;
        }
        #endregion
        #endregion
        #region ScreenEvents      
        private void LoadIcons()
        {
            this.Icon = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoQSSSESSADMIN24");
            this.TsbPrintScreen.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
            this.TsbPrintScreen.ToolTipText = "Print Screen [F11]";
            this.TsbClose.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
            this.TsbClose.ToolTipText = "Close Form [F12]";
            this.TsbRefresh.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoREFRESH24").ToBitmap();
            this.TsbRefresh.ToolTipText = "Refresh [F4]";
            this.MnuPrintScreen.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
            this.MnuPrintScreen.ToolTipText = "Print Screen [F11]";
            this.MnuClose.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
            this.MnuClose.ToolTipText = "Close Form [F12]";
            this.MnuRefresh.Image = TELTANORSystem.TELTANORNetBase.TELTANORGlobal.GetTELTANORIcon("icoREFRESH24").ToBitmap();
            this.MnuRefresh.ToolTipText = "Refresh [F4]";
        }
        private void FrmSessionLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form frm = this;
            TELTANORSystem.TELTANORNetBase.SaveCustomSettings.SaveFormSettings(ref frm, "");
        }

        private void FrmSessionLog_Resize(object sender, EventArgs e)
        {
            this.SetFormTitle(FormTitle);
            // The 640 by 575 minimum is enforced only in the normal state, so a minimized or
            // maximized window is not resized back.
            if (this.WindowState == FormWindowState.Normal)
            {
                if ((this.Width < 640))
                {
                    this.Width = 640;
                }

                if ((this.Height < 575))
                {
                    this.Height = 575;
                }
            }

        }

        private void FrmSessionLog_Shown(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void MnuRefresh_Click(object sender, EventArgs e)
        {
            // Uses the default Clear of true, so the box is rebuilt from the first entry of the
            // list and the counter starts over.
            LoadScreenData();
        }

        private void MnuPrintScreen_Click(object sender, EventArgs e)
        {
            TELTANORSystem.TELTANORNetBase.TELTANORFormPrinter.PrintForm(this, true, true);
        }

        private void MnuClose_Click(object sender, EventArgs e)
        {
           // Closing raises FormClosing, which stores the window settings.
           this.Close();
        }


        
        #endregion

        #region Form Setup
        /// <summary>
        /// Appends a "Year: … Dist: …" suffix built from TELTANORClass values, with the name
        /// trimmed at the end. Any exception is swallowed, so a failed caption never stops Load or
        /// Resize.
        /// </summary>
        internal void SetFormTitle(string strTitle)
        {
            try
            {
                TELTANORSystem.TELTANORNetBase.CoreRoutines.SetupFormCaption(this,strTitle,"Year: " + TELTANORClass.UserYear + " Dist: " + TELTANORClass.UserDiNo + " - " +  TELTANORClass.UserDiName.TrimEnd(),"TELTANOR/OASIS");
            }
            catch (Exception)
            {

            }

        }
       
        #endregion



        /// <summary>
        /// Raised every 2000 ms on the UI thread by a Windows Forms timer. It calls
        /// LoadScreenData(false) only when the selected list's count differs from __Last_Count, so
        /// idle ticks leave the box untouched, and a screen type matching no case does nothing.
        /// </summary>
        private void TmrCheckMessage_Tick(object sender, EventArgs e)
        {
            switch (_screenType)
            {
                case FrmMain.CurrentScreenType.ALL:
                    if (GlobalVariables.__ALLStatus.Count != __Last_Count)
                    {
                        LoadScreenData(false);
                    }
                    break;
                case FrmMain.CurrentScreenType.APY:
                    if (GlobalVariables.__APYStatus.Count != __Last_Count)
                    {
                        LoadScreenData(false);
                    }
                    break;
                case FrmMain.CurrentScreenType.VND:
                    if (GlobalVariables.__VNDStatus.Count != __Last_Count)
                    {
                        LoadScreenData(false);
                    }
                    break;
                case FrmMain.CurrentScreenType.CUS:
                    if (GlobalVariables.__CUSStatus.Count != __Last_Count)
                    {
                        LoadScreenData(false);
                    }
                    break;
                case FrmMain.CurrentScreenType.PAY:
                    if (GlobalVariables.__PAYStatus.Count != __Last_Count)
                    {
                        LoadScreenData(false);
                    }
                    break;
            }
        }
    }
}
