namespace GalneNex.UserControls
{
    partial class UcFileGrid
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
            this.components = new System.ComponentModel.Container();
            this.grdParms = new System.Windows.Forms.DataGridView();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.btnDeleteLine = new System.Windows.Forms.Button();
            this.btnAddLine = new System.Windows.Forms.Button();
            this.btnImportParms = new System.Windows.Forms.Button();
            this.btnUndo = new System.Windows.Forms.Button();
            this.btnShowInfo = new System.Windows.Forms.Button();
            this.lblFileName = new TELTANORSystem.GUI.Controls.TELTANORLabel();
            this.lblLinesChars = new TELTANORSystem.GUI.Controls.TELTANORLabel();
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdParms)).BeginInit();
            this.pnlOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdParms
            // 
            this.grdParms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdParms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdParms.Location = new System.Drawing.Point(3, 3);
            this.grdParms.Name = "grdParms";
            this.grdParms.ShowRowErrors = false;
            this.grdParms.Size = new System.Drawing.Size(659, 478);
            this.grdParms.TabIndex = 0;
            this.grdParms.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdParms_CellValueChanged);
            this.grdParms.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdParms_DataError);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.btnDeleteLine);
            this.pnlOptions.Controls.Add(this.btnAddLine);
            this.pnlOptions.Controls.Add(this.btnImportParms);
            this.pnlOptions.Controls.Add(this.btnUndo);
            this.pnlOptions.Controls.Add(this.btnShowInfo);
            this.pnlOptions.Controls.Add(this.lblFileName);
            this.pnlOptions.Controls.Add(this.lblLinesChars);
            this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOptions.Location = new System.Drawing.Point(0, 487);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(665, 40);
            this.pnlOptions.TabIndex = 7;
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(6, 3);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(72, 19);
            this.btnDeleteLine.TabIndex = 7;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.UseVisualStyleBackColor = true;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnAddLine
            // 
            this.btnAddLine.Location = new System.Drawing.Point(361, 3);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(72, 19);
            this.btnAddLine.TabIndex = 8;
            this.btnAddLine.Text = "Add Line";
            this.btnAddLine.UseVisualStyleBackColor = true;
            this.btnAddLine.Visible = false;
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // btnImportParms
            // 
            this.btnImportParms.Enabled = false;
            this.btnImportParms.Location = new System.Drawing.Point(249, 3);
            this.btnImportParms.Name = "btnImportParms";
            this.btnImportParms.Size = new System.Drawing.Size(106, 19);
            this.btnImportParms.TabIndex = 6;
            this.btnImportParms.Text = "Import JCL Parms";
            this.btnImportParms.UseVisualStyleBackColor = true;
            this.btnImportParms.Click += new System.EventHandler(this.btnImportParms_Click);
            // 
            // btnUndo
            // 
            this.btnUndo.Enabled = false;
            this.btnUndo.Location = new System.Drawing.Point(84, 3);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(59, 19);
            this.btnUndo.TabIndex = 5;
            this.btnUndo.Text = "Undo";
            this.btnUndo.UseVisualStyleBackColor = true;
            // 
            // btnShowInfo
            // 
            this.btnShowInfo.Enabled = false;
            this.btnShowInfo.Location = new System.Drawing.Point(149, 3);
            this.btnShowInfo.Name = "btnShowInfo";
            this.btnShowInfo.Size = new System.Drawing.Size(94, 19);
            this.btnShowInfo.TabIndex = 3;
            this.btnShowInfo.Text = "Show File Info";
            this.btnShowInfo.UseVisualStyleBackColor = true;
            this.btnShowInfo.Click += new System.EventHandler(this.BtnShowInfo_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.BorderColor = System.Drawing.Color.Blue;
            this.lblFileName.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.lblFileName.BorderWidth = 1.3F;
            this.lblFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFileName.Location = new System.Drawing.Point(3, 23);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.OnFocusForeColor = System.Drawing.Color.Blue;
            this.lblFileName.Size = new System.Drawing.Size(46, 13);
            this.lblFileName.TabIndex = 2;
            this.lblFileName.Text = "filename";
            this.lblFileName.WillDrawBorder = true;
            // 
            // lblLinesChars
            // 
            this.lblLinesChars.AutoSize = true;
            this.lblLinesChars.BorderColor = System.Drawing.Color.Blue;
            this.lblLinesChars.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.lblLinesChars.BorderWidth = 1.3F;
            this.lblLinesChars.Location = new System.Drawing.Point(104, 5);
            this.lblLinesChars.Name = "lblLinesChars";
            this.lblLinesChars.OnFocusForeColor = System.Drawing.Color.Blue;
            this.lblLinesChars.Size = new System.Drawing.Size(0, 13);
            this.lblLinesChars.TabIndex = 1;
            this.lblLinesChars.WillDrawBorder = true;
            // 
            // UcFileGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.grdParms);
            this.Name = "UcFileGrid";
            this.Size = new System.Drawing.Size(665, 527);
            ((System.ComponentModel.ISupportInitialize)(this.grdParms)).EndInit();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView grdParms;
        internal System.Windows.Forms.Panel pnlOptions;
        internal System.Windows.Forms.Button btnUndo;
        internal System.Windows.Forms.Button btnShowInfo;
        internal TELTANORSystem.GUI.Controls.TELTANORLabel lblFileName;
        internal TELTANORSystem.GUI.Controls.TELTANORLabel lblLinesChars;
        internal System.Windows.Forms.ToolTip ToolTip1;
        internal System.Windows.Forms.Button btnImportParms;
        internal System.Windows.Forms.Button btnDeleteLine;
        internal System.Windows.Forms.Button btnAddLine;
    }
}
