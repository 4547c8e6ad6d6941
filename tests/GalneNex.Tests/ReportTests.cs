/*
 * Covers the PRDAPY report window as a user meets it: opening from the tree, submitting and
 * viewing the job script, refusing dates outside the fiscal year, clearing, presets, the status
 * list, printing and closing. Each test opens master file RP01 through App.Open and reaches the
 * report through the global report form. Submit results are read from the dialog text App
 * collects. The refusal test also reads the scheduler's lastjob file, comparing it before and
 * after.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Reports;
using GalneNex.Shared;
using TELTANORSystem.TELTANORNetBase;
using Xunit;

namespace GalneNex.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Unchanged content in this file shows that no job was submitted.
        /// </summary>
        private const string LastJob = "/var/opt/teltanor/jobsched/lastjob";

        /// <summary>Opens the report from the tree node "APY Production (PRDAPY)".</summary>
        private static FrmReport OpenReport()
        {
            App.Open("RP01");
            return GlobalVariables.__frmReport;
        }


        [Fact]
        public void ReportOpensFromTheTreeWithTheFiscalYearStartAndTheProfiles()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                Assert.Contains("APY Production (PRDAPY)", report.Text);
                // The from date starts on the fiscal year's first day.
                Assert.Equal(GlobalVariables.__appDateCurFY.__fy_date_beg, report.PRDAPY.qdatFromDate.Value.Date);
                Assert.Contains("_profile", report.PRDAPY.lstProfiles.Items.Cast<object>());
                report.Close();
            });
        }

        [Fact]
        public void SubmitSendsTheFeedAndShowsTheLaunchedJobAndItsScript()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                report.PRDAPY.qtxtReptTitle.Text = "April run";
                App.Click(report, "TlStrpBttnSubmit_Click");
                // A launched job is announced with a five-digit job number.
                Assert.Matches("Job launched: Job #[0-9]{5}", App.Dialogs);

                App.Click(report, "ViewJobScriptToolStripMenuItem_Click");
                FrmJobScript script = App.Last<FrmJobScript>();
                // Script lines start with a blank, so the checks include it.
                Assert.Contains(" PRD100ST", script.RichTextBox1.Text);
                Assert.Contains(" PACT", script.RichTextBox1.Text);
                Assert.Contains("DIST=05 SITE=0001 YEAR=24", script.RichTextBox1.Text);
                Assert.Contains("April run", script.RichTextBox1.Text);
                // KeyPreview lets the form see key presses first. Ctrl with the keypad plus key
                // must enlarge the font, and pressing and releasing F12 must hide the window.
                Assert.True(script.KeyPreview);
                float size = script.RichTextBox1.Font.Size;
                App.Call(script, "FrmJobScript_KeyDown", script, new KeyEventArgs(Keys.Control | Keys.Add));
                Assert.True(script.RichTextBox1.Font.Size > size);
                App.Call(script, "FrmJobScript_KeyDown", script, new KeyEventArgs(Keys.F12));
                App.Call(script, "FrmJobScript_KeyUp", script, new KeyEventArgs(Keys.F12));
                Assert.False(script.Visible);
                report.Close();
            });
        }

        [Fact]
        public void JobScriptCanBeViewedAgainAfterItsWindowIsClosed()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                App.Click(report, "TlStrpBttnSubmit_Click");
                // After its window is closed, viewing again must still show the script.
                App.Click(report, "ViewJobScriptToolStripMenuItem_Click");
                App.Last<FrmJobScript>().Close();
                App.Click(report, "ViewJobScriptToolStripMenuItem_Click");
                Assert.Contains(" PRD100ST", App.Last<FrmJobScript>().RichTextBox1.Text);
                report.Close();
            });
        }

        [Fact]
        public void SubmitWithoutADateOrOutsideTheYearSendsNothing()
        {
            FrmReport report = App.Ui(() => OpenReport());
            App.Ui(() =>
            {
                // A missing lastjob file counts as empty, so the before and after texts can be
                // compared.
                string before = File.Exists(LastJob) ? File.ReadAllText(LastJob) : "";
                report.PRDAPY.qdatFromDate.ClearDate();
                App.Click(report, "TlStrpBttnSubmit_Click");
                // Lowering MinDate lets the date go one day before the fiscal year, which submit
                // must reject.
                report.PRDAPY.qdatFromDate.MinDate = DateTimePicker.MinimumDateTime;
                report.PRDAPY.qdatFromDate.Value = GlobalVariables.__appDateCurFY.__fy_date_beg.AddDays(-1);
                App.Click(report, "TlStrpBttnSubmit_Click");
                Assert.Equal(before, File.Exists(LastJob) ? File.ReadAllText(LastJob) : "");
                // Both refused submits stay silent, with no dialog at all.
                Assert.Equal("", App.Dialogs);
                report.Close();
            });
        }

        [Fact]
        public void ClearScreenEmptiesTheCommentAndResetsTheDate()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                report.PRDAPY.qtxtReptTitle.Text = "to be cleared";
                report.PRDAPY.qdatFromDate.Value = GlobalVariables.__appDateCurFY.__fy_date_beg.AddDays(20);
                App.Click(report, "TlStrpBttnClear_Click");
                Assert.Equal("", report.PRDAPY.qtxtReptTitle.Text);
                // Clear resets the shown date to the year's start and keeps the latest allowed
                // date at the year's end.
                Assert.Equal(GlobalVariables.__appDateCurFY.__fy_date_beg, report.PRDAPY.qdatFromDate.DateOnScreen);
                Assert.Equal(GlobalVariables.__appDateCurFY.__fy_date_end, report.PRDAPY.qdatFromDate.MaxDate.Date);
                report.Close();
            });
        }

        [Fact]
        public void PresetIsSavedToTheSettingsAndRetrieved()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                report.PRDAPY.qtxtReptTitle.Text = "Preset comment";
                App.Click(report, "TlStrpBttnSave_Click");
                report.PRDAPY.qtxtReptTitle.Text = "changed";
                // PerformClick goes through the real click event of Retrieve.
                report.tlStrpBttnRetrieve.PerformClick();
                Assert.Equal("Preset comment", report.PRDAPY.qtxtReptTitle.Text);
                report.Close();
            });
            // The preset is kept in opr.settings under the local settings folder of App.Data.
            Assert.Contains("Preset comment", File.ReadAllText(Path.Combine(App.Data, "local", "settings", "opr.settings")));
        }

        [Fact]
        public void ShowStatusListsTheClientServerStatusLines()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                TELTANORGlobal.AddStatus(100, "status line for the test");
                App.Click(report, "MnuShowStatus_Click");
                // The status window is taken as the last open form.
                Form status = Application.OpenForms.Cast<Form>().Last();
                Assert.Contains(((ListBox)status.Controls["lstStatus"]).Items.Cast<string>(), l => l.Contains("status line for the test"));
                status.Close();
                report.Close();
            });
        }

        [Fact]
        public void PrintSavesAPictureAndCloseClosesTheReport()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                App.Click(report, "TlStrpBttnPrtScreen_Click");
                App.Click(report, "TlStrpBttnClose_Click");
                // Close must hide the report.
                Assert.False(report.Visible);
            });
            Assert.Contains("printed to", App.Dialogs);
        }
    }
}
