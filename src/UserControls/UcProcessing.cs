/*
 * Lists the profile names stored as .desc files in a server directory and lets the user open one
 * for inspection. The constructor chooses a data directory and a temp directory by screen type and
 * resolves each through the server. It then builds the one-column grid and fills it;
 * FormatMainGrid must run before Load_Profile because every cell write targets column 0.
 * Load_Profile runs a remote ls of the data directory and turns each listed path into a name,
 * keeping row 0 for "_profile". Other forms edit the list through ProfileExists, AddProfileName
 * and UpdateSelectedProfileName, and a click on a cell opens FrmProcessing for the current row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalneNex.UserControls
{
    public partial class UcProcessing : UserControl
    {
        public Shared.LinkNode CallingLinkNode
        {
            get { return LN; }
            set
            {
                LN = value;
                // LN is assigned before its text is read, so a null value throws here after the
                // field has already changed.
                this.searchTitle.Text = LN.Text.TrimEnd();
            }
        }

        Shared.LinkNode LN;

        public bool GridHasEntry
        {
            get
            {
                // After any successful load this is true even when no profiles exist, since
                // Load_Profile always adds the reserved row 0.
                if (this.GrdMain.RowCount > 0) { return true; }
                return false;
            }
        }


        Forms.FrmMain.CurrentScreenType _screenType;
        public Forms.FrmMain.CurrentScreenType ScreenType { get { return _screenType; } }

        public UcProcessing(Forms.FrmMain.CurrentScreenType screenType)
        {
            InitializeComponent();
            // Set before the switch because TranslateDirectory logs under this screen type. A
            // screen type not listed below leaves both directories as empty strings.
            _screenType = screenType;
            switch (_screenType)
            {
                case Forms.FrmMain.CurrentScreenType.APY:
                    _RootDirectoryData = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/PRDAPY/");
                    _RootDirectoryTemp = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/PRDAPY/");
                    break;

                case Forms.FrmMain.CurrentScreenType.VND:
                    _RootDirectoryData = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/PRDVND/");
                    _RootDirectoryTemp = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/PRDVND/");
                    break;

                case Forms.FrmMain.CurrentScreenType.PAY:
                    _RootDirectoryData = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/PRDPAY/");
                    _RootDirectoryTemp = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/PRDPAY/");
                    break;

                case Forms.FrmMain.CurrentScreenType.CUS:
                    _RootDirectoryData = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/CUSTOM/");
                    _RootDirectoryTemp = TranslateDirectory(Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/CUSTOM/");
                    break;
            }
            // The Name column must exist before Load_Profile writes names into column 0.
            FormatMainGrid();
            Load_Profile();
        }

        public void ReloadScreen()
        {
            // Clears the grid and lists the directory again, so rows added or renamed locally are
            // replaced by what the server now holds.
            Load_Profile();
        }

        /// <summary>
        /// Names are compared after trimming both sides, so " abc" matches "abc". An empty cell,
        /// such as the reserved first row when no "_profile" is listed, counts as an empty name.
        /// </summary>
        public bool ProfileExists(string Name) {

            try
            {
                for (int row = 0; row < GrdMain.RowCount; row++)
                {
                    if (Convert.ToString(GrdMain.GetCellValue(0, row)).Trim() == Name.Trim())
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public void UpdateSelectedProfileName(string OldName, string NewName) {

            try
            {
                // Every row matching OldName is renamed, not only the first, and the new name is
                // stored trimmed. Any exception is swallowed, and rows renamed up to that point
                // stay renamed.
                for (int row = 0; row < GrdMain.RowCount; row++)
                {
                    if (Convert.ToString(GrdMain.GetCellValue(0, row)).Trim() == OldName.Trim())
                    {
                        GrdMain.SetCellValue(0, row, NewName.Trim());
                    }
                }
            }
            catch
            {
            }

        }

        public void AddProfileName(string NewName) {

            try
            {
                // The name is stored as given, without the trimming the rename applies. Lookups
                // still match because ProfileExists trims both sides.
                GrdMain.AddRow();
                GrdMain.SetCellValue(0, GrdMain.RowCount - 1, NewName);
            }
            catch
            {
            }

        }

        public void InspectProfile()
        {
            try
            {
                // Uses the grid's current row rather than a row passed in. The form is shown
                // non-modally, and if the lookup or form creation throws, nothing opens and no
                // error is shown.
                Forms.FrmProcessing frmProcessing = new Forms.FrmProcessing(this, GrdMain.GetCellValue(0, GrdMain.RowIndex).ToString());
                frmProcessing.Show();
            }

            catch
            {
            }
        }



        private void Load_Profile(string ShowName = "")
        {
            // The temp name carries a timestamp to the second: tmpname, fourteen digits, then .tmp
            // under the temp directory. Two loads within the same second get the same name.
            var sfi = new PRDProcessServerCalls.ServerFileInfo() { FileName = _RootDirectoryTemp + "tmpname" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp"};
            Shared.GlobalMethods.AddToStatus(_screenType, "UcProcessing_Load_Load:tempname  sfi_FileList.FileName:" + sfi.FileName);
            sfi.FileLineLength = 256;
            sfi.ExecuteCommand = "ls -lh " + _RootDirectoryData + "*.desc";
            Shared.GlobalMethods.AddToStatus(_screenType, "UcProcessing_Load_Load:ServerFileCMD2FileGetResult - ExecuteCommand:" + sfi.ExecuteCommand);
            // The grid is cleared before the server call, so a failed listing leaves it empty.
            GrdMain.ClearGrid();

            if (PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref sfi, true, false, true))
            {
                Shared.GlobalMethods.AddToStatus(_screenType, "UcProcessing_Load_Load:Getfiles - ServerFileDoCMD ExecuteCommand:" + sfi.ExecuteCommand + "  GOOD");
                int rcnt = 0;
                // Row 0 is added up front and reserved for _profile. Every other name goes into a
                // new row after it, tracked by rcnt.
                GrdMain.AddRow();

                foreach (string file in sfi.FileLines)
                {
                    if (file.Contains("desc") & file.Contains(_RootDirectoryData))
                    {
                       // With data directory /d/PRDAPY/ and a listing line ending in
                       // /d/PRDAPY/abc.desc, g1 points just past the directory, and the name taken
                       // up to .desc is abc.
                       int g1= file.IndexOf(_RootDirectoryData) + _RootDirectoryData.Length;
                       var filename = file.Substring(g1, file.IndexOf(".desc") - g1);
                        if (filename == "_profile")
                        {
                            // _profile fills the reserved row wherever it appears in the listing,
                            // so it does not shift the rows of other names.
                            GrdMain.SetCellValue(0, 0, filename);
                        }
                        else
                        {
                            GrdMain.AddRow();
                            rcnt++;
                            GrdMain.SetCellValue(0, rcnt, filename);
                        }
                        Shared.GlobalMethods.AddToStatus(_screenType, "UcProcessing_Load_Load:Getfiles - Found file setup:" + file.Substring(g1, file.IndexOf(".desc") - g1));
                    }
                }
                // Lets pending UI messages run so the filled grid can paint before control returns
                // to the caller.
                Application.DoEvents();
            }
            else
            {
                Shared.GlobalMethods.AddToStatus(_screenType, "UcProcessing_Load_Load:Getfiles - ServerFileDoCMD ExecuteCommand:" + sfi.ExecuteCommand + "  ERROR");
            }
        }

        private void FormatMainGrid()
        {
            // Overrides the designer's fonts and read-only settings. The grid is made editable,
            // but the single Name column stays read-only, so names change only through
            // SetCellValue.
            this.GrdMain.GridFont = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point);
            this.GrdMain.HeaderFont = new Font("Courier New", 9, FontStyle.Regular, GraphicsUnit.Point);

            GrdMain.Editable = true;
            GrdMain.ReadOnly = false;
            GrdMain.RowHeadersWidth = 25;
            GrdMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            GrdMain.AllowUserToOrderColumns = true;
            GrdMain.Columns.Add("Name", "Name");
            GrdMain.Columns["Name"].HeaderText = "Name";
            GrdMain.Columns["Name"].Width = 200;
            GrdMain.Columns["Name"].ReadOnly = true;
            GrdMain.Columns["Name"].Visible = true;
            GrdMain.Columns["Name"].SortMode = DataGridViewColumnSortMode.NotSortable;
            GrdMain.Columns["Name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            GrdMain.Columns["Name"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }



        private string TranslateDirectory(string dirIn)
        {
            var sfi = new PRDProcessServerCalls.ServerFileInfo() { FileName = dirIn };
            Shared.GlobalMethods.AddToStatus(_screenType, "TranslateDirectory: Load step profile name:" + sfi.FileName + " Before translate");

            // On success the server's translation is returned with trailing blanks removed. On
            // failure the user sees a message and an empty string comes back, which the
            // constructor stores as the directory.
            if (PRDProcessServerCalls.ServerFileTranslateName(ref sfi)) {

                Shared.GlobalMethods.AddToStatus(_screenType, "TranslateDirectory: Load profile desc  name:" + sfi.FileName +
                " After good translate:" + sfi.ProcessReturnValue);
                return sfi.ProcessReturnValue.TrimEnd();
            }
            Shared.GlobalMethods.AddToStatus(_screenType, "TranslateDirectory: Load profile desc  name:" + sfi.FileName +
                " After BAD translate:" + sfi.ProcessReturnValue);
            MessageBox.Show("Error and exiting - Unable to resolve directory name (translate)  before:" + sfi.FileName + "  after:" + sfi.ProcessReturnValue, "Translate file directory");
            return "";
        }

        string Server_SetGet_Env(string varname,string varvalue,bool SetVar)
        {
            var sfi = new PRDProcessServerCalls.ServerFileInfo() { ExecuteCommand = varname, ExecuteCommandValue = varvalue};
            Shared.GlobalMethods.AddToStatus(_screenType, "Server_SetGet_Env: Env Name:" + varname + " varvalue" + varvalue);

            // Returns the server's value trimmed at the end, or an empty string on failure. The
            // failure is only logged, whereas TranslateDirectory also shows a message.
            if (PRDProcessServerCalls.Server_SetGet_Env(ref sfi, false))
            {
                Shared.GlobalMethods.AddToStatus(_screenType, "Server_SetGet_Env: good Env Name:" + varname + "<value>" + sfi.ProcessReturnValue);

                return sfi.ProcessReturnValue.TrimEnd();
            }
            else
            {
                Shared.GlobalMethods.AddToStatus(_screenType, "Server_SetGet_Env - FAIL  Env Name: " + varname + " < value > " + sfi.ProcessReturnValue);
                return "";
            }

        }

        internal void GridOutput()
        {
            this.GrdMain.OutputGrid();
        }

        /// <summary>
        /// Both roots are set in the constructor and exposed to other forms through the getters
        /// below.
        /// </summary>
        private string _RootDirectoryData = "";
        public string RootDirectoryData {get { return _RootDirectoryData; } }
        private string _RootDirectoryTemp = "";
        public string RootDirectoryTemp {get { return _RootDirectoryTemp; }}

        private void GrdMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
                // Any content click inspects the grid's current row; the event's own row index is
                // not used.
                InspectProfile();
        }
    }
}
