/*
 * Tests the APY Processing screen and the processing form it opens: loading steps, JCL and
 * parameters, rebuilding the launch JCL, launching a job and reading its results, and parsing job
 * numbers. Runner creates a two-step profile in the data area the first time it is called, and
 * OpenProcessing reloads the grid, selects a profile by name, inspects it and returns the newest
 * FrmProcessing, so every form test starts down the same path.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Shared;
using GalneNex.UserControls;
using Xunit;

namespace GalneNex.Tests
{
    public class ProcessingTests
    {
        private static UcProcessing Processing()
        {
            App.Open("OP02");
            return GlobalVariables.__frmMain.ctlAPYProcessing;
        }

        /// <summary>Opens processing for a profile from the APY Processing grid as F4 (Inspect) does.</summary>
        private static FrmProcessing OpenProcessing(string name)
        {
            UcProcessing uc = Processing();
            // Reloading first makes profiles created by Runner show up in the grid before the row
            // is selected.
            uc.ReloadScreen();
            App.SelectRow(uc.GrdMain, name);
            uc.InspectProfile();
            return App.Last<FrmProcessing>();
        }

        /// <summary>A profile made on the profiles screen, with the template's parameters and a second step.</summary>
        private static void Runner(string name)
        {
            // The .desc file marks the profile as made, so later calls skip the setup and reuse
            // the same files.
            if (File.Exists(App.Area(name + ".desc"))) return;
            ProfileTests.NewProfile(name);
            File.Copy(App.Area("_profile.dtparms"), App.Area(name + ".dtparms"));
            // A step line holds the name in the first 30 columns followed by 'step'.
            File.AppendAllText(App.Area(name + ".steps"), "second".PadRight(30) + "step\n");
            // The step's own parameter and JCL files live in a folder named after the profile.
            File.WriteAllText(App.Area(name + "/second.parms"), "# none\n");
            File.WriteAllText(App.Area(name + "/second.jcl"), "#!/bin/sh\necho second step\n");
        }

        [Fact]
        public void ProcessingListsTheProfiles()
        {
            Assert.Equal("_profile", App.Ui(() => Convert.ToString(Processing().GrdMain.GetCellValue(0, 0))));
        }

        [Fact]
        public void OpeningProcessingLoadsStepsJclAndTheStepsParameters()
        {
            Runner("runner");
            App.Ui(() =>
            {
                FrmProcessing form = OpenProcessing("runner");
                // The first step, extract, comes with the profile; second is the one Runner
                // appended.
                Assert.Equal(new[] { "extract", "second" }, form.GrdSteps.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                Assert.StartsWith("#!/bin/sh", form.fmJCLOriginal.Contents);
                // The new-row placeholder is left out so only real parameters are compared.
                Assert.Equal(new[] { "RUNDATE", "EXTRACT" }, form.GrdParmsNew.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString()));
                form.Close();
            });
        }

        [Fact]
        public void UpdateJclReplacesTokensAndParametersAndInsertsRedirects()
        {
            Runner("runner");
            App.Ui(() =>
            {
                FrmProcessing form = OpenProcessing("runner");
                form.qtxtReptTitle.Text = "Month end";
                form.ChkRedirectLog.Checked = true;
                App.Click(form, "MnuUpdateJCL_Click");
                // Lines are split on \n with any trailing \r dropped, so the checks hold for
                // either line ending.
                string[] jcl = form.fmJCLLaunch.Contents.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                Assert.Equal("#!/bin/sh", jcl[0]);
                // With Redirect Log checked, an exec 1> line is inserted right after the shebang,
                // sending output to a file in the launch folder whose name starts with tmpname and
                // ends in .log.
                Assert.StartsWith("exec 1>" + form.fmJCLLaunch.RootDirectory + "tmpname", jcl[1]);
                Assert.EndsWith(".log", jcl[1]);
                Assert.Equal(new[] { "pwd", "echo pwd" }, jcl.Skip(2).Take(2));
                Assert.Contains("echo \"Parms: runner.parms  Global: apy.global\"", jcl);
                Assert.Contains("echo \"Comment: Month end\"", jcl);
                // $RUNDATE is replaced by the parameter's value 07/01/2024 rather than left as a
                // token.
                Assert.Contains("07/01/2024", jcl);
                Assert.DoesNotContain("$RUNDATE", jcl);
                string first = form.fmJCLLaunch.Contents.Substring(form.fmJCLLaunch.Contents.IndexOf("pwd"));

                // Running Update JCL again yields the same text from the first pwd onward, so
                // inserted lines are not added twice, and the original JCL keeps its token.
                App.Click(form, "MnuUpdateJCL_Click");
                Assert.Equal(first, form.fmJCLLaunch.Contents.Substring(form.fmJCLLaunch.Contents.IndexOf("pwd")));
                Assert.Contains("$RUNDATE", form.fmJCLOriginal.Contents);
                form.Close();
            });
        }

        [Fact]
        public void UpdateJclStopsOnAValueThatBreaksItsType()
        {
            Runner("runner");
            App.Ui(() =>
            {
                FrmProcessing form = OpenProcessing("runner");
                // Row 1 is EXTRACT, whose type accepts only Y or N.
                form.GrdParmsNew.Rows[1].Cells[1].Value = "maybe";
                App.Click(form, "MnuUpdateJCL_Click");
                Assert.Contains("Value must be 'Y' or 'N'.", App.Dialogs);
                // The launch JCL stays without the substituted date, so one bad value stops the
                // whole update.
                Assert.DoesNotContain("07/01/2024", form.fmJCLLaunch.Contents);
                form.Close();
            });
        }

        [Fact]
        public void LaunchRunsTheJobAndCheckIfDoneAndShowJobsShowIt()
        {
            Runner("runner");
            FrmProcessing form = App.Ui(() =>
            {
                FrmProcessing f = OpenProcessing("runner");
                App.Click(f, "MnuUpdateJCL_Click");
                App.Click(f, "MnuLaunchJob_Click");
                return f;
            });
            string job = App.Ui(() => form.fmJCLLaunch.FileJobNumber);
            // The job number is five digits and also appears as 'Job #nnnnn' in the launch result.
            Assert.Matches("^[0-9]{5}$", job);
            Assert.Contains("Job #" + job, App.Ui(() => form.fmLaunchResult.Contents));
            // Polls for the done.<job> file up to 100 times, 100 ms apart, about 10 seconds in
            // all, before checking.
            for (int i = 0; i < 100 && !File.Exists("/var/opt/teltanor/jobsched/done." + job); i++)
                Thread.Sleep(100);

            App.Ui(() => App.Click(form, "MnuCheckIfDone_Click"));
            // The job's output must show both the extract step's message and the substituted date.
            Assert.Contains("extract done", App.Ui(() => form.fmSTDLIST.Contents));
            Assert.Contains("07/01/2024", App.Ui(() => form.fmSTDLIST.Contents));

            App.Ui(() => App.Click(form, "MnuShowJob_Click"));
            Assert.Contains(job + "  DONE(0)", App.Ui(() => form.fmShowjob.Contents));
            App.Ui(() => form.Close());
        }

        [Fact]
        public void LaunchStopsWhenTheJclCannotBeSaved()
        {
            Runner("runner");
            App.Ui(() =>
            {
                FrmProcessing form = OpenProcessing("runner");
                App.Click(form, "MnuUpdateJCL_Click");
                // A folder in the script's place makes the save fail while js could still start it.
                string script = form.fmJCLLaunch.RootDirectory + form.fmJCLLaunch.FileName;
                Directory.CreateDirectory(script);
                App.Click(form, "MnuLaunchJob_Click");
                // The folder is removed again before the asserts so a failing check leaves no
                // folder in the script's place.
                Directory.Delete(script);
                Assert.Contains("Fail to save JCL:", App.Dialogs);
                Assert.DoesNotContain("Job #", form.fmLaunchResult.Contents);
                form.Close();
            });
        }

        [Fact]
        public void LaunchButtonOfAStepRowLoadsThatStep()
        {
            Runner("runner");
            App.Ui(() =>
            {
                FrmProcessing form = OpenProcessing("runner");
                // Clicking the launch column of row 1 loads the second step in place of the first.
                App.Call(form, "GrdSteps_CellContentClick", form.GrdSteps, new DataGridViewCellEventArgs(form.colLaunch.Index, 1));
                Assert.Contains("echo second step", form.fmJCLOriginal.Contents);
                Assert.Equal(new[] { "RUNDATE" }, form.GrdParmsNew.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString()));
                form.Close();
            });
        }

        [Fact]
        public void PrintSavesAPictureAndCloseClosesTheWindow()
        {
            App.Ui(() =>
            {
                FrmProcessing form = OpenProcessing("_profile");
                App.Click(form, "MnuPrintScreen_Click");
                App.Click(form, "MnuClose_Click");
                Assert.True(form.IsDisposed);
            });
            Assert.Contains("printed to", App.Dialogs);
        }

        [Fact]
        public void BothParsersReadTheJobNumberLine()
        {
            // ServerFileInfo.JobNumber takes the digits after 'Job #', with or without trailing
            // words, and keeps the leading zero.
            PRDProcessServerCalls.ServerFileInfo info = new PRDProcessServerCalls.ServerFileInfo();
            info.FileLines.Add("submitting");
            info.FileLines.Add("Job #01234");
            Assert.Equal("01234", info.JobNumber);
            info.FileLines[1] = "Job #01234 queued";
            Assert.Equal("01234", info.JobNumber);

            App.Ui(() =>
            {
                UcFileMaint maint = new UcFileMaint();
                // UcFileMaint reads the same line from its private _sfi field, here with spaces
                // around it.
                App.Get<PRDProcessServerCalls.ServerFileInfo>(maint, "_sfi").FileLines = new ArrayList { "x", "  Job #01234 " };
                Assert.Equal("01234", maint.FileJobNumber);
            });
        }
    }
}
