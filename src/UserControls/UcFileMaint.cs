/*
 * Displays a server-side text file in a rich text box and lets the caller load, edit, save, delete
 * or run it, or capture a command's output into it. Every operation works through the single
 * shared ServerFileInfo in _sfi, which holds the paths, the lines, the execution settings and the
 * file details the server returns, and which is handed to the static PRDProcessServerCalls
 * methods. RootDirectory must be set before FileName or FileNameSTDLIST, because those setters
 * prefix it into _sfi's paths and reject a non-empty name while it is empty. Lines move between
 * _sfi.FileLines and the text box in either direction, and _Dirty records edits made since the
 * last programmatic fill. Progress messages go out through MyAddStatus.
 */
using System;
using System.Windows.Forms;

namespace GalneNex.UserControls
{
	public class UcFileMaint : UserControl
	{
		/// <summary>
		/// Set true by every TextChanged, including those caused by this control's own fills, so
		/// each fill resets it to false after it finishes writing.
		/// </summary>
		private bool _Dirty = false;
		/// <summary>
		/// Raised with a plain message at the start and result of most operations; invoked
		/// null-conditionally, so having no subscriber is allowed.
		/// </summary>
		public event EventHandler<MyAddStatusEventArgs> MyAddStatus;

		#region Designer
		private System.ComponentModel.IContainer components;
		internal Panel pnlOptions;
		internal Button btnUndo;
		internal ToolTip ToolTip1;
		internal Button btnShowInfo;
		internal TELTANORSystem.GUI.Controls.TELTANORLabel lblFileName;
		internal TELTANORSystem.GUI.Controls.TELTANORLabel lblLinesChars;
		internal RichTextBox txtFile;
		#endregion

		#region classlevels&Properties

		private string _FileName = "";
		private string _FileNameSTDLIST = "";
		private string _RootDirectory = "";
		/// <summary>
		/// Shared by every server call; the calls that pass it by ref can update its lines, paths
		/// and file-info fields in place.
		/// </summary>
		private PRDProcessServerCalls.ServerFileInfo _sfi = new PRDProcessServerCalls.ServerFileInfo();
		private string _reportTitle = "";

		/// <summary>
		/// Passed as the title argument to ServerFileExecuteServerJob in ExecuteServerJob.
		/// </summary>
		public string ReportTitle
		{
            get
            {return _reportTitle;}
            set
            {_reportTitle = value;}
        }


		#endregion

		public UcFileMaint()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
            // Clears the "filename" placeholder text that the designer sets.
            lblFileName.Text = "";  
		}

		private void UcFileMaint_Load(object sender, EventArgs e)
		{

			try
			{

			}
			catch(Exception  ex)
			{
			}
		}




