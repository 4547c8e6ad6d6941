/*
 * Works the PRDAPY report's Setup and Process tabs. The Setup tab must see and change profiles
 * made on the profiles screen. The Process tab turns a step's JCL into a launch script, launches
 * it and shows the job. Each test opens the report in one App.Ui call and keeps the report
 * control. It then drives that control in a second call, whose trailing strings answer the prompts
 * in order. Results are checked on files in the data area, the file-view contents and the dialog
 * text.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Reports;
using GalneNex.Shared;
using Xunit;

namespace GalneNex.Tests
{
    public class ReportTabsTests
    {
        private static RptPRDAPY OpenReport()
        {
            App.Open("RP01");
            return GlobalVariables.__frmReport.PRDAPY;
        }

        [Fact]
        public void SetupTabWorksOnProfilesAndStepsMadeOnTheProfilesScreen()
        {
            ProfileTests.NewProfile("rptsrc");
            RptPRDAPY rpt = App.Ui(() => OpenReport());
            App.Ui(() =>
            {
                // Selecting the profile loads its step list and the first step's description.
                rpt.lstProfiles.SelectedItem = "rptsrc";
                Assert.Equal(new object[] { "extract" }, rpt.lstSteps.Items.Cast<object>().ToArray());
                Assert.Contains("Extract step", rpt.fmStepsDesc.Contents);

                App.Click(rpt, "BtnStepCopy_Click");
                // The collected dialog text is given as the failure message, so a failed copy
                // shows why.
                Assert.True(File.Exists(App.Area("rptsrc/load.jcl")), App.Dialogs);
                Assert.Contains("load", File.ReadAllText(App.Area("rptsrc.steps")));
                rpt.lstSteps.SelectedItem = "load";
                App.Click(rpt, "BtnStepRename_Click");
                Assert.True(File.Exists(App.Area("rptsrc/post.jcl")), App.Dialogs);
                rpt.lstSteps.SelectedItem = "post";
                App.Click(rpt, "BtnStepDelete_Click");
                Assert.False(File.Exists(App.Area("rptsrc/post.jcl")));

                rpt.lstSteps.SelectedItem = "extract";
                rpt.fmStepsDesc.txtFile.Text = "Edited on the report";
                App.Click(rpt, "BtnProfileSave_Click");
                // Delete stays off after the save with extract selected.
                Assert.False(rpt.btnStepDelete.Enabled);

                App.Click(rpt, "BtnProfileCopy_Click");
                Assert.True(File.Exists(App.Area("rptcopy.steps")), App.Dialogs);
                Assert.True(rpt.lstProfiles.Enabled);
                rpt.lstProfiles.SelectedItem = "rptcopy";
                App.Click(rpt, "BtnProfileRename_Click");
                Assert.True(File.Exists(App.Area("rptmoved/extract.jcl")), App.Dialogs);
                rpt.lstProfiles.SelectedItem = "rptmoved";
                App.Click(rpt, "BtnProfileDelete_Click");
                GlobalVariables.__frmReport.Close();
            }, "load", "post", "delete", "Yes", "rptcopy", "rptmoved", "delete", "Yes");
            Assert.Equal("Edited on the report", File.ReadAllText(App.Area("rptsrc/extract.desc")).Trim());
            Assert.False(File.Exists(App.Area("rptmoved.steps")));
        }

        [Fact]
        public void ProcessTabUpdatesLaunchesAndShowsTheJob()
        {
            RptPRDAPY rpt = App.Ui(() => OpenReport());
            App.Ui(() =>
            {
                rpt.lstProfiles.SelectedItem = "_profile";
                rpt.lstSelectProfile.SelectedItem = "_profile";
                Assert.Equal("extract", rpt.dgvSteps.Rows[0].Cells[0].Value);
                // The click is raised on the first button column of row 0, found by column type
                // rather than position. It loads that step's original JCL.
                App.Call(rpt, "DgvSteps_CellContentClick", rpt.dgvSteps, new DataGridViewCellEventArgs(rpt.dgvSteps.Columns.Cast<DataGridViewColumn>().First(c => c is DataGridViewButtonColumn).Index, 0));
                Assert.Contains("$PP_PARMS", rpt.fmJCLOriginal.Contents);

                // Update builds the launch script, which must name the profile's parms file.
                App.Click(rpt, "BtnUpdateJCL_Click");
                Assert.Contains("Parms: _profile.parms", rpt.fmJCLLaunch.Contents);
                App.Click(rpt, "BtnLaunch_Click");
                Assert.Contains("Job #", rpt.fmLaunchResult.Contents);
                App.Click(rpt, "BtnShowjob_Click");
                Assert.Contains("Title from GUI launch of:?", rpt.fmShowjob.Contents);
                App.Click(rpt, "BtnHowTo_Click");
            });
            Assert.Contains("There are several file types", App.Dialogs);
            // The job's stdlist file appears only after the job has run. The loop waits up to 100
            // tries of 100 ms, about ten seconds, before asking whether the file exists.
            string stdlist = "/var/opt/teltanor/jobsched/stdlists/stdlist." + App.Ui(() => rpt.fmJCLLaunch.FileJobNumber);
            for (int i = 0; i < 100 && !File.Exists(stdlist); i++)
                Thread.Sleep(100);
            App.Ui(() => { App.Click(rpt, "BtnCheckFileExists_Click"); GlobalVariables.__frmReport.Close(); });
            Assert.Contains("CheckFileExists returned status:01", App.Dialogs);
        }

        [Fact]
        public void LaunchStopsWhenTheJobScriptCannotBeSaved()
        {
            RptPRDAPY rpt = App.Ui(() => OpenReport());
            App.Ui(() =>
            {
                rpt.lstSelectProfile.SelectedItem = "_profile";
                App.Click(rpt, "BtnUpdateJCL_Click");
                // A directory placed at the script's path makes the save fail. Launch must then
                // stop with a message and show no job number.
                string script = rpt.fmJCLLaunch.RootDirectory + rpt.fmJCLLaunch.FileName;
                Directory.CreateDirectory(script);
                App.Click(rpt, "BtnLaunch_Click");
                // The directory is removed before the asserts, so it is gone even if one fails.
                Directory.Delete(script);
                Assert.Contains("Fail to save JCL:", App.Dialogs);
                Assert.DoesNotContain("Job #", rpt.fmLaunchResult.Contents);
                GlobalVariables.__frmReport.Close();
            });
        }

        [Fact]
        public void SetupTabFollowsARenamedProfile()
        {
            ProfileTests.NewProfile("rptold");
            RptPRDAPY rpt = App.Ui(() => OpenReport());
            App.Ui(() =>
            {
                // Replies: rptolder for the rename and load for the step copy. The copy must land
                // in the renamed profile's steps file.
                rpt.lstProfiles.SelectedItem = "rptold";
                App.Click(rpt, "BtnProfileRename_Click");
                App.Click(rpt, "BtnStepCopy_Click");
                GlobalVariables.__frmReport.Close();
            }, "rptolder", "load");
            Assert.Contains("load", File.ReadAllText(App.Area("rptolder.steps")));
            Assert.False(File.Exists(App.Area("rptold.steps")));
        }
    }
}
