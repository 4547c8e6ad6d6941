/*
 * Checks rules of the profile screens and profile form: which files are listed as profiles,
 * renaming without the template, root folder translation in the file editors, parsing of steps
 * files, validation in the parameter grid, and importing parameters from JCL. Tests that need
 * files write them straight into the data area with App.Area and then look at the screens or forms
 * that read them.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Shared;
using GalneNex.UserControls;
using Xunit;

namespace GalneNex.Tests
{
    public class ProfileRulesTests
    {
        [Fact]
        public void ListingKeepsOnlyDescFilesOfTheDataFolderWithTheTemplateFirst()
        {
            // In ordinal order 'A' (65) comes before '_' (95), so an uppercase name would precede
            // the template if the list were sorted that way alone.
            File.WriteAllText(App.Area("Abc.desc"), "upper case sorts first\n");
            // A folder whose name ends in .desc, holding a .desc file, checks that nested files
            // are not listed.
            Directory.CreateDirectory(App.Area("folder.desc"));
            File.WriteAllText(App.Area("folder.desc/inner.desc"), "not a profile of the area\n");
            string[] names = App.Ui(() =>
            {
                App.Open("OP01");
                UcProfiles uc = GlobalVariables.__frmMain.ctlAPYProfiles;
                uc.ReloadScreen();
                return App.Names(uc.GrdMain);
            });
            Assert.Equal("_profile", names[0]);
            Assert.Contains("Abc", names);
            Assert.DoesNotContain("inner", names);
            File.Delete(App.Area("Abc.desc"));
            Directory.Delete(App.Area("folder.desc"), true);
        }

        [Fact]
        public void WithoutTheTemplateListedProfilesAreStillFoundAndRenamed()
        {
            ProfileTests.NewProfile("listed");
            // Renaming _profile.desc takes the template out of the listing while the test runs.
            File.Move(App.Area("_profile.desc"), App.Area("_profile.hidden"));
            try
            {
                App.Ui(() =>
                {
                    App.Open("OP01");
                    UcProfiles profiles = GlobalVariables.__frmMain.ctlAPYProfiles;
                    profiles.ReloadScreen();
                    Assert.True(profiles.ProfileExists("listed"));
                    profiles.UpdateSelectedProfileName("listed", "relisted");
                    Assert.Contains("relisted", App.Names(profiles.GrdMain));

                    App.Open("OP02");
                    UcProcessing processing = GlobalVariables.__frmMain.ctlAPYProcessing;
                    processing.ReloadScreen();
                    Assert.True(processing.ProfileExists("listed"));
                    processing.UpdateSelectedProfileName("listed", "relisted");
                    Assert.Contains("relisted", App.Names(processing.GrdMain));
                });
            }
            finally
            {
                // The finally block puts the template back and reloads both screens so other tests
                // see it first again.
                File.Move(App.Area("_profile.hidden"), App.Area("_profile.desc"));
                App.Ui(() => { GlobalVariables.__frmMain.ctlAPYProfiles.ReloadScreen(); GlobalVariables.__frmMain.ctlAPYProcessing.ReloadScreen(); });
            }
        }

        [Fact]
        public void FileEditorsKeepTheServersTranslationOfTheirRoot()
        {
            string data = Environment.GetEnvironmentVariable("TELTANOR_DATA");
            App.Ui(() =>
            {
                // The root comes back with the variable replaced by the environment's value and a
                // trailing slash added.
                Assert.Equal(data + "/data/", new UcFileMaint { RootDirectory = "$TELTANOR_DATA/data" }.RootDirectory);
                Assert.Equal(data + "/data/", new UcFileGrid { RootDirectory = "$TELTANOR_DATA/data" }.RootDirectory);
            });
        }

        [Fact]
        public void AParameterFileThatIsNotXmlIsReportedWhenTheProfileOpens()
        {
            ProfileTests.NewProfile("badxml");
            File.WriteAllText(App.Area("badxml.dtparms"), "not xml\n");
            App.Ui(() => ProfileTests.OpenProfile("badxml").Close());
            // The message names the parameter file that failed to load.
            Assert.Contains("Fail to load profile Parms:badxml.dtparms", App.Dialogs);
        }

        [Fact]
        public void StepsFileGivesNamesFromColumns1To30WithStepIn31To34AndSkipsComments()
        {
            ProfileTests.NewProfile("parsed");
            // Names take columns 1 to 30 and 'step' must sit in columns 31 to 34: '#hidden' is a
            // comment, 'not a step line' is too short, text after column 34 is allowed, and
            // 'third' padded to 31 puts 'step' one column late.
            File.WriteAllLines(App.Area("parsed.steps"), new[]
            {
                "#hidden".PadRight(30) + "step",
                "not a step line",
                "first".PadRight(30) + "step",
                "second".PadRight(30) + "step and more",
                "third".PadRight(31) + "step",
            });
            object[] steps = App.Ui(() =>
            {
                FrmProfile form = ProfileTests.OpenProfile("parsed");
                object[] items = form.LstSteps.Items.Cast<object>().ToArray();
                form.Close();
                return items;
            });
            Assert.Equal(new object[] { "first", "second" }, steps);
        }

        [Fact]
        public void ParameterGridChecksTypesRequiredValuesAndFixedLengths()
        {
            App.Ui(() =>
            {
                FrmProfile form = ProfileTests.OpenProfile("_profile");
                UcFileGrid grid = App.Get<UcFileGrid>(form, "FgProfileParms");
                DataTable parms = App.Get<DataTable>(grid, "_parms");
                foreach (string type in new[] { "YN", "N1", "N2", "N4", "D1", "D2", "D3", "D4", "D5" })
                    parms.Rows.Add("P" + type, "", type, "10", "", "False", "Global", "True");
                // MUST is type A, length 5 and required, so an empty value for it fails.
                parms.Rows.Add("MUST", "", "A", "5", "", "True", "Global", "True");

                foreach (var bad in new[] { ("PYN", "X", "'Y' or 'N'"), ("PN1", "1.5", "whole number"), ("PN2", "1.234", "2 decimal"),
                    ("PN4", "1.23456", "4 decimal"), ("PD1", "13/45/2024", "mm/dd/ccyy"), ("PD2", "xx", "mm/dd/yy"),
                    ("PD3", "xx", "mmddccyy"), ("PD4", "xx", "mmddyy"), ("PD5", "xx", "ccyymmdd"), ("MUST", "", "requried"), ("NONE", "1", "Non existant") })
                {
                    // Every bad value returns false and shows a message with the expected wording.
                    Assert.False(grid.ValidateLine(bad.Item1, bad.Item2));
                    Assert.Contains(bad.Item3, App.Dialogs);
                }
                Assert.True(grid.ValidateLine("PD1", "07/01/2024"));
                Assert.True(grid.ValidateLine("PYN", "Y"));

                DataGridView cells = App.Get<DataGridView>(grid, "grdParms");
                int row = parms.Rows.Count - 1;
                // Changing the last row, MUST, to D1 sets its Length from 5 to 10 and locks it.
                cells.Rows[row].Cells["Type"].Value = "D1";
                Assert.Equal("10", cells.Rows[row].Cells["Length"].Value);
                Assert.True(cells.Rows[row].Cells["Length"].ReadOnly);

                // The setup tab and the parameter grid's tab are brought to the front before the
                // delete.
                form.TcSetup.SelectedIndex = 0;
                form.TcSetupProfile.SelectedTab = (TabPage)grid.Parent;
                int before = cells.Rows.Count;
                // With the first row current, Delete Line removes one row.
                cells.CurrentCell = cells.Rows[0].Cells[0];
                App.Click(grid, "btnDeleteLine_Click");
                Assert.Equal(before - 1, cells.Rows.Count);
                form.Close();
            });
        }

        [Fact]
        public void ImportJclParmsAddsARowPerAssignmentOfTheStep()
        {
            App.Ui(() =>
            {
                FrmProfile form = ProfileTests.OpenProfile("_profile");
                UcFileGrid grid = App.Get<UcFileGrid>(form, "FgStepParms");
                DataTable parms = App.Get<DataTable>(grid, "_parms");
                // Assignments of the form NAME="value" in the step's JCL become parameter rows.
                grid.JCLLines = new ArrayList { "#!/bin/sh", "# comment", "BATCH=\"nightly\"", "LIMIT=\"500\"" };
                App.Click(grid, "btnImportParms_Click");
                DataRow batch = parms.Rows.Cast<DataRow>().Single(r => r["Parameter"].ToString() == "BATCH");
                // The quotes are stripped and the row is scoped to the step, extract, not Global.
                Assert.Equal("nightly", batch["Value"]);
                Assert.Equal("extract", batch["Scope"]);
                Assert.Single(parms.Rows.Cast<DataRow>(), r => r["Parameter"].ToString() == "LIMIT");
                form.Close();
            });
        }
    }
}
