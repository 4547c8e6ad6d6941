// Stand-in for the vendor framework's controls and About dialog. Each control derives from the
// matching WinForms control; a property the designer code sets takes effect where WinForms has
// the same thing, the others are stored.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELTANORSystem.ConstantsAndStructures;
using TELTANORSystem.Servers;

namespace TELTANORSystem
{
    /// <summary>A search box with placeholder text; Enter or the button raises SearchInvolked with the text.</summary>
    public class TELTANORSearchBoxWF : UserControl
    {
        public delegate void SearchInvolkedEventHandler(string Search_Text);
        public event SearchInvolkedEventHandler SearchInvolked;

        private readonly TextBox _text = new TextBox { Name = "txtSearch", Dock = DockStyle.Fill };
        private readonly Button _button = new Button { Name = "btnSearch", Text = "Go", Dock = DockStyle.Right, Width = 36 };
        private string _defaultText = "";

        public TELTANORSearchBoxWF()
        {
            Height = 24;
            Controls.Add(_text);
            Controls.Add(_button);
            _text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; RaiseSearch(); } };
            _text.Enter += (s, e) => { if (_text.Text == _defaultText) { _text.Text = ""; _text.ForeColor = SystemColors.WindowText; } };
            _text.Leave += (s, e) => ShowDefaultText();
            _button.Click += (s, e) => RaiseSearch();
        }

        public string DefaultText
        {
            get { return _defaultText; }
            set { _defaultText = value; ShowDefaultText(); }
        }

        public Color PanelColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        private void ShowDefaultText()
        {
            if (_text.Text == "" || _text.Text == _defaultText)
            {
                _text.Text = _defaultText;
                _text.ForeColor = SystemColors.GrayText;
            }
        }

        private void RaiseSearch() { SearchInvolked?.Invoke(_text.Text); }
    }
}

