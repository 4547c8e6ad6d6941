/*
 * Drives the APY Profiles screen and the profile form through their own handlers to check how
 * profiles and their steps are created, renamed, deleted, edited and saved as files in the data
 * area. Each test opens a form from the profiles grid the way Inspect does and clicks handlers by
 * name through App. The extra strings given to App.Ui answer the prompts those handlers raise, in
 * the order the prompts appear. NewProfile copies the _profile template, so profiles made here
 * start from the template's extract step and its files. Assertions check the files on disk, the
 * grid contents and the dialog text App collects.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Shared;
using GalneNex.UserControls;
using Xunit;

namespace GalneNex.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Opening master file OP01 brings up the profiles control on the main form. The control is
        /// read from the global main form, not from App.Open.
        /// </summary>
        private static UcProfiles Profiles()
        {
            App.Open("OP01");
            return GlobalVariables.__frmMain.ctlAPYProfiles;
        }

        /// <summary>Opens a profile from the APY Profiles grid as F4 (Inspect) does.</summary>
        internal static FrmProfile OpenProfile(string name)
        {
            UcProfiles uc = Profiles();
            App.SelectRow(uc.GrdMain, name);
            // InspectProfile acts on the selected grid row, so the row must be selected first. The
            // opened form is then taken as the most recent FrmProfile.
            uc.InspectProfile();
            return App.Last<FrmProfile>();
        }

        /// <summary>Makes a new profile as a user does: Copy (F8) on the _profile template.</summary>
        internal static void NewProfile(string name)
        {
            // The copy runs inside App.Ui so that the copy handler's name prompt is answered with
            // name. The template form is closed once the copy is done.
            App.Ui(() =>
            {
                FrmProfile template = OpenProfile("_profile");
                App.Click(template, "MnuCopy_Click");
                template.Close();
            }, name);
        }

        [Fact]
        public void ProfilesListStartsWithTheTemplate()
        {
            // Cell (0,0) holds the first profile name, and the template must be the first row.
            string first = App.Ui(() => Convert.ToString(Profiles().GrdMain.GetCellValue(0, 0)));
            Assert.Equal("_profile", first);
        }

        [Fact]
        public void OpeningAProfileLoadsItsFilesAndTheFirstStep()
        {
            App.Ui(() =>
            {
                FrmProfile form = OpenProfile("_profile");
                Assert.Contains("Template profile for PRDAPY", form.FmProfileDesc.Contents);
                Assert.Equal(new object[] { "extract" }, form.LstSteps.Items.Cast<object>().ToArray());
                Assert.Contains("$PP_PARMS", form.FmStepsJCL.Contents);
                Assert.Contains("RUNDATE", form.FmStepsParms.Contents);
                Assert.Equal("None.", form.FmStepsPrereq.Contents.Trim());
                // App.Get reaches the grid's non-public _parms table. The template has two
                // parameter rows.
                Assert.Equal(2, App.Get<System.Data.DataTable>(App.Get<UcFileGrid>(form, "FgProfileParms"), "_parms").Rows.Count);
                // Delete stays disabled on the template profile.
                Assert.False(form.TsbDelete.Enabled);
                form.Close();
            });
        }

        [Fact]
        public void CopyMakesANewProfileWithCleanedNameAndRefusesAUsedName()
        {
            // The name "Copy Me!" is cleaned to copyme: it is lowercased and the space and
            // exclamation mark are dropped. That gives copyme.steps and a copyme folder holding
            // the copied extract.jcl.
            NewProfile("Copy Me!");
            Assert.True(File.Exists(App.Area("copyme.steps")));
            Assert.True(File.Exists(App.Area("copyme/extract.jcl")));
            Assert.Contains("copyme", App.Ui(() => App.Names(Profiles().GrdMain)));

            // A second copy under the already cleaned name must be refused with a dialog and leave
            // the existing files alone.
            NewProfile("copyme");
            Assert.Contains("Profile name already used", App.Dialogs);
        }

        [Fact]
        public void RenameMovesTheProfileAndLaterStepActionsUseTheNewName()
        {
            NewProfile("before");
            // Replies in order are "after" for the rename prompt and "second" for the copy-step
            // name. Saving and copying a step after the rename show whether later actions write
            // under the new name.
            App.Ui(() =>
            {
                FrmProfile form = OpenProfile("before");
                App.Click(form, "MnuRename_Click");
                form.FmStepsDesc.txtFile.Text = "Saved after the rename";
                App.Click(form, "MnuSave_Click");
                App.Click(form, "TsbCopyStep_Click");
                form.Close();
            }, "after", "second");
            // The old folder is gone, and the parameters, step description and new step all live
            // under after.
            Assert.False(Directory.Exists(App.Area("before")));
            Assert.True(File.Exists(App.Area("after.dtparms")));
            Assert.Equal("Saved after the rename", File.ReadAllText(App.Area("after/extract.desc")).Trim());
            Assert.True(File.Exists(App.Area("after/second.jcl")));
            Assert.Contains("second", File.ReadAllText(App.Area("after.steps")));
        }

        [Fact]
        public void DeleteNeedsTheWordAndAConfirmation()
        {
            NewProfile("gone");
            // Any reply other than the word DELETE stops the delete, so the files stay. The second
            // attempt also needs Yes on the confirmation.
            App.Ui(() => App.Click(OpenProfile("gone"), "MnuDelete_Click"), "keep");
            Assert.True(File.Exists(App.Area("gone.desc")));
            App.Ui(() => App.Click(OpenProfile("gone"), "MnuDelete_Click"), "DELETE", "Yes");
            Assert.False(File.Exists(App.Area("gone.desc")));
            Assert.False(Directory.Exists(App.Area("gone")));
            Assert.DoesNotContain("gone", App.Ui(() => App.Names(Profiles().GrdMain)));
        }

        [Fact]
        public void StepsCanBeCopiedSelectedRenamedAndDeleted()
        {
            NewProfile("stepper");
            // Replies in order: load names the copied step, post renames it, and delete with Yes
            // confirm the step delete.
            App.Ui(() =>
            {
                FrmProfile form = OpenProfile("stepper");
                App.Click(form, "TsbCopyStep_Click");
                Assert.Equal(new object[] { "extract", "load" }, form.LstSteps.Items.Cast<object>().ToArray());
                File.WriteAllText(App.Area("stepper/load.desc"), "Load step\n");
                // Changing the selection from 0 to 1 makes the form reload the step files. This
                // picks up the description written straight to load.desc.
                form.LstSteps.SelectedIndex = 0;
                form.LstSteps.SelectedIndex = 1;
                Assert.Equal("Load step", form.FmStepsDesc.Contents.Trim());

                App.Click(form, "TsbRenameStep_Click");
                Assert.True(File.Exists(App.Area("stepper/post.jcl")));
                Assert.False(File.Exists(App.Area("stepper/load.jcl")));

                form.LstSteps.SelectedItem = "post";
                App.Click(form, "TsbDeleteStep_Click");
                Assert.False(File.Exists(App.Area("stepper/post.rules")));
                form.Close();
            }, "load", "post", "delete", "Yes");
            // After the delete, only the extract line is left as the last line of the steps file,
            // with the name padded to a fixed width before the word step.
            Assert.Equal("extract                       step", File.ReadAllLines(App.Area("stepper.steps")).Last());
        }

        [Fact]
        public void StepTabsShowTheCopiedStepSoSaveWritesItsFiles()
        {
            NewProfile("tabber");
            App.Ui(() =>
            {
                FrmProfile form = OpenProfile("tabber");
                App.Click(form, "TsbCopyStep_Click");
                form.FmStepsDesc.txtFile.Text = "Copied step";
                App.Click(form, "MnuSave_Click");
                form.Close();
            }, "load");
            Assert.Equal("Copied step", File.ReadAllText(App.Area("tabber/load.desc")).Trim());
            // The copied step's text lands in load.desc while extract.desc keeps the template's
            // text. This shows the description tab followed the copied step before Save.
            Assert.StartsWith("Extract step", File.ReadAllText(App.Area("tabber/extract.desc")));
        }

        [Fact]
        public void SaveWritesTheChangedStepDescriptionAndTheParameterGrid()
        {
            NewProfile("saver");
            App.Ui(() =>
            {
                FrmProfile form = OpenProfile("saver");
                form.FmStepsDesc.txtFile.Text = "Changed description";
                System.Data.DataTable parms = App.Get<System.Data.DataTable>(App.Get<UcFileGrid>(form, "FgProfileParms"), "_parms");
                // Values go in the grid's column order and are added straight to the table behind
                // the grid.
                parms.Rows.Add("NEWPARM", "A new parameter", "A", "5", "abc", "False", "Global", "True");
                App.Click(form, "MnuSave_Click");
                form.Close();
            });
            Assert.Equal("Changed description", File.ReadAllText(App.Area("saver/extract.desc")).Trim());
            Assert.Contains("NEWPARM", File.ReadAllText(App.Area("saver.dtparms")));
        }

        [Fact]
        public void ParameterGridAddsATypedLineDeletesAnotherAndSaves()
        {
            NewProfile("liner");
            // Copying the template's parameters gives the grid a RUNDATE row, which is later
            // deleted as row 0.
            File.Copy(App.Area("_profile.dtparms"), App.Area("liner.dtparms"));
            App.Ui(() =>
            {
                FrmProfile form = OpenProfile("liner");
                UcFileGrid grid = App.Get<UcFileGrid>(form, "FgStepParms");
                // The step parameter tab is made current before the step copy, so the added line
                // is scoped to the new step, second.
                form.TcSetup.SelectedTab = form.TpSetupSteps;
                form.TcSetupSteps.SelectedTab = App.Get<TabPage>(form, "tpSetupStepsParmRule");
                App.Click(form, "TsbCopyStep_Click");
                DataGridView rows = App.Get<DataGridView>(grid, "grdParms");
                App.Click(grid, "btnAddLine_Click");
                rows.CurrentRow.Cells["Parameter"].Value = "CUTOFF";
                rows.CurrentRow.Cells["Type"].Value = "mm/dd/ccyy date";
                rows.CurrentRow.Cells["Value"].Value = "07/04/2024";
                // Choosing the date type fills Length by itself: mm/dd/ccyy is 2 + 1 + 2 + 1 + 4 =
                // 10 characters wide.
                Assert.Equal("10", rows.CurrentRow.Cells["Length"].Value);
                rows.CurrentCell = rows.Rows[0].Cells[0];
                App.Click(grid, "btnDeleteLine_Click");
                App.Click(form, "MnuSave_Click");
                form.Close();
            }, "second");
            string saved = File.ReadAllText(App.Area("liner.dtparms"));
            // The date type is stored by its code D1, and the line's scope is the step name.
            Assert.Matches("(?s)<Parameter>CUTOFF</Parameter>\\s*<Type>D1</Type>.*<Scope>second</Scope>", saved);
            Assert.DoesNotContain("RUNDATE", saved);
        }

        [Fact]
        public void ShowFileInfoTellsTheServersFileInfo()
        {
            App.Ui(() =>
            {
                FrmProfile form = OpenProfile("_profile");
                App.Click(form.FmProfileDesc, "BtnShowInfo_Click");
                form.Close();
            });
            // The info button must produce a dialog reporting two file info records.
            Assert.Contains("File Info Records: 2", App.Dialogs);
        }

        [Fact]
        public void PrintSavesAPictureAndCloseKeepsTheWindowSize()
        {
            System.Drawing.Size closed = App.Ui(() =>
            {
                FrmProfile form = OpenProfile("_profile");
                App.Click(form, "MnuPrintScreen_Click");
                form.Size = new System.Drawing.Size(900, 640);
                System.Drawing.Size size = form.Size;
                App.Click(form, "MnuClose_Click");
                return size;
            });
            // The dialog text after "printed to " is the path of the saved picture.
            string printed = App.Dialogs.Split(new[] { "printed to " }, StringSplitOptions.None)[1].Trim();
            Assert.True(File.Exists(printed));
            // Reopening gives the size set before closing, so Close must store the window size for
            // the next open.
            Assert.Equal(closed, App.Ui(() => { FrmProfile f = OpenProfile("_profile"); var size = f.Size; f.Close(); return size; }));
            Assert.Equal(900, closed.Width);
        }
    }
}
