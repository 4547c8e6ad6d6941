namespace GalneNex.UserControls
{
    partial class UcProfiles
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.Panel2.TabIndex = 229;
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(250)))), ((int)(((byte)(205)))));
            this.GrdMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GrdMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrdMain.AutoTabInReadOnlyCell = false;
            this.GrdMain.BackgroundColor = System.Drawing.SystemColors.Control;
            this.GrdMain.ChangeCellOnRightClick = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GrdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdMain.ColumnType = default(TELTANORSystem.GUI.Controls.TELTANORGridNET.GridColumnType);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdMain.DefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.GrdMain.RowHeight = 22;
            this.GrdMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdMain.Size = new System.Drawing.Size(727, 430);
            this.GrdMain.SmartCombo = false;
            this.GrdMain.TabIndex = 226;
            this.GrdMain.WordWrap = true;
            this.GrdMain.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdMain_CellContentClick);
            // 
            // UcProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.GrdMain);
            this.Name = "UcProfiles";
            this.Size = new System.Drawing.Size(727, 454);
            this.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal TELTANORSystem.GUI.Controls.TELTANORGridNET GrdMain;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Label searchTitle;
        internal System.Windows.Forms.Label label2;
    }
}
