/*
 * Edits a table of typed parameters (name, description, type, length, value, required flag, scope,
 * override flag) in a grid, and loads and saves it as XML lines in a server file through
 * PRDProcessServerCalls. RootDirectory must be set before FileName or FileNameSTDLIST, because
 * they join it onto the shared _sfi record that LoadFile, SaveFileOnly and the line accessors all
 * use. The Type and Scope columns are combo boxes backed by _types and _scope. StepLines,
 * SelectedStep and RenameStep refill _scope, and FormatGrid rebuilds the columns and binds a view
 * filtered to the selected step plus Global rows. Saving ends any open edit, checks each visible
 * row by its type, writes the table with its schema to a local holdxml.xml, reads that file back
 * as lines into _sfi, and then sends them to the server. Progress text goes out through the
 * MyAddStatus event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using System.IO;

namespace GalneNex.UserControls
{
    public partial class UcFileGrid : UserControl
    {
        /// <summary>
        /// Name relative to RootDirectory, kept without a leading '/'; FileName joins it onto the
        /// root to form _sfi.FileName.
        /// </summary>
        private string _FileName = "";
        /// <summary>
        /// Same rule as _FileName, joined into _sfi.FileNameSTDLIST instead.
        /// </summary>
        private string _FileNameSTDLIST = "";
        /// <summary>
        /// Server-translated form of the directory set through RootDirectory, or "" after a failed
        /// translation; FileName and FileNameSTDLIST refuse a non-empty name while this is empty.
        /// </summary>
        private string _RootDirectory = "";
        /// <summary>
        /// Text shown by Show File Info, built by LoadFile from the server's file info or passed in
        /// through FileProperties.
        /// </summary>
        private string _FileProperties;
        /// <summary>
        /// The one server file record shared by every load, save and line accessor; its names,
        /// command and lines are filled by the properties below.
        /// </summary>
        private PRDProcessServerCalls.ServerFileInfo _sfi = new PRDProcessServerCalls.ServerFileInfo();

        private string _reportTitle = "";
        public string ReportTitle
        {
            get { return _reportTitle; }
            set { _reportTitle = value; }
        }

        /// <summary>
        /// Lookup for the Type combo column, with a code in Value and a readable name in
        /// Description; BuildDatatables refills it.
        /// </summary>
        private DataTable _types = new DataTable("_types");
        /// <summary>
        /// The parameter table being edited; LoadFile replaces it with a new table, and the Parms
        /// setter swaps it for one supplied by the caller.
        /// </summary>
        private DataTable _parms;
        /// <summary>
        /// Lookup for the Scope combo column, with the same two columns as _types; once filled, its
        /// first row is Global except after RenameStep, which puts the new step first.
        /// </summary>
        private DataTable _scope;
        /// <summary>
        /// View over _parms that the grid is bound to after FormatGrid, filtered to the selected
        /// step and Global rows.
        /// </summary>
        private DataView _parmsdataview;
        private ArrayList _StepLines;
        /// <summary>
        /// Step name used to filter the view, to fill Scope on new and imported rows, and to limit
        /// the scope list.
        /// </summary>
        private string _selectedstep;
        private bool _GlobalParms;
        private ArrayList _JCLLines;

        /// <summary>
        /// The designer's placeholder text "filename" is cleared so nothing shows until FileName is
        /// set.
        /// </summary>
        public UcFileGrid()
        {
            InitializeComponent();
            lblFileName.Text = "";
        }

        private void UcFileGrid_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refills _types with the ten type codes on each call. It creates _scope with only a
        /// Global row when _scope is missing or has no columns, so a scope list already filled by
        /// StepLines or SelectedStep is kept.
        /// </summary>
        private void BuildDatatables()
        {
            try
            {
                _types.Columns.Clear();
            }
            catch { }
            _types.Columns.Add("Value");
            _types.Columns.Add("Description");
            _types.Rows.Clear();
            DataRow dr = _types.NewRow();
            dr["Value"] = "A";
            dr["Description"] = "Alphanumeric";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "YN";
            dr["Description"] = "Y/N flag";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "N1";
            dr["Description"] = "Whole Number";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "N2";
            dr["Description"] = "Two decimal number";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "N4";
            dr["Description"] = "Four decimal number";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "D1";
            dr["Description"] = "mm/dd/ccyy date";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "D2";
            dr["Description"] = "mm/dd/yy date";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "D3";
            dr["Description"] = "mmddccyy date";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "D4";
            dr["Description"] = "mmddyy date";
            _types.Rows.Add(dr);
            dr = _types.NewRow();
            dr["Value"] = "D5";
            dr["Description"] = "ccyymmdd date";
            _types.Rows.Add(dr);
            // Clone copies the Value and Description columns but none of the type rows, so the
            // scope table starts empty apart from Global.
            if (_scope == null || _scope.Columns.Count==0)
            {
                _scope = _types.Clone();
                dr = _scope.NewRow();
                dr["Value"] = "Global";
                dr["Description"] = "Global";
                _scope.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Setting true hides Import JCL Parms; setting false later does not show the button again.
        /// </summary>
        public bool GlobalParms
        {
            get
            {
                return _GlobalParms;
            }
            set
            {
                _GlobalParms = value;
                if(_GlobalParms)
                {
                    btnImportParms.Visible = false ;
                }
            }
        }

        /// <summary>
        /// Setting the directory appends a trailing '/' and asks the server to translate the path,
        /// then stores the translated text with trailing blanks removed. For example, "data" is
        /// sent as "data/". When translation fails the root becomes "", and later FileName sets are
        /// refused. An empty value is stored as it is, without a server call.
        /// </summary>
        public string RootDirectory
        {
            get
            {
                return _RootDirectory;
            }
            set
            {
                if (value.Length > 0)
                {
                    if (value.Substring(value.Length - 1) != "/")
                    {
                        value += "/";
                    }
                    var sfi = new PRDProcessServerCalls.ServerFileInfo();
                    sfi.FileName = value;
                    if (PRDProcessServerCalls.ServerFileTranslateName(ref sfi))
                    {
                        _RootDirectory = sfi.ProcessReturnValue.TrimEnd();
                        // Each outcome is reported through MyAddStatus, which is raised only when
                        // something has subscribed.
                        if (MyAddStatus != null) MyAddStatus(this, new MyAddStatusEventArgs("UcFileMaint SetRootDirectory:" + sfi.FileName + " After good translate"));
                    }
                    else
                    {
                        if (MyAddStatus != null) MyAddStatus(this, new MyAddStatusEventArgs("UcFileMaint SetRootDirectory:" + sfi.FileName + " After BAD translate"));
                        _RootDirectory = "";
                    }
                }
                else
                    _RootDirectory = value;
            }
        }

        /// <summary>
        /// Each set needs a non-empty RootDirectory, else a message box shows and nothing changes.
        /// One leading '/' is stripped. For example, with root "R/" the name "/p.xml" becomes
        /// "p.xml", and _sfi.FileName and the label become "R/p.xml". An empty value clears only
        /// _FileName, so _sfi.FileName and the label keep the earlier file.
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set
            {
                // The single '&' evaluates both sides, so value.Length is read even when the root
                // is set.
                if (_RootDirectory.Length == 0 & value.Length > 0)
                {
                    MessageBox.Show("RootDirectory must be set before setting file name.", "Set file name error");
                    return;
                }
                if (value.Length > 0) {
                    if (value.Substring(0, 1) == "/")
                    {
                        value = value.Substring(1);
                    }
                    _FileName = value;
                    _sfi.FileName = RootDirectory + _FileName ;
                    lblFileName.Text = "File: " + RootDirectory + _FileName;
                    ToolTip1.SetToolTip(lblFileName , "File: " + RootDirectory + _FileName);
                }
                else
                    _FileName = "";
            }
        }

        /// <summary>
        /// Returns the text of the first loaded line containing "Job #", with that marker removed
        /// and the rest trimmed; a line "  Job # 123 " gives "123". It returns "" when no line
        /// matches or when reading the lines throws, for example because no lines were ever loaded.
        /// </summary>
        public string FileJobNumber {
            get {
                try
                {
                    foreach (string fline in _sfi.FileLines)
                    {
                        if (fline.Contains("Job #"))
                        {
                            return fline.Replace("Job #", "").Trim();
                        }
                    }
                    var p1 = _sfi.FileLines.IndexOf("Job #");
                    return "";
                }
                catch
                {
                    return "";
                }
            } 
        }

        /// <summary>
        /// Same checks and slash stripping as FileName, but it sets only _sfi.FileNameSTDLIST and
        /// leaves the label alone.
        /// </summary>
        public string FileNameSTDLIST
        {
            get { return _FileNameSTDLIST; }
            set
            {
                if (_RootDirectory.Length == 0 & value.Length > 0)
                {
                    MessageBox.Show("RootDirectory must be set before setting file name.", "Set file name error");
                    return;
                }
                if (value.Length > 0)
                {
                    if (value.Substring(0, 1) == "/")
                    {
                        value = value.Substring(1);
                    }
                    _FileNameSTDLIST = value;
                    _sfi.FileNameSTDLIST = RootDirectory + _FileNameSTDLIST;
                }
                else
                    _FileNameSTDLIST = "";
            }
        }

        /// <summary>
        /// Setting a table rebuilds the lookups first, so the combo columns have lists. It then
        /// binds the raw table, and FormatGrid rebinds the grid to the filtered view when the table
        /// is not null.
        /// </summary>
        public DataTable Parms
        {
            get { return _parms; }
            set { _parms = value;
                BuildDatatables();
            grdParms.DataSource = _parms;
            if (_parms != null)
            {
                FormatGrid();
            }
            }
        }
        /// <summary>
        /// Once _scope has columns, the scope list becomes exactly Global plus this step and the
        /// grid is rebuilt so the filter uses the new name. Before that, the name is only stored
        /// and takes effect at the next FormatGrid. Errors from FormatGrid, for example while no
        /// table is set, are swallowed.
        /// </summary>
        public string SelectedStep
        {
            get { return _selectedstep; }
            set
            {
                _selectedstep = value;
                if (_scope != null && _scope.Columns.Count != 0)
                {
                    _scope.Rows.Clear();
                    DataRow dr = _scope.NewRow();
                    dr["Value"] = "Global";
                    dr["Description"] = "Global";
                    _scope.Rows.Add(dr);
                    dr = _scope.NewRow();
                    dr["Value"] = _selectedstep;
                    dr["Description"] = _selectedstep;
                    _scope.Rows.Add(dr);
                    try
                    {
                        FormatGrid();
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// A non-null list enables Import JCL Parms; setting null later leaves the button enabled.
        /// </summary>
        public ArrayList JCLLines
        {
            get { return _JCLLines; }
            set
            {
                _JCLLines = value;
                if (_JCLLines != null)
                {
                    this.btnImportParms.Enabled = true;
                }
            }
        }
        /// <summary>
        /// A non-null text enables Show File Info; setting null later leaves it enabled.
        /// </summary>
        public string FileProperties
        {
            get { return _FileProperties; }
            set
            {
                _FileProperties = value;
                if (value != null)
                {
                    this.btnShowInfo.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the scope list from fixed-width step lines: Global first, then every step name,
        /// or only the selected step when one is set. A null list is stored and nothing else
        /// changes. The scope table is created here when it does not exist yet, so this setter
        /// works before any load.
        /// </summary>
        public ArrayList StepLines
        {
            get { return _StepLines; }
            set
            {
                _StepLines = value;
                if (_StepLines == null)
                {
                    return;
                }
                if (_scope == null || _scope.Columns.Count == 0)
                {
                    _scope = new DataTable("_scope");
                    _scope.Columns.Add("Value");
                    _scope.Columns.Add("Description");
                }
                _scope.Rows.Clear();
                DataRow dr = _scope.NewRow();
                dr["Value"] = "Global";
                dr["Description"] = "Global";
                _scope.Rows.Add(dr);
                foreach (string tl in StepLines)
                {
                    // Each line is padded to 40 characters. It is a step when columns 30–33 read
                    // "step" and it does not start with '#'. The name is the first 30 characters
                    // with trailing blanks removed, so "S1" padded to 30 and then followed by
                    // "step" gives "S1".
                    if ((tl.PadRight(40).Substring(30, 4) == "step") & (tl.PadRight(40).Substring(0, 1) != "#"))
                    {
                        // A null or empty selected step admits every step; otherwise only the line
                        // whose name equals it exactly is added.
                        if (_selectedstep == null || _selectedstep == "" || _selectedstep == tl.PadRight(40).Substring(0, 30).TrimEnd())
                        {
                            dr = _scope.NewRow();
                            dr["Value"] = tl.PadRight(40).Substring(0, 30).TrimEnd();
                            dr["Description"] = tl.PadRight(40).Substring(0, 30).TrimEnd();
                            _scope.Rows.Add(dr);
                        }
                    }
                }
                try
                {
                    FormatGrid();
                }
                catch { }
            }
        }

        /// <summary>
        /// Passes straight through to the shared server record.
        /// </summary>
        public string ExecuteCommand
        {
            get { return _sfi.ExecuteCommand; }
            set { _sfi.ExecuteCommand = value; }
        }

        public ArrayList FileLines
        {
            get { return _sfi.FileLines; }
            set { _sfi.FileLines = value; }
        }

        /// <summary>
        /// Gives the record a new empty line list, dropping the lines from the last load or save.
        /// </summary>
        public void ClearLines()
        {
            _sfi.FileLines = new ArrayList();
        }

        /// <summary>
        /// Reads the XML straight from the path in _sfi.FileName into the current _parms, so a
        /// table must already be set through Parms or LoadFile. It adds seven standard columns when
        /// the read produced none, then rebinds the grid. It always returns true, and read errors
        /// surface as exceptions.
        /// </summary>
        public bool LoadFiletoScreen()
        {
            if (this.MyAddStatus != null) this.MyAddStatus(this, new MyAddStatusEventArgs("LoadFiletoScreen"));
            _parms.ReadXml(_sfi.FileName);

            if (_parms.Columns.Count == 0)
            {
                _parms.Columns.Add("Parameter");
                _parms.Columns.Add("Type");
                _parms.Columns.Add("Length");
                _parms.Columns.Add("Value");
                _parms.Columns.Add("Required");
                _parms.Columns.Add("Scope");
                _parms.Columns.Add("Allow Override");
            }
            grdParms.DataSource = _parms;
            FormatGrid();
            return true;
        }


        /// <summary>
        /// Load order: build the lookups, require a file name, fetch the lines from the server,
        /// parse them as XML into a new table, add default columns if needed, bind the grid, then
        /// fetch file info for Show File Info. When the server read itself fails, read stays true,
        /// so LoadFile still returns true with an empty grid.
        /// </summary>
        public bool LoadFile()
        {

            BuildDatatables();
            if (FileName == "")
            {
                MessageBox.Show("File name must be set to load file");
                return false;
            }

            if (this.MyAddStatus != null) this.MyAddStatus(this, new MyAddStatusEventArgs("Loadfile name:" + _sfi.FileName));

            // A new table replaces any earlier one, so rows from a previous file or unsaved edits
            // are dropped.
            _parms = new DataTable("_parms");
            bool read = true;
            if (PRDProcessServerCalls.ServerFileRead(ref _sfi))
            {
                // The server lines are staged in a local file because ReadXml reads from a path; a
                // failed delete is ignored, a failed write or parse leaves the table empty and
                // LoadFile returns false.
                try { File.Delete("holdxml.xml"); }
                catch (Exception) { }
                try
                {
                    // Cast<string> needs every element of FileLines to be a string; anything else
                    // throws and is caught like a parse failure.
                    File.WriteAllLines("holdxml.xml", _sfi.FileLines.Cast<string>());
                    _parms.ReadXml("holdxml.xml");
                }
                catch (Exception) { read = false; }
            }

            // When nothing could be read the table is given the standard columns, so a missing
            // file opens as an empty grid ready for new parameters.
            if (_parms.Columns.Count == 0)
            {
                _parms.Columns.Add("Parameter");
                _parms.Columns.Add("Description");
                _parms.Columns.Add("Type");
                _parms.Columns.Add("Length");
                _parms.Columns.Add("Value");
                _parms.Columns.Add("Required");
                _parms.Columns.Add("Scope");
                _parms.Columns.Add("Allow Override");
            }

            // The raw table is bound first, and FormatGrid then replaces the binding with the
            // step-filtered view.
            grdParms.DataSource = _parms;
            FormatGrid();
            // The properties text and Show File Info button are only set when the server info call
            // succeeds; LoadFile returns whether the file that was read could be parsed either way.
            if (PRDProcessServerCalls.ServerReadFileInfo(ref _sfi))
            {
                // The three timestamps go through FormatFileDate, so a timestamp shorter than 14
                // characters shows as blank.
                _FileProperties = "Name: " + _sfi.FileName.TrimEnd() + System.Environment.NewLine +
                    System.Environment.NewLine + "File Size Bytes: " + _sfi.RET_FSIZE_NUM_BYTES +
                     "  Fsize Status: " + _sfi.RET_FSIZE_STATUS +
                    System.Environment.NewLine + System.Environment.NewLine + "File Info Records: " + _sfi.RET_FINFO_NUM_RECS +
                    System.Environment.NewLine + "File Info User Labels: " + _sfi.RET_FINFO_NUM_USER_LABELS +
                    System.Environment.NewLine + "File Info Record Length: " + _sfi.RET_FINFO_REC_Len +
                    "  Finfo Status: " + _sfi.RET_FINFO_STATUS +
                     System.Environment.NewLine + System.Environment.NewLine + "File Date Accessed: " + FormatFileDate(_sfi.RET_FDATE_ACCESS_TIMESTAMP) +
                    System.Environment.NewLine + "File Date Modified: " + FormatFileDate(_sfi.RET_FDATE_MODIFY_TIMESTAMP) +
                    System.Environment.NewLine + "File Date Created: " + FormatFileDate(_sfi.RET_FDATE_CREATE_TIMESTAMP) +
                    "  Fdate Status:" + _sfi.RET_FDATE_STATUS +
                    System.Environment.NewLine + System.Environment.NewLine + "File Security User: " + _sfi.RET_FSEC_USER.TrimEnd() +
                    System.Environment.NewLine + "File Security Permissions: (" + _sfi.RET_FSEC_PERMISSIONS + ")" +
                    System.Environment.NewLine + "File Security Group: " + _sfi.RET_FSEC_GROUP.TrimEnd() +
                    "   Fsec Status:" + _sfi.RET_FSEC_STATUS;
                this.btnShowInfo.Enabled = true;
            }
            return read;
        }

        /// <summary>
        /// Mono's ValidateChildren does not end the grid's cell edit, so it is ended here first.
        /// </summary>
        public override bool ValidateChildren()
        {
            grdParms.EndEdit();
            return base.ValidateChildren();
        }

        /// <summary>
        /// Save order matters. ValidateChildren ends any cell edit so the typed value reaches the
        /// table. ValidateData must pass. The table is then written with its schema to holdxml.xml
        /// in the working directory, read back line by line into the server record, and sent by
        /// SaveFileOnly.
        /// </summary>
        public bool SaveFileFromScreen() {
            if (FileName == "")
            {
                MessageBox.Show("File name must be set to save");
                return false;
            }
            this.ValidateChildren();
            if (!ValidateData())
                return false;
            if (this.MyAddStatus != null) this.MyAddStatus(this, new MyAddStatusEventArgs("SaveFileFromScreen name:" + _sfi.FileName));
            File.Delete("holdxml.xml");
            // WriteSchema embeds the column definitions, which lets LoadFile's ReadXml rebuild the
            // columns when it reads into a new, empty table.
            _parms.WriteXml("holdxml.xml", XmlWriteMode.WriteSchema);
            string[] tArray = File.ReadAllLines("holdxml.xml");
            // The record's line list is replaced, not appended to, so only the freshly written XML
            // is sent.
            _sfi.FileLines = new ArrayList();
            foreach (string tl in tArray)
            {
                _sfi.LineAdd(tl);
            }
            return SaveFileOnly();
        }

        /// <summary>
        /// Checks one value against the row whose Parameter, with trailing blanks removed, equals
        /// FieldName exactly; FieldName itself is not trimmed. It shows a message and returns false
        /// on the first broken rule. The "A" type, an empty type and any unknown code accept every
        /// value.
        /// </summary>
        public bool ValidateLine(string FieldName, string FieldValue)
        {
            int parmrow = -1;
            for (int i = 0; i < _parms.Rows.Count; i++)
            {
                if (_parms.Rows[i]["Parameter"].ToString().TrimEnd() == FieldName)
                {
                    parmrow = i;
                    break;
                }
            }
            if (parmrow == -1)
            {
                MessageBox.Show("Non existant parm: " + FieldName);
                return false;
            }
            // Required holds the check box's value, "True" when ticked.
            if (_parms.Rows[parmrow]["Required"].ToString().TrimEnd() == "True" && FieldValue.TrimEnd() == "")
            {
                MessageBox.Show("Value is requried for " + FieldName);
                return false;
            }
            // An empty value fails every numeric and date parse below, so it is rejected for those
            // types even when not required; only YN accepts "".
            switch (_parms.Rows[parmrow]["Type"].ToString().TrimEnd())
            {
                case "YN":
                    {
                        if (FieldValue != "" & FieldValue != "N" & FieldValue != "Y")
                        {
                            MessageBox.Show("Value must be 'Y' or 'N'.");
                            return false;
                        }
                        break;
                    }
                case "N1":
                    {
                        try
                        {
                            // int.Parse rejects decimals and blanks, so "12.0" and "" both fail.
                            int.Parse(FieldValue);
                        }
                        catch
                        {
                            MessageBox.Show("Value must be a whole number.");
                            return false;
                        }
                        break;
                    }
                case "N2":
                    {
                        try
                        {
                            decimal.Parse(FieldValue);
                            // The decimals are counted from the first '.' to the end: "12.345"
                            // gives ".345", whose length 4 minus 1 is 3, which exceeds 2 and is
                            // rejected; "12.34" passes.
                            if (FieldValue.IndexOf(".") >= 0 && FieldValue.Substring(FieldValue.IndexOf(".")).Length - 1 > 2)
                            {
                                MessageBox.Show("Value must be numeric and no more than 2 decimal places.");
                                return false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Value must be numeric.");
                            return false;
                        }
                        break;
                    }
                case "N4":
                    {
                        try
                        {
                            decimal.Parse(FieldValue);
                            if (FieldValue.IndexOf(".") >= 0 && FieldValue.Substring(FieldValue.IndexOf(".")).Length - 1 > 4)
                            {
                                MessageBox.Show("Value must be numeric and no more than 4 decimal places.");
                                return false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Value must be numeric.");
                            return false;
                        }
                        break;
                    }
                case "D1":
                    {
                        try
                        {
                            // Convert.ToDateTime parses with the current culture, and the value
                            // must then round-trip exactly through the format. A month or day
                            // written with one digit parses but does not match, so it is rejected.
                            System.DateTime tdate = System.Convert.ToDateTime(FieldValue);
                            if (tdate.ToString("MM/dd/yyyy") != FieldValue)
                            {
                                MessageBox.Show("Value must be a date in mm/dd/ccyy format.");
                                return false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Value must be a date in mm/dd/ccyy format.");
                            return false;
                        }
                        break;
                    }
                case "D2":
                    {
                        try
                        {
                            System.DateTime tdate = System.Convert.ToDateTime(FieldValue);
                            if (tdate.ToString("MM/dd/yy") != FieldValue)
                            {
                                MessageBox.Show("Value must be a date in mm/dd/yy format.");
                                return false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Value must be a date in mm/dd/yy format.");
                            return false;
                        }
                        break;
                    }
                case "D3":
                    {
                        try
                        {
                            // ParseExact with the invariant culture fixes the layout, and the
                            // round-trip comparison that follows also rejects surrounding text.
                            System.DateTime tdate = System.DateTime.ParseExact(FieldValue, "MMddyyyy", CultureInfo.InvariantCulture);
                            string sdate = tdate.ToString("MMddyyyy");
                            if (tdate.ToString("MMddyyyy") != FieldValue)
                            {
                                MessageBox.Show("Value must be a date in mmddccyy format.");
                                return false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Value must be a date in mmddccyy format.");
                            return false;
                        }
                        break;
                    }
                case "D4":
                    {
                        try
                        {
                            System.DateTime tdate = System.DateTime.ParseExact(FieldValue, "MMddyy", CultureInfo.InvariantCulture);
                            if (tdate.ToString("MMddyy") != FieldValue)
                            {
                                MessageBox.Show("Value must be a date in mmddyy format.");
                                return false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Value must be a date in mmddyy format.");
                            return false;
                        }
                        break;
                    }
                case "D5":
                    {
                        try
                        {
                            System.DateTime tdate = System.DateTime.ParseExact(FieldValue, "yyyyMMdd", CultureInfo.InvariantCulture);
                            if (tdate.ToString("yyyyMMdd") != FieldValue)
                            {
                                MessageBox.Show("Value must be a date in ccyymmdd format.");
                                return false;
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Value must be a date in ccyymmdd format.");
                            return false;
                        }
                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// Checks every grid row with a non-empty first cell. Because the grid shows the filtered
        /// view, rows scoped to other steps are not checked, and the empty row for new records is
        /// skipped by the first-cell test. Unlike ValidateLine, it does not test Required. It stops
        /// with a message at the first failing row.
        /// </summary>
        public bool ValidateData()
        {
            for (int i = 0; i <= this.grdParms.Rows.Count - 1; i++)
            {
                if (this.grdParms.Rows[i].Cells[0].Value != null && this.grdParms.Rows[i].Cells[0].Value.ToString() != "" )
                {
                    // Rules per type match ValidateLine. An empty or null cell value that reaches
                    // ToString shows here as "".
                    switch (this.grdParms.Rows[i].Cells["Type"].Value.ToString().TrimEnd())
                    {
                        case "A":
                            {
                                break;
                            }
                        case "YN":
                            {
                                if (this.grdParms.Rows[i].Cells["Value"].Value.ToString() != "" & this.grdParms.Rows[i].Cells["Value"].Value.ToString() != "N" & this.grdParms.Rows[i].Cells["Value"].Value.ToString() != "Y")
                                {
                                    MessageBox.Show("Value must be 'Y' or 'N'.");
                                    return false;
                                }
                                break;
                            }
                        case "N1":
                            {
                                try
                                {
                                    int.Parse(this.grdParms.Rows[i].Cells["Value"].Value.ToString());
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be a whole number.");
                                    return false;
                                }
                                break;
                            }
                        case "N2":
                            {
                                try
                                {
                                    decimal.Parse(this.grdParms.Rows[i].Cells["Value"].Value.ToString());
                                    if (this.grdParms.Rows[i].Cells["Value"].Value.ToString().IndexOf(".") >= 0 && this.grdParms.Rows[i].Cells["Value"].Value.ToString().Substring(this.grdParms.Rows[i].Cells["Value"].Value.ToString().IndexOf(".")).Length - 1 > 2)
                                    {
                                        MessageBox.Show("Value must be numeric and no more than 2 decimal places.");
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be numeric.");
                                    return false;
                                }
                                break;
                            }
                        case "N4":
                            {
                                try
                                {
                                    decimal.Parse(this.grdParms.Rows[i].Cells["Value"].Value.ToString());
                                    if (this.grdParms.Rows[i].Cells["Value"].Value.ToString().IndexOf(".") >= 0 && this.grdParms.Rows[i].Cells["Value"].Value.ToString().Substring(this.grdParms.Rows[i].Cells["Value"].Value.ToString().IndexOf(".")).Length - 1 > 4)
                                    {
                                        MessageBox.Show("Value must be numeric and no more than 4 decimal places.");
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be numeric.");
                                    return false;
                                }
                                break;
                            }
                        case "D1":
                            {
                                try
                                {
                                    System.DateTime tdate = System.Convert.ToDateTime(this.grdParms.Rows[i].Cells["Value"].Value.ToString());
                                    if (tdate.ToString("MM/dd/yyyy") != this.grdParms.Rows[i].Cells["Value"].Value.ToString())
                                    {
                                        MessageBox.Show("Value must be a date in mm/dd/ccyy format.");
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be a date in mm/dd/ccyy format.");
                                    return false;
                                }
                                break;
                            }
                        case "D2":
                            {
                                try
                                {
                                    System.DateTime tdate = System.Convert.ToDateTime(this.grdParms.Rows[i].Cells["Value"].Value.ToString());
                                    if (tdate.ToString("MM/dd/yy") != this.grdParms.Rows[i].Cells["Value"].Value.ToString())
                                    {
                                        MessageBox.Show("Value must be a date in mm/dd/yy format.");
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be a date in mm/dd/yy format.");
                                    return false;
                                }
                                break;
                            }
                        case "D3":
                            {
                                try
                                {
                                    System.DateTime tdate = System.DateTime.ParseExact(this.grdParms.Rows[i].Cells["Value"].Value.ToString(), "MMddyyyy", CultureInfo.InvariantCulture);
                                    string sdate = tdate.ToString("MMddyyyy");
                                    if (tdate.ToString("MMddyyyy") != this.grdParms.Rows[i].Cells["Value"].Value.ToString())
                                    {
                                        MessageBox.Show("Value must be a date in mmddccyy format.");
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be a date in mmddccyy format.");
                                    return false;
                                }
                                break;
                            }
                        case "D4":
                            {
                                try
                                {
                                    System.DateTime tdate = System.DateTime.ParseExact(this.grdParms.Rows[i].Cells["Value"].Value.ToString(), "MMddyy", CultureInfo.InvariantCulture);
                                    if (tdate.ToString("MMddyy") != this.grdParms.Rows[i].Cells["Value"].Value.ToString())
                                    {
                                        MessageBox.Show("Value must be a date in mmddyy format.");
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be a date in mmddyy format.");
                                    return false;
                                }
                                break;
                            }
                        case "D5":
                            {
                                try
                                {
                                    System.DateTime tdate = System.DateTime.ParseExact(this.grdParms.Rows[i].Cells["Value"].Value.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture);
                                    if (tdate.ToString("yyyyMMdd") != this.grdParms.Rows[i].Cells["Value"].Value.ToString())
                                    {
                                        MessageBox.Show("Value must be a date in ccyymmdd format.");
                                        return false;
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Value must be a date in ccyymmdd format.");
                                    return false;
                                }
                                break;
                            }
                        // With an empty Type, the Value cell must hold exactly "True", or the save
                        // is refused.
                        case "":
                            {
                                if (this.grdParms.Rows[i].Cells["Value"].Value.ToString() != "True" )
                                {
                                    MessageBox.Show("Value must be entered when Override is not allowed.");
                                    return false;
                                }
                                break;
                            }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends the record's current lines to the server as they are. Callers fill them through
        /// FileLines or SaveFileFromScreen first. On success the line count is reported.
        /// </summary>
        public bool SaveFileOnly()
        {
            if (FileName == "")
            {
                MessageBox.Show("File name must be set to save");
                return false;
            }
            if (this.MyAddStatus != null)  this.MyAddStatus(this, new MyAddStatusEventArgs("SaveFileOnly name:" + _sfi.FileName));
            if (PRDProcessServerCalls.ServerFileWrite(_sfi))
            {
                if (this.MyAddStatus != null)  this.MyAddStatus(this, new MyAddStatusEventArgs("SaveFileOnly lines:" + _sfi.FileLines.Count));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds all eight columns on every call, in a fixed order. The Type and Scope combos
        /// draw their lists from _types and _scope, and Required and Allow Override are check
        /// boxes. It then binds the grid to a new view of _parms. CellValueChanged relies on Type
        /// staying at index 2. It always returns "".
        /// </summary>
        private string FormatGrid()
        {
            // Without this, binding the view would add a column for every table column next to the
            // ones built here.
            grdParms.AutoGenerateColumns = false;
            grdParms.Columns.Clear();
            grdParms.Columns.Add("Parameter", "Parameter");
            grdParms.Columns.Add("Description", "Description");
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            col.DisplayMember = "Description";
            col.ValueMember = "Value";
            col.DataSource = _types;
            col.Name = "Type";
            grdParms.Columns.Add(col);
            grdParms.Columns.Add("Length", "Length");
            grdParms.Columns.Add("Value", "Value");
            DataGridViewCheckBoxColumn col2 = new DataGridViewCheckBoxColumn();
            col2.Name = "Required";
            grdParms.Columns.Add(col2);
            DataGridViewComboBoxColumn cols = new DataGridViewComboBoxColumn();
            cols.DisplayMember = "Description";
            cols.ValueMember = "Value";
            cols.DataSource = _scope;
            cols.Name = "Scope";
            grdParms.Columns.Add(cols);
            DataGridViewCheckBoxColumn col3 = new DataGridViewCheckBoxColumn();
            col3.Name = "Allow Override";
            grdParms.Columns.Add(col3);
            string scopefilter = "";
            if (_selectedstep != null )
            {
                // Quotes are doubled for the filter syntax, so step STEP'2 gives "Scope =
                // 'STEP''2' OR Scope = 'Global'". A null step leaves the filter empty and shows
                // every row; an empty step shows Global rows and rows with an empty Scope.
                scopefilter = "Scope = '" + _selectedstep.Replace("'", "''") + "' OR Scope = 'Global'";
            }
            // A new view is built each time because the filter is fixed here. Edits, adds and
            // deletes through the grid go through this view into _parms.
            _parmsdataview = new DataView(_parms, scopefilter, "", DataViewRowState.CurrentRows);
            grdParms.Columns[0].DataPropertyName = "Parameter";
            grdParms.Columns[1].DataPropertyName = "Description";
            grdParms.Columns[2].DataPropertyName = "Type";
            grdParms.Columns[3].DataPropertyName = "Length";
            grdParms.Columns[4].DataPropertyName = "Value";
            grdParms.Columns[5].DataPropertyName = "Required";
            grdParms.Columns[6].DataPropertyName = "Scope";
            grdParms.Columns[7].DataPropertyName = "Allow Override";
            grdParms.DataSource = _parmsdataview;
            // Mono's grid loses or breaks a line typed into the row for new records, so there
            // lines are added with the Add Line button instead.
            if (Type.GetType("Mono.Runtime") != null)
            {
                grdParms.AllowUserToAddRows = false;
                btnAddLine.Visible = true;
            }
            return ("");
        }

        /// <summary>
        /// Each JCL line that is not blank, not a '#' comment and not a "This File:" header becomes
        /// a new row of the selected step. The name is taken from before the first '=' and the
        /// value from three positions after it, both as Mid returns them. Rows from other steps are
        /// hidden by the view filter.
        /// </summary>
        private void btnImportParms_Click(object sender, EventArgs e)
        {
            foreach (string line in _JCLLines)
            {
                if (line.Trim() != "" && GalneNex.Shared.GlobalMethods.Mid(line, 1, 1) != "#" && GalneNex.Shared.GlobalMethods.Mid(line, 1, 10) != "This File:")
                {
                    string parmname = "$" + GalneNex.Shared.GlobalMethods.Mid(line, 1, line.IndexOf("="));
                    string value = GalneNex.Shared.GlobalMethods.Mid(line, line.IndexOf("=") + 3, line.Length - line.IndexOf("=") - 3);
                    // Each parsed parameter becomes a row of this step, named as the JCL lines use it.
                    DataRow row = _parms.NewRow();
                    row["Parameter"] = parmname.TrimStart('$');
                    row["Value"] = value;
                    row["Scope"] = _selectedstep;
                    _parms.Rows.Add(row);
                }
            }
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            // A new row of the selected step, as Import JCL Parms adds them, so the step filter
            // shows it; it becomes the current row.
            DataRow row = _parms.NewRow();
            row["Scope"] = _selectedstep;
            _parms.Rows.Add(row);
            // The last grid row is taken as the new one. This holds because FormatGrid builds the
            // view with no sort, so added rows appear last, and on Mono, where this button shows,
            // there is no empty new-record row after it.
            grdParms.CurrentCell = grdParms.Rows[grdParms.Rows.Count - 1].Cells[0];
            grdParms.Focus();
        }

        /// <summary>
        /// Shows the properties text from LoadFile or from the FileProperties setter.
        /// </summary>
        private void BtnShowInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this._FileProperties, "Show File Info");
        }

        /// <summary>
        /// Expects at least 14 characters laid out as year (0–3), month (4–5), day (6–7) and time
        /// (8–13), and returns "dd/mm/ccyy   hh:mm:ss" with three spaces between the date and the
        /// time. Shorter input returns "".
        /// </summary>
        private string FormatFileDate(string datein)
        {
            if (datein.Length < 14)
                return "";
            return datein.Substring(6, 2) + "/" + datein.Substring(4, 2) + "/" + datein.Substring(0, 4) + "   " + datein.Substring(8, 2) + ":" + datein.Substring(10, 2) + ":" + datein.Substring(12, 2);
        }

        /// <summary>
        /// Carries one status text to MyAddStatus subscribers.
        /// </summary>
        public class MyAddStatusEventArgs : EventArgs {
			public MyAddStatusEventArgs(string status) {
				this.Status = status;
			}
			public string Status { get; set; }
		}
        /// <summary>
        /// Raised with progress text by RootDirectory, the load methods and the save methods. Each
        /// raise checks for null first, so subscribing is optional.
        /// </summary>
        public event EventHandler<MyAddStatusEventArgs> MyAddStatus;

        /// <summary>
        /// Replaces the scope list with the new name followed by Global, and makes the Scope column
        /// reload its list. It then moves every row whose Scope equals oldname exactly to newname.
        /// The view keeps the filter FormatGrid built from the earlier name until FormatGrid runs
        /// again.
        /// </summary>
        public void RenameStep(string oldname, string newname)
        {
            _scope.Rows.Clear();
            DataRow dr = _scope.NewRow();
            dr["Value"] = newname;
            dr["Description"] = newname;
            _scope.Rows.Add(dr);
            dr = _scope.NewRow();
            dr["Value"] = "Global";
            dr["Description"] = "Global";
            _scope.Rows.Add(dr);
            _scope.AcceptChanges();
            try
            {
                // If the grid has no Scope column yet, the cast yields null, and the exception
                // from setting DataSource is ignored.
                DataGridViewComboBoxColumn ecc = this.grdParms.Columns["Scope"] as DataGridViewComboBoxColumn;
                ecc.DataSource = null;
                ecc.DataSource = _scope;
            }
            catch { }
            foreach(DataRow drp in _parms.Rows)
            {
                if(drp["Scope"].ToString() == oldname)
                {
                    drp["Scope"] = newname;
                }
            }
            // AcceptChanges marks every row of the table as unchanged, which also drops any rows
            // deleted but not yet committed.
            _parms.AcceptChanges();
            _selectedstep = newname;
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting the current row's DataRowView removes the line from the table and the
                // bound view; with no current row the failure is ignored.
                ((DataRowView)grdParms.CurrentRow.DataBoundItem).Delete();
            }
            catch { }
        }

        /// <summary>
        /// Attaching a handler, even an empty one, stops the grid from showing its default error
        /// dialog, for example when a cell holds a Scope or Type value missing from its combo list.
        /// </summary>
        private void grdParms_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
        }
        
        /// <summary>
        /// Acts only on the Type column (index 2). It sets Length for the fixed-width types and
        /// locks it: YN 1, D1 10 (the width of MM/dd/yyyy), D2 8, D3 8, D4 6, D5 8. A, N1, N2, N4
        /// and an empty type unlock Length, and unknown codes leave it alone. Setting Length raises
        /// this event again for column 3, which is ignored.
        /// </summary>
        private void grdParms_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int myi = e.ColumnIndex;
            if(myi == 2)
            {
                // Mono's combo cell stores the picked item's Description; it is put back as that
                // item's Value, and the change this raises applies the rules below.
                DataRow picked = _types.Rows.Cast<DataRow>().FirstOrDefault(t => t["Description"].Equals(grdParms.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                if (picked != null)
                {
                    grdParms.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = picked["Value"];
                    return;
                }
                switch (grdParms.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().TrimEnd())
                {
                    case "A" :
                        {
                        grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = false;
                            break;
                        }
                    case "YN":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].Value = "1";
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = true;
                            break;
                        }
                    case "N1":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = false;
                            break;
                        }
                    case "N2":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = false;
                            break;
                        }
                    case "N4":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = false;
                            break;
                        }
                    case "D1":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].Value = "10";
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = true;
                            break;
                        }
                    case "D2":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].Value = "8";
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = true;
                            break;
                        }
                    case "D3":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].Value = "8";
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = true;
                            break;
                        }
                    case "D4":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].Value = "6";
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = true;
                            break;
                        }
                    case "D5":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].Value = "8";
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = true;
                            break;
                        }
                    case "":
                        {
                            grdParms.Rows[e.RowIndex].Cells["Length"].ReadOnly = false;
                            break;
                        }
                }
            }
        }
    }
}
