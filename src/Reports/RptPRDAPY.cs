/*
 * Hosts a Windows Forms control that maintains and runs batch job profiles kept as files on a
 * server. Profiles are found by running an ls of *.desc files in the data root. Choosing one loads
 * its .desc, .steps and .parms files, and the .steps lines marked "step" at column 30 become the
 * step list; each step's own files live in a subdirectory named after the profile. Copy, rename
 * and delete run one cp, mv or rm server command per file, stop at the first failure and then
 * reload the lists. On the Process tab a step's parms and JCL are loaded, BtnUpdateJCL_Click
 * writes a timestamped temp JCL with its placeholders filled, and only then can BtnLaunch_Click
 * submit it, while a shared working flag and last-index fields keep selection events from
 * reloading the same data twice.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TELTANORSystem.GUI.Controls;
using System.Text.RegularExpressions;
using TELTANORSystem.TELTANORNetBase;
using System.Collections.Generic;
using GalneNex.Shared;
using GalneNex.UserControls;
using static GalneNex.PRDProcessServerCalls;
using System.Diagnostics;
using System.IO;

namespace GalneNex.Reports
{
    public partial class RptPRDAPY : UserControl
    {
        /// <summary>
        /// Column position that GetColFieldInfo takes from the first non-empty district setting;
        /// GetData writes it zero-padded into the last, two-character field of the record.
        /// </summary>
        private string _ColFieldPos;
        /// <summary>
        /// Only SetupUserSecSecurity sets this, when some reachable district differs from the
        /// user's own, and nothing resets it to false. It makes GetData send the district control's
        /// selection string, and it lets TabSetup_SelectedIndexChanged mark changed district
        /// defaults.
        /// </summary>
        private bool _MultiDist;
        /// <summary>
        /// Text such as "CHGDIS: 03,07" built by SetupUserSecSecurity and passed to the report form
        /// for display.
        /// </summary>
        private string _UserSec;

        public RptPRDAPY()
        {

            //This call is required by the Windows.Forms Designer.
            InitializeComponent();

        }



        #region private Properties


        /// <summary>
        /// Server file descriptors kept for the life of the control. Get_Job_Results builds the
        /// .tmp, .log, .std and .debug names from _sfi_APY_JOB_JCL.FileName, so that name must be
        /// set before results are read.
        /// </summary>
        private ServerFileInfo _sfi_APY_JOB_DESC=new ServerFileInfo();
        private ServerFileInfo _sfi_APY_JOB_PARMS=new ServerFileInfo();

        private ServerFileInfo _sfi_APY_JOB_RULES=new ServerFileInfo();
        private ServerFileInfo _sfi_APY_JOB_JCL=new ServerFileInfo();
        private ServerFileInfo _sfi_APY_JOB_JCL_ORIGINAL=new ServerFileInfo();
        /// <summary>
        /// The stdlist descriptor is shared: Get_Job_Results and BtnCheckFileExists_Click both
        /// overwrite its FileName before use, so it holds whichever path was set last.
        /// </summary>
        private ServerFileInfo _sfi_APY_JOB_STDLIST=new ServerFileInfo();
        private ServerFileInfo _sfi_APY_JOB_LOG=new ServerFileInfo();
        private ServerFileInfo _sfi_APY_JOB_DEBUG=new ServerFileInfo();

        /// <summary>
        /// Translated server path of the profile data directory, set once in RptPRDAPY_Load.
        /// Profile and step paths are built by plain string concatenation onto it, so it must keep
        /// its trailing slash; it is empty when translation failed.
        /// </summary>
        private string _RootDirectoryData = "";
  
        /// <summary>
        /// Translated temp directory where the timestamped command output files and the generated
        /// JCL are written.
        /// </summary>
        private string _RootDirectoryTemp = "";

        #endregion

        #region Event Handlers

        /// <summary>
        /// Runs once when the control loads. Field setup and security come first, and the four
        /// profile buttons are switched off until LoadProfileSetup decides their state. Next both
        /// root directories are translated, and only then is Load_Profile called, because its ls
        /// command and its name parsing depend on _RootDirectoryData.
        /// </summary>
        private void RptPRDAPY_Load(object sender, EventArgs e) {

            InitializeJobFields();


            // get security for screen
            btnProfileRename.Enabled = false;
            btnProfileSave.Enabled = false;
            btnProfileCopy.Enabled = false;
            btnProfileDelete.Enabled = false;

            //Note: The below translate removes the ~ and other variables allowing us to even better normalize in code
            _RootDirectoryData = TranslateDirectory(GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/PRDAPY/");
            // When translation fails this stays empty, so temp file names then begin directly with
            // "tmpname".
            _RootDirectoryTemp = TranslateDirectory(GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/PRDAPY/");

            // Fills both profile lists. Through their selection events this loads the last profile
            // in sorted order into the setup tabs and the first one into the Process tab.
            Load_Profile();
        }

        /// <summary>
        /// Puts a new line stamped in yy/MM/dd - HH:mm:ss form in front of the old text, so the
        /// newest message is always at the top of txtLog. The whole text is rebuilt on each call,
        /// so the cost grows with the length of the log.
        /// </summary>
        private void AddToStatus(string status) {

            txtLog.Text= System.DateTime.Now.ToString("yy/MM/dd - HH:mm:ss") + ": " + status +  Environment.NewLine +txtLog.Text; 

        }

       



        #endregion




        #region "Routines"

        #region General Routines

        /// <summary>
        /// Called from RptPRDAPY_Load before the root directories exist. It resets the from date to
        /// the start of the current fiscal year, reads the column position and sets up district
        /// security.
        /// </summary>
        private void InitializeJobFields()
        {

            //set to current dates
            qdatFromDate.ClearDate();
            // ClearDate runs first, so setting Value afterwards replaces the cleared state with
            // the fiscal-year begin date.
            qdatFromDate.Value = GlobalVariables.__appDateCurFY.__fy_date_beg;
           
            // DoEvents lets queued paint and input messages run before the security setup that
            // follows.
            System.Windows.Forms.Application.DoEvents();

            //get column number if any
            GetColFieldInfo();

            //Set up security
            SetupUserSecSecurity();

            //Put cursor in a field

            try
            {
                // Any exception from Focus is swallowed, so loading continues.
                qdatFromDate.Focus();
            }
            catch (Exception ex)
            {
            }

        }



        /// <summary>
        /// Applies only with multi-district access. On each tab change in tabSetup, the Districts
        /// caption gets an asterisk while the district control reports changed defaults, and loses
        /// it once it no longer does.
        /// </summary>
        private void TabSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_MultiDist)
            {
                if (UcDistricts1.DefaultsChanged)
                {
                    tpProfileDistricts.Text = "Districts*";
                }
                else
                {
                    tpProfileDistricts.Text = "Districts";
                }
            }
        }

        /// <summary>
        /// Builds the fixed-width parameter record that Send wraps. Fields are appended in a fixed
        /// order and most are blank filler. With a 30-character title, a 98-character district
        /// string and a two-character column field, the record is 30+98+8+8+23+32+2+1+1+8+8+1+1+1+2
        /// = 224 characters. The title and date are read from the instance held by the global
        /// report form rather than through this.
        /// </summary>
        public string GetData()
        {
            string strDate;

            // The initial capacity of 2000 only avoids regrowth; the record is far shorter.
            System.Text.StringBuilder strData = new System.Text.StringBuilder(2000);

            //Selction
            // char(30)      - 30  TELTANOR-COMMENT
            strData.Append(CoreRoutines.GetFixedLengthString(GlobalVariables.__frmReport.PRDAPY.qtxtReptTitle.Text, 30, ' ', true));


            //districts - char(98)      - 98  district-list
            if (_MultiDist)
            {
                // Multi-district users get the district control's selection string. Its length is
                // not fixed here, so the record length follows it.
                strData.Append(UcDistricts1.SelectedDistrictsString);

            }
            else
            {

                // Single-district users send the 98 'N' characters from GetDistString.
                strData.Append(GetDistString());
            }

            //PIC 9(8)      -    8  & beginning-date
            strDate = GlobalMethods.GetCCYYMMDDStringFromDate(GlobalVariables.__frmReport.PRDAPY.qdatFromDate.Value, true);
            // A begin date that formats to the eight-digit value compared here is written as eight
            // spaces instead of digits.
            if (strDate == "18991231")
            {
                strData.Append("        ");
            }
            else
            {
                strData.Append(strDate);
            }

            //PIC 9(8)      -    8  & ending-date
            if (strDate == "18991231")
            {
                // The ending-date field reuses strDate, the begin date, so both date fields carry
                // the same eight characters.
                strData.Append("        ");
            }
            else
            {
                strData.Append(strDate);
            }

            ///char(23)      -   23  & filler
            strData.Append(new string(' ', 23));

            // char(32)      -   32  & control-letter
            strData.Append(new string(' ', 32));

            // char(2)       -    2  & fy
            strData.Append(new string(' ', 2));

            // char(1)       -    1  & run-goody
            strData.Append(new string(' ', 1));

            // char(1)       -    1  & choice
            strData.Append(new string(' ', 1));

            // pic 9(8)      -    8  & session
            strData.Append("00000000");

            // char(8)       -    8  & filler
            strData.Append(new string(' ', 8));

            // char(1)       -    1  & apy1-processed
            strData.Append(new string(' ', 1));

            // char(1)       -    1  & apy2-processed
            strData.Append(new string(' ', 1));

            // char(1)       -    1  & cola-processed
            strData.Append(new string(' ', 1));

            //Column Selection numeric(2) simulation
            // char(2)       -    2
            strData.Append(GlobalMethods.ZeroPad(_ColFieldPos, 2));

            return strData.ToString();
        }

        /// <summary>
        /// Sets _MultiDist when CHGDIS lets the user reach a district other than the own one, and
        /// shows the districts the user may reach as the user-security text.
        /// </summary>
        private void SetupUserSecSecurity()
        {
            // Builds a comma list of two-digit district numbers. With access to districts 3 and 7
            // the loop yields "03,07"; with no access, the text after the prefix is empty.
            string reach = "";
            for (int i = 1; i <= 99; i++)
            {
                if (UserSecurity.CHGDIS.HasAccess(i))
                {
                    reach = reach + (reach == "" ? "" : ",") + GlobalMethods.ZeroPad(i.ToString(), 2);
                    // The user's own district string is converted on each pass, and
                    // Convert.ToInt32 throws a FormatException if it is not numeric. Any other
                    // reachable district turns on _MultiDist.
                    if (i != Convert.ToInt32(TELTANORClass.UserDiNo))
                        _MultiDist = true;
                }
            }
            _UserSec = "CHGDIS: " + reach;
            // The report form shows the text, and _UserSec keeps a copy.
            GlobalVariables.__frmReport.DisplayUserSec(_UserSec);
        }

        /// <summary>
        /// A fixed string of 98 'N' characters for single-district users, matching the 98-character
        /// district field in GetData.
        /// </summary>
        private string GetDistString()
        {
            return new string('N', 98);
        }

        /// <summary>
        /// Fills msgSend with the full request in this order: the fixed job prefix, eight spaces,
        /// district (2), site (4), year (2), a fixed literal block, the data length as four
        /// characters, then the GetData record. PadLeft only pads and never cuts, so a district of
        /// "5" becomes "05", but a site longer than four characters stays longer and shifts every
        /// later field.
        /// </summary>
        public static void Send(ref string msgSend)
        {
            string dinoID = TELTANORClass.UserDiNo.PadLeft(2, '0');
            string year = TELTANORClass.UserYear.PadLeft(2, '0');
            string site = TELTANORClass.UserSite.PadLeft(4, '0');
            string jobPrefix = "PRDAPYST.!PJSCH.!PACT         ";
            string userID = "USERNAMEPASSWORDACCOUNT1PP";
            string strData = GlobalVariables.__frmReport.PRDAPY.GetData();
            // Length of the data record, formatted as a four-character field filled with '0'; for
            // a 224-character record it describes exactly that many following characters.
            string dataLen = CoreRoutines.GetFixedLengthString(strData.Length, 4, '0', false);
            // The message is plain concatenation, so each field sits at its expected position only
            // while every earlier part has its expected width.
            msgSend = jobPrefix + new string(' ', 8) + dinoID + site + year + userID + dataLen + strData;
        }

        /// <summary>
        /// Resets the Process tab selection fields. It empties the comment, clears the date and
        /// then sets it to the fiscal-year start, and limits the picker to the current fiscal year.
        /// </summary>
        public void ClearField()
        {
            //clear the form

            //Selection values
            qtxtReptTitle.Clear();

            try
            {
                // Exceptions from ClearDate are ignored so the resets below still run.
                qdatFromDate.ClearDate();
            }
            catch (Exception ex)
            {
            }

            qdatFromDate.Value = GlobalVariables.__appDateCurFY.__fy_date_beg;

               
            //Allow Picker to set dates
            qdatFromDate.MinDate = GlobalVariables.__appDateCurFY.__fy_date_beg;
            // Value is set before MinDate and MaxDate, and because it equals the new minimum,
            // applying the limits does not move it.
            qdatFromDate.MaxDate = GlobalVariables.__appDateCurFY.__fy_date_end;

          
        }

        /// <summary>
        /// Key filter. Codes below 48 or above 57, meaning outside '0' to '9', are marked handled
        /// and dropped; then backspace (code 8) is let through again. So "a" is blocked while "7"
        /// and backspace pass.
        /// </summary>
        private void NumericKeyPressCheck(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt32(e.KeyChar) < 48 | Convert.ToInt32(e.KeyChar) > 57)
            {
                //allow only 0-9 to be entered
                e.Handled = true;
            }
            if (Convert.ToInt32(e.KeyChar) == 8)
            {
                //Allow Backspace
                e.Handled = false;
            }
        }

        private void QtxtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Appends the month and the day, each zero-padded to two digits, and then the full year to
        /// dateStr. Month 3 and day 9 add "0309" followed by the year digits. Because the text is
        /// appended, the caller decides what comes before it.
        /// </summary>
        private static void GetDate(DateTime myDate, ref string dateStr)
        {

            if (myDate.Month.ToString().Length < 2)
            {
                dateStr = dateStr + "0" + myDate.Month.ToString();

            }
            else
            {
                dateStr = dateStr + myDate.Month.ToString();
            }

            if (myDate.Day.ToString().Length < 2)
            {
                dateStr = dateStr + "0" + myDate.Day.ToString();
            }
            else
            {
                dateStr = dateStr + myDate.Day.ToString();
            }

            //c# leaves year alone
            dateStr = dateStr + myDate.Year.ToString();

        }




        /// <summary>
        /// Takes the first non-empty value among Resource, SubfundLoc and Program on the district
        /// object and stores it in _ColFieldPos. If all three are empty, the field stays empty.
        /// </summary>
        private void GetColFieldInfo()
        {
            //This gets the field position for the H10 column instead of the old hard coded 2

            string colField = GlobalVariables.__objDistrict.Resource.ToString();
            if (colField == "")
            {
                colField = GlobalVariables.__objDistrict.SubfundLoc.ToString();
            }
            if (colField == "")
            {
                colField = GlobalVariables.__objDistrict.Program.ToString();
            }

            if (colField == "")
            {
                //wasn't any of the fields non-blank
                _ColFieldPos = "";
            }
            else
            {
                _ColFieldPos = colField;
            }

        }

        /// <summary>
        /// Removes every character except ASCII letters, digits and underscore, so "New Copy-1"
        /// becomes "NewCopy1"; callers then lower-case it and cut it to 30 characters.
        /// Regex.Replace throws on null input, and the catch turns that into an empty string.
        /// </summary>
        private string CleanInput(string strIn)
        {
            // Replace invalid characters with empty strings.
            try
            {
                return Regex.Replace(strIn, @"[^a-zA-Z0-9_]", "");
            }
            // If replacing fails, return an empty string.
            catch (Exception eX)
            {
                return string.Empty;
            }
        }

        #endregion

        #region Steps and Profile Routines Specific



        /// <summary>
        /// Last profile index handled by LstProfiles_SelectedIndexChanged. Load_Profile resets it
        /// to -1, so a reload always reloads, even when the same index is selected again.
        /// </summary>
        private int lastindex = -1;
        /// <summary>
        /// The same guard for the step list. LoadStepsForProfileSetup resets it, so the first
        /// step's files load after each rebuild of the list.
        /// </summary>
        private int lastStepIndex = -1;




        /// <summary>
        /// Ignores a repeated event for the index already loaded, then loads the selected profile's
        /// files and step list.
        /// </summary>
        private void LstProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (lastindex == lstProfiles.SelectedIndex)
            {
                return;
            }
            lastindex = lstProfiles.SelectedIndex;

            LoadProfileSetup();



        }

        /// <summary>
        /// Asks the server to resolve dirIn through ServerFileTranslateName and returns the
        /// resolved text with trailing white space trimmed (TrimEnd with an empty array trims white
        /// space). On failure it logs, shows a message and returns "", which leaves the caller's
        /// root directory empty.
        /// </summary>
        private string TranslateDirectory(string dirIn)
        {

            ServerFileInfo sfi = new ServerFileInfo
            {
                FileName = dirIn
            };

            //check if file exists
            AddToStatus("TranslateDirectory: Load step profile name:" + sfi.FileName + " Before translate");
            if (ServerFileTranslateName(ref sfi))
            {

                AddToStatus("TranslateDirectory: Load profile desc  name:" + sfi.FileName + " After good translate:" + sfi.ProcessReturnValue);
                return sfi.ProcessReturnValue.TrimEnd(Array.Empty<char>());

            }
            else
            {

                AddToStatus("TranslateDirectory: Load profile desc  name:" + sfi.FileName + " After BAD translate:" + sfi.ProcessReturnValue);
                System.Windows.Forms.MessageBox.Show("Error and exiting - Unable to resolve directory name (translate)  before:" + sfi.FileName + "  after:" + sfi.ProcessReturnValue, "Translate file directory");
                return "";
            }

        }

        /// <summary>
        /// Loads the selected profile into the Profiles tab: its .desc, .steps and .parms files,
        /// then the step list parsed from the loaded .steps lines. The working flag prevents
        /// re-entry while controls are locked, and the button states are set last, from the profile
        /// name.
        /// </summary>
        private void LoadProfileSetup()
        {

            // working is shared with BtnProfileSave_Click, so while either one runs, the other
            // returns at once.
            if (working)
            {
                return;
            }
            working = true;
            btnProfileRename.Enabled = false;
            btnProfileSave.Enabled = false;
            btnProfileCopy.Enabled = true;
            btnProfileDelete.Enabled = true;

            // Controls stay locked while the three files load, and are unlocked before the button
            // states are set.
            GlobalMethods.LockUnlockControls(this, true, true);

            //desc file
            fmProfileDesc.RootDirectory = _RootDirectoryData;
            fmProfileDesc.FileName = lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".desc";

            if (!fmProfileDesc.LoadFile())
            {
                System.Windows.Forms.MessageBox.Show("Fail to load profile Desc:" + fmProfileDesc.FileName);
            }
            //steps file (the profile's step list)
            fmProfileRules.RootDirectory = _RootDirectoryData;
            // Unlike the .desc and .parms names, the .steps name starts with '/'. fmProfileRules
            // is also the editor that UpdateProfileRules edits and saves.
            fmProfileRules.FileName = "/" + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".steps";

            if (!fmProfileRules.LoadFile())
            {
                System.Windows.Forms.MessageBox.Show("Fail to load profile rules:" + fmProfileRules.FileName);
            }
            //parm file  
            fmProfileParms.RootDirectory = _RootDirectoryData;
            fmProfileParms.FileName = lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".parms";

            if (!fmProfileParms.LoadFile())
            {
                System.Windows.Forms.MessageBox.Show("Fail to load profile Parms:" + fmProfileParms.FileName);
            }


            // Step lines are parsed from fmProfileRules.FileLines, so this call must come after
            // that editor's LoadFile.
            LoadStepsForProfileSetup(lstProfiles.Items[lstProfiles.SelectedIndex].ToString());



            GlobalMethods.LockUnlockControls(this, false, true);

            // The template named exactly "_profile" can be neither renamed nor deleted, and its
            // steps cannot be copied, deleted or renamed.
            btnProfileRename.Enabled = (lstProfiles.Items[lstProfiles.SelectedIndex].ToString() != "_profile");
            btnProfileDelete.Enabled = (lstProfiles.Items[lstProfiles.SelectedIndex].ToString() != "_profile");

            if (lstProfiles.Items[lstProfiles.SelectedIndex].ToString() == "_profile")
            {
                btnStepCopy.Enabled = false;
                btnStepDelete.Enabled = false;
                btnStepRename.Enabled = false;

            }
            else
            {
                btnStepCopy.Enabled = true;
                // Deleting a step needs at least two steps, so the last step of a profile cannot
                // be removed from here.
                btnStepDelete.Enabled = lstSteps.Items.Count > 1;
                btnStepRename.Enabled = true;
            }

            btnProfileSave.Enabled = false;
            // Any name that contains "_profile" anywhere skips this block. Other profiles get all
            // three profile buttons, plus editable step description, step rules and original JCL
            // editors.
            if (lstProfiles.Items[lstProfiles.SelectedIndex].ToString().IndexOf("_profile") == -1)
            {
                btnProfileRename.Enabled = true;
                btnProfileCopy.Enabled = true;
                btnProfileDelete.Enabled = true;
                fmStepsDesc.CanModifyText = true;
                fmStepsRules.CanModifyText = true;
                fmJCLOriginal.CanModifyText = true;

            }
            working = false;
        }


        /// <summary>
        /// Rebuilds lstSteps from fmProfileRules.FileLines. A line counts as a step when, padded to
        /// 40 characters, columns 30 to 33 read "step" and the first character is not '#'. The name
        /// is the first 30 characters trimmed, so "load" padded to 30 and followed by "step" is
        /// listed as "load". ShowStep is selected when present, otherwise the first step.
        /// </summary>
        private void LoadStepsForProfileSetup(string profilename, string ShowStep = "")
        {

            lstSteps.Items.Clear();
            // Reset before selecting, so LstSteps_SelectedIndexChanged does not skip index 0 as
            // already loaded.
            lastStepIndex = -1;

            foreach (string rawstr in fmProfileRules.FileLines)
            {
                // PadRight(40) keeps both Substring calls in range for short or empty lines; &
                // evaluates both tests on each line, unlike &&.
                if (rawstr.PadRight(40).Substring(30, 4) == "step" & rawstr.PadRight(40).Substring(0, 1) != "#")
                {

                    lstSteps.Items.Add(rawstr.PadRight(40).Substring(0, 30).TrimEnd(Array.Empty<char>()));
                    AddToStatus("LoadStepsForProfileSetup:Found step:" + rawstr.PadRight(40).Substring(0, 30).TrimEnd(Array.Empty<char>()));
                }
            }

            // With no step lines nothing is selected, so the step editors are not reloaded and
            // keep what they showed before.
            if (lstSteps.Items.Count > 0)
            {
                if (ShowStep.Length > 0)
                {

                    if (lstSteps.Items.IndexOf(ShowStep) > -1)
                    {
                        lstSteps.SelectedIndex = lstSteps.Items.IndexOf(ShowStep);
                    }
                    else
                    {
                        lstSteps.SelectedIndex = 0;
                    }

                }
                else
                {

                    lstSteps.SelectedIndex = 0;
                }

              
               
            }



        }

        /// <summary>
        /// Re-entry flag shared by LoadProfileSetup and BtnProfileSave_Click; each sets it on entry
        /// and clears it at its end.
        /// </summary>
        private bool working = false;

        /// <summary>
        /// Saves only the editors marked dirty: step description, original JCL and step rules, in
        /// that order. Each Dirty flag is cleared only on success, so a file that failed to save is
        /// tried again on the next save.
        /// </summary>
        private void BtnProfileSave_Click(object sender, EventArgs e)
        {

            if (working)
            {
                return;
            }
            working = true;

            // Controls are locked for the duration of the saves and unlocked before working is
            // cleared.
            GlobalMethods.LockUnlockControls(this, true, true);

            //Desc File (each file stays dirty when its save fails)
            if (fmStepsDesc.Dirty)
            {
                if (!fmStepsDesc.SaveFileFromScreen()) {
                    System.Windows.Forms.MessageBox.Show("Fail to load desc:" + fmStepsDesc.FileName);
                }
                else fmStepsDesc.Dirty = false;
            }



            //JCL original File
            if (fmJCLOriginal.Dirty)
            {
                if (!fmJCLOriginal.SaveFileFromScreen()) {
                    System.Windows.Forms.MessageBox.Show("Fail to save JCL Original:" + fmJCLOriginal.FileName);
                }
                else fmJCLOriginal.Dirty = false;
            }



            //rules File
            if (fmStepsRules.Dirty)
            {
                if (!fmStepsRules.SaveFileFromScreen())
                {
                     System.Windows.Forms.MessageBox.Show("Fail to save Rules:" + fmStepsRules.FileName);
                }
                else fmStepsRules.Dirty = false;
            }


            GlobalMethods.LockUnlockControls(this, false, true);

            working = false;
        }

        /// <summary>
        /// Any edit in fmStepsDesc, fmStepsRules or fmJCLOriginal, the editors wired to this
        /// handler in InitializeComponent, enables Save.
        /// </summary>
        private void FileMaint_TextChanged(object sender, EventArgs e) {

            btnProfileSave.Enabled = true;

        }

        /// <summary>
        /// Reads the job's companion files, named from _sfi_APY_JOB_JCL.FileName plus .tmp, .log,
        /// .std and .debug. When the .std read succeeds and reports a job number, the stdlist path
        /// is built, translated and read into _sfi_APY_JOB_STDLIST; the other reads go into local
        /// descriptors.
        /// </summary>
        private void Get_Job_Results()
        {
            //Get job results  
            ServerFileInfo sfi = new ServerFileInfo
            {
                FileName = _sfi_APY_JOB_JCL.FileName + ".tmp"
            };
            // The results of the .tmp and .log reads are not checked; only the .std read decides
            // whether the stdlist is fetched.
            ServerFileRead(ref sfi);

            ServerFileInfo sfi1 = new ServerFileInfo
            {
                FileName = _sfi_APY_JOB_JCL.FileName + ".log"
            };
            ServerFileRead(ref sfi1);

            ServerFileInfo sfi2 = new ServerFileInfo
            {
                FileName = _sfi_APY_JOB_JCL.FileName + ".std"
            };

            if (ServerFileRead(ref sfi2))
            {
                //got standard out now get the file it willt show the filename to read
                if (sfi2.JobNumber != null)
                {

                    // The path is built from the untranslated data variable rather than
                    // _RootDirectoryData, which is why it is translated before reading; if
                    // translation fails, the stdlist is not read.
                    _sfi_APY_JOB_STDLIST.FileName = GlobalVariables.__VAR_TELTANOR_DATA + "/jobsched/stdlists/stdlist." + sfi2.JobNumber;
                    if (ServerFileTranslateName(ref _sfi_APY_JOB_STDLIST))
                    {
                        _sfi_APY_JOB_STDLIST.FileName = _sfi_APY_JOB_STDLIST.ProcessReturnValue;
                        ServerFileRead(ref _sfi_APY_JOB_STDLIST);
                    }

                }
            }

            ServerFileInfo sfi3 = new ServerFileInfo
            {
                FileName = _sfi_APY_JOB_JCL.FileName + ".debug"
            };
            ServerFileRead(ref sfi3);
        }

        /// <summary>
        /// Launch sequence: save the generated JCL, delete the previous .std, .debug and .log
        /// outputs beside it, then submit the job and show what the launch editor holds afterwards.
        /// A failed save stops the sequence before anything is deleted. The JCL editor's directory
        /// and name come from BtnUpdateJCL_Click, which is why Launch stays disabled until that has
        /// run.
        /// </summary>
        private void BtnLaunch_Click(object sender, EventArgs e)
        {
            //Save the JCL
            if (!fmJCLLaunch.SaveFileFromScreen())
            {
                System.Windows.Forms.MessageBox.Show("Fail to save JCL:" + fmJCLLaunch.FileName);
                return;
            }

            //the old output files are erased where the job writes them
            fmSTDLIST.RootDirectory = fmJCLLaunch.RootDirectory;
            fmDebug.RootDirectory = fmJCLLaunch.RootDirectory;
            fmLog.RootDirectory = fmJCLLaunch.RootDirectory;
            // The output editors share the JCL's directory, so "tmpname…jcl" becomes
            // "tmpname…std", ".debug" and ".log" beside it; Replace changes every ".jcl" in the
            // name.
            fmSTDLIST.FileName = fmJCLLaunch.FileName.TrimEnd(Array.Empty<char>()).Replace(".jcl", ".std");
            // Deleting before submitting means outputs from an earlier run with the same names are
            // gone before this one starts.
            fmSTDLIST.DeleteFile();
            fmDebug.FileName = fmJCLLaunch.FileName.TrimEnd(Array.Empty<char>()).Replace(".jcl", ".debug");
            fmDebug.DeleteFile();
            fmLog.FileName = fmJCLLaunch.FileName.TrimEnd(Array.Empty<char>()).Replace(".jcl", ".log");
            fmLog.DeleteFile();


            fmJCLLaunch.SetExecuteSettings("Title from GUI launch of:?", "batchuser", "batchuser", 8, 1, "", false, "", "", "");
            // FileNameSTDLIST is set to the same .std name that was deleted above.
            fmJCLLaunch.FileNameSTDLIST = fmJCLLaunch.FileName.TrimEnd(Array.Empty<char>()).Replace(".jcl", ".std");
            fmJCLLaunch.ExecuteServerJob();


            // After execution, the result view receives the launch editor's FileLines and displays
            // them on the Launch Info tab.
            fmLaunchResult.FileLines = fmJCLLaunch.FileLines;
            fmLaunchResult.LoadLinestoScreen();


        }


        /// <summary>
        /// Runs the "sj " command on the server, with its output captured in a timestamped temp
        /// file shown in fmShowjob. Two clicks within the same second reuse one name.
        /// </summary>
        private void BtnShowjob_Click(object sender, EventArgs e)
        {
            fmShowjob.RootDirectory = _RootDirectoryTemp;
            fmShowjob.FileName = "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
            fmShowjob.ExecuteCommand = "sj ";

            AddToStatus("btnShowjob_Click:fmShowjob.ExecuteCommand>" + fmShowjob.ExecuteCommand + "<tempfile>" + fmShowjob.FileName);
            fmShowjob.CMD2FileGetResult();
        }

      
        /// <summary>
        /// Builds the stdlist path from a fixed directory and the job number held by the launch
        /// editor. The returned status is shown only when the existence check call itself returns
        /// true.
        /// </summary>
        private void BtnCheckFileExists_Click(object sender, EventArgs e)
        {

            _sfi_APY_JOB_STDLIST.FileName = "/var/opt/teltanor/jobsched/stdlists/stdlist." + fmJCLLaunch.FileJobNumber;
            if (ServerFileCheckFileExists(ref _sfi_APY_JOB_STDLIST))
            {
                System.Windows.Forms.MessageBox.Show("CheckFileExists returned status:" + _sfi_APY_JOB_STDLIST.ProcessReturnStatus);

            }

        }

        /// <summary>
        /// Generates the runnable JCL: a fresh timestamped .jcl name in the temp root, the original
        /// JCL lines copied into a new list, placeholders replaced, extra lines inserted with
        /// "#!/bin/sh" as their anchor argument, optional output redirects, then display and
        /// enabling Launch.
        /// </summary>
        private void BtnUpdateJCL_Click(object sender, EventArgs e)
        {

            //update JCL string
            fmJCLLaunch.RootDirectory = _RootDirectoryTemp;
            // yyyyMMddHHmmss gives one name per second, so pressing Update JCL twice in the same
            // second reuses the name.
            fmJCLLaunch.FileName = "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".jcl";
            fmJCLLaunch.ClearLines();

            //copy the orginal jcl over assuming it only contnains file context lines and not other syntax lines
            fmJCLLaunch.FileLines = new System.Collections.ArrayList(fmJCLOriginal.FileLines);

            //update the JCL syntax lines
            fmJCLLaunch.ReplaceParm("$PP_PARMS", lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".parms");           

            // $PP_PARMS above takes the .parms name of the profile selected in lstProfiles, the
            // Profiles tab list, not the Process tab combo. $PP_GLOBAL takes a fixed global file
            // name, and $PROCESSCOMMENT the comment text as typed.
            fmJCLLaunch.ReplaceParm("$PP_GLOBAL", "apy.global");
            fmJCLLaunch.ReplaceParm("$PROCESSCOMMENT", qtxtReptTitle.Text);

            //add any extra line at top
            fmJCLLaunch.LineInsert("echo pwd", "#!/bin/sh");
            fmJCLLaunch.LineInsert("pwd", "#!/bin/sh");

            //redirect log file
            if (chkRedirectLog.Checked)
            {
                // exec 1> sends the script's later standard output to the .log file beside the
                // JCL. The target is RootDirectory plus the name, so the temp root must end in a
                // separator.
                fmJCLLaunch.LineInsert("exec 1>" + fmJCLLaunch.RootDirectory + fmJCLLaunch.FileName.TrimEnd(Array.Empty<char>()).Replace(".jcl", ".log"), "#!/bin/sh");
            }

            //redirect debug file
            if (chkRedirectDebug.Checked)
            {
                // exec 2> does the same for standard error, into the .debug file; BtnLaunch_Click
                // deletes both before submitting.
                fmJCLLaunch.LineInsert("exec 2>" + fmJCLLaunch.RootDirectory + fmJCLLaunch.FileName.TrimEnd(Array.Empty<char>()).Replace(".jcl", ".debug"), "#!/bin/sh");
            }

            // BtnLaunch_Click saves the screen text, so any hand edits made in the editor after
            // this point are what gets launched.
            fmJCLLaunch.LoadLinestoScreen();


            // Launch is enabled only here, so a job can be launched only after JCL has been
            // generated at least once.
            btnLaunch.Enabled = true;
        }

        /// <summary>
        /// Shows fixed help text in a message box and reads no state.
        /// </summary>
        private void BtnHowTo_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This is the latest help info" + Environment.NewLine +
                            "- Once loaded it automatically selects the Process of APY" + Environment.NewLine +
                            "- Under the APY Steps screen it automatically loads the first Process Step and for That step the first Profile which in this case is copy1" + Environment.NewLine +
                            "- Production process files are stored in /var/opt/teltanor/data/opr/OI/PRDAPY.  Each process has it's own directory under OI/PRDAPY" + Environment.NewLine +
                            "- There are several file types for each Profile.  desc=description of Profile. jcl,parms,rules.  There is also a general district(list) file and a Global(var) file." + Environment.NewLine +
                            "- Profiles have a Template which can't be changed.  Profiles can be copied or renamed" + Environment.NewLine +
                            "- Profiles can be copied or renamed" + Environment.NewLine + Environment.NewLine +

                            "- Tabs Steps=Steps in the Process and each Step can have multiple Profiles" + Environment.NewLine +
                            "- Tabs Log = run log for current session" + Environment.NewLine +
                            "- Tabs Rules = Profile rule set" + Environment.NewLine +
                            "- Tabs Global = global variable file" + Environment.NewLine +
                            "- Tabs setup job = tabs used to run that step" + Environment.NewLine + Environment.NewLine +


                            "- Setup tab - Main=main user parm screen" + Environment.NewLine +
                            "- Setup tab - districts=district selection driven by the district list file" + Environment.NewLine +
                            "- Setup tab - launch job = update jcl from current parms and launch the job" + Environment.NewLine +
                            "- Setup tab - job: parms = parms used to build jcl" + Environment.NewLine +
                            "- Setup tab - job: JCL/SCRIPT = original JCL script" + Environment.NewLine +
                            "- Setup tab - job: $stdlist = $stdlist from the job after done" + Environment.NewLine +
                            "- Setup tab - job: debug = debug log from job just run" + Environment.NewLine +
                            "- Setup tab - job: error = error log from job just run" + Environment.NewLine + Environment.NewLine +

                            "- Setup tab - showjob= just a show current job screen" + Environment.NewLine + Environment.NewLine +


                            "Latest Help Doc");
        }
        #endregion







        /// <summary>
        /// Handles clicks on either button column (launch or reset) in a data row; RowIndex -1 is
        /// the header and is ignored. Both columns load the clicked step's parms and JCL, using the
        /// step name in cell 0 and the profile chosen in lstSelectProfile.
        /// </summary>
        private void DgvSteps_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dg = (DataGridView)sender;

            if ((dg.Columns[e.ColumnIndex] is DataGridViewButtonColumn & e.RowIndex >= 0))
            {

                //you are launching a request for this profile and step

                LoadStepsforProfileProcess(lstSelectProfile.Items[lstSelectProfile.SelectedIndex].ToString(), dg.Rows[e.RowIndex].Cells[0].Value.ToString());
                return;





            }


        }






        /// <summary>
        /// Lists profiles by running "ls -lh &lt;data root&gt;*.desc" into a timestamped temp file
        /// with 256-character lines. For each line that contains "desc" and the data root, the
        /// profile name is the text between the root and the first ".desc": a line ending
        /// ".../PRDAPY/copy1.desc" gives "copy1". Both lists are refilled. The sorted setup list
        /// selects ShowName when present, otherwise its last item, and the Process combo selects
        /// its first item.
        /// </summary>
        private void Load_Profile(string ShowName="")
        {

            //get a list of profiles
            ServerFileInfo sfi_FileList = new ServerFileInfo
            {
                FileName = _RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"
            };



            AddToStatus("RptPRDAPY_Load_Load:tempname  sfi_FileList.FileName:" + sfi_FileList.FileName);

            sfi_FileList.FileLineLength = 256;
            // For a glob argument, ls -l prints each path as given at the end of its line, which
            // the parsing below relies on to find the data root and ".desc".
            sfi_FileList.ExecuteCommand = "ls -lh " + _RootDirectoryData + "*.desc";
            AddToStatus("RptPRDAPY_Load_Load:ServerFileCMD2FileGetResult - ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            lstProfiles.Items.Clear();
            // Clearing the lists and resetting lastindex makes the selection below always trigger
            // a fresh LoadProfileSetup.
            lastindex = -1;
            lstSelectProfile.Items.Clear();

            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("RptPRDAPY_Load_Load:Getfiles - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand + "  GOOD");

                foreach (string fullLine in sfi_FileList.FileLines)
                {
                    if (fullLine.Contains("desc") & (fullLine.Contains(_RootDirectoryData)))
                    {
                        int i = fullLine.IndexOf(_RootDirectoryData) + _RootDirectoryData.Length;
                        // The Substring length is the distance from the end of the root to the
                        // first ".desc" that IndexOf finds in the line.
                        lstProfiles.Items.Add(fullLine.Substring(i, fullLine.IndexOf(".desc") - i));
                        lstSelectProfile.Items.Add(fullLine.Substring(i, fullLine.IndexOf(".desc") - i));
                        AddToStatus("RptPRDAPY_Load_Load:Getfiles - Found file setup:" + fullLine.Substring(i, fullLine.IndexOf(".desc") - i));
                    }
                }

                // Lets queued UI messages run before the selections below fire their load
                // handlers.
                System.Windows.Forms.Application.DoEvents();

                if (lstProfiles.Items.Count > 0)
                {
                    if (lstProfiles.Items.Contains(ShowName) && ShowName.Length > 0)
                    {
                        lstProfiles.SelectedIndex = lstProfiles.Items.IndexOf(ShowName);

                    }
                    else
                    {
                        //select last one
                        lstProfiles.SelectedIndex = lstProfiles.Items.Count-1;
                    }
                   
                   
 
                    // Selecting index 0 fires LstSelectProfile_SelectedIndexChanged, which loads
                    // that profile's steps into the Process grid.
                    lstSelectProfile.SelectedIndex = 0;
                }
            }
            else
            {
                AddToStatus("RptPRDAPY_Load_Load:Getfiles - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand + "  ERROR");
            }


        }

        /// <summary>
        /// Copies the selected profile under a new name. The name is cleaned, lower-cased, cut to
        /// 30 characters and rejected if already listed, so "New Copy-1" becomes "newcopy1". The
        /// .desc, .parms, .steps and .district files are copied with cp -n, a directory is made,
        /// and the old directory's contents are copied in with cp -r. The first failing command
        /// stops the sequence with a message, and files already copied stay; on success the lists
        /// reload with the copy selected.
        /// </summary>
        private void BtnProfileCopy_Click(object sender, EventArgs e)
        {

            string newProfileName = "" ;
            // A cancelled dialog or empty input returns before any command runs.
            if (GlobalMethods.InputBox("Enter the new Profile Name", "Copy current Profile", ref newProfileName) != DialogResult.OK)
            {
                return;
            }
            if (newProfileName.Length == 0)
            {
                return;
            }

            newProfileName = CleanInput(newProfileName).ToLower();
            if (newProfileName.Length > 30)
            {
                newProfileName = newProfileName.Substring(0, 30);
            }


            if (lstProfiles.Items.Contains(newProfileName))
            {
                System.Windows.Forms.MessageBox.Show("Profile name already used, please try again with a new name", "Enter New Profile Name");
                return;
            }


            // Controls are locked from here on, and each exit path below unlocks them again.
            GlobalMethods.LockUnlockControls(this, true,true);

            ServerFileInfo sfi_FileList = new ServerFileInfo
            {
                FileName = _RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"
            };

            AddToStatus("btnProfileCopy_Click:Copy file - temp name:" + sfi_FileList.FileName);

            sfi_FileList.FileLineLength = 256;
            //first copy file no clobber:
            //cp -n   /var/opt/teltanor/data/opr/OI/PRDAPY/copy1.desc /var/opt/teltanor/data/opr/OI/PRDAPY/copy1.desc2
            sfi_FileList.ExecuteCommand = "cp -n " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".desc " + _RootDirectoryData + newProfileName + ".desc";
            AddToStatus("btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);

            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "cp -n " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".parms " + _RootDirectoryData + newProfileName + ".parms";
            AddToStatus("btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "cp -n " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".steps " + _RootDirectoryData + newProfileName + ".steps";
            AddToStatus("btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "cp -n " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".district " + _RootDirectoryData + newProfileName + ".district";
            AddToStatus("btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }
            //then make directory
            sfi_FileList.ExecuteCommand = "mkdir " + _RootDirectoryData + newProfileName;
            AddToStatus("btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }
            //then copy all the profile dir contents

            sfi_FileList.ExecuteCommand = "cp -r " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + "/* "  + _RootDirectoryData + newProfileName;
            AddToStatus("btnProfileCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnProfileCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnProfileCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            //now reload the profiles
            Load_Profile(newProfileName);
            // Load_Profile has already selected the new name, which reloaded its files; only then
            // are controls unlocked.
            GlobalMethods.LockUnlockControls(this, false, true);


        }

        /// <summary>
        /// Renames the selected profile with mv: the four top-level files first, then the profile
        /// directory, using the same name cleaning and duplicate check as copy. The template
        /// "_profile" is refused at once. A failure stops the sequence and leaves earlier files
        /// renamed; success reloads the lists with the new name selected.
        /// </summary>
        private void BtnProfileRename_Click(object sender, EventArgs e)
        {

            if (lstProfiles.Items[lstProfiles.SelectedIndex].ToString() == "_profile")
            {
                return;
            }


            string newProfileName = "" ;
            if (GlobalMethods.InputBox("Enter the new Profile Name", "Rename Profile", ref newProfileName) != DialogResult.OK)
            {
                return;
            }
            if (newProfileName.Length == 0)
            {
                return;
            }

            newProfileName = CleanInput(newProfileName).ToLower();
            if (newProfileName.Length > 30)
            {
                newProfileName = newProfileName.Substring(0, 30);
            }


            if (lstProfiles.Items.Contains(newProfileName))
            {
                System.Windows.Forms.MessageBox.Show("Profile name already used, please try again with a new name", "Enter New Profile Name");
                return;
            }


            GlobalMethods.LockUnlockControls(this, true,true);

            ServerFileInfo sfi_FileList = new ServerFileInfo
            {
                FileName = _RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"
            };

            AddToStatus("btnProfileRename_Click:rename file - temp name:" + sfi_FileList.FileName);

            sfi_FileList.FileLineLength = 256;
            // mv replaces an existing target without asking, and the duplicate check above only
            // covers names shown in lstProfiles.
            sfi_FileList.ExecuteCommand = "mv  " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".desc " + _RootDirectoryData + newProfileName + ".desc";
            AddToStatus("btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);

            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileRename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnProfileRename_Click:rename file - Bad rename...");
                MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".parms " + _RootDirectoryData + newProfileName + ".parms";
            AddToStatus("btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileRename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnProfileRename_Click:rename file - Bad rename...");
                MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".steps " + _RootDirectoryData + newProfileName + ".steps";
            AddToStatus("btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileRename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnProfileRename_Click:rename file - Bad rename...");
                MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".district " + _RootDirectoryData + newProfileName + ".district";
            AddToStatus("btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileRename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnProfileRename_Click:rename file - Bad rename...");
                MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }
            //then rename directory

            sfi_FileList.ExecuteCommand = "mv " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + " "  + _RootDirectoryData + newProfileName;
            // The directory is moved last, after its four sibling files.
            AddToStatus("btnProfileRename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileRename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnProfileRename_Click:rename file - Bad rename...");
                MessageBox.Show("btnProfileRename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            //now reload the profiles
            Load_Profile(newProfileName);
 
            GlobalMethods.LockUnlockControls(this, false, true);
        }

        /// <summary>
        /// Deletes the selected profile after two confirmations. First the typed word, cleaned and
        /// lower-cased, must equal "delete", so "DELETE" or "de-lete" also pass; then a Yes/No box
        /// must be answered Yes. The four top-level files are removed with rm, then the directory
        /// with rm -rf, and the first failure stops with a message. The template "_profile" is
        /// refused.
        /// </summary>
        private void BtnProfileDelete_Click(object sender, EventArgs e)
        {
            if (lstProfiles.Items[lstProfiles.SelectedIndex].ToString() == "_profile")
            {
                return;
            }

            string deleteverify = "" ;
            if (GlobalMethods.InputBox("Enter 'delete' to delete this Profile", "Delete Profile", ref deleteverify) != DialogResult.OK)
            {
                return;
            }
            deleteverify = CleanInput(deleteverify).ToLower();
            if (deleteverify.Length > 30)
            {
                deleteverify = deleteverify.Substring(0, 30);
            }

            if (deleteverify != "delete")
            {
                return;
            }

            DialogResult dr = MessageBox.Show("Really Delete Profile: " + lstProfiles.Items[lstProfiles.SelectedIndex].ToString(), "Delete Profile", MessageBoxButtons.YesNo);

            if (dr == DialogResult.No)
            {
                return;
            }


            GlobalMethods.LockUnlockControls(this, true,true);
    
            ServerFileInfo sfi_FileList = new ServerFileInfo
            {
                FileName = _RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"
            };

            AddToStatus("btnProfileDelete_Click:delete file - temp name:" + sfi_FileList.FileName);

            sfi_FileList.FileLineLength = 256;
            sfi_FileList.ExecuteCommand = "rm  " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".desc";
            AddToStatus("btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);

            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileDelete_Click:delete file - Good delete...");
            }
            else
            {
                AddToStatus("btnProfileDelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".parms";
            AddToStatus("btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileDelete_Click:delete file - Good delete...");
            }
            else
            {
                AddToStatus("btnProfileDelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".steps";
            AddToStatus("btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileDelete_Click:delete file - Good delete...");
            }
            else
            {
                AddToStatus("btnProfileDelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + ".district";
            AddToStatus("btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileDelete_Click:delete file - Good delete...");
            }
            else
            {
                AddToStatus("btnProfileDelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnProfileDelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }
            //then delete directory

            sfi_FileList.ExecuteCommand = "rm -rf " + _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString();
            // rm -rf removes the profile directory and every step file in it without prompting.
            AddToStatus("btnProfileDelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnProfileDelete_Click:Copy file - Good delete...");


            }
            else
            {
                AddToStatus("btnProfileDelete_Click:Copy file - Bad delete...");
                MessageBox.Show("btnProfileDelete_Click:Copy file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            //now reload the profiles
            Load_Profile();
            // Load_Profile without a name has selected the last profile in sorted order.
            GlobalMethods.LockUnlockControls(this, false, true);

        }

        /// <summary>
        /// Loads the six per-step files (.desc, .prereq, .rules, .parms, .jcl and .reset) from the
        /// selected profile's subdirectory into the step editors, after setting the step buttons
        /// the same way LoadProfileSetup does. A repeated index is ignored, index -1 loads nothing,
        /// and any exception is shown in a message box rather than thrown.
        /// </summary>
        private void LstSteps_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (lastStepIndex == lstSteps.SelectedIndex)
                {
                    return;
                }
                lastStepIndex = lstSteps.SelectedIndex;

                if (lstSteps.SelectedIndex > -1)
                {
                    //load files
                    if (lstProfiles.Items[lstProfiles.SelectedIndex].ToString() == "_profile")
                    {
                        btnStepCopy.Enabled = false;
                        btnStepDelete.Enabled = false;
                        btnStepRename.Enabled = false;

                    }
                    else
                    {
                        btnStepCopy.Enabled = true;
                        btnStepDelete.Enabled = lstSteps.Items.Count > 1; ;
                        btnStepRename.Enabled = true;
                    }


                    //desc file
                    fmStepsDesc.RootDirectory = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString();
                    fmStepsDesc.FileName = lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".desc";

                    if (!fmStepsDesc.LoadFile())
                    {
                        System.Windows.Forms.MessageBox.Show("Fail to load desc:" + fmStepsDesc.FileName);
                    }

                    //prereq file
                    fmStepsPrereq.RootDirectory = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString();
                    fmStepsPrereq.FileName = lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".prereq";

                    if (!fmStepsPrereq.LoadFile())
                    {
                        System.Windows.Forms.MessageBox.Show("Fail to load Prereq:" + fmStepsPrereq.FileName);
                    }

                    //rules file
                    fmStepsRules.RootDirectory = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString();
                    fmStepsRules.FileName = lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".rules";

                    if (!fmStepsRules.LoadFile())
                    {
                        System.Windows.Forms.MessageBox.Show("Fail to load rules:" + fmStepsRules.FileName);
                    }
                    //parm file  
                    fmStepsParms.RootDirectory = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString();
                    fmStepsParms.FileName = lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".parms";

                    if (!fmStepsParms.LoadFile())
                    {
                        System.Windows.Forms.MessageBox.Show("Fail to load parms:" + fmStepsParms.FileName);
                    }

                    //jcl file
                    fmStepsJCL.RootDirectory = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString();
                    fmStepsJCL.FileName = lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".jcl";

                    if (!fmStepsJCL.LoadFile())
                    {
                        System.Windows.Forms.MessageBox.Show("Fail to load fmStepsJCL:" + fmStepsJCL.FileName);
                    }

                    //reset file
                    fmStepsReset.RootDirectory = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString();
                    fmStepsReset.FileName = lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".reset";

                    if (!fmStepsReset.LoadFile())
                    {
                        System.Windows.Forms.MessageBox.Show("Fail to load fmStepsReset:" + fmStepsReset.FileName);
                    }

                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Copies the selected step within the same profile. The cleaned, lower-cased name of at
        /// most 30 characters must not already be in lstSteps. The new step line is added to the
        /// profile's .steps through UpdateProfileRules, and then the six step files are copied with
        /// cp -n inside the profile directory. A failure stops the rest with a message; success
        /// reloads the steps with the new one selected.
        /// </summary>
        private void BtnStepCopy_Click(object sender, EventArgs e)
        {

            //Copy the selected step

            string Stepname;

            Stepname = "";
            if (GlobalMethods.InputBox("Enter the new Step Name", "Copy Step", ref Stepname) != DialogResult.OK)
            {
                return;
            }

            if (Stepname.Length == 0)
            {
                return;
            }

            Stepname = CleanInput(Stepname).ToLower();
            if (Stepname.Length > 30)
            {
                Stepname = Stepname.Substring(0, 30);
            }

            if (lstSteps.Items.IndexOf(Stepname) > -1)
            {
                System.Windows.Forms.MessageBox.Show("Step name already used, please try again with a new name", "Enter New Step Name");
                return;
            }

            // The .steps edit runs before controls are locked and before any file is copied; if
            // its save fails, nothing else happens.
            if (!UpdateProfileRules("copy", lstProfiles.Items[lstProfiles.SelectedIndex].ToString(), lstSteps.Items[lstSteps.SelectedIndex].ToString(), Stepname))
            {
                System.Windows.Forms.MessageBox.Show("Failure to create copy of Step", "Copy Step");
                return;
            }

            GlobalMethods.LockUnlockControls(this, true,true);

            ServerFileInfo sfi_FileList = new ServerFileInfo
            {
                FileName = _RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"
            };

            AddToStatus("btnStepCopy_Click:Copy file - temp name:" + sfi_FileList.FileName);

            sfi_FileList.FileLineLength = 256;

            // profiledir ends with '/', so step paths join as root, profile name, '/', step name
            // and extension.
            string profiledir = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + "/";

            sfi_FileList.ExecuteCommand = "cp -n " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".desc " + profiledir + Stepname + ".desc";
            AddToStatus("btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);

            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnStepCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "cp -n " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".parms " + profiledir + Stepname + ".parms";
            AddToStatus("btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnStepCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "cp -n " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".rules " + profiledir + Stepname + ".rules";
            AddToStatus("btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnStepCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "cp -n " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".jcl " + profiledir + Stepname + ".jcl";
            AddToStatus("btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnStepCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }
            
            sfi_FileList.ExecuteCommand = "cp -n " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".prereq " + profiledir + Stepname + ".prereq";
            AddToStatus("btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnStepCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "cp -n " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".reset " + profiledir + Stepname + ".reset";
            AddToStatus("btnStepCopy_Click:Copy file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepCopy_Click:Copy file - Good copy...");


            }
            else
            {
                AddToStatus("btnStepCopy_Click:Copy file - Bad copy...");
                MessageBox.Show("btnStepCopy_Click:Copy file - Bad copy... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "Copy Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }


            //now reload the steps
            LoadStepsForProfileSetup(lstProfiles.Items[lstProfiles.SelectedIndex].ToString(), Stepname);
            GlobalMethods.LockUnlockControls(this, false, true);


        }

        private void Load_Step(string ShowName="")
        {

          
           

            

        }

        /// <summary>
        /// Edits the step list in fmProfileRules and saves it. A step line is the name padded or
        /// cut to 30 characters followed by "step", the format LoadStepsForProfileSetup parses:
        /// "load" gives "load", 26 spaces, then "step". "copy" appends a line for the new name,
        /// "rename" replaces the old name's line with the new one, and "delete" removes the old
        /// name's line. Any other option changes nothing but still saves, and the method returns
        /// true only when the save succeeds.
        /// </summary>
        private bool UpdateProfileRules(string changeoption, string profilename, string oldstepname, string newstepname)
        {

            bool ok = false;


            //copy the original full line to a new line changing the stepname

            fmProfileRules.LoadLinesFromScreen();
            //copy
            if (changeoption == "copy")
            {
                // The lines were taken from the editor screen just before, so unsaved edits in the
                // profile Rules tab are kept and saved along with this change.
                fmProfileRules.LineAdd(newstepname.PadRight(30).Substring(0, 30) + "step");
            }
            //rename
            else if (changeoption == "rename")
            {
                // LineReplace receives the new line first and the old line second.
                fmProfileRules.LineReplace(newstepname.PadRight(30).Substring(0, 30) + "step", oldstepname.PadRight(30).Substring(0, 30) + "step");

            }
            //delete 
            else if (changeoption == "delete")
            {
                // The delete option ignores newstepname.
                fmProfileRules.LineDelete(oldstepname.PadRight(30).Substring(0, 30) + "step");

            }



            //then save
            if (!fmProfileRules.SaveFileOnly())
            {
                System.Windows.Forms.MessageBox.Show("Fail to save profile rules for new step:" + fmProfileRules.FileName);
                ok = false;
            }
            else
            {
                fmProfileRules.LoadLinestoScreen();
                ok = true;
            }
            return ok;

        }

        /// <summary>
        /// Renames the selected step with the same name checks as copy. The .steps line is replaced
        /// first through UpdateProfileRules, then the six step files are moved with mv. A failure
        /// stops the remaining moves, and the list is reloaded with the new name selected only on
        /// success.
        /// </summary>
        private void BtnStepRename_Click(object sender, EventArgs e)
        {

            string Stepname;

            Stepname = "";
            if (GlobalMethods.InputBox("Enter the new Step Name", "Rename Step", ref Stepname) != DialogResult.OK)
            {
                return;
            }

            if (Stepname.Length == 0)
            {
                return;
            }

            Stepname = CleanInput(Stepname).ToLower();
            if (Stepname.Length > 30)
            {
                Stepname = Stepname.Substring(0, 30);
            }

            if (lstSteps.Items.IndexOf(Stepname) > -1)
            {
                System.Windows.Forms.MessageBox.Show("Step name already used, please try again with a new name", "Enter New Step Name");
                return;
            }

            if (!UpdateProfileRules("rename", lstProfiles.Items[lstProfiles.SelectedIndex].ToString(), lstSteps.Items[lstSteps.SelectedIndex].ToString(), Stepname))
            {
                System.Windows.Forms.MessageBox.Show("Failure to rename Step", "rename Step");
                return;
            }


            GlobalMethods.LockUnlockControls(this, true,true);

            ServerFileInfo sfi_FileList = new ServerFileInfo
            {
                FileName = _RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"
            };

            AddToStatus("btnSteprename_Click:rename file - temp name:" + sfi_FileList.FileName);

            sfi_FileList.FileLineLength = 256;

            string profiledir = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + "/";

            sfi_FileList.ExecuteCommand = "mv " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".desc " + profiledir + Stepname + ".desc";
            AddToStatus("btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);

            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnSteprename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnSteprename_Click:rename file - Bad rename...");
                MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".parms " + profiledir + Stepname + ".parms";
            AddToStatus("btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnSteprename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnSteprename_Click:rename file - Bad rename...");
                MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".rules " + profiledir + Stepname + ".rules";
            AddToStatus("btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnSteprename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnSteprename_Click:rename file - Bad rename...");
                MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".jcl " + profiledir + Stepname + ".jcl";
            AddToStatus("btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnSteprename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnSteprename_Click:rename file - Bad rename...");
                MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".prereq " + profiledir + Stepname + ".prereq";
            AddToStatus("btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnSteprename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnSteprename_Click:rename file - Bad rename...");
                MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "mv " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".reset " + profiledir + Stepname + ".reset";
            AddToStatus("btnSteprename_Click:rename file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnSteprename_Click:rename file - Good rename...");


            }
            else
            {
                AddToStatus("btnSteprename_Click:rename file - Bad rename...");
                MessageBox.Show("btnSteprename_Click:rename file - Bad rename... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "rename Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }


            //now reload the steps
            LoadStepsForProfileSetup(lstProfiles.Items[lstProfiles.SelectedIndex].ToString(), Stepname);
            GlobalMethods.LockUnlockControls(this, false, true);
        }

        /// <summary>
        /// Deletes the selected step after the typed "delete" check and a Yes/No box. Its line is
        /// removed from .steps first, then the six step files are removed with rm. The list is then
        /// reloaded to the first step, and the step buttons are reset for the profile.
        /// </summary>
        private void BtnStepDelete_Click(object sender, EventArgs e)
        {

            string deleteverify = "";
            if (GlobalMethods.InputBox("Enter 'delete' to delete this Step", "Delete Step", ref deleteverify) != DialogResult.OK)
            {
                return;
            }
            deleteverify = CleanInput(deleteverify).ToLower();
            if (deleteverify.Length > 30)
            {
                deleteverify = deleteverify.Substring(0, 30);
            }

            if (deleteverify != "delete")
            {
                return;
            }

            DialogResult dr = MessageBox.Show("Really Delete Step: " + lstSteps.Items[lstSteps.SelectedIndex].ToString(), "Delete Step", MessageBoxButtons.YesNo);

            if (dr == DialogResult.No)
            {
                return;
            }

            // The cleared string is passed as the new step name, which the delete option ignores.
            deleteverify = "";


            //delete the profile rule area too
            if (!UpdateProfileRules("delete", lstProfiles.Items[lstProfiles.SelectedIndex].ToString(), lstSteps.Items[lstSteps.SelectedIndex].ToString(), deleteverify))
            {
                System.Windows.Forms.MessageBox.Show("Failure to delete Step", "delete Step");
                return;
            }

            GlobalMethods.LockUnlockControls(this, true,true);

            ServerFileInfo sfi_FileList = new ServerFileInfo
            {
                FileName = _RootDirectoryTemp + "tmpname" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"
            };

            AddToStatus("btnStepdelete_Click:delete file - temp name:" + sfi_FileList.FileName);

            sfi_FileList.FileLineLength = 256;

            string profiledir = _RootDirectoryData + lstProfiles.Items[lstProfiles.SelectedIndex].ToString() + "/";

            // The trailing space in each rm command only separates tokens and does not change the
            // path.
            sfi_FileList.ExecuteCommand = "rm " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".desc ";
            AddToStatus("btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);

            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepdelete_Click:delete file - Good delete...");


            }
            else
            {
                AddToStatus("btnStepdelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".parms ";
            AddToStatus("btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepdelete_Click:delete file - Good delete...");


            }
            else
            {
                AddToStatus("btnStepdelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".rules ";
            AddToStatus("btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepdelete_Click:delete file - Good delete...");


            }
            else
            {
                AddToStatus("btnStepdelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".jcl ";
            AddToStatus("btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepdelete_Click:delete file - Good delete...");


            }
            else
            {
                AddToStatus("btnStepdelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".prereq ";
            AddToStatus("btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepdelete_Click:delete file - Good delete...");


            }
            else
            {
                AddToStatus("btnStepdelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }

            sfi_FileList.ExecuteCommand = "rm " + profiledir + lstSteps.Items[lstSteps.SelectedIndex].ToString() + ".reset ";
            AddToStatus("btnStepdelete_Click:delete file - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand);
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true))
            {
                AddToStatus("btnStepdelete_Click:delete file - Good delete...");


            }
            else
            {
                AddToStatus("btnStepdelete_Click:delete file - Bad delete...");
                MessageBox.Show("btnStepdelete_Click:delete file - Bad delete... ExecuteCommand:" + sfi_FileList.ExecuteCommand, "delete Profile Failed");
                GlobalMethods.LockUnlockControls(this, false, true);
                return;
            }
            //now reload the steps
            LoadStepsForProfileSetup(lstProfiles.Items[lstProfiles.SelectedIndex].ToString());
            // The reload above selected the first remaining step; controls unlock before the
            // buttons are reset.
            GlobalMethods.LockUnlockControls(this, false, true);

            if (lstProfiles.Items[lstProfiles.SelectedIndex].ToString() == "_profile")
            {
                btnStepCopy.Enabled = false;
                btnStepDelete.Enabled = false;
                btnStepRename.Enabled = false;

                return;
            }

            btnStepCopy.Enabled = true;
            // Delete stays available only while at least two steps remain.
            btnStepDelete.Enabled = lstSteps.Items.Count > 1; ;
            btnStepRename.Enabled = true;
        }

        /// <summary>
        /// Receives status events raised by the file editors wired in InitializeComponent and adds
        /// them, with the sender's ToString text, to the session log.
        /// </summary>
        private void FileBox_myAddStatus(object sender, UserControls.UcFileMaint.MyAddStatusEventArgs args)
        {
          AddToStatus("FileBox_myAddStatus:" + sender.ToString() + " Status:" + args.Status);
         
        }

        /// <summary>
        /// A Process tab profile choice rebuilds the step grid; no last-index guard applies here.
        /// </summary>
        private void LstSelectProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProfileSteps();
        }


        /// <summary>
        /// Loads the chosen profile's .steps into ucProcessSteps and fills dgvSteps with one row
        /// per step line, using the same column-30 "step" rule and skipping '#' lines. It then
        /// loads the first step's parms and JCL.
        /// </summary>
        private void LoadProfileSteps()
        {

            ucProcessSteps.RootDirectory = _RootDirectoryData;
            ucProcessSteps.FileName = "/" + lstSelectProfile.Items[lstSelectProfile.SelectedIndex].ToString() + ".steps";

            if (!ucProcessSteps.LoadFile())
            {
                System.Windows.Forms.MessageBox.Show("Fail to load profile rules:" + ucProcessSteps.FileName);
            }
            dgvSteps.Rows.Clear();

            string firststep = "";
            foreach (string rawstr in ucProcessSteps.FileLines)
            {
                // && is used here where LoadStepsForProfileSetup uses &; the result is the same,
                // because both tests are plain comparisons.
                if (rawstr.PadRight(40).Substring(30, 4) == "step" && rawstr.PadRight(40).Substring(0, 1) != "#")
                {

                    dgvSteps.Rows.Add(new object[] {
            rawstr.PadRight(40).Substring(0, 30).TrimEnd(Array.Empty<char>())});

                    // Only the first step line sets firststep.
                    if (firststep.Length < 1)
                    {
                        firststep = rawstr.PadRight(40).Substring(0, 30).TrimEnd(Array.Empty<char>());

                    }
                    AddToStatus("LoadProfileSteps:Found step:" + rawstr.PadRight(40).Substring(0, 30).TrimEnd(Array.Empty<char>()));
                }
            }
            // With no step lines, stepname is "", so the files requested are named just ".parms"
            // and ".jcl".
            LoadStepsforProfileProcess(lstSelectProfile.Items[lstSelectProfile.SelectedIndex].ToString(),firststep);
        }
        /// <summary>
        /// Points the launch, stdlist, debug, log, parms and original JCL editors at the profile's
        /// subdirectory, with a trailing '/', and loads the step's .parms and .jcl from there.
        /// BtnUpdateJCL_Click later moves fmJCLLaunch to the temp root, and BtnLaunch_Click then
        /// moves the output editors after it.
        /// </summary>
        private void LoadStepsforProfileProcess(string profilename, string stepname) {

            //Output Std list for this job
            fmJCLLaunch.RootDirectory = _RootDirectoryData + profilename + "/";
            fmSTDLIST.RootDirectory = fmJCLLaunch.RootDirectory;

            //Output job debug output
            fmDebug.RootDirectory = fmJCLLaunch.RootDirectory;

            //Output job errors
            fmLog.RootDirectory = fmJCLLaunch.RootDirectory;

            //parms file
            fmParms.RootDirectory = fmJCLLaunch.RootDirectory;

            // Step files are looked up by step name plus extension in the profile directory.
            fmParms.FileName = stepname + ".parms";
            if (!fmParms.LoadFile())
            {
                System.Windows.Forms.MessageBox.Show("Fail to load parms:" + fmParms.FileName);
            }

            //jcl file
            fmJCLOriginal.RootDirectory = fmJCLLaunch.RootDirectory;
            fmJCLOriginal.FileName = stepname + ".jcl";


            if (!fmJCLOriginal.LoadFile())
            {
                System.Windows.Forms.MessageBox.Show("Fail to load jcl original:" + fmJCLOriginal.FileName);
            }

        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer components such as ToolTip1, and they are disposed only
            // when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region tag area auto created - Please DO NOT modify manually

        /// <summary>
        /// Container that owns ToolTip1; it is created in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        internal TabControl tabMain;
        internal TabPage tpSetup;
        internal TabPage tpProcess;

        internal ToolTip ToolTip1;


        internal TabPage tpMainLog;

        internal TabPage tpSetupJCL;
        /// <summary>
        /// The step's original JCL, loaded by LoadStepsforProfileProcess. BtnUpdateJCL_Click copies
        /// its lines, and BtnProfileSave_Click saves it when dirty.
        /// </summary>
        internal UserControls.UcFileMaint fmJCLOriginal;
        internal TextBox txtLog;
        internal TabControl tabSetup;
        internal TabPage tpSetupMain;
        internal GroupBox grpSelection;
        internal Label lblReptName;
        internal Label lblFromDate;
        /// <summary>
        /// From date; GetData writes its value as both the beginning and the ending date.
        /// </summary>
        internal TELTANORDateTimePicker2 qdatFromDate;
        /// <summary>
        /// Process comment, limited to 30 characters by MaxLength in InitializeComponent. That
        /// matches the 30-character field in GetData, and the text also fills $PROCESSCOMMENT.
        /// </summary>
        internal TELTANORTextBox qtxtReptTitle;
        internal TabPage tpSetupLaunch;

        internal TabPage tpSetupSTDLIST;
        internal UserControls.UcFileMaint fmSTDLIST;
        internal TabPage tpSetupParms;
        internal UserControls.UcFileMaint fmParms;
        internal TabPage tpSetupDebug;
        internal UserControls.UcFileMaint fmDebug;
        internal TabPage tpSetupError;
        /// <summary>
        /// Shown on the "Job: Errors" tab, but BtnLaunch_Click gives it the .log file name; the
        /// .debug file goes to fmDebug.
        /// </summary>
        internal UserControls.UcFileMaint fmLog;
        internal TabPage tpSetupShowjob;
        internal Button btnShowjob;
        internal UserControls.UcFileMaint fmShowjob;
        internal Button btnCheckFileExists;
        internal TabControl tabLaunch;
        internal TabPage tpLaunchJCL;
        /// <summary>
        /// Generated JCL in the temp root. Its directory and file name also decide where
        /// BtnLaunch_Click deletes and names the outputs.
        /// </summary>
        internal UserControls.UcFileMaint fmJCLLaunch;
        internal TabPage tpLaunchResult;
        internal UserControls.UcFileMaint fmLaunchResult;
        internal Button btnLaunch;
        /// <summary>
        /// When checked, BtnUpdateJCL_Click adds an exec 2&gt; line that sends standard error to
        /// the .debug file.
        /// </summary>
        internal CheckBox chkRedirectDebug;
        internal CheckBox chkRedirectLog;
        internal Button btnUpdateJCL;
        internal TabControl tcSetup;
        internal TabPage tpSetupProfiles;
        internal TabControl tcSetupProfile;
        internal TabPage tpProfileDesc;
        internal UserControls.UcFileMaint fmProfileDesc;
        internal TabPage tpProfileRules;
        /// <summary>
        /// Holds the selected profile's .steps lines. LoadStepsForProfileSetup parses them and
        /// UpdateProfileRules edits and saves them; CanModifyText is false for it in
        /// InitializeComponent.
        /// </summary>
        internal UserControls.UcFileMaint fmProfileRules;
        internal TabPage tpProfileParms;
        internal UserControls.UcFileMaint fmProfileParms;
        internal CheckBox chkProfileLocked;
        internal Button btnHowTo;
        internal Button btnProfileRename;
        internal TELTANORLabel lblProfile;
        internal Button btnProfileCopy;

        internal Button btnProfileSave;
        internal Button btnProfileDelete;
        /// <summary>
        /// Sorted, so the "select last" branch in Load_Profile picks the alphabetically last name.
        /// </summary>
        internal ListBox lstProfiles;
        internal TabPage tpSetupSteps;
        internal TabControl tcSetupSteps;
        internal TabPage tpSetupStepsDesc;
        internal UserControls.UcFileMaint fmStepsDesc;
        internal TabPage tpSetupStepsRules;
        internal UserControls.UcFileMaint fmStepsRules;
        internal TabPage tpSetupStepsParms;
        internal UserControls.UcFileMaint fmStepsParms;
        internal TabPage tpSetupStepsPrereq;
        internal UserControls.UcFileMaint fmStepsPrereq;

        internal TabPage tpSetupStepsJCL;
        internal UserControls.UcFileMaint fmStepsJCL;
        internal TabPage tpSetupStepsReset;
        internal UserControls.UcFileMaint fmStepsReset;
        internal TELTANORLabel lblStep;
        /// <summary>
        /// Unsorted, so steps appear in the order of the .steps file.
        /// </summary>
        internal ListBox lstSteps;

        internal UserControls.UcFileMaint fmAllProfiles;

        /// <summary>
        /// Process grid: column 0 holds the step name, and the launch and reset button columns both
        /// route to DgvSteps_CellContentClick.
        /// </summary>
        internal DataGridView dgvSteps;




        internal TabPage tpProfileDistricts;
        internal UserControls.UcDistricts UcDistricts1;
        /// <summary>
        /// Process tab profile combo, limited to its list, filled alongside lstProfiles by
        /// Load_Profile.
        /// </summary>
        internal ComboBox lstSelectProfile;
        internal TELTANORLabel TeltanorLabel1;

        internal Button btnStepRename;
        internal Button btnStepCopy;
        internal Button btnStepDelete;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
        /// <summary>
        /// Editor that LoadProfileSteps uses to hold the Process tab's .steps lines.
        /// </summary>
        internal UserControls.UcFileMaint ucProcessSteps;


        internal DataGridView dgvValues;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
        internal DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
        internal Button btnReadResults;
        internal Button btnExecuteJob;
        internal Button btnWriteJob;
        internal Button btnReadSetup;
        internal DataGridViewTextBoxColumn cStep;
        internal DataGridViewButtonColumn colLaunch;
        internal DataGridViewTextBoxColumn cRunDate;
        internal DataGridViewTextBoxColumn cRunTime;
        internal DataGridViewButtonColumn cReset;

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over InitializeComponent. The method builds
        /// the control tree, sets the designer properties and wires the handlers: profile and step
        /// list selection, the profile and step buttons, JCL update and launch, show job, file
        /// check, the grid's cell clicks, tabSetup changes, the file editors' status and dirty
        /// events, and Load.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpSetup = new System.Windows.Forms.TabPage();
            this.tcSetup = new System.Windows.Forms.TabControl();
            this.tpSetupProfiles = new System.Windows.Forms.TabPage();
            this.fmAllProfiles = new GalneNex.UserControls.UcFileMaint();
            this.tcSetupProfile = new System.Windows.Forms.TabControl();
            this.tpProfileRules = new System.Windows.Forms.TabPage();
            this.fmProfileRules = new GalneNex.UserControls.UcFileMaint();
            this.tpProfileDesc = new System.Windows.Forms.TabPage();
            this.fmProfileDesc = new GalneNex.UserControls.UcFileMaint();
            this.tpProfileParms = new System.Windows.Forms.TabPage();
            this.fmProfileParms = new GalneNex.UserControls.UcFileMaint();
            this.tpProfileDistricts = new System.Windows.Forms.TabPage();
            this.UcDistricts1 = new GalneNex.UserControls.UcDistricts();
            this.chkProfileLocked = new System.Windows.Forms.CheckBox();
            this.btnHowTo = new System.Windows.Forms.Button();
            this.btnProfileRename = new System.Windows.Forms.Button();
            this.lblProfile = new TELTANORSystem.GUI.Controls.TELTANORLabel();
            this.btnProfileCopy = new System.Windows.Forms.Button();
            this.btnProfileSave = new System.Windows.Forms.Button();
            this.btnProfileDelete = new System.Windows.Forms.Button();
            this.lstProfiles = new System.Windows.Forms.ListBox();
            this.tpSetupSteps = new System.Windows.Forms.TabPage();
            this.btnStepRename = new System.Windows.Forms.Button();
            this.btnStepCopy = new System.Windows.Forms.Button();
            this.btnStepDelete = new System.Windows.Forms.Button();
            this.tcSetupSteps = new System.Windows.Forms.TabControl();
            this.tpSetupStepsDesc = new System.Windows.Forms.TabPage();
            this.fmStepsDesc = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupStepsPrereq = new System.Windows.Forms.TabPage();
            this.fmStepsPrereq = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupStepsRules = new System.Windows.Forms.TabPage();
            this.fmStepsRules = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupStepsParms = new System.Windows.Forms.TabPage();
            this.fmStepsParms = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupStepsJCL = new System.Windows.Forms.TabPage();
            this.fmStepsJCL = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupStepsReset = new System.Windows.Forms.TabPage();
            this.fmStepsReset = new GalneNex.UserControls.UcFileMaint();
            this.lblStep = new TELTANORSystem.GUI.Controls.TELTANORLabel();
            this.lstSteps = new System.Windows.Forms.ListBox();
            this.tpProcess = new System.Windows.Forms.TabPage();
            this.tabSetup = new System.Windows.Forms.TabControl();
            this.tpSetupMain = new System.Windows.Forms.TabPage();
            this.dgvValues = new System.Windows.Forms.DataGridView();
            this.DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReadResults = new System.Windows.Forms.Button();
            this.btnExecuteJob = new System.Windows.Forms.Button();
            this.btnWriteJob = new System.Windows.Forms.Button();
            this.btnReadSetup = new System.Windows.Forms.Button();
            this.ucProcessSteps = new GalneNex.UserControls.UcFileMaint();
            this.lstSelectProfile = new System.Windows.Forms.ComboBox();
            this.TeltanorLabel1 = new TELTANORSystem.GUI.Controls.TELTANORLabel();
            this.dgvSteps = new System.Windows.Forms.DataGridView();
            this.cStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLaunch = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cRunDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRunTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cReset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grpSelection = new System.Windows.Forms.GroupBox();
            this.lblReptName = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.qdatFromDate = new TELTANORSystem.GUI.Controls.TELTANORDateTimePicker2();
            this.qtxtReptTitle = new TELTANORSystem.GUI.Controls.TELTANORTextBox();
            this.tpSetupLaunch = new System.Windows.Forms.TabPage();
            this.tabLaunch = new System.Windows.Forms.TabControl();
            this.tpLaunchJCL = new System.Windows.Forms.TabPage();
            this.btnUpdateJCL = new System.Windows.Forms.Button();
            this.btnLaunch = new System.Windows.Forms.Button();
            this.chkRedirectDebug = new System.Windows.Forms.CheckBox();
            this.chkRedirectLog = new System.Windows.Forms.CheckBox();
            this.fmJCLLaunch = new GalneNex.UserControls.UcFileMaint();
            this.tpLaunchResult = new System.Windows.Forms.TabPage();
            this.fmLaunchResult = new GalneNex.UserControls.UcFileMaint();
            this.tpSetupParms = new System.Windows.Forms.TabPage();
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
            this.btnCheckFileExists = new System.Windows.Forms.Button();
            this.btnShowjob = new System.Windows.Forms.Button();
            this.fmShowjob = new GalneNex.UserControls.UcFileMaint();
            this.tpMainLog = new System.Windows.Forms.TabPage();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMain.SuspendLayout();
            this.tpSetup.SuspendLayout();
            this.tcSetup.SuspendLayout();
            this.tpSetupProfiles.SuspendLayout();
            this.tcSetupProfile.SuspendLayout();
            this.tpProfileRules.SuspendLayout();
            this.tpProfileDesc.SuspendLayout();
            this.tpProfileParms.SuspendLayout();
            this.tpProfileDistricts.SuspendLayout();
            this.tpSetupSteps.SuspendLayout();
            this.tcSetupSteps.SuspendLayout();
            this.tpSetupStepsDesc.SuspendLayout();
            this.tpSetupStepsPrereq.SuspendLayout();
            this.tpSetupStepsRules.SuspendLayout();
            this.tpSetupStepsParms.SuspendLayout();
            this.tpSetupStepsJCL.SuspendLayout();
            this.tpSetupStepsReset.SuspendLayout();
            this.tpProcess.SuspendLayout();
            this.tabSetup.SuspendLayout();
            this.tpSetupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSteps)).BeginInit();
            this.grpSelection.SuspendLayout();
            this.tpSetupLaunch.SuspendLayout();
            this.tabLaunch.SuspendLayout();
            this.tpLaunchJCL.SuspendLayout();
            this.tpLaunchResult.SuspendLayout();
            this.tpSetupParms.SuspendLayout();
            this.tpSetupJCL.SuspendLayout();
            this.tpSetupSTDLIST.SuspendLayout();
            this.tpSetupDebug.SuspendLayout();
            this.tpSetupError.SuspendLayout();
            this.tpSetupShowjob.SuspendLayout();
            this.tpMainLog.SuspendLayout();
            this.SuspendLayout();
            //
            //tabMain
            //
            this.tabMain.Controls.Add(this.tpSetup);
            this.tabMain.Controls.Add(this.tpProcess);
            this.tabMain.Controls.Add(this.tpMainLog);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(653, 497);
            this.tabMain.TabIndex = 3;
            //
            //tpSetup
            //
            this.tpSetup.Controls.Add(this.tcSetup);
            this.tpSetup.Location = new System.Drawing.Point(4, 22);
            this.tpSetup.Name = "tpSetup";
            this.tpSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetup.Size = new System.Drawing.Size(645, 471);
            this.tpSetup.TabIndex = 0;
            this.tpSetup.Text = "Setup";
            this.tpSetup.UseVisualStyleBackColor = true;
            //
            //tcSetup
            //
            this.tcSetup.Controls.Add(this.tpSetupProfiles);
            this.tcSetup.Controls.Add(this.tpSetupSteps);
            this.tcSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSetup.Location = new System.Drawing.Point(3, 3);
            this.tcSetup.Name = "tcSetup";
            this.tcSetup.SelectedIndex = 0;
            this.tcSetup.Size = new System.Drawing.Size(639, 465);
            this.tcSetup.TabIndex = 13;
            //
            //tpSetupProfiles
            //
            this.tpSetupProfiles.Controls.Add(this.fmAllProfiles);
            this.tpSetupProfiles.Controls.Add(this.tcSetupProfile);
            this.tpSetupProfiles.Controls.Add(this.chkProfileLocked);
            this.tpSetupProfiles.Controls.Add(this.btnHowTo);
            this.tpSetupProfiles.Controls.Add(this.btnProfileRename);
            this.tpSetupProfiles.Controls.Add(this.lblProfile);
            this.tpSetupProfiles.Controls.Add(this.btnProfileCopy);

            this.tpSetupProfiles.Controls.Add(this.btnProfileSave);
            this.tpSetupProfiles.Controls.Add(this.btnProfileDelete);
            this.tpSetupProfiles.Controls.Add(this.lstProfiles);
            this.tpSetupProfiles.Location = new System.Drawing.Point(4, 22);
            this.tpSetupProfiles.Name = "tpSetupProfiles";
            this.tpSetupProfiles.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupProfiles.Size = new System.Drawing.Size(631, 439);
            this.tpSetupProfiles.TabIndex = 0;
            this.tpSetupProfiles.Text = "Profiles";
            this.tpSetupProfiles.UseVisualStyleBackColor = true;
            //
            //fmAllProfiles
            //
            this.fmAllProfiles.CanModifyText = true;
            this.fmAllProfiles.Contents = "";
            this.fmAllProfiles.Dirty = false;
            this.fmAllProfiles.ExecuteCommand = "";
            this.fmAllProfiles.FileLines = null;
            this.fmAllProfiles.FileName = "";
            this.fmAllProfiles.FileNameSTDLIST = "";
            this.fmAllProfiles.Location = new System.Drawing.Point(428, 50);
            this.fmAllProfiles.Name = "fmAllProfiles";
            this.fmAllProfiles.RootDirectory = "";
            this.fmAllProfiles.Size = new System.Drawing.Size(190, 75);
            this.fmAllProfiles.TabIndex = 112;
            this.fmAllProfiles.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tcSetupProfile
            //
            this.tcSetupProfile.Controls.Add(this.tpProfileRules);
            this.tcSetupProfile.Controls.Add(this.tpProfileDesc);
            this.tcSetupProfile.Controls.Add(this.tpProfileParms);
            this.tcSetupProfile.Controls.Add(this.tpProfileDistricts);
            this.tcSetupProfile.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tcSetupProfile.Location = new System.Drawing.Point(3, 175);
            this.tcSetupProfile.Name = "tcSetupProfile";
            this.tcSetupProfile.SelectedIndex = 0;
            this.tcSetupProfile.Size = new System.Drawing.Size(625, 261);
            this.tcSetupProfile.TabIndex = 111;
            //
            //tpProfileRules
            //
            this.tpProfileRules.Controls.Add(this.fmProfileRules);
            this.tpProfileRules.Location = new System.Drawing.Point(4, 22);
            this.tpProfileRules.Name = "tpProfileRules";
            this.tpProfileRules.Padding = new System.Windows.Forms.Padding(3);
            this.tpProfileRules.Size = new System.Drawing.Size(617, 235);
            this.tpProfileRules.TabIndex = 1;
            this.tpProfileRules.Text = "Rules";
            this.tpProfileRules.UseVisualStyleBackColor = true;
            //
            //fmProfileRules
            //
            this.fmProfileRules.CanModifyText = false;
            this.fmProfileRules.Contents = "";
            this.fmProfileRules.Dirty = false;
            this.fmProfileRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmProfileRules.ExecuteCommand = "";
            this.fmProfileRules.FileLines = null;
            this.fmProfileRules.FileName = "";
            this.fmProfileRules.FileNameSTDLIST = "";
            this.fmProfileRules.Location = new System.Drawing.Point(3, 3);
            this.fmProfileRules.Name = "fmProfileRules";
            this.fmProfileRules.RootDirectory = "";
            this.fmProfileRules.Size = new System.Drawing.Size(611, 229);
            this.fmProfileRules.TabIndex = 22;
            this.ToolTip1.SetToolTip(this.fmProfileRules, "Profile Description");
            this.fmProfileRules.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpProfileDesc
            //
            this.tpProfileDesc.Controls.Add(this.fmProfileDesc);
            this.tpProfileDesc.Location = new System.Drawing.Point(4, 22);
            this.tpProfileDesc.Name = "tpProfileDesc";
            this.tpProfileDesc.Padding = new System.Windows.Forms.Padding(3);
            this.tpProfileDesc.Size = new System.Drawing.Size(617, 235);
            this.tpProfileDesc.TabIndex = 0;
            this.tpProfileDesc.Text = "Description";
            this.tpProfileDesc.UseVisualStyleBackColor = true;
            //
            //fmProfileDesc
            //
            this.fmProfileDesc.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.fmProfileDesc.CanModifyText = true;
            this.fmProfileDesc.Contents = "";
            this.fmProfileDesc.Dirty = false;
            this.fmProfileDesc.ExecuteCommand = "";
            this.fmProfileDesc.FileLines = null;
            this.fmProfileDesc.FileName = "";
            this.fmProfileDesc.FileNameSTDLIST = "";
            this.fmProfileDesc.Location = new System.Drawing.Point(3, 3);
            this.fmProfileDesc.Name = "fmProfileDesc";
            this.fmProfileDesc.RootDirectory = "";
            this.fmProfileDesc.Size = new System.Drawing.Size(611, 229);
            this.fmProfileDesc.TabIndex = 20;
            this.ToolTip1.SetToolTip(this.fmProfileDesc, "Profile Description");
            this.fmProfileDesc.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpProfileParms
            //
            this.tpProfileParms.Controls.Add(this.fmProfileParms);
            this.tpProfileParms.Location = new System.Drawing.Point(4, 22);
            this.tpProfileParms.Name = "tpProfileParms";
            this.tpProfileParms.Padding = new System.Windows.Forms.Padding(3);
            this.tpProfileParms.Size = new System.Drawing.Size(617, 235);
            this.tpProfileParms.TabIndex = 2;
            this.tpProfileParms.Text = "Parms";
            this.tpProfileParms.UseVisualStyleBackColor = true;
            //
            //fmProfileParms
            //
            this.fmProfileParms.CanModifyText = true;
            this.fmProfileParms.Contents = "";
            this.fmProfileParms.Dirty = false;
            this.fmProfileParms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmProfileParms.ExecuteCommand = "";
            this.fmProfileParms.FileLines = null;
            this.fmProfileParms.FileName = "";
            this.fmProfileParms.FileNameSTDLIST = "";
            this.fmProfileParms.Location = new System.Drawing.Point(3, 3);
            this.fmProfileParms.Name = "fmProfileParms";
            this.fmProfileParms.RootDirectory = "";
            this.fmProfileParms.Size = new System.Drawing.Size(611, 229);
            this.fmProfileParms.TabIndex = 24;
            this.ToolTip1.SetToolTip(this.fmProfileParms, "Profile Description");
            this.fmProfileParms.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpProfileDistricts
            //
            this.tpProfileDistricts.Controls.Add(this.UcDistricts1);
            this.tpProfileDistricts.Location = new System.Drawing.Point(4, 22);
            this.tpProfileDistricts.Name = "tpProfileDistricts";
            this.tpProfileDistricts.Padding = new System.Windows.Forms.Padding(3);
            this.tpProfileDistricts.Size = new System.Drawing.Size(617, 235);
            this.tpProfileDistricts.TabIndex = 3;
            this.tpProfileDistricts.Text = "Districts";
            this.tpProfileDistricts.UseVisualStyleBackColor = true;
            //
            //UcDistricts1
            //
            this.UcDistricts1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcDistricts1.Location = new System.Drawing.Point(3, 3);
            this.UcDistricts1.Name = "UcDistricts1";
            this.UcDistricts1.Size = new System.Drawing.Size(611, 229);
            this.UcDistricts1.TabIndex = 1;
            //
            //chkProfileLocked
            //
            this.chkProfileLocked.AutoSize = true;
            this.chkProfileLocked.Location = new System.Drawing.Point(249, 152);
            this.chkProfileLocked.Name = "chkProfileLocked";
            this.chkProfileLocked.Size = new System.Drawing.Size(94, 17);
            this.chkProfileLocked.TabIndex = 110;
            this.chkProfileLocked.Text = "Profile Locked";
            this.chkProfileLocked.UseVisualStyleBackColor = true;
            //
            //btnHowTo
            //
            this.btnHowTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnHowTo.Location = new System.Drawing.Point(410, 137);
            this.btnHowTo.Name = "btnHowTo";
            this.btnHowTo.Size = new System.Drawing.Size(215, 32);
            this.btnHowTo.TabIndex = 20;
            this.btnHowTo.Text = "HOW TO RUN THIS";
            this.ToolTip1.SetToolTip(this.btnHowTo, "Save files");
            this.btnHowTo.UseVisualStyleBackColor = true;
            this.btnHowTo.Click += new System.EventHandler(this.BtnHowTo_Click);
            //
            //btnProfileRename
            //
            this.btnProfileRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnProfileRename.Location = new System.Drawing.Point(249, 94);
            this.btnProfileRename.Name = "btnProfileRename";
            this.btnProfileRename.Size = new System.Drawing.Size(75, 23);
            this.btnProfileRename.TabIndex = 17;
            this.btnProfileRename.Text = "Rename";
            this.ToolTip1.SetToolTip(this.btnProfileRename, "Rename the currently selected Profile");
            this.btnProfileRename.UseVisualStyleBackColor = true;
            this.btnProfileRename.Click += new System.EventHandler(this.BtnProfileRename_Click);
            //
            //lblProfile
            //
            this.lblProfile.AutoSize = true;
            this.lblProfile.BorderColor = System.Drawing.Color.Blue;
            this.lblProfile.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.lblProfile.BorderWidth = 1.3f;
            this.lblProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblProfile.Location = new System.Drawing.Point(92, 0);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.OnFocusForeColor = System.Drawing.Color.Blue;
            this.lblProfile.Size = new System.Drawing.Size(53, 16);
            this.lblProfile.TabIndex = 16;
            this.lblProfile.Text = "Profile";
            this.lblProfile.WillDrawBorder = true;
            //
            //btnProfileCopy
            //
            this.btnProfileCopy.Enabled = false;
            this.btnProfileCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnProfileCopy.Location = new System.Drawing.Point(249, 65);
            this.btnProfileCopy.Name = "btnProfileCopy";
            this.btnProfileCopy.Size = new System.Drawing.Size(75, 23);
            this.btnProfileCopy.TabIndex = 15;
            this.btnProfileCopy.Text = "Copy";
            this.ToolTip1.SetToolTip(this.btnProfileCopy, "Make copy of the currently selected Profile");
            this.btnProfileCopy.UseVisualStyleBackColor = true;

            this.btnProfileCopy.Click += new System.EventHandler(this.BtnProfileCopy_Click);
            //
            //btnProfileSave
            //
            this.btnProfileSave.Enabled = false;
            this.btnProfileSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnProfileSave.Location = new System.Drawing.Point(249, 21);
            this.btnProfileSave.Name = "btnProfileSave";
            this.btnProfileSave.Size = new System.Drawing.Size(75, 23);
            this.btnProfileSave.TabIndex = 14;
            this.btnProfileSave.Text = "Save";
            this.ToolTip1.SetToolTip(this.btnProfileSave, "Save files");
            this.btnProfileSave.UseVisualStyleBackColor = true;
            this.btnProfileSave.Click += new System.EventHandler(this.BtnProfileSave_Click);
            //
            //btnProfileDelete
            //
            this.btnProfileDelete.Enabled = false;
            this.btnProfileDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnProfileDelete.Location = new System.Drawing.Point(249, 123);
            this.btnProfileDelete.Name = "btnProfileDelete";
            this.btnProfileDelete.Size = new System.Drawing.Size(75, 23);
            this.btnProfileDelete.TabIndex = 13;
            this.btnProfileDelete.Text = "Delete";
            this.ToolTip1.SetToolTip(this.btnProfileDelete, "Load files");
            this.btnProfileDelete.UseVisualStyleBackColor = true;
            this.btnProfileDelete.Click += new System.EventHandler(this.BtnProfileDelete_Click);
            //
            //lstProfiles
            //
            this.lstProfiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lstProfiles.FormattingEnabled = true;
            this.lstProfiles.ItemHeight = 16;
            this.lstProfiles.Location = new System.Drawing.Point(6, 21);
            this.lstProfiles.Name = "lstProfiles";
            this.lstProfiles.Size = new System.Drawing.Size(237, 148);
            this.lstProfiles.Sorted = true;
            this.lstProfiles.TabIndex = 12;
            this.ToolTip1.SetToolTip(this.lstProfiles, "Select Profile");
            this.lstProfiles.SelectedIndexChanged += new System.EventHandler(this.LstProfiles_SelectedIndexChanged);
            //
            //tpSetupSteps
            //
            this.tpSetupSteps.Controls.Add(this.btnStepRename);
            this.tpSetupSteps.Controls.Add(this.btnStepCopy);
            this.tpSetupSteps.Controls.Add(this.btnStepDelete);
            this.tpSetupSteps.Controls.Add(this.tcSetupSteps);
            this.tpSetupSteps.Controls.Add(this.lblStep);
            this.tpSetupSteps.Controls.Add(this.lstSteps);
            this.tpSetupSteps.Location = new System.Drawing.Point(4, 22);
            this.tpSetupSteps.Name = "tpSetupSteps";
            this.tpSetupSteps.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupSteps.Size = new System.Drawing.Size(631, 439);
            this.tpSetupSteps.TabIndex = 1;
            this.tpSetupSteps.Text = "Steps";
            this.tpSetupSteps.UseVisualStyleBackColor = true;
            //
            //btnStepRename
            //
            this.btnStepRename.Enabled = false;
            this.btnStepRename.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnStepRename.Location = new System.Drawing.Point(253, 58);
            this.btnStepRename.Name = "btnStepRename";
            this.btnStepRename.Size = new System.Drawing.Size(75, 23);
            this.btnStepRename.TabIndex = 115;
            this.btnStepRename.Text = "Rename";
            this.ToolTip1.SetToolTip(this.btnStepRename, "Rename the currently selected Profile");
            this.btnStepRename.UseVisualStyleBackColor = true;

            this.btnStepRename.Click += new System.EventHandler(this.BtnStepRename_Click);
            //
            //btnStepCopy
            //
            this.btnStepCopy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnStepCopy.Location = new System.Drawing.Point(253, 29);
            this.btnStepCopy.Name = "btnStepCopy";
            this.btnStepCopy.Size = new System.Drawing.Size(75, 23);
            this.btnStepCopy.TabIndex = 114;
            this.btnStepCopy.Text = "Copy";
            this.ToolTip1.SetToolTip(this.btnStepCopy, "Make copy of the currently selected Profile");
            this.btnStepCopy.UseVisualStyleBackColor = true;

            this.btnStepCopy.Click += new System.EventHandler(this.BtnStepCopy_Click);
            //
            //btnStepDelete
            //
            this.btnStepDelete.Enabled = false;
            this.btnStepDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnStepDelete.Location = new System.Drawing.Point(253, 87);
            this.btnStepDelete.Name = "btnStepDelete";
            this.btnStepDelete.Size = new System.Drawing.Size(75, 23);
            this.btnStepDelete.TabIndex = 113;
            this.btnStepDelete.Text = "Delete";
            this.ToolTip1.SetToolTip(this.btnStepDelete, "Delete the currently selected Profile");
            this.btnStepDelete.UseVisualStyleBackColor = true;

            this.btnStepDelete.Click += new System.EventHandler(this.BtnStepDelete_Click);
            //
            //tcSetupSteps
            //
            this.tcSetupSteps.Controls.Add(this.tpSetupStepsDesc);
            this.tcSetupSteps.Controls.Add(this.tpSetupStepsPrereq);
            this.tcSetupSteps.Controls.Add(this.tpSetupStepsRules);
            this.tcSetupSteps.Controls.Add(this.tpSetupStepsParms);
            this.tcSetupSteps.Controls.Add(this.tpSetupStepsJCL);
            this.tcSetupSteps.Controls.Add(this.tpSetupStepsReset);
            this.tcSetupSteps.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tcSetupSteps.Location = new System.Drawing.Point(3, 116);
            this.tcSetupSteps.Name = "tcSetupSteps";
            this.tcSetupSteps.SelectedIndex = 0;
            this.tcSetupSteps.Size = new System.Drawing.Size(625, 320);
            this.tcSetupSteps.TabIndex = 112;
            //
            //tpSetupStepsDesc
            //
            this.tpSetupStepsDesc.Controls.Add(this.fmStepsDesc);
            this.tpSetupStepsDesc.Location = new System.Drawing.Point(4, 22);
            this.tpSetupStepsDesc.Name = "tpSetupStepsDesc";
            this.tpSetupStepsDesc.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupStepsDesc.Size = new System.Drawing.Size(617, 294);
            this.tpSetupStepsDesc.TabIndex = 0;
            this.tpSetupStepsDesc.Text = "Description";
            this.tpSetupStepsDesc.UseVisualStyleBackColor = true;
            //
            //fmStepsDesc
            //
            this.fmStepsDesc.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.fmStepsDesc.CanModifyText = true;
            this.fmStepsDesc.Contents = "";
            this.fmStepsDesc.Dirty = false;
            this.fmStepsDesc.ExecuteCommand = "";
            this.fmStepsDesc.FileLines = null;
            this.fmStepsDesc.FileName = "";
            this.fmStepsDesc.FileNameSTDLIST = "";
            this.fmStepsDesc.Location = new System.Drawing.Point(3, 3);
            this.fmStepsDesc.Name = "fmStepsDesc";
            this.fmStepsDesc.RootDirectory = "";
            this.fmStepsDesc.Size = new System.Drawing.Size(611, 288);
            this.fmStepsDesc.TabIndex = 20;
            this.ToolTip1.SetToolTip(this.fmStepsDesc, "Profile Description");
            this.fmStepsDesc.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            this.fmStepsDesc.TextDirtyEventHandler += new System.EventHandler(this.FileMaint_TextChanged);
            //
            //tpSetupStepsPrereq
            //
            this.tpSetupStepsPrereq.Controls.Add(this.fmStepsPrereq);
            this.tpSetupStepsPrereq.Location = new System.Drawing.Point(4, 22);
            this.tpSetupStepsPrereq.Name = "tpSetupStepsPrereq";
            this.tpSetupStepsPrereq.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupStepsPrereq.Size = new System.Drawing.Size(617, 294);
            this.tpSetupStepsPrereq.TabIndex = 3;
            this.tpSetupStepsPrereq.Text = "Prereq";
            this.tpSetupStepsPrereq.UseVisualStyleBackColor = true;
            //
            //fmStepsPrereq
            //
            this.fmStepsPrereq.CanModifyText = true;
            this.fmStepsPrereq.Contents = "";
            this.fmStepsPrereq.Dirty = false;
            this.fmStepsPrereq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmStepsPrereq.ExecuteCommand = "";
            this.fmStepsPrereq.FileLines = null;
            this.fmStepsPrereq.FileName = "";
            this.fmStepsPrereq.FileNameSTDLIST = "";
            this.fmStepsPrereq.Location = new System.Drawing.Point(3, 3);
            this.fmStepsPrereq.Name = "fmStepsPrereq";
            this.fmStepsPrereq.RootDirectory = "";
            this.fmStepsPrereq.Size = new System.Drawing.Size(611, 288);
            this.fmStepsPrereq.TabIndex = 20;
            this.ToolTip1.SetToolTip(this.fmStepsPrereq, "Profile Description");
            this.fmStepsPrereq.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupStepsRules
            //
            this.tpSetupStepsRules.Controls.Add(this.fmStepsRules);
            this.tpSetupStepsRules.Location = new System.Drawing.Point(4, 22);
            this.tpSetupStepsRules.Name = "tpSetupStepsRules";
            this.tpSetupStepsRules.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupStepsRules.Size = new System.Drawing.Size(617, 294);
            this.tpSetupStepsRules.TabIndex = 1;
            this.tpSetupStepsRules.Text = "Rules";
            this.tpSetupStepsRules.UseVisualStyleBackColor = true;
            //
            //fmStepsRules
            //
            this.fmStepsRules.CanModifyText = true;
            this.fmStepsRules.Contents = "";
            this.fmStepsRules.Dirty = false;
            this.fmStepsRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmStepsRules.ExecuteCommand = "";
            this.fmStepsRules.FileLines = null;
            this.fmStepsRules.FileName = "";
            this.fmStepsRules.FileNameSTDLIST = "";
            this.fmStepsRules.Location = new System.Drawing.Point(3, 3);
            this.fmStepsRules.Name = "fmStepsRules";
            this.fmStepsRules.RootDirectory = "";
            this.fmStepsRules.Size = new System.Drawing.Size(611, 288);
            this.fmStepsRules.TabIndex = 22;
            this.ToolTip1.SetToolTip(this.fmStepsRules, "Profile Description");
            this.fmStepsRules.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            this.fmStepsRules.TextDirtyEventHandler += new System.EventHandler(this.FileMaint_TextChanged);
            //
            //tpSetupStepsParms
            //
            this.tpSetupStepsParms.Controls.Add(this.fmStepsParms);
            this.tpSetupStepsParms.Location = new System.Drawing.Point(4, 22);
            this.tpSetupStepsParms.Name = "tpSetupStepsParms";
            this.tpSetupStepsParms.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupStepsParms.Size = new System.Drawing.Size(617, 294);
            this.tpSetupStepsParms.TabIndex = 2;
            this.tpSetupStepsParms.Text = "Parms";
            this.tpSetupStepsParms.UseVisualStyleBackColor = true;
            //
            //fmStepsParms
            //
            this.fmStepsParms.CanModifyText = true;
            this.fmStepsParms.Contents = "";
            this.fmStepsParms.Dirty = false;
            this.fmStepsParms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmStepsParms.ExecuteCommand = "";
            this.fmStepsParms.FileLines = null;
            this.fmStepsParms.FileName = "";
            this.fmStepsParms.FileNameSTDLIST = "";
            this.fmStepsParms.Location = new System.Drawing.Point(3, 3);
            this.fmStepsParms.Name = "fmStepsParms";
            this.fmStepsParms.RootDirectory = "";
            this.fmStepsParms.Size = new System.Drawing.Size(611, 288);
            this.fmStepsParms.TabIndex = 24;
            this.ToolTip1.SetToolTip(this.fmStepsParms, "Profile Description");
            this.fmStepsParms.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupStepsJCL
            //
            this.tpSetupStepsJCL.Controls.Add(this.fmStepsJCL);
            this.tpSetupStepsJCL.Location = new System.Drawing.Point(4, 22);
            this.tpSetupStepsJCL.Name = "tpSetupStepsJCL";
            this.tpSetupStepsJCL.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupStepsJCL.Size = new System.Drawing.Size(617, 294);
            this.tpSetupStepsJCL.TabIndex = 4;
            this.tpSetupStepsJCL.Text = "JCL";
            this.tpSetupStepsJCL.UseVisualStyleBackColor = true;
            //
            //fmStepsJCL
            //
            this.fmStepsJCL.CanModifyText = true;
            this.fmStepsJCL.Contents = "";
            this.fmStepsJCL.Dirty = false;
            this.fmStepsJCL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmStepsJCL.ExecuteCommand = "";
            this.fmStepsJCL.FileLines = null;
            this.fmStepsJCL.FileName = "";
            this.fmStepsJCL.FileNameSTDLIST = "";
            this.fmStepsJCL.Location = new System.Drawing.Point(3, 3);
            this.fmStepsJCL.Name = "fmStepsJCL";
            this.fmStepsJCL.RootDirectory = "";
            this.fmStepsJCL.Size = new System.Drawing.Size(611, 288);
            this.fmStepsJCL.TabIndex = 20;
            this.ToolTip1.SetToolTip(this.fmStepsJCL, "Profile Description");
            this.fmStepsJCL.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupStepsReset
            //
            this.tpSetupStepsReset.Controls.Add(this.fmStepsReset);
            this.tpSetupStepsReset.Location = new System.Drawing.Point(4, 22);
            this.tpSetupStepsReset.Name = "tpSetupStepsReset";
            this.tpSetupStepsReset.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupStepsReset.Size = new System.Drawing.Size(617, 294);
            this.tpSetupStepsReset.TabIndex = 5;
            this.tpSetupStepsReset.Text = "Reset";
            this.tpSetupStepsReset.UseVisualStyleBackColor = true;
            //
            //fmStepsReset
            //
            this.fmStepsReset.CanModifyText = true;
            this.fmStepsReset.Contents = "";
            this.fmStepsReset.Dirty = false;
            this.fmStepsReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmStepsReset.ExecuteCommand = "";
            this.fmStepsReset.FileLines = null;
            this.fmStepsReset.FileName = "";
            this.fmStepsReset.FileNameSTDLIST = "";
            this.fmStepsReset.Location = new System.Drawing.Point(3, 3);
            this.fmStepsReset.Name = "fmStepsReset";
            this.fmStepsReset.RootDirectory = "";
            this.fmStepsReset.Size = new System.Drawing.Size(611, 288);
            this.fmStepsReset.TabIndex = 20;
            this.ToolTip1.SetToolTip(this.fmStepsReset, "Profile Description");
            this.fmStepsReset.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //lblStep
            //
            this.lblStep.AutoSize = true;
            this.lblStep.BorderColor = System.Drawing.Color.Blue;
            this.lblStep.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.lblStep.BorderWidth = 1.3f;
            this.lblStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lblStep.Location = new System.Drawing.Point(64, 3);
            this.lblStep.Name = "lblStep";
            this.lblStep.OnFocusForeColor = System.Drawing.Color.Blue;
            this.lblStep.Size = new System.Drawing.Size(40, 16);
            this.lblStep.TabIndex = 9;
            this.lblStep.Text = "Step";
            this.lblStep.WillDrawBorder = true;
            //
            //lstSteps
            //
            this.lstSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.lstSteps.FormattingEnabled = true;
            this.lstSteps.ItemHeight = 16;
            this.lstSteps.Location = new System.Drawing.Point(6, 26);
            this.lstSteps.Name = "lstSteps";
            this.lstSteps.Size = new System.Drawing.Size(241, 84);
            this.lstSteps.TabIndex = 8;
            this.ToolTip1.SetToolTip(this.lstSteps, "Select step in process");
            this.lstSteps.SelectedIndexChanged += new System.EventHandler(this.LstSteps_SelectedIndexChanged);
            //
            //tpProcess
            //
            this.tpProcess.Controls.Add(this.tabSetup);
            this.tpProcess.Location = new System.Drawing.Point(4, 22);
            this.tpProcess.Name = "tpProcess";
            this.tpProcess.Padding = new System.Windows.Forms.Padding(3);
            this.tpProcess.Size = new System.Drawing.Size(645, 471);
            this.tpProcess.TabIndex = 1;
            this.tpProcess.Text = "Process";
            this.tpProcess.UseVisualStyleBackColor = true;
            //
            //tabSetup
            //
            this.tabSetup.Controls.Add(this.tpSetupMain);
            this.tabSetup.Controls.Add(this.tpSetupLaunch);
            this.tabSetup.Controls.Add(this.tpSetupParms);
            this.tabSetup.Controls.Add(this.tpSetupJCL);
            this.tabSetup.Controls.Add(this.tpSetupSTDLIST);
            this.tabSetup.Controls.Add(this.tpSetupDebug);
            this.tabSetup.Controls.Add(this.tpSetupError);
            this.tabSetup.Controls.Add(this.tpSetupShowjob);
            this.tabSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSetup.Location = new System.Drawing.Point(3, 3);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.SelectedIndex = 0;
            this.tabSetup.Size = new System.Drawing.Size(639, 465);
            this.tabSetup.TabIndex = 2;
            this.tabSetup.SelectedIndexChanged += new System.EventHandler(this.TabSetup_SelectedIndexChanged);
            //
            //tpSetupMain
            //
            this.tpSetupMain.BackColor = System.Drawing.Color.Transparent;
            this.tpSetupMain.Controls.Add(this.dgvValues);
            this.tpSetupMain.Controls.Add(this.btnReadResults);
            this.tpSetupMain.Controls.Add(this.btnExecuteJob);
            this.tpSetupMain.Controls.Add(this.btnWriteJob);
            this.tpSetupMain.Controls.Add(this.btnReadSetup);
            this.tpSetupMain.Controls.Add(this.ucProcessSteps);
            this.tpSetupMain.Controls.Add(this.lstSelectProfile);
            this.tpSetupMain.Controls.Add(this.TeltanorLabel1);
            this.tpSetupMain.Controls.Add(this.dgvSteps);
            this.tpSetupMain.Controls.Add(this.grpSelection);
            this.tpSetupMain.Location = new System.Drawing.Point(4, 22);
            this.tpSetupMain.Name = "tpSetupMain";
            this.tpSetupMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupMain.Size = new System.Drawing.Size(631, 439);
            this.tpSetupMain.TabIndex = 0;
            this.tpSetupMain.Text = "Main";
            this.tpSetupMain.ToolTipText = "Main values for this step";
            this.tpSetupMain.UseVisualStyleBackColor = true;
            //
            //dgvValues
            //
            this.dgvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewTextBoxColumn3,
            this.DataGridViewTextBoxColumn4});
            this.dgvValues.Location = new System.Drawing.Point(6, 160);
            this.dgvValues.Name = "dgvValues";
            this.dgvValues.Size = new System.Drawing.Size(591, 139);
            this.dgvValues.TabIndex = 105;
            //
            //DataGridViewTextBoxColumn3
            //
            this.DataGridViewTextBoxColumn3.HeaderText = "Field";
            this.DataGridViewTextBoxColumn3.MinimumWidth = 200;
            this.DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
            this.DataGridViewTextBoxColumn3.ReadOnly = true;
            this.DataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewTextBoxColumn3.Width = 200;
            //
            //DataGridViewTextBoxColumn4
            //
            this.DataGridViewTextBoxColumn4.HeaderText = "Value";
            this.DataGridViewTextBoxColumn4.MinimumWidth = 200;
            this.DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
            this.DataGridViewTextBoxColumn4.ReadOnly = true;
            this.DataGridViewTextBoxColumn4.Width = 200;
            //
            //btnReadResults
            //
            this.btnReadResults.Location = new System.Drawing.Point(474, 409);
            this.btnReadResults.Name = "btnReadResults";
            this.btnReadResults.Size = new System.Drawing.Size(101, 23);
            this.btnReadResults.TabIndex = 104;
            this.btnReadResults.Text = "Read Result Files";
            this.btnReadResults.UseVisualStyleBackColor = true;
            //
            //btnExecuteJob
            //
            this.btnExecuteJob.Enabled = false;
            this.btnExecuteJob.Location = new System.Drawing.Point(474, 389);
            this.btnExecuteJob.Name = "btnExecuteJob";
            this.btnExecuteJob.Size = new System.Drawing.Size(101, 23);
            this.btnExecuteJob.TabIndex = 103;
            this.btnExecuteJob.Text = "Execute Job File";
            this.btnExecuteJob.UseVisualStyleBackColor = true;
            //
            //btnWriteJob
            //
            this.btnWriteJob.Location = new System.Drawing.Point(367, 409);
            this.btnWriteJob.Name = "btnWriteJob";
            this.btnWriteJob.Size = new System.Drawing.Size(101, 23);
            this.btnWriteJob.TabIndex = 102;
            this.btnWriteJob.Text = "Write Job File";
            this.btnWriteJob.UseVisualStyleBackColor = true;
            //
            //btnReadSetup
            //
            this.btnReadSetup.Location = new System.Drawing.Point(367, 390);
            this.btnReadSetup.Name = "btnReadSetup";
            this.btnReadSetup.Size = new System.Drawing.Size(101, 23);
            this.btnReadSetup.TabIndex = 101;
            this.btnReadSetup.Text = "Read Setup";
            this.btnReadSetup.UseVisualStyleBackColor = true;
            //
            //ucProcessSteps
            //
            this.ucProcessSteps.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ucProcessSteps.CanModifyText = true;
            this.ucProcessSteps.Contents = "";
            this.ucProcessSteps.Dirty = false;
            this.ucProcessSteps.ExecuteCommand = "";
            this.ucProcessSteps.FileLines = null;
            this.ucProcessSteps.FileName = "";
            this.ucProcessSteps.FileNameSTDLIST = "";
            this.ucProcessSteps.Location = new System.Drawing.Point(0, 377);
            this.ucProcessSteps.Name = "ucProcessSteps";
            this.ucProcessSteps.RootDirectory = "";
            this.ucProcessSteps.Size = new System.Drawing.Size(324, 56);
            this.ucProcessSteps.TabIndex = 21;
            this.ToolTip1.SetToolTip(this.ucProcessSteps, "Profile Description");
            //
            //lstSelectProfile
            //
            this.lstSelectProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSelectProfile.FormattingEnabled = true;
            this.lstSelectProfile.Location = new System.Drawing.Point(115, 8);
            this.lstSelectProfile.Name = "lstSelectProfile";
            this.lstSelectProfile.Size = new System.Drawing.Size(306, 21);
            this.lstSelectProfile.TabIndex = 19;
            this.lstSelectProfile.SelectedIndexChanged += new System.EventHandler(this.LstSelectProfile_SelectedIndexChanged);
            //
            //TeltanorLabel1
            //
            this.TeltanorLabel1.AutoSize = true;
            this.TeltanorLabel1.BorderColor = System.Drawing.Color.Blue;
            this.TeltanorLabel1.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.TeltanorLabel1.BorderWidth = 1.3f;
            this.TeltanorLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.TeltanorLabel1.Location = new System.Drawing.Point(6, 9);
            this.TeltanorLabel1.Name = "TeltanorLabel1";
            this.TeltanorLabel1.OnFocusForeColor = System.Drawing.Color.Blue;
            this.TeltanorLabel1.Size = new System.Drawing.Size(105, 16);
            this.TeltanorLabel1.TabIndex = 18;
            this.TeltanorLabel1.Text = "Select Profile:";
            this.TeltanorLabel1.WillDrawBorder = true;
            //
            //dgvSteps
            //
            this.dgvSteps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSteps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cStep,
            this.colLaunch,
            this.cRunDate,
            this.cRunTime,
            this.cReset});
            this.dgvSteps.Location = new System.Drawing.Point(6, 35);
            this.dgvSteps.Name = "dgvSteps";
            this.dgvSteps.Size = new System.Drawing.Size(603, 106);
            this.dgvSteps.TabIndex = 3;
            this.dgvSteps.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSteps_CellContentClick);
            //
            //cStep
            //
            this.cStep.HeaderText = "Steps";
            this.cStep.Name = "cStep";
            this.cStep.ReadOnly = true;
            this.cStep.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            //colLaunch
            //
            this.colLaunch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.colLaunch.HeaderText = "";
            this.colLaunch.Name = "colLaunch";
            this.colLaunch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLaunch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colLaunch.Text = "";
            this.colLaunch.ToolTipText = "Launch";
            //
            //cRunDate
            //
            this.cRunDate.HeaderText = "Run Date";
            this.cRunDate.Name = "cRunDate";
            this.cRunDate.ReadOnly = true;
            //
            //cRunTime
            //
            this.cRunTime.HeaderText = "Run Time";
            this.cRunTime.Name = "cRunTime";
            this.cRunTime.ReadOnly = true;
            //
            //cReset
            //
            this.cReset.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cReset.HeaderText = "";
            this.cReset.Name = "cReset";
            this.cReset.Text = "";
            this.cReset.ToolTipText = "Reset";
            //
            //grpSelection
            //
            this.grpSelection.Controls.Add(this.lblReptName);
            this.grpSelection.Controls.Add(this.lblFromDate);
            this.grpSelection.Controls.Add(this.qdatFromDate);
            this.grpSelection.Controls.Add(this.qtxtReptTitle);
            this.grpSelection.Location = new System.Drawing.Point(3, 305);
            this.grpSelection.Name = "grpSelection";
            this.grpSelection.Size = new System.Drawing.Size(613, 66);
            this.grpSelection.TabIndex = 2;
            this.grpSelection.TabStop = false;
            this.grpSelection.Text = "Selection Parameters";
            //
            //lblReptName
            //
            this.lblReptName.AutoSize = true;
            this.lblReptName.Location = new System.Drawing.Point(38, 26);
            this.lblReptName.Name = "lblReptName";
            this.lblReptName.Size = new System.Drawing.Size(95, 13);
            this.lblReptName.TabIndex = 89;
            this.lblReptName.Text = "Process Comment:";
            //
            //lblFromDate
            //
            this.lblFromDate.Location = new System.Drawing.Point(26, 48);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(80, 20);
            this.lblFromDate.TabIndex = 63;
            this.lblFromDate.Text = "From Date:";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            //qdatFromDate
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
            this.qdatFromDate.DateOnError = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORDateOnErrorSpecs.StaysOnError;
            this.qdatFromDate.DateOnScreen = new System.DateTime(2009, 5, 4, 0, 0, 0, 0);
            this.qdatFromDate.DateTimeFormat = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORDateTimeFormat.MMddyyyy;
            this.qdatFromDate.Editable = true;
            this.qdatFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.qdatFromDate.HasAssociateLabel = false;
            this.qdatFromDate.Location = new System.Drawing.Point(112, 48);
            this.qdatFromDate.Name = "qdatFromDate";
            this.qdatFromDate.ShowCheckBox = true;
            this.qdatFromDate.Size = new System.Drawing.Size(107, 20);
            this.qdatFromDate.Style = TELTANORSystem.ConstantsAndStructures.TELTANOREnumerations.TELTANORDatePickerStyle.Calendar;
            this.qdatFromDate.TabIndex = 2;
            this.qdatFromDate.TabStop = false;
            this.qdatFromDate.Value = new System.DateTime(2009, 5, 4, 0, 0, 0, 0);
            //
            //qtxtReptTitle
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
            this.qtxtReptTitle.Text = "process comment here";
            //
            //tpSetupLaunch
            //
            this.tpSetupLaunch.Controls.Add(this.tabLaunch);
            this.tpSetupLaunch.Location = new System.Drawing.Point(4, 22);
            this.tpSetupLaunch.Name = "tpSetupLaunch";
            this.tpSetupLaunch.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupLaunch.Size = new System.Drawing.Size(631, 439);
            this.tpSetupLaunch.TabIndex = 4;
            this.tpSetupLaunch.Text = "Launch Job";
            this.tpSetupLaunch.UseVisualStyleBackColor = true;
            //
            //tabLaunch
            //
            this.tabLaunch.Controls.Add(this.tpLaunchJCL);
            this.tabLaunch.Controls.Add(this.tpLaunchResult);
            this.tabLaunch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLaunch.Location = new System.Drawing.Point(3, 3);
            this.tabLaunch.Name = "tabLaunch";
            this.tabLaunch.SelectedIndex = 0;
            this.tabLaunch.Size = new System.Drawing.Size(625, 433);
            this.tabLaunch.TabIndex = 108;
            //
            //tpLaunchJCL
            //
            this.tpLaunchJCL.Controls.Add(this.btnUpdateJCL);
            this.tpLaunchJCL.Controls.Add(this.btnLaunch);
            this.tpLaunchJCL.Controls.Add(this.chkRedirectDebug);
            this.tpLaunchJCL.Controls.Add(this.chkRedirectLog);
            this.tpLaunchJCL.Controls.Add(this.fmJCLLaunch);
            this.tpLaunchJCL.Location = new System.Drawing.Point(4, 22);
            this.tpLaunchJCL.Name = "tpLaunchJCL";
            this.tpLaunchJCL.Padding = new System.Windows.Forms.Padding(3);
            this.tpLaunchJCL.Size = new System.Drawing.Size(617, 407);
            this.tpLaunchJCL.TabIndex = 0;
            this.tpLaunchJCL.Text = "JCL";
            this.tpLaunchJCL.UseVisualStyleBackColor = true;
            //
            //btnUpdateJCL
            //
            this.btnUpdateJCL.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnUpdateJCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnUpdateJCL.Location = new System.Drawing.Point(364, 378);
            this.btnUpdateJCL.Name = "btnUpdateJCL";
            this.btnUpdateJCL.Size = new System.Drawing.Size(98, 23);
            this.btnUpdateJCL.TabIndex = 112;
            this.btnUpdateJCL.Text = "Update JCL";
            this.ToolTip1.SetToolTip(this.btnUpdateJCL, "Update the JCL with the latest variables and options.");
            this.btnUpdateJCL.UseVisualStyleBackColor = true;

            this.btnUpdateJCL.Click += new System.EventHandler(this.BtnUpdateJCL_Click);
            //
            //btnLaunch
            //
            this.btnLaunch.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnLaunch.Enabled = false;
            this.btnLaunch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnLaunch.Location = new System.Drawing.Point(513, 378);
            this.btnLaunch.Name = "btnLaunch";
            this.btnLaunch.Size = new System.Drawing.Size(98, 23);
            this.btnLaunch.TabIndex = 111;
            this.btnLaunch.Text = "Launch Job";
            this.ToolTip1.SetToolTip(this.btnLaunch, "Launch Job");
            this.btnLaunch.UseVisualStyleBackColor = true;

            this.btnLaunch.Click += new System.EventHandler(this.BtnLaunch_Click);
            //
            //chkRedirectDebug
            //
            this.chkRedirectDebug.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.chkRedirectDebug.AutoSize = true;
            this.chkRedirectDebug.Location = new System.Drawing.Point(131, 378);
            this.chkRedirectDebug.Name = "chkRedirectDebug";
            this.chkRedirectDebug.Size = new System.Drawing.Size(120, 17);
            this.chkRedirectDebug.TabIndex = 110;
            this.chkRedirectDebug.Text = "Redirect Debug File";
            this.chkRedirectDebug.UseVisualStyleBackColor = true;
            //
            //chkRedirectLog
            //
            this.chkRedirectLog.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.chkRedirectLog.AutoSize = true;
            this.chkRedirectLog.Location = new System.Drawing.Point(19, 378);
            this.chkRedirectLog.Name = "chkRedirectLog";
            this.chkRedirectLog.Size = new System.Drawing.Size(106, 17);
            this.chkRedirectLog.TabIndex = 109;
            this.chkRedirectLog.Text = "Redirect Log File";
            this.chkRedirectLog.UseVisualStyleBackColor = true;
            //
            //fmJCLLaunch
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
            this.fmJCLLaunch.RootDirectory = "";
            this.fmJCLLaunch.Size = new System.Drawing.Size(611, 369);
            this.fmJCLLaunch.TabIndex = 108;
            this.ToolTip1.SetToolTip(this.fmJCLLaunch, "JCL Settings for job");
            this.fmJCLLaunch.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpLaunchResult
            //
            this.tpLaunchResult.Controls.Add(this.fmLaunchResult);
            this.tpLaunchResult.Location = new System.Drawing.Point(4, 22);
            this.tpLaunchResult.Name = "tpLaunchResult";
            this.tpLaunchResult.Padding = new System.Windows.Forms.Padding(3);
            this.tpLaunchResult.Size = new System.Drawing.Size(617, 407);
            this.tpLaunchResult.TabIndex = 1;
            this.tpLaunchResult.Text = "Launch Info";
            this.tpLaunchResult.UseVisualStyleBackColor = true;
            //
            //fmLaunchResult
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
            this.fmLaunchResult.RootDirectory = "";
            this.fmLaunchResult.Size = new System.Drawing.Size(611, 401);
            this.fmLaunchResult.TabIndex = 109;
            this.ToolTip1.SetToolTip(this.fmLaunchResult, "JCL Settings for job");
            this.fmLaunchResult.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupParms
            //
            this.tpSetupParms.Controls.Add(this.fmParms);
            this.tpSetupParms.Location = new System.Drawing.Point(4, 22);
            this.tpSetupParms.Name = "tpSetupParms";
            this.tpSetupParms.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupParms.Size = new System.Drawing.Size(631, 439);
            this.tpSetupParms.TabIndex = 6;
            this.tpSetupParms.Text = "Job: Parms";
            this.tpSetupParms.UseVisualStyleBackColor = true;
            //
            //fmParms
            //
            this.fmParms.CanModifyText = true;
            this.fmParms.Contents = "";
            this.fmParms.Dirty = false;
            this.fmParms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmParms.ExecuteCommand = "";
            this.fmParms.FileLines = null;
            this.fmParms.FileName = "";
            this.fmParms.FileNameSTDLIST = "";
            this.fmParms.Location = new System.Drawing.Point(3, 3);
            this.fmParms.Name = "fmParms";
            this.fmParms.RootDirectory = "";
            this.fmParms.Size = new System.Drawing.Size(625, 433);
            this.fmParms.TabIndex = 11;
            this.ToolTip1.SetToolTip(this.fmParms, "Parameters for Job");
            this.fmParms.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupJCL
            //
            this.tpSetupJCL.Controls.Add(this.fmJCLOriginal);
            this.tpSetupJCL.Location = new System.Drawing.Point(4, 22);
            this.tpSetupJCL.Name = "tpSetupJCL";
            this.tpSetupJCL.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupJCL.Size = new System.Drawing.Size(631, 439);
            this.tpSetupJCL.TabIndex = 3;
            this.tpSetupJCL.Text = "Job: JCL/Script";
            this.tpSetupJCL.ToolTipText = "Original JCL";
            this.tpSetupJCL.UseVisualStyleBackColor = true;
            //
            //fmJCLOriginal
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
            this.fmJCLOriginal.RootDirectory = "";
            this.fmJCLOriginal.Size = new System.Drawing.Size(625, 433);
            this.fmJCLOriginal.TabIndex = 11;
            this.ToolTip1.SetToolTip(this.fmJCLOriginal, "Original JCL for Job");
            this.fmJCLOriginal.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            this.fmJCLOriginal.TextDirtyEventHandler += new System.EventHandler(this.FileMaint_TextChanged);
            //
            //tpSetupSTDLIST
            //
            this.tpSetupSTDLIST.Controls.Add(this.fmSTDLIST);
            this.tpSetupSTDLIST.Location = new System.Drawing.Point(4, 22);
            this.tpSetupSTDLIST.Name = "tpSetupSTDLIST";
            this.tpSetupSTDLIST.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupSTDLIST.Size = new System.Drawing.Size(631, 439);
            this.tpSetupSTDLIST.TabIndex = 5;
            this.tpSetupSTDLIST.Text = "Job: $STDLIST";
            this.tpSetupSTDLIST.UseVisualStyleBackColor = true;
            //
            //fmSTDLIST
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
            this.fmSTDLIST.RootDirectory = "";
            this.fmSTDLIST.Size = new System.Drawing.Size(625, 433);
            this.fmSTDLIST.TabIndex = 107;
            this.ToolTip1.SetToolTip(this.fmSTDLIST, "$STDLIST from JOB");
            this.fmSTDLIST.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupDebug
            //
            this.tpSetupDebug.Controls.Add(this.fmDebug);
            this.tpSetupDebug.Location = new System.Drawing.Point(4, 22);
            this.tpSetupDebug.Name = "tpSetupDebug";
            this.tpSetupDebug.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupDebug.Size = new System.Drawing.Size(631, 439);
            this.tpSetupDebug.TabIndex = 7;
            this.tpSetupDebug.Text = "Job: Debug";
            this.tpSetupDebug.UseVisualStyleBackColor = true;
            //
            //fmDebug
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
            this.fmDebug.RootDirectory = "";
            this.fmDebug.Size = new System.Drawing.Size(625, 433);
            this.fmDebug.TabIndex = 107;
            this.ToolTip1.SetToolTip(this.fmDebug, "Debug file from JOB");
            this.fmDebug.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupError
            //
            this.tpSetupError.Controls.Add(this.fmLog);
            this.tpSetupError.Location = new System.Drawing.Point(4, 22);
            this.tpSetupError.Name = "tpSetupError";
            this.tpSetupError.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupError.Size = new System.Drawing.Size(631, 439);
            this.tpSetupError.TabIndex = 8;
            this.tpSetupError.Text = "Job: Errors";
            this.tpSetupError.UseVisualStyleBackColor = true;
            //
            //fmLog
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
            this.fmLog.RootDirectory = "";
            this.fmLog.Size = new System.Drawing.Size(625, 433);
            this.fmLog.TabIndex = 107;
            this.ToolTip1.SetToolTip(this.fmLog, "Log file from JOB");
            this.fmLog.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpSetupShowjob
            //
            this.tpSetupShowjob.Controls.Add(this.btnCheckFileExists);
            this.tpSetupShowjob.Controls.Add(this.btnShowjob);
            this.tpSetupShowjob.Controls.Add(this.fmShowjob);
            this.tpSetupShowjob.Location = new System.Drawing.Point(4, 22);
            this.tpSetupShowjob.Name = "tpSetupShowjob";
            this.tpSetupShowjob.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetupShowjob.Size = new System.Drawing.Size(631, 439);
            this.tpSetupShowjob.TabIndex = 9;
            this.tpSetupShowjob.Text = "Showjob";
            this.tpSetupShowjob.UseVisualStyleBackColor = true;
            //
            //btnCheckFileExists
            //
            this.btnCheckFileExists.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnCheckFileExists.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnCheckFileExists.Location = new System.Drawing.Point(273, 410);
            this.btnCheckFileExists.Name = "btnCheckFileExists";
            this.btnCheckFileExists.Size = new System.Drawing.Size(191, 23);
            this.btnCheckFileExists.TabIndex = 109;
            this.btnCheckFileExists.Text = "Check if Job Done";
            this.ToolTip1.SetToolTip(this.btnCheckFileExists, "Check if Job Done");
            this.btnCheckFileExists.UseVisualStyleBackColor = true;

            this.btnCheckFileExists.Click += new System.EventHandler(this.BtnCheckFileExists_Click);
            //
            //btnShowjob
            //
            this.btnShowjob.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnShowjob.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            this.btnShowjob.Location = new System.Drawing.Point(527, 410);
            this.btnShowjob.Name = "btnShowjob";
            this.btnShowjob.Size = new System.Drawing.Size(98, 23);
            this.btnShowjob.TabIndex = 108;
            this.btnShowjob.Text = "Showjob";
            this.ToolTip1.SetToolTip(this.btnShowjob, "Showjob");
            this.btnShowjob.UseVisualStyleBackColor = true;

            this.btnShowjob.Click += new System.EventHandler(this.BtnShowjob_Click);
            //
            //fmShowjob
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
            this.fmShowjob.RootDirectory = "";
            this.fmShowjob.Size = new System.Drawing.Size(625, 401);
            this.fmShowjob.TabIndex = 107;
            this.ToolTip1.SetToolTip(this.fmShowjob, "Showjob Results");
            this.fmShowjob.MyAddStatus += new System.EventHandler<GalneNex.UserControls.UcFileMaint.MyAddStatusEventArgs>(this.FileBox_myAddStatus);
            //
            //tpMainLog
            //
            this.tpMainLog.Controls.Add(this.txtLog);
            this.tpMainLog.Location = new System.Drawing.Point(4, 22);
            this.tpMainLog.Name = "tpMainLog";
            this.tpMainLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpMainLog.Size = new System.Drawing.Size(645, 471);
            this.tpMainLog.TabIndex = 2;
            this.tpMainLog.Text = "Session Log";
            this.tpMainLog.UseVisualStyleBackColor = true;
            //
            //txtLog
            //
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Location = new System.Drawing.Point(3, 3);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.Size = new System.Drawing.Size(639, 465);
            this.txtLog.TabIndex = 1;
            //
            //DataGridViewTextBoxColumn1
            //
            this.DataGridViewTextBoxColumn1.HeaderText = "Run Date";
            this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
            //
            //DataGridViewTextBoxColumn2
            //
            this.DataGridViewTextBoxColumn2.HeaderText = "Run Time";
            this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
            //
            //RptPRDAPY
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Name = "RptPRDAPY";
            this.Size = new System.Drawing.Size(653, 497);
            this.Load += new System.EventHandler(this.RptPRDAPY_Load);
            this.tabMain.ResumeLayout(false);
            this.tpSetup.ResumeLayout(false);
            this.tcSetup.ResumeLayout(false);
            this.tpSetupProfiles.ResumeLayout(false);
            this.tpSetupProfiles.PerformLayout();
            this.tcSetupProfile.ResumeLayout(false);
            this.tpProfileRules.ResumeLayout(false);
            this.tpProfileDesc.ResumeLayout(false);
            this.tpProfileParms.ResumeLayout(false);
            this.tpProfileDistricts.ResumeLayout(false);
            this.tpSetupSteps.ResumeLayout(false);
            this.tpSetupSteps.PerformLayout();
            this.tcSetupSteps.ResumeLayout(false);
            this.tpSetupStepsDesc.ResumeLayout(false);
            this.tpSetupStepsPrereq.ResumeLayout(false);
            this.tpSetupStepsRules.ResumeLayout(false);
            this.tpSetupStepsParms.ResumeLayout(false);
            this.tpSetupStepsJCL.ResumeLayout(false);
            this.tpSetupStepsReset.ResumeLayout(false);
            this.tpProcess.ResumeLayout(false);
            this.tabSetup.ResumeLayout(false);
            this.tpSetupMain.ResumeLayout(false);
            this.tpSetupMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSteps)).EndInit();
            this.grpSelection.ResumeLayout(false);
            this.grpSelection.PerformLayout();
            this.tpSetupLaunch.ResumeLayout(false);
            this.tabLaunch.ResumeLayout(false);
            this.tpLaunchJCL.ResumeLayout(false);
            this.tpLaunchJCL.PerformLayout();
            this.tpLaunchResult.ResumeLayout(false);
            this.tpSetupParms.ResumeLayout(false);
            this.tpSetupJCL.ResumeLayout(false);
            this.tpSetupSTDLIST.ResumeLayout(false);
            this.tpSetupDebug.ResumeLayout(false);
            this.tpSetupError.ResumeLayout(false);
            this.tpSetupShowjob.ResumeLayout(false);
            this.tpMainLog.ResumeLayout(false);
            this.tpMainLog.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
