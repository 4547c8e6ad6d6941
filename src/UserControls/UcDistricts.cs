/*
 * A two-list district picker. On load it fills the available list with districts the user may
 * access, written as "NN - name". The buttons copy entries into the selected list or remove them
 * from it, and both lists are kept sorted. DistString and SelectedDistrictsString turn the
 * available and selected lists into a 99-character Y/N string, one character per district from 01
 * to 99. SetDists reads such a string back into the selected list, and it can only find districts
 * after Load has filled the available list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GalneNex.UserControls
{
	public partial class UcDistricts : UserControl
	{
	    public UcDistricts()
	    {
	        InitializeComponent();
	    }

		/// <summary>
		/// Lists, as "NN - name", each district of the district master for the user's year that the
		/// user may reach.
		/// </summary>
		private void ucDistricts_Load(object sender, EventArgs e)
		{
			foreach (var entry in Shared.GlobalVariables.__dctDistrict.Values)
			{
				var district = (TELTANORSystem.Databases.GLDSYS.DISTRICT)entry;
				// A district is listed only if it belongs to the user's year, its number parses as
				// an int and the access check allows that number; others are skipped.
				if (district.YrNo == TELTANORSystem.TELTANORNetBase.TELTANORClass.UserYear && int.TryParse(district.No, out int no) && UserSecurity.CHGDIS.HasAccess(no))
					this.qlstBxFrom.Items.Add(Shared.GlobalMethods.ZeroPad(district.No, 2) + " - " + district.Name.TrimEnd());
			}
		}

		internal string DistString
		{
			get
			{
				string TempString = "";
				// Index i stands for district i+1 and is matched by its "NN - " prefix with
				// FindString. For example, if only "03 - ..." is listed, the result is "NNY"
				// followed by 96 "N"s.
				for (int i = 0; i <= 98; i++)
				{
					if (this.qlstBxFrom.FindString(Shared.GlobalMethods.ZeroPad((i + 1).ToString(), 2) + " - ") != -1)
					{
						TempString = TempString + "Y";
					}
					else
					{
						TempString = TempString + "N";
					}
				}
				return TempString;
			}
		}


		internal string SelectedDistrictsString
		{
			get
			{
				StringBuilder sb = new StringBuilder(99);
				// Same encoding as DistString, but it reads the selected list instead of the
				// available one.
				for (int i = 0; i <= 98; i++)
				{
					if (this.qlstBxTo.FindString(Shared.GlobalMethods.ZeroPad((i + 1).ToString(), 2) + " - ") != -1)
					{
						sb.Append("Y");
					}
					else
					{
						sb.Append("N");
					}
				}
				return sb.ToString();
			}
		}

		internal void SetDists(string DistStr)
		{
			System.Collections.ObjectModel.Collection<string> DistNums = new System.Collections.ObjectModel.Collection<string>();

			try
			{
				// Character i of the string is paired with district i, which mirrors the getters,
				// so their output can be passed straight back in here.
				for (int i = 1; i <= 99; i++)
				{
					if (Shared.GlobalMethods.Mid(DistStr, i, 1) == "Y")
					{
						DistNums.Add(Shared.GlobalMethods.ZeroPad(i.ToString(), 2));
					}
				}

				foreach (var strNum in DistNums)
				{
					// Districts missing from the available list are skipped. The selected list is
					// not cleared first, so new entries are appended to what is already there.
					int listindex = this.qlstBxFrom.FindString(strNum + " - ");
					if (listindex != -1)
					{
						this.qlstBxTo.Items.Add(this.qlstBxFrom.Items[listindex]);
					}
				}
			}
			catch (Exception)
			{
			}

		}

		public bool DefaultsChanged
		{
			get { return CheckForChangedDefaults(); }
		}

		/// <summary>
		/// Returns true whenever the selected list holds any entry, whatever that entry is.
		/// </summary>
		private bool CheckForChangedDefaults()
		{
			bool returnVALUE = false;


			try
			{
				// if there is something in the to Distrct 
				if (this.qlstBxTo.Items.Count > 0)
				{
					returnVALUE = true;
					return returnVALUE;
				}
			}
			catch (Exception)
			{
			}

			return returnVALUE;
		}

		private void bttnAdd_Click(object sender, EventArgs e)
		{
			if (this.qlstBxFrom.SelectedItems.Count > 0)
			{
				foreach (object str in this.qlstBxFrom.SelectedItems)
				{

					// The prefix match skips entries that are already selected, so Add never puts
					// the same entry in twice.
					if (this.qlstBxTo.FindString(str.ToString()) == -1)
					{
						this.qlstBxTo.Items.Add(str);
					}
				}
			}
		}

		private void btnRemoveAll_Click(object sender, EventArgs e)
		{
			this.qlstBxTo.Items.Clear();
		}

		private void btnAddAll_Click(object sender, EventArgs e)
		{
			// Clearing first makes Add All replace the selection with every available entry
			// instead of appending to it.
			this.qlstBxTo.Items.Clear();
			this.qlstBxTo.Items.AddRange(this.qlstBxFrom.Items);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{

			System.Collections.ObjectModel.Collection<string> RemoveLists = new System.Collections.ObjectModel.Collection<string>();

			if (this.qlstBxTo.SelectedItems.Count > 0)
			{
				// The selected items are copied first so that removing them does not change
				// SelectedItems while it is being enumerated.
				foreach (object str in this.qlstBxTo.SelectedItems)
				{
					RemoveLists.Add(str.ToString());

				}

				foreach (var strNum in RemoveLists)
				{
					int listindex = this.qlstBxTo.FindString(strNum.ToString());
					if (listindex != -1)
					{
						this.qlstBxTo.Items.Remove(strNum);
					}
				}
			}

		}
		//this is to make sure that the class disposses its self correctly

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//required for the designer
		private IContainer components;

		private void InitializeComponent()
		{
			this.lblTo = new System.Windows.Forms.Label();
			this.grpDistrict = new System.Windows.Forms.GroupBox();
			this.lblFrom = new System.Windows.Forms.Label();
			this.btnRemoveAll = new System.Windows.Forms.Button();
			this.btnAddAll = new System.Windows.Forms.Button();
			this.qlstBxTo = new System.Windows.Forms.ListBox();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.qlstBxFrom = new System.Windows.Forms.ListBox();
			this.grpDistrict.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(393, 34);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(107, 13);
			this.lblTo.TabIndex = 224;
			this.lblTo.Text = "-- Selected Districts --";
			// 
			// grpDistrict
			// 
			this.grpDistrict.Controls.Add(this.lblTo);
			this.grpDistrict.Controls.Add(this.lblFrom);
			this.grpDistrict.Controls.Add(this.btnRemoveAll);
			this.grpDistrict.Controls.Add(this.btnAddAll);
			this.grpDistrict.Controls.Add(this.qlstBxTo);
			this.grpDistrict.Controls.Add(this.btnRemove);
			this.grpDistrict.Controls.Add(this.btnAdd);
			this.grpDistrict.Controls.Add(this.qlstBxFrom);
			this.grpDistrict.Location = new System.Drawing.Point(13, 12);
			this.grpDistrict.Name = "grpDistrict";
			this.grpDistrict.Size = new System.Drawing.Size(573, 340);
			this.grpDistrict.TabIndex = 2;
			this.grpDistrict.TabStop = false;
			this.grpDistrict.Text = "District Selection";
			// 
			// lblFrom
			// 
			this.lblFrom.AutoSize = true;
			this.lblFrom.Location = new System.Drawing.Point(67, 34);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(108, 13);
			this.lblFrom.TabIndex = 223;
			this.lblFrom.Text = "-- Available Districts --";
			// 
			// btnRemoveAll
			// 
			this.btnRemoveAll.Location = new System.Drawing.Point(245, 164);
			this.btnRemoveAll.Name = "btnRemoveAll";
			this.btnRemoveAll.Size = new System.Drawing.Size(77, 23);
			this.btnRemoveAll.TabIndex = 6;
			this.btnRemoveAll.Text = "Remove All";
			this.btnRemoveAll.UseVisualStyleBackColor = true;
			this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
			// 
			// btnAddAll
			// 
			this.btnAddAll.Location = new System.Drawing.Point(245, 110);
			this.btnAddAll.Name = "btnAddAll";
			this.btnAddAll.Size = new System.Drawing.Size(77, 23);
			this.btnAddAll.TabIndex = 4;
			this.btnAddAll.Text = "Add All";
			this.btnAddAll.UseVisualStyleBackColor = true;
			this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
			// 
			// qlstBxTo
			// 
			this.qlstBxTo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.qlstBxTo.FormattingEnabled = true;
			this.qlstBxTo.Location = new System.Drawing.Point(330, 52);
			this.qlstBxTo.Name = "qlstBxTo";
			this.qlstBxTo.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.qlstBxTo.Size = new System.Drawing.Size(237, 277);
			this.qlstBxTo.Sorted = true;
			this.qlstBxTo.TabIndex = 7;
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(245, 137);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(77, 23);
			this.btnRemove.TabIndex = 5;
			this.btnRemove.Text = "Remove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(245, 83);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(77, 23);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.bttnAdd_Click);
			// 
			// qlstBxFrom
			// 
			this.qlstBxFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.qlstBxFrom.FormattingEnabled = true;
			this.qlstBxFrom.Location = new System.Drawing.Point(6, 52);
			this.qlstBxFrom.Name = "qlstBxFrom";
			this.qlstBxFrom.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.qlstBxFrom.Size = new System.Drawing.Size(233, 277);
			this.qlstBxFrom.Sorted = true;
			this.qlstBxFrom.TabIndex = 2;
			// 
			// UcDistricts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.grpDistrict);
			this.Name = "UcDistricts";
			this.Size = new System.Drawing.Size(598, 365);
			this.Load += new System.EventHandler(this.ucDistricts_Load);
			this.grpDistrict.ResumeLayout(false);
			this.grpDistrict.PerformLayout();
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.Label lblTo;
		internal System.Windows.Forms.GroupBox grpDistrict;
		internal System.Windows.Forms.Label lblFrom;
		internal System.Windows.Forms.Button btnRemoveAll;
		internal System.Windows.Forms.Button btnAddAll;
		internal System.Windows.Forms.ListBox qlstBxTo;
		internal System.Windows.Forms.Button btnRemove;
		internal System.Windows.Forms.Button btnAdd;
		internal System.Windows.Forms.ListBox qlstBxFrom;

	}
}