namespace TELTANORSystem.GUI.Controls
{
    public class TELTANORLabel : Label
    {
        public Color BorderColor { get; set; } = Color.Black;
        public DashStyle BorderDashStyle { get; set; }
        public float BorderWidth { get; set; } = 1F;
        public Color OnFocusForeColor { get; set; }
        public bool WillDrawBorder { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (WillDrawBorder)
                using (Pen pen = new Pen(BorderColor, BorderWidth) { DashStyle = BorderDashStyle })
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    public class TELTANORTextBox : TextBox
    {
        private Color _normalBackColor;

        public bool AllowNegativeNumbers { get; set; }
        public Label AssociateLabel { get; set; }
        public bool AssociateLabelAutoSize { get; set; }
        public bool AssociateLabelHighlightOnFocus { get; set; }
        public int AssociateLabelPadding { get; set; }
        public TELTANOREnumerations.TELTANORCaptionlabelPosition AssociateLabelPosition { get; set; }
        public string AssociateLabelText { get; set; }
        public Color BackColorOnFocus { get; set; }
        public Color BackColorOnUnEditable { get; set; }
        public bool ChangeBackColorOnFocus { get; set; }
        public TELTANOREnumerations.TELTANORTextSpec ContentSpec { get; set; }
        public bool HasAssociateLabel { get; set; }
        public int MoneyPrecision { get; set; }
        public bool StripTabsAndNewlinesFromClipboardText { get; set; }
        public bool StripTabsFromClipboardText { get; set; }

        public bool Editable
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        public bool EnforceUpperCase
        {
            get { return CharacterCasing == CharacterCasing.Upper; }
            set { if (value) CharacterCasing = CharacterCasing.Upper; }
        }

        public bool EnforceLowerCase
        {
            get { return CharacterCasing == CharacterCasing.Lower; }
            set { if (value) CharacterCasing = CharacterCasing.Lower; }
        }

        public bool EnforceNormalCase
        {
            get { return CharacterCasing == CharacterCasing.Normal; }
            set { if (value) CharacterCasing = CharacterCasing.Normal; }
        }

        protected override void OnEnter(EventArgs e)
        {
            _normalBackColor = BackColor;
            if (ChangeBackColorOnFocus && Editable)
                BackColor = BackColorOnFocus;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (ChangeBackColorOnFocus && Editable)
                BackColor = _normalBackColor;
            base.OnLeave(e);
        }
    }

    /// <summary>A date picker that can hold an empty date, ZERO_DATE.</summary>
    public class TELTANORDateTimePicker2 : DateTimePicker
    {
        public static readonly DateTime ZERO_DATE = new DateTime(1899, 12, 31);
        private bool _empty;

        public Label AssociateLabel { get; set; }
        public bool AssociateLabelAutoSize { get; set; }
        public bool AssociateLabelHighlightOnFocus { get; set; }
        public int AssociateLabelPadding { get; set; }
        public TELTANOREnumerations.TELTANORCaptionlabelPosition AssociateLabelPosition { get; set; }
        public string AssociateLabelText { get; set; }
        public Color BackColorOnUnEditable { get; set; }
        public bool ChangeBackColorOnFocus { get; set; }
        public TELTANOREnumerations.TELTANORDateOnErrorSpecs DateOnError { get; set; }
        public TELTANOREnumerations.TELTANORDateTimeFormat DateTimeFormat { get; set; }
        public TELTANOREnumerations.TELTANORDatePickerStyle Style { get; set; }
        public bool HasAssociateLabel { get; set; }

        public bool Editable
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        public DateTime DateOnScreen
        {
            get { return (ShowCheckBox ? !Checked : _empty) ? ZERO_DATE : Value.Date; }
            set { if (value == ZERO_DATE) ClearDate(); else Value = value; }
        }

        /// <summary>Setting a date ends an empty (cleared) date.</summary>
        public new DateTime Value
        {
            get { return base.Value; }
            set { _empty = false; if (ShowCheckBox) Checked = true; base.Value = value; }
        }

        public void ClearDate()
        {
            _empty = true;
            if (ShowCheckBox)
                Checked = false;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            _empty = ShowCheckBox && !Checked;
            base.OnValueChanged(eventargs);
        }

        /// <summary>Mono's picker puts a typed part straight into Value, which throws when the date falls outside
        /// MinDate..MaxDate; such a date is set to the nearest end of the range, as Windows' control does.</summary>
        protected override void WndProc(ref Message m)
        {
            DateTime min = MinDate, max = MaxDate;
            MinDate = MinimumDateTime;
            MaxDate = MaximumDateTime;
            try { base.WndProc(ref m); }
            finally
            {
                if (base.Value < min)
                    base.Value = min;
                else if (base.Value > max)
                    base.Value = max;
                MinDate = min;
                MaxDate = max;
            }
        }
    }

    /// <summary>A DataGridView with cell helpers and a grid output that writes the rows to a text file.</summary>
    public class TELTANORGridNET : DataGridView
    {
        public enum GridColumnType { Standard }

        public bool AutoTabInReadOnlyCell { get; set; }
        public bool ChangeCellOnRightClick { get; set; }
        public GridColumnType ColumnType { get; set; }
        public string FileSaveLocation { get; set; } = "";
        public object GlobalGLDSYSDistrict { get; set; }
        public bool GridBold { get; set; }
        public bool GrowingCombo { get; set; }
        public bool HeaderBold { get; set; }
        public bool ImportAllowFixedLengthFile { get; set; }
        public bool ImportAppendData { get; set; }
        public bool ImportBypassRowsWithDuplicateData { get; set; }
        public int ImportColumns { get; set; }
        public string ImportFileLocation { get; set; }
        public string ImportFixedLengthFileFilter { get; set; } = "";
        public int ImportFixedLengthFileFilterCol { get; set; } = -1;
        public int ImportMaximumRows { get; set; }
        public bool ImportProcessEveryAcctLine { get; set; }
        public bool ImportRemoveHeader { get; set; }
        public bool ImportReturnFixedLengthFileRow { get; set; }
        public bool InterceptTabs { get; set; }
        public bool JustCalculateNoOfPages { get; set; }
        public bool Persistence { get; set; }
        public bool PresetNewAccountClassColumnWithWildCards { get; set; }
        public bool ProcessBackTabKeyPressed { get; set; }
        public bool SmartCombo { get; set; }

        public bool AllowAddNew
        {
            get { return AllowUserToAddRows; }
            set { AllowUserToAddRows = value; }
        }

        public bool Editable
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        public Font GridFont
        {
            get { return DefaultCellStyle.Font; }
            set { DefaultCellStyle.Font = value; }
        }

        public Font HeaderFont
        {
            get { return ColumnHeadersDefaultCellStyle.Font; }
            set { ColumnHeadersDefaultCellStyle.Font = value; }
        }

        public int RowHeight
        {
            get { return RowTemplate.Height; }
            set { RowTemplate.Height = value; }
        }

        public bool WordWrap
        {
            get { return DefaultCellStyle.WrapMode == DataGridViewTriState.True; }
            set { DefaultCellStyle.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        }

        public int RowIndex => SelectedRows.Count > 0 ? SelectedRows[0].Index : CurrentCell == null ? -1 : CurrentCell.RowIndex;

        public object GetCellValue(int col, int row) => Rows[row].Cells[col].Value;

        public void SetCellValue(int col, int row, string value) { Rows[row].Cells[col].Value = value; }

        public void AddRow() { Rows.Add(); }

        public void ClearGrid() { Rows.Clear(); }

        /// <summary>No printer or export service here: the rows go to a tab-separated text file and the user is told where.</summary>
        public void OutputGrid()
        {
            string file = FileSaveLocation != "" ? FileSaveLocation : StandIn.LocalFile("output", Name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            File.WriteAllLines(file, new[] { string.Join("\t", Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) }
                .Concat(Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))))));
            MessageBox.Show("The grid was written to " + file, "Grid Output");
        }
    }
}

namespace TELTANORSystem.GUI.GlobalDialogs
{
    public static class TELTANORAbout
    {
        public static void LaunchAbout()
        {
            Assembly app = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            MessageBox.Show(TELTANORSystem.TELTANORNetBase.TELTANORGlobal.ApplicationFriendlyName + Environment.NewLine + "Version " + app.GetName().Version,
                "About " + TELTANORSystem.TELTANORNetBase.TELTANORGlobal.ApplicationFriendlyName);
        }
    }
}
