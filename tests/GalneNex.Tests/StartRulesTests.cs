/*
 * Checks start-up and shared helpers outside the screens. These are command line values, link-node
 * parsing, the string helpers, record splitting, the fiscal-date reply to command 36, a reply
 * after a timeout, and district access. Tests that need the started application call App.Start
 * first, and the others call static helpers directly. The command 36 test saves and restores the
 * global fiscal dates, so later tests keep them.
 */
using System;
using GalneNex.Shared;
using GalneNex.Sockets;
using GalneNex.UserSecurity;
using TELTANORSystem.TELTANORNetBase;
using Xunit;

namespace GalneNex.Tests
{
    public class StartRulesTests
    {
        [Fact]
        public void CommandLineWithLaunchTypeGKeepsDescUpToTheNextComma()
        {
            App.Start();
            // desc keeps its value up to the next comma, and a key absent from the command line
            // gives null.
            Assert.Equal("Nightly run", GlobalMethods.GetCmdLineValue("desc"));
            Assert.Equal("PRDAPY", GlobalMethods.GetCmdLineValue("input-file"));
            Assert.Null(GlobalMethods.GetCmdLineValue("SID"));
        }

        [Fact]
        public void LinkNodeFromStringNeedsExactly100CharactersAndReadsCategory1At57()
        {
            // Here 5 + 50 gives 55 characters, which is too short. Adding the 45-wide tail makes
            // the required 100.
            Assert.Throws<InvalidCastException>(() => LinkNode.FromString("FOP01" + "APY Profiles".PadRight(50)));
            LinkNode node = LinkNode.FromString("FOP01" + "APY Profiles".PadRight(50) + "  RC".PadRight(45));
            // The ID drops the first character of FOP01. Category1 is four characters from
            // zero-based offset 57, past the tail's two blanks at 55 and 56.
            Assert.Equal("OP01", node.MasterFileID);
            Assert.Equal("RC  ", node.Category1);
            Assert.Equal("APY Profiles", node.Text);
        }

        [Fact]
        public void StringHelpersFollowVbRules()
        {
            Assert.Equal("BCD", GlobalMethods.Mid("ABCDEF", 2, 3));
            Assert.Equal("", GlobalMethods.Mid("ABC", 3, 5));
            // MidReplace swaps 3 characters from one-based position 2 for X, so A + X + EF gives
            // AXEF. A range past the end throws.
            Assert.Equal("AXEF", GlobalMethods.MidReplace("ABCDEF", 2, 3, "X"));
            Assert.Throws<ArgumentOutOfRangeException>(() => GlobalMethods.MidReplace("ABC", 3, 5, "X"));
            // ZeroPad left-pads to the width and leaves longer text as it is.
            Assert.Equal("007", GlobalMethods.ZeroPad("7", 3));
            Assert.Equal("1234", GlobalMethods.ZeroPad("1234", 3));
        }

        [Fact]
        public void SplitRecordsCutsEachBufferIntoWholeRecordsAndSkipsNulls()
        {
            // With record length 4, the first buffer gives aaaa and bbbb and its trailing cc is
            // dropped. The null is skipped, and dd as its own buffer is padded to four.
            string[] records = GlobalMethods.SplitRecords(new[] { "aaaabbbbcc", null, "dd" }, 4);
            Assert.Equal(new[] { "aaaa", "bbbb", "dd  " }, records);
            Assert.Null(GlobalMethods.SplitRecords(new string[] { null }, 4));
        }

        [Fact]
        public void Command36ReplySetsTheFiscalDatesAndABadDateKeepsTheOldOne()
        {
            App.Start();
            GlobalVariables.AppDatesType saved = GlobalVariables.__appDateCurFY;
            try
            {
                // A day-first culture on the client does not change how the server's dates read.
                App.Ui(() =>
                {
                    System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                    // Info is the two-digit fiscal year followed by three yyyyMMdd dates: the
                    // application date, the fiscal start and the fiscal end.
                    try { GlobalMethods.ProcessGLServerCommands(null, Reply("03", "25" + "20250915" + "20250701" + "20260630")); }
                    finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                });
                Assert.Equal(25, GlobalVariables.__appDateCurFY.__fy_no);
                Assert.Equal(new DateTime(2025, 9, 15), GlobalVariables.__appDateCurFY.__App_date);
                Assert.Equal(new DateTime(2026, 6, 30), GlobalVariables.__appDateCurFY.__fy_date_end);
                Assert.True(GlobalVariables.__ValidFile);

                // A malformed application date is reported and leaves the old application date in
                // place. The fiscal start from the same reply is still taken, and the file is
                // marked invalid.
                App.Ui(() => GlobalMethods.ProcessGLServerCommands(null, Reply("04", "24" + "2024XX15" + "20240701" + "20250630")));
                Assert.Contains("Invalid Application Date Format", App.Dialogs);
                Assert.Equal(new DateTime(2025, 9, 15), GlobalVariables.__appDateCurFY.__App_date);
                Assert.Equal(new DateTime(2024, 7, 1), GlobalVariables.__appDateCurFY.__fy_date_beg);
                Assert.False(GlobalVariables.__ValidFile);
            }
            finally
            {
                // Restoring the saved dates stops this test's replies from changing the fiscal
                // year other tests see.
                GlobalVariables.__appDateCurFY = saved;
            }
        }

        private static MySocketCallBack.NotifyReceiveEventArgs Reply(string status, string info) => new MySocketCallBack.NotifyReceiveEventArgs
        {
            MessageHeader = new TELTANORSocketProxy.MessageHeaderNET { strCmd = "36", strOption = "01", strStatus = status },
            StrInfo = info
        };

        [Fact]
        public void AReplyThatComesAfterATimeoutIsNotTakenAsTheAnswer()
        {
            App.Start();
            // The timeout is raised while the server is still working on the request.
            EventHandler timeout = (s, e) => ((ISocketCallback)GlobalVariables.__js01SCB).SCK_CB_ServerTimedOut(null);
            // Hooking StartProgress raises the timeout as the call begins, so the name lookup must
            // return false. The handler is removed in finally so other tests' calls do not time
            // out.
            GlobalVariables.__js01SSCB.StartProgress += timeout;
            try
            {
                PRDProcessServerCalls.ServerFileInfo info = new PRDProcessServerCalls.ServerFileInfo { FileName = "/tmp/" };
                Assert.False(App.Ui(() => PRDProcessServerCalls.ServerFileTranslateName(ref info)));
            }
            finally
            {
                GlobalVariables.__js01SSCB.StartProgress -= timeout;
            }
        }

        [Fact]
        public void ChgdisGivesAccessToTheFlaggedDistrictsAndTheOwnOne()
        {
            // CHGDIS0 of the sample user flags 01, 02, 03 and 05; the own district is 05.
            Assert.True(CHGDIS.HasAccess(1));
            // 4 is neither flagged nor the own district. 51 and 100 must also be refused.
            Assert.False(CHGDIS.HasAccess(4));
            Assert.True(CHGDIS.HasAccess(5));
            Assert.False(CHGDIS.HasAccess(51));
            Assert.False(CHGDIS.HasAccess(100));
        }
    }
}