		public string RootDirectory
		{
			// Appends a trailing "/" and asks the server to translate the path; the result is
			// stored with trailing whitespace trimmed, so "data" is sent as "data/". A failed
			// translate stores an empty root, and later non-empty FileName sets are then refused.
			// Paths already built in _sfi keep the old root until a name is set again.
			set
			{

				if (value.Length > 0)
				{
					if (value.Substring(value.Length - 1) != "/")
					{
						value = value + "/";
					}

					PRDProcessServerCalls.ServerFileInfo sfi = new PRDProcessServerCalls.ServerFileInfo();
					sfi.FileName = value;

					if (PRDProcessServerCalls.ServerFileTranslateName(ref sfi))
					{
						_RootDirectory = sfi.ProcessReturnValue.TrimEnd();
						MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("UcFileMaint SetRootDirectory:" + sfi.FileName + " After good translate"));
					}
					else
					{
						MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("UcFileMaint SetRootDirectory:" + sfi.FileName + " After BAD translate"));
						_RootDirectory = "";
					}

				}
				// An empty value is stored as empty with no translate call.
				else
				{
					_RootDirectory = value;
				}
			}
			get
			{
				return _RootDirectory;
			}
		}

		public string FileName
		{
			// A non-empty name with no root shows a message and keeps the previous name. One
			// leading "/" is stripped before the root is prefixed: with root "r/" and value
			// "/a.txt", _FileName becomes "a.txt" and _sfi.FileName becomes "r/a.txt".
			set
			{
				if ((_RootDirectory.Length == 0) & (value.Length > 0))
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

					_FileName = value;
					_sfi.FileName = RootDirectory + _FileName;
					lblFileName.Text = "File: " + RootDirectory + _FileName;
                    ToolTip1.SetToolTip(lblFileName, "File: " + RootDirectory + _FileName);
                    ToolTip1.SetToolTip(txtFile, "File: " + RootDirectory + _FileName);
					return;
				}
				else
				{
					// Only _FileName is cleared; _sfi.FileName and the label keep their old
					// values, but load, save, delete and execute still refuse to run because they
					// test FileName.
					_FileName = "";
				}

			}
			get
			{
				return _FileName;
			}
		}

		public string FileJobNumber
		{
			// Returns the first line containing "Job #", with every "Job #" removed and the result
			// trimmed, so "Run Job # 12" gives "Run  12". No match, a null list or a non-string
			// element all give "".
			get
			{
				try
				{
					foreach (string line in _sfi.FileLines)
					{
						if (line.Contains("Job #"))
						{
							return line.Replace("Job #", "").Trim();
						}
					}

					return "";
				}
				catch
				{
					return "";
				}
			}
		}


		public string FileNameSTDLIST
		{
			// Follows the same root check and slash stripping as FileName, but sets only
			// _sfi.FileNameSTDLIST and updates no label or tooltip.
			set
			{
				if ((_RootDirectory.Length == 0) & (value.Length > 0))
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
					return;
				}
				else
				{
					_FileNameSTDLIST = "";
				}

			}
			get
			{
				return _FileNameSTDLIST;
			}
		}


		public string ExecuteCommand
		{
			set
			{
				_sfi.ExecuteCommand = value;
			}
			get
			{
				return _sfi.ExecuteCommand;
			}
		}

		public System.Collections.ArrayList FileLines
		{
			set
			{
				_sfi.FileLines = value;
			}
			get
			{
				return _sfi.FileLines;
			}
		}

		public void ClearLines()
		{
			_sfi.FileLines = new System.Collections.ArrayList();
		}


		/// <summary>
		/// Joins the lines with NewLine after trimming trailing whitespace from each. A separator
		/// is added only once the box holds text, so leading empty lines collapse: "", "", "a"
		/// shows as "a".
		/// </summary>
		public bool LoadLinestoScreen()
		{
			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("LoadLinestoScreen"));

			txtFile.Text = "";
			_Dirty = false;
			foreach (string line in _sfi.FileLines)
			{
				if (txtFile.Text.Length > 0)
				{
					txtFile.Text = txtFile.Text + Environment.NewLine;

				}

				txtFile.Text = txtFile.Text + line.TrimEnd();
			}
			_Dirty = false;

			return true;
		}


		/// <summary>
		/// Rebuilds _sfi.FileLines from the box's lines and leaves _Dirty unchanged.
		/// </summary>
		public bool LoadLinesFromScreen()
		{
			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("SaveLinesFromScreen"));

			_sfi.FileLines = new System.Collections.ArrayList();	

			string[] strLines = txtFile.Lines;
			for (int i = 0; i <= strLines.Length - 1; i++)
			{
				_sfi.LineAdd(strLines[i].ToString());
			}
			return true;
		}



		public bool CanModifyText
		{
			set
			{
				txtFile.ReadOnly = !value;
			}
			get
			{
				return !txtFile.ReadOnly;
			}
		}


		/// <summary>
		/// Setting this raises TextChanged, which marks the control dirty.
		/// </summary>
		public string Contents
		{
			set
			{
				txtFile.Text = value;
			}
			get
			{
				return txtFile.Text;
			}
		}

		public bool Dirty
		{
			get
			{
				return _Dirty;
			}
			set
			{
				_Dirty = value;
			}
		}

		public void LineAdd(string line)
		{
			_sfi.LineAdd(line);
		}

		public bool LineInsert(string line, string spot)
		{
			_sfi.LineInsert(line, spot);
			return true;
		}

		public bool LineReplace(string newline, string findline)
		{
			return _sfi.LineReplace(newline, findline);
		}

		public bool LineDelete(string findline)
		{
			return _sfi.LineDelete(findline);
		}


		/// <summary>
		/// Replaces every occurrence in every line of _sfi.FileLines only; with parmname "%X%" and
		/// value "5", "a=%X%" becomes "a=5". The box is not refreshed and nothing is written until
		/// LoadLinestoScreen or SaveFileOnly is called.
		/// </summary>
		public void ReplaceParm(string parmname, string value)
		{
			for (int idx = 0; idx <= _sfi.FileLines.Count - 1; idx++)
			{
				if (_sfi.FileLines[idx].ToString().Contains(parmname))
				{
					_sfi.FileLines[idx] = _sfi.FileLines[idx].ToString().Replace(parmname, value);
				}
			}
		}

		/// <summary>
		/// Only copies the values into _sfi; ExecuteServerJob later clears ExecuteCommand before it
		/// runs.
		/// </summary>
		public void SetExecuteSettings(string EX_Title = "title not set", string EX_APPUser = "qssmgr", string EX_AsUser = "qssopr", int EX_Nice = 8, int EX_StartPri = 1,
		string EX_DateTime = "", bool EX_Verbose = false, string EX_QueueName = "",
		string EX_CMD = "", string EX_CMDVal = "")
		{
			_sfi.ExecuteAppUser = EX_APPUser;
			_sfi.ExecuteExeAsUser = EX_AsUser;
			_sfi.ExecuteNice = EX_Nice;
			_sfi.ExecuteStartPriority = EX_StartPri;
			_sfi.ExecuteTitle = EX_Title;
			_sfi.ExecuteVerbose = EX_Verbose;
			_sfi.ExecuteQueueName = EX_QueueName;
			_sfi.ExecuteCommand = EX_CMD;
			_sfi.ExecuteCommandValue = EX_CMDVal;
			_sfi.ExecuteDateTime = EX_DateTime;
		}

		public bool LoadFile()
		{
			//FileName should be set
			if (FileName == "")
			{
				MessageBox.Show("File name must be set to load file");
				return false;
			}

			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("Loadfile name:" + _sfi.FileName));


			// The box is cleared before the read, so it stays empty if the read fails.
			txtFile.Text = "";
			_Dirty = false;

			if (PRDProcessServerCalls.ServerFileRead(ref _sfi))
			{
				MyAddStatus?.Invoke(this,new MyAddStatusEventArgs("Load profile desc lines:" + _sfi.FileLines.Count));

				foreach (string line in _sfi.FileLines)
				{
					if (txtFile.Text.Length > 0)
					{
						txtFile.Text = txtFile.Text + Environment.NewLine;

					}

					txtFile.Text = txtFile.Text + line.TrimEnd();
				}

				_Dirty = false;

				// The file-info read happens only after a good read and enables the info button on
				// success; its failure does not change the true result, and the button is never
				// disabled here.
				if (PRDProcessServerCalls.ServerReadFileInfo(ref _sfi))
				{
					btnShowInfo.Enabled = true;
				}


				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Replaces _sfi.FileLines with the box's lines and then writes through SaveFileOnly.
		/// _Dirty is not reset after the save.
		/// </summary>
		public bool SaveFileFromScreen()
		{
			//FileName must be set.
			if (FileName == "")
			{
				MessageBox.Show("File name must be set to save");
				return false;
			}


			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("SaveFileFromScreen name:" + _sfi.FileName));


			_sfi.FileLines = new System.Collections.ArrayList();

			//load form lines
			string[] strLines = txtFile.Lines;
			for (int i = 0; i <= strLines.Length - 1; i++)
			{
				_sfi.LineAdd(strLines[i].ToString());
			}

			return SaveFileOnly();
		}


		/// <summary>
		/// Writes whatever _sfi.FileLines currently holds, which lets callers save lines built with
		/// LineAdd or ReplaceParm without touching the box.
		/// </summary>
		public bool SaveFileOnly()
		{
			//FileName must be set.
			if (FileName == "")
			{
				MessageBox.Show("File name must be set to save");
				return false;
			}


			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("SaveFileOnly name:" + _sfi.FileName));

			//write lines
			if (PRDProcessServerCalls.ServerFileWrite(_sfi))
			{
				MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("SaveFileOnly lines:" + _sfi.FileLines.Count));
				return true;
			}
			else
			{
				return false;
			}
		}


		public bool DeleteFile()
		{
			//FileName must be set.
			if (FileName == "")
			{
				MessageBox.Show("File name must be set to delete");
				return false;
			}

			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("Deletefile name:" + _sfi.FileName));


			if (PRDProcessServerCalls.ServerFileDelete(ref _sfi))
			{
				MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("Deletefile:" + _sfi.FileName + " deleted."));
				return true;
			}
			else
			{
				// Logged for any false result from the delete call.
				MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("Deletefile:" + _sfi.FileName + " Not found to delete."));
				return false;
			}
		}


		public bool ExecuteServerJob()
		{
			//FileName must be set.
			if (FileName == "")
			{
				MessageBox.Show("File name must be set to ExecuteCommand");
				return false;
			}

			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("ExecuteCommand name:" + _sfi.FileName));

			// Cleared so that the job call runs with no leftover command from CMD2FileGetResult or
			// SetExecuteSettings.
			_sfi.ExecuteCommand = "";

            if (PRDProcessServerCalls.ServerFileExecuteServerJob(ref _sfi, _sfi.ExecuteVerbose, "", "", "", "", "", this._reportTitle, "" ) )
			{
				MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("ExecuteCommand:" + _sfi.FileName + " done."));
				// Passes the server's returned name back through the property setter, which strips
				// one leading "/" and prefixes RootDirectory into _sfi.FileNameSTDLIST.
				FileNameSTDLIST = _sfi.FileNameSTDLIST;

				return true;
			}
			else
			{
				MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("ExecuteCommand:" + _sfi.FileName + " fail?"));

				return false;
			}
		}

		/// <summary>
		/// Needs FileName, which names the output file, and a non-empty ExecuteCommand. On success
		/// the box is refilled from the returned lines in the same way LoadFile fills it.
		/// </summary>
		public bool CMD2FileGetResult()
		{
			//FileName must be set to which outout file we want
			//command to execute must also be set 
			if (FileName == "")
			{
				MessageBox.Show("File name must be set to CMD2FileGetResult");
				return false;
			}

			if (_sfi.ExecuteCommand.Length < 1)
			{
				MessageBox.Show("ExecuteCommand must be set to CMD2FileGetResult");
				return false;
			}

			MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("CMD2FileGetResult filename:" + _sfi.FileName + "<ExecuteCommand>" + _sfi.ExecuteCommand));


			if (PRDProcessServerCalls.ServerFileCMD2FileGetResult(ref _sfi, true, false, true))
			{
				MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("CMD2FileGetResult good."));

				txtFile.Text = "";
				_Dirty = false;

				foreach (string line in _sfi.FileLines)
				{
					if (txtFile.Text.Length > 0)
					{
						txtFile.Text = txtFile.Text + Environment.NewLine;

					}

					txtFile.Text = txtFile.Text + line.TrimEnd();
				}

				_Dirty = false;


				return true;
			}
			else
			{
				MyAddStatus?.Invoke(this, new MyAddStatusEventArgs("CMD2FileGetResult failed."));
				return false;
			}
		}

		/// <summary>
		/// Runs for user edits and for every programmatic assignment. The label shows
		/// "(lines/characters)" taken from the box's Lines and TextLength.
		/// </summary>
		public void TxtFile_TextChanged(System.Object sender, System.EventArgs e)
		{
			_Dirty = true;
            TextDirtyEventHandler?.Invoke(this, e);
			try
			{
				lblLinesChars.Text = "(" + txtFile.Lines.Length.ToString() + "/" + txtFile.TextLength.ToString() + ")";

			}
			catch(Exception  ex)
			{
			}
		}

		public event EventHandler TextDirtyEventHandler;

		private void BtnShowInfo_Click(object sender, EventArgs e)
		{
			// Shows the values filled in by the last successful ServerReadFileInfo in LoadFile.
			MessageBox.Show("Name: " + _sfi.FileName.TrimEnd() + Environment.NewLine + Environment.NewLine + "File Size Bytes: " + _sfi.RET_FSIZE_NUM_BYTES + "  Fsize Status: " + _sfi.RET_FSIZE_STATUS + Environment.NewLine + Environment.NewLine + "File Info Records: " + _sfi.RET_FINFO_NUM_RECS + Environment.NewLine + "File Info User Labels: " + _sfi.RET_FINFO_NUM_USER_LABELS + Environment.NewLine + "File Info Record Length: " + _sfi.RET_FINFO_REC_Len + "  Finfo Status: " + _sfi.RET_FINFO_STATUS + Environment.NewLine + Environment.NewLine + "File Date Accessed: " + FormatFileDate(_sfi.RET_FDATE_ACCESS_TIMESTAMP) + Environment.NewLine + "File Date Modified: " + FormatFileDate(_sfi.RET_FDATE_MODIFY_TIMESTAMP) + Environment.NewLine + "File Date Created: " + FormatFileDate(_sfi.RET_FDATE_CREATE_TIMESTAMP) + "  Fdate Status:" + _sfi.RET_FDATE_STATUS + Environment.NewLine + Environment.NewLine + "File Security User: " + _sfi.RET_FSEC_USER.TrimEnd() + Environment.NewLine + "File Security Permissions: (" + _sfi.RET_FSEC_PERMISSIONS + ")" + Environment.NewLine + "File Security Group: " + _sfi.RET_FSEC_GROUP.TrimEnd() + "   Fsec Status:" + _sfi.RET_FSEC_STATUS, "Show File Info");
		}

		private string FormatFileDate(string datein)
		{
			// Needs at least 14 characters and ignores any beyond that; input "ABCDEFGHIJKLMN" is
			// laid out as "GH/EF/ABCD   IJ:KL:MN".
			if (datein.Length < 14)
			{
				return "";
			}
			else
			{
				return datein.Substring(6, 2) + "/" + datein.Substring(4, 2) + "/" + datein.Substring(0, 4) + "   " + datein.Substring(8, 2) + ":" + datein.Substring(10, 2) + ":" + datein.Substring(12, 2);
			}
		}

		private void BtnUndo_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Undo changes");
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();


				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both buttons start disabled, and TextChanged on txtFile is wired here to
		/// TxtFile_TextChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlOptions = new System.Windows.Forms.Panel();
			this.btnUndo = new System.Windows.Forms.Button();
			this.btnShowInfo = new System.Windows.Forms.Button();
			this.lblFileName = new TELTANORSystem.GUI.Controls.TELTANORLabel();
			this.lblLinesChars = new TELTANORSystem.GUI.Controls.TELTANORLabel();
			this.txtFile = new System.Windows.Forms.RichTextBox();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnlOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlOptions
			// 
			this.pnlOptions.Controls.Add(this.btnUndo);
			this.pnlOptions.Controls.Add(this.btnShowInfo);
			this.pnlOptions.Controls.Add(this.lblFileName);
			this.pnlOptions.Controls.Add(this.lblLinesChars);
			this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlOptions.Location = new System.Drawing.Point(0, 160);
			this.pnlOptions.Name = "pnlOptions";
			this.pnlOptions.Size = new System.Drawing.Size(350, 40);
			this.pnlOptions.TabIndex = 6;
			// 
			// btnUndo
			// 
			this.btnUndo.Enabled = false;
			this.btnUndo.Location = new System.Drawing.Point(6, 1);
			this.btnUndo.Name = "btnUndo";
			this.btnUndo.Size = new System.Drawing.Size(59, 19);
			this.btnUndo.TabIndex = 5;
			this.btnUndo.Text = "Undo";
			this.ToolTip1.SetToolTip(this.btnUndo, "Undo changes");
			this.btnUndo.UseVisualStyleBackColor = true;
			this.btnUndo.Click += new System.EventHandler(this.BtnUndo_Click);
			// 
			// btnShowInfo
			// 
			this.btnShowInfo.Enabled = false;
			this.btnShowInfo.Location = new System.Drawing.Point(71, 1);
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
			this.ToolTip1.SetToolTip(this.lblFileName, "This is the file open in the textbox above.");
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
			this.ToolTip1.SetToolTip(this.lblLinesChars, "(Lines/Characters)");
			this.lblLinesChars.WillDrawBorder = true;
			// 
			// txtFile
			// 
			this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtFile.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFile.Location = new System.Drawing.Point(0, 0);
			this.txtFile.Name = "txtFile";
			this.txtFile.Size = new System.Drawing.Size(350, 157);
			this.txtFile.TabIndex = 5;
			this.txtFile.Text = "";
			this.txtFile.WordWrap = false;
			this.txtFile.TextChanged += new System.EventHandler(this.TxtFile_TextChanged);
			// 
			// UcFileMaint
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pnlOptions);
			this.Controls.Add(this.txtFile);
			this.Name = "UcFileMaint";
			this.Size = new System.Drawing.Size(350, 200);
			this.Load += new System.EventHandler(this.UcFileMaint_Load);
			this.pnlOptions.ResumeLayout(false);
			this.pnlOptions.PerformLayout();
			this.ResumeLayout(false);
		}

	    /// <summary>
	    /// Carries the message text sent through MyAddStatus.
	    /// </summary>
	    public class MyAddStatusEventArgs : EventArgs
	    {
	        public MyAddStatusEventArgs(string status)
	        {
	            Status = status;
	        }

	        public string Status { get; set; }
	    }
	}
}
