namespace GalneNex.UserControls
{
    partial class UcProcessing
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.searchTitle = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.GrdMain = new TELTANORSystem.GUI.Controls.TELTANORGridNET();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdMain)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            this.Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel2.BackColor = System.Drawing.Color.CadetBlue;
            this.Panel2.Controls.Add(this.searchTitle);
            this.Panel2.Controls.Add(this.label2);
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(727, 24);
            this.Panel2.TabIndex = 231;
            // 
            // searchTitle
            // 
            this.searchTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTitle.ForeColor = System.Drawing.Color.Moccasin;
            this.searchTitle.Location = new System.Drawing.Point(0, 0);
            this.searchTitle.Name = "searchTitle";
            this.searchTitle.Size = new System.Drawing.Size(727, 24);
            this.searchTitle.TabIndex = 0;
            this.searchTitle.Text = "Search Results";
            this.searchTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Moccasin;
            this.label2.Location = new System.Drawing.Point(89, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(585, 24);
            this.label2.TabIndex = 0;
            this.label2.Text = "Search Panel";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GrdMain
            // 
            this.GrdMain.AllowAddNew = false;
            this.GrdMain.AllowUserToAddRows = false;
            this.GrdMain.AllowUserToDeleteRows = false;
            this.GrdMain.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(250)))), ((int)(((byte)(205)))));
            this.GrdMain.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.GrdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdMain.AutoTabInReadOnlyCell = false;
            this.GrdMain.BackgroundColor = System.Drawing.SystemColors.Control;
            this.GrdMain.ChangeCellOnRightClick = false;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdMain.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.GrdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdMain.ColumnType = TELTANORSystem.GUI.Controls.TELTANORGridNET.GridColumnType.Standard;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdMain.DefaultCellStyle = defaultCellStyle;
            this.GrdMain.Editable = false;
            this.GrdMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GrdMain.FileSaveLocation = "";
            this.GrdMain.GlobalGLDSYSDistrict = null;
            this.GrdMain.GridBold = false;
            this.GrdMain.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdMain.GrowingCombo = false;
            this.GrdMain.HeaderBold = false;
            this.GrdMain.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrdMain.ImportAllowFixedLengthFile = false;
            this.GrdMain.ImportAppendData = true;
            this.GrdMain.ImportBypassRowsWithDuplicateData = false;
            this.GrdMain.ImportColumns = 0;
            this.GrdMain.ImportFileLocation = null;
            this.GrdMain.ImportFixedLengthFileFilter = "";
            this.GrdMain.ImportFixedLengthFileFilterCol = -1;
            this.GrdMain.ImportMaximumRows = 10000;
            this.GrdMain.ImportProcessEveryAcctLine = false;
            this.GrdMain.ImportRemoveHeader = true;
            this.GrdMain.ImportReturnFixedLengthFileRow = false;
            this.GrdMain.InterceptTabs = true;
            this.GrdMain.JustCalculateNoOfPages = false;
            this.GrdMain.Location = new System.Drawing.Point(0, 24);
            this.GrdMain.MultiSelect = false;
            this.GrdMain.Name = "GrdMain";
            this.GrdMain.Persistence = false;
            this.GrdMain.PresetNewAccountClassColumnWithWildCards = false;
            this.GrdMain.ProcessBackTabKeyPressed = false;
            this.GrdMain.ReadOnly = true;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdMain.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.GrdMain.RowHeight = 22;
            this.GrdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdMain.Size = new System.Drawing.Size(727, 430);
            this.GrdMain.SmartCombo = false;
            this.GrdMain.TabIndex = 230;
            this.GrdMain.WordWrap = true;
            this.GrdMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdMain_CellContentClick);
            // 
            // UcProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.GrdMain);
            this.Name = "UcProcessing";
            this.Size = new System.Drawing.Size(727, 454);
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdMain)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Label searchTitle;
        internal System.Windows.Forms.Label label2;
        internal TELTANORSystem.GUI.Controls.TELTANORGridNET GrdMain;
    }
}
