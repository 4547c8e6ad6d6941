/*
 * Lists profile names as the ".desc" files in a server data directory chosen by screen type, and
 * lets the user open one. The constructor resolves the data and temp directories through the
 * server's name translation, sets up a grid with a single read-only Name column, and then loads
 * the list. Loading runs a server "ls" command whose output lands in a timestamped temp file. It
 * cuts each matching line down to the name between the directory prefix and ".desc", keeping
 * "_profile" in row 0 and putting the other names after it. The other public methods search,
 * rename and append names in column 0, and open FrmProfile for the current row, passing this
 * control along.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static GalneNex.PRDProcessServerCalls;
using GalneNex.Forms;
using GalneNex.Shared;
namespace GalneNex.UserControls
{
    public partial class UcProfiles : UserControl
    {

        private LinkNode LN;
        public LinkNode CallingLinkNode
        {
            get
            {
                return LN;
            }
            set
            {
                LN = value;
                // Trailing blanks of the node text are dropped for the title; a null value throws
                // here, because LN.Text is read right away.
                searchTitle.Text = LN.Text.TrimEnd();
            }
        }
     
       /// <summary>
       /// A successful load always adds the reserved row 0 first, so this is true after such a load
       /// even when no ".desc" file was listed.
       /// </summary>
       public bool GridHasEntry
        {
            get
            {
                if(GrdMain.RowCount > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public Forms.FrmMain.CurrentScreenType ScreenType
        {
            get
            {
                return _screenType;
            }
        }

        private Forms.FrmMain.CurrentScreenType _screenType;
        public string RootDirectoryTemp
        {
            get
            {
                return _RootDirectoryTemp;
            }
        }
        public string RootDirectoryData
        {
            get
            {
                return _RootDirectoryData;
            }
        }
      
        private string _RootDirectoryData = "";
        private string _RootDirectoryTemp = "";
        /// <summary>
        /// InitializeComponent must run first because the switch and FormatMainGrid use the
        /// designer controls. The directories must be set before Load_Profile, which builds its
        /// command and temp path from them.
        /// </summary>
        public UcProfiles(Forms.FrmMain.CurrentScreenType screenType)
        {
            InitializeComponent();
            _screenType = screenType;
            switch (_screenType)
            {

                case FrmMain.CurrentScreenType.APY:
                    // Each case differs only in its subfolder. A failed translation shows a
                    // message box and leaves the directory as "", which is also what the default
                    // case keeps.
                    _RootDirectoryData = TranslateDirectory(GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/PRDAPY/"); ;
                    _RootDirectoryTemp = TranslateDirectory(GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/PRDAPY/");
                    break;
                case FrmMain.CurrentScreenType.VND:
                    _RootDirectoryData = TranslateDirectory(GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/PRDVND/"); ;
                    _RootDirectoryTemp = TranslateDirectory(GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/PRDVND/");
                    break;
                case FrmMain.CurrentScreenType.PAY:
                    _RootDirectoryData =TranslateDirectory( GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/PRDPAY/"); ;
                    _RootDirectoryTemp = TranslateDirectory(GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/PRDPAY/");
                    break;
                case FrmMain.CurrentScreenType.CUS:
                    _RootDirectoryData = TranslateDirectory(GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/data/opr/OI/CUSTOM/"); ;
                    _RootDirectoryTemp = TranslateDirectory(GalneNex.Shared.GlobalVariables.__VAR_TELTANOR_DATA + "/tmp/OI/CUSTOM/");
                    break;
                default:
                    break;

            }


            FormatMainGrid();
            Load_Profile();
        }
        public void ReloadScreen()
        {
            Load_Profile();
        }
        /// <summary>
        /// Matches ignore leading and trailing blanks on both sides. A null cell value, such as
        /// the reserved first row when no "_profile" is listed, counts as an empty name.
        /// </summary>
        public bool ProfileExists(string Name)
        {
            // Null or failing input, such as a null Name whose Trim throws, is caught and reported
            // as not found.
            try
            {
                for (int rowIndex = 0; rowIndex < GrdMain.RowCount; rowIndex++)
                {
                    if (Convert.ToString(GrdMain.GetCellValue(0, rowIndex)).Trim() == Name.Trim())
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
        public void UpdateSelectedProfileName(string OldName,string NewName)
        {
            try
            {
                // Every matching row is renamed, not just the first, and the new name is stored
                // trimmed. Errors are swallowed, so a null name leaves the grid unchanged.
                for (int rowIndex = 0; rowIndex < GrdMain.RowCount; rowIndex++)
                {
                    if (Convert.ToString(GrdMain.GetCellValue(0, rowIndex)).Trim() == OldName.Trim())
                    {
                        GrdMain.SetCellValue(0, rowIndex, NewName.Trim());
                    }
                }


            }
            catch
            {

            }

        }
        public void AddProfileName(string NewName)
        {
            try
            {
                // The row is appended after all existing rows, without trimming or any duplicate
                // check.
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
                // The name comes from the current row. If that cell is null, ToString throws, the
                // error is swallowed, and no form opens.
                FrmProfile _frm = new FrmProfile(this, GrdMain.GetCellValue(0, GrdMain.RowIndex).ToString());
                _frm.Show();

            }
            catch
            {

            }
        }
        //Other form methods
        private void Load_Profile(string ShowName = "")
        {

            ServerFileInfo sfi_FileList = new ServerFileInfo();
            // The timestamp uses the 24-hour clock ("HH"), so loads twelve hours apart get
            // different temp names.
            sfi_FileList.FileName = _RootDirectoryTemp + "tmpname" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".tmp";
            GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "UcProfiles_Load_Load:tempname " + " sfi_FileList.FileName:" + sfi_FileList.FileName);
            sfi_FileList.FileLineLength = 256;
            // The glob is given with the full directory, so each long-listing line ends with that
            // path, which the parsing below looks for.
            sfi_FileList.ExecuteCommand = "ls -lh " + _RootDirectoryData + "*.desc";
            GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "UcProfiles_Load_Load:ServerFileCMD2FileGetResult - ExecuteCommand:" + sfi_FileList.ExecuteCommand);

            // The grid is cleared before the server call, so a failed call leaves it empty rather
            // than showing stale names.
            GrdMain.ClearGrid();
            
            if (ServerFileCMD2FileGetResult(ref sfi_FileList, true, false, true) == true)
            {
                GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "UcProfiles_Load_Load:Getfiles - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand + "  GOOD");

                int rowindex = 0;
                // Row 0 is reserved for "_profile" whatever order the listing has. For the lines
                // "/d/a.desc", "/d/_profile.desc" and "/d/b.desc", the rows become "_profile",
                // "a", "b". Row 0 stays null if "_profile" never appears.
                GrdMain.AddRow();
                foreach (string FileLine in sfi_FileList.FileLines)
                {
                    // Lines without the directory path, such as the "total" line at the top of an
                    // ls listing, are skipped.
                    if (FileLine.Contains("desc") & FileLine.Contains(_RootDirectoryData))
                    {
                        // For directory "/d/" and a line ending "/d/abc.desc", dirstart points
                        // just past "/d/" and the name becomes "abc". If a line holds "desc" but
                        // no ".desc", the length is negative and Substring throws, with no catch
                        // in this method.
                        int dirstart = FileLine.IndexOf(_RootDirectoryData) + _RootDirectoryData.Length;
                        string File = FileLine.Substring(dirstart, FileLine.IndexOf(".desc") - dirstart);
                       
                        if (File == "_profile")
                        {
                            GrdMain.SetCellValue(0, 0, File);
                        }
                        else
                        {
                            GrdMain.AddRow();
                            rowindex++;
                            GrdMain.SetCellValue(0, rowindex, File);

                        }
                       
                            GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "UcProfiles_Load_Load:Getfiles - Found file setup:" + FileLine.Substring(dirstart, FileLine.IndexOf(".desc") - dirstart));
                      

                       
                    }

                }
                // Lets pending window messages, such as repaints, run after the grid is filled.
                Application.DoEvents();

            }
            else
            {

                GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "UcProfiles_Load_Load:Getfiles - ServerFileDoCMD ExecuteCommand:" + sfi_FileList.ExecuteCommand + "  ERROR");
            }

        }
        private void FormatMainGrid()
        {


            // These settings override the designer's fonts and its read-only setting. The Name
            // column is made read-only below, so names change only through SetCellValue.
            this.GrdMain.GridFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.GrdMain.HeaderFont = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);

            this.GrdMain.Editable = true;
            this.GrdMain.ReadOnly = false;

            this.GrdMain.RowHeadersWidth = 25;
            this.GrdMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing  ;
            this.GrdMain.AllowUserToOrderColumns = true;
            // This is the only column, so column index 0 in the other methods refers to it.
            this.GrdMain.Columns.Add("Name", "Name");
            this.GrdMain.Columns["Name"].HeaderText = "Name";



            this.GrdMain.Columns["Name"].Width = 200;
            
            this.GrdMain.Columns["Name"].ReadOnly = true;
            this.GrdMain.Columns["Name"].Visible = true;
            this.GrdMain.Columns["Name"].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.GrdMain.Columns["Name"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.GrdMain.Columns["Name"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;






        }
        private string TranslateDirectory(string dirIn)
        {
            ServerFileInfo sfi = new ServerFileInfo();
            sfi.FileName = dirIn;
            GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "TranslateDirectory: Load step profile name:" + sfi.FileName + " Before translate");
            // On success the server's translated name is returned with trailing blanks trimmed.
            if (PRDProcessServerCalls.ServerFileTranslateName(ref sfi) == true)
            {
                GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "TranslateDirectory: Load profile desc " + " name:" + sfi.FileName + " After good translate:" + sfi.ProcessReturnValue);
                return sfi.ProcessReturnValue.TrimEnd();
            }
            else
            {
                GalneNex.Shared.GlobalMethods.AddToStatus(_screenType, "TranslateDirectory: Load profile desc " + " name:" + sfi.FileName + " After BAD translate:" + sfi.ProcessReturnValue);
                // Although the message says "exiting", the method only returns "" and the
                // constructor goes on with an empty directory.
                MessageBox.Show("Error and exiting - Unable to resolve directory name (translate) " + " before:" + sfi.FileName + "  after:" + sfi.ProcessReturnValue, "Translate file directory");
                return "";
            }

        }

        internal void GridOutput()
        {
                GrdMain.OutputGrid();
        }
        private void GrdMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on any cell's content opens the profile for the current row.
            InspectProfile();
        }
    }
}
