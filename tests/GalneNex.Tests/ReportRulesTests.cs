/*
 * Checks rules of the PRDAPY report form that hold without a full submit. These cover the layout
 * of the feed built for the server, the from-date check, and how a launch answer is cut into job
 * script entries. The feed and date tests set controls directly and call Send or the non-public
 * CheckPRDAPY. The answer test hands ProcessReport a built answer with command 03 and status 03.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Reports;
using GalneNex.Shared;
using GalneNex.Sockets;
using TELTANORSystem.TELTANORNetBase;
using Xunit;

namespace GalneNex.Tests
{
    public class ReportRulesTests
    {
        private static FrmReport OpenReport()
        {
            App.Open("RP01");
            return GlobalVariables.__frmReport;
        }

        [Fact]
        public void FeedHasTheFixedFieldsAndTheChosenDistricts()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                RptPRDAPY rpt = report.PRDAPY;
                rpt.tabSetup.SelectedIndex = 0;
                rpt.tcSetupProfile.SelectedTab = rpt.tpProfileDistricts;
                Assert.Contains("02 - Cedar Springs Elementary", rpt.UcDistricts1.qlstBxFrom.Items.Cast<string>());
                // The district chooser offers 02 but no district starting with 07.
                Assert.DoesNotContain(rpt.UcDistricts1.qlstBxFrom.Items.Cast<string>(), d => d.StartsWith("07"));
                rpt.UcDistricts1.qlstBxFrom.SelectedItem = "02 - Cedar Springs Elementary";
                App.Click(rpt.UcDistricts1, "bttnAdd_Click");
                rpt.qtxtReptTitle.Text = "Feed test";

                string feed = "";
                RptPRDAPY.Send(ref feed);
                // The first 72 characters form a fixed header: a 30-wide padded name, 8 blanks,
                // the two-digit district, four-digit site, two-digit year and a 26-character
                // block. That totals 30 + 8 + 2 + 4 + 2 + 26 = 72.
                Assert.Equal("PRDAPYST.!PJSCH.!PACT".PadRight(30) + new string(' ', 8) + "05" + "0001" + "24" + "USERNAMEPASSWORDACCOUNT1PP", feed.Substring(0, 72));
                string data = feed.Substring(76);
                // Characters 72 to 75 hold the data length as four digits, and the data starts at
                // 76.
                Assert.Equal(data.Length, int.Parse(feed.Substring(72, 4)));
                Assert.Equal("Feed test".PadRight(30), data.Substring(0, 30));
                Assert.Equal("NY", data.Substring(30, 2));
                // The dates sit after the 30-wide title and the selected-districts string, so
                // their offset moves with the selection.
                int dates = 30 + rpt.UcDistricts1.SelectedDistrictsString.Length;
                Assert.Equal("2024070120240701", data.Substring(dates, 16));
                Assert.Equal("00000000", data.Substring(dates + 16 + 23 + 32 + 2 + 1 + 1, 8));
                // The chosen district code 02 ends the data.
                Assert.EndsWith("02", data);
                report.Close();
            });
        }

        [Fact]
        public void FromDateMustBeSetAndInsideTheFiscalYear()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                TELTANORSystem.GUI.Controls.TELTANORDateTimePicker2 date = report.PRDAPY.qdatFromDate;
                // Widening the picker's limits lets dates outside the fiscal year be set, so
                // CheckPRDAPY rather than the picker has to reject them.
                date.MinDate = DateTimePicker.MinimumDateTime;
                date.MaxDate = DateTimePicker.MaximumDateTime;
                date.Value = GlobalVariables.__appDateCurFY.__fy_date_beg;
                // Both ends of the fiscal year pass. One day past the end, or a cleared date,
                // fails.
                Assert.True((bool)App.Call(report, "CheckPRDAPY"));
                date.Value = GlobalVariables.__appDateCurFY.__fy_date_end;
                Assert.True((bool)App.Call(report, "CheckPRDAPY"));
                date.Value = GlobalVariables.__appDateCurFY.__fy_date_end.AddDays(1);
                Assert.False((bool)App.Call(report, "CheckPRDAPY"));
                date.ClearDate();
                Assert.False((bool)App.Call(report, "CheckPRDAPY"));
                report.Close();
            });
        }

        [Fact]
        public void AnswerGivesTheJobOrAnErrorAndCutsTheScriptInto128CharacterEntries()
        {
            App.Ui(() =>
            {
                FrmReport report = OpenReport();
                // The private entry count is reset to zero before each answer, so each answer is
                // counted from zero.
                System.Reflection.FieldInfo entries = report.GetType().GetField("intJobScriptEntries", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static);
                entries.SetValue(report, 0);
                // An answer whose first 128-character entry is blank is reported as a failed
                // launch.
                report.ProcessReport(GlobalVariables.__js01SocketProxy, Answer("    ".PadRight(128)));
                Assert.Contains("Error launching Job!", App.Dialogs);

                entries.SetValue(report, 0);
                // Two full 128-character entries plus the 4-character tail PACT make three
                // entries. Each is trimmed and gets a leading blank and a line break.
                report.ProcessReport(GlobalVariables.__js01SocketProxy, Answer("Job #00042".PadRight(128) + "  step one  ".PadRight(128) + "PACT"));
                Assert.Contains("Job launched: Job #00042", App.Dialogs);
                // A short tail still counts as an entry; Mid gives it as empty.
                Assert.Equal(new[] { " Job #00042" + Environment.NewLine, " step one" + Environment.NewLine, " " + Environment.NewLine, null }, FrmReport.holdJobScript);
                report.Close();
            });
        }

        /// <summary>
        /// Builds a launch answer with command 03, option 00 and status 03, with the script text as
        /// info.
        /// </summary>
        private static MySocketCallBack.NotifyReceiveEventArgs Answer(string info) => new MySocketCallBack.NotifyReceiveEventArgs
        {
            MessageHeader = new TELTANORSocketProxy.MessageHeaderNET { strCmd = "03", strOption = "00", strStatus = "03" },
            StrInfo = info
        };
    }
}
