/*
 * Exercises the main window's menus, tree handlers, search, status bar and settings by invoking
 * its handlers directly through App, then checking visible state, written files and the text of
 * shown dialogs. Node finds tree entries by trimmed MasterFileID among top-level groups and their
 * direct children, and Settings reads the saved opr.settings file. Tests that switch an option on,
 * such as single click, switch it back, because every test shares GlobalVariables.__frmMain.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Shared;
using TELTANORSystem.TELTANORNetBase;
using Xunit;

namespace GalneNex.Tests
{
    public class MainTests
    {
        private static FrmMain Main => GlobalVariables.__frmMain;

        /// <summary>
        /// Prepend keeps each top-level node in the search along with its children; First throws
        /// when no node has the id, so a wrong id fails the test at once.
        /// </summary>
        private static LinkNode Node(string id) => Main.tvMain.Nodes.Cast<TreeNode>().SelectMany(g => g.Nodes.Cast<TreeNode>().Prepend(g))
            .OfType<LinkNode>().First(n => n.MasterFileID.Trim() == id);

        private static string Settings => File.ReadAllText(Path.Combine(App.Data, "local", "settings", "opr.settings"));

        [Fact]
        public void TreeOpensScreensByDoubleClickEnterAndSingleClickOnlyWhenOn()
        {
            App.Ui(() =>
            {
                App.Open("OP02");
                Main.tvMain.SelectedNode = Node("OP01");
                App.Call(Main, "TvMain_NodeMouseDoubleClick", Main.tvMain, null);
                Assert.True(Main.ctlAPYProfiles.Visible);

                Main.tvMain.SelectedNode = Node("OP02");
                // Enter is sent as a key-down then key-up pair and opens the selected OP02
                // processing screen.
                App.Call(Main, "TvMain_KeyDown", Main.tvMain, new KeyEventArgs(Keys.Enter));
                App.Call(Main, "TvMain_KeyUp", Main.tvMain, new KeyEventArgs(Keys.Enter));
                Assert.True(Main.ctlAPYProcessing.Visible);

                TreeNodeMouseClickEventArgs click = new TreeNodeMouseClickEventArgs(Node("OP01"), MouseButtons.Left, 1, 0, 0);
                App.Call(Main, "TvMain_NodeMouseClick", Main.tvMain, click);
                Assert.True(Main.ctlAPYProcessing.Visible);
                App.Get<ToolStripMenuItem>(Main, "MnuSingleClick").Checked = true;
                // Turning single click on also changes the tree's cursor to a hand.
                App.Click(Main, "MnuSingleClick_Click");
                Assert.Equal(Cursors.Hand, Main.tvMain.Cursor);
                App.Call(Main, "TvMain_NodeMouseClick", Main.tvMain, click);
                Assert.True(Main.ctlAPYProfiles.Visible);
                App.Get<ToolStripMenuItem>(Main, "MnuSingleClick").Checked = false;
                // Single click is switched off again so other tests see the default.
                App.Click(Main, "MnuSingleClick_Click");

                // A group node, OP04's parent, leaves the profiles screen showing.
                App.Call(Main, "HandleLinkNodeDblClick", Node("OP04").Parent);
                Assert.True(Main.ctlAPYProfiles.Visible);
                // For a node built in the same 100-character layout with category RC, the status
                // bar shows its text followed by ' IS COMING SOON'.
                App.Call(Main, "HandleLinkNodeDblClick", LinkNode.FromString("FRP02" + "Coming report".PadRight(50) + "  RC".PadRight(45)));
                Assert.Equal("Coming report IS COMING SOON", Main.tslStatus.Text);
            });
        }

        [Fact]
        public void SearchColoursMatchesAndCollapsesBranchesWithoutOne()
        {
            App.Ui(() =>
            {
                // Expanding everything first makes any collapse done by the search visible.
                Main.tvMain.ExpandAll();
                App.Call(Main, "TeltanorSearchBox_SearchInvolked", "session");
                Assert.Equal(Color.Yellow, Node("OP06").BackColor);
                Assert.NotEqual(Color.Yellow, Node("OP04").BackColor);
                // A matched node turns yellow and its branch stays open.
                Assert.True(Node("OP06").Parent.IsExpanded);

                App.Call(Main, "TeltanorSearchBox_SearchInvolked", "production");
                // A new search collapses the branch that lost its match and expands the one
                // holding RP01.
                Assert.False(Node("OP06").Parent.IsExpanded);
                Assert.True(Node("RP01").Parent.IsExpanded);

                Color back = Main.tvMain.BackColor;
                // With the tree's own background set to an unnamed colour of yellow's ARGB value,
                // a match is painted red instead so it still stands out.
                Main.tvMain.BackColor = Color.FromArgb(Color.Yellow.ToArgb());
                App.Call(Main, "TeltanorSearchBox_SearchInvolked", "profiles");
                Assert.Equal(Color.Red, Node("OP01").BackColor);
                Main.tvMain.BackColor = back;

                // Searching the box's default text returns the highlights on OP01 and RP01 to the
                // tree's background.
                App.Call(Main, "TeltanorSearchBox_SearchInvolked", Main.TeltanorSearchBox.DefaultText);
                Assert.Equal(back, Node("OP01").BackColor);
                Assert.Equal(back, Node("RP01").BackColor);
            });
        }

        [Fact]
        public void InspectIsEnabledForAGridWithRowsAndOpensTheSelectedProfile()
        {
            App.Ui(() =>
            {
                // The null is wrapped in an object array so it reaches the handler as one null
                // argument; with no node the Inspect menu is off.
                App.Call(Main, "EnableDisableFields", new object[] { null });
                Assert.False(Main.MnuInspect.Enabled);
                // OP09 opens a session log window and leaves Inspect off; that window is closed
                // before going on.
                App.Open("OP09");
                App.Call(Main, "EnableDisableFields", Node("OP09"));
                Assert.False(Main.MnuInspect.Enabled);
                foreach (Form f in Application.OpenForms.OfType<FrmSessionLog>().ToList()) f.Close();

                App.Open("OP01");
                App.Call(Main, "EnableDisableFields", Node("OP01"));
                Assert.True(Main.MnuInspect.Enabled);
                Main.ctlAPYProfiles.GrdMain.CurrentCell = Main.ctlAPYProfiles.GrdMain.Rows[0].Cells[0];
                App.Click(Main, "MnuInspect_Click");
                // The first row is the _profile template, so the profile form opened for it
                // carries that name in its title.
                FrmProfile form = App.Last<FrmProfile>();
                Assert.Contains("_profile", form.Text);
                form.Close();
            });
        }

        [Fact]
        public void GridOutputWritesTheShownGridsRowsToAFile()
        {
            App.Ui(() =>
            {
                App.Open("OP02");
                App.Click(Main, "MnuGridOutput_Click");
            });
            // The dialog text holds 'written to ' followed by the output file's path.
            string file = App.Dialogs.Split(new[] { "written to " }, StringSplitOptions.None)[1].Trim();
            // The file's second line must contain the template's name, _profile.
            Assert.Contains("_profile", File.ReadAllLines(file).Skip(1).First());
        }

        [Fact]
        public void PrintScreenSavesAPictureOfTheMainWindow()
        {
            App.Ui(() => App.Click(Main, "MnuPrintScreen_Click"));
            // The picture's path follows 'printed to ' in the dialog text.
            string file = App.Dialogs.Split(new[] { "printed to " }, StringSplitOptions.None)[1].Trim();
            using (Bitmap picture = new Bitmap(file))
            {
                Assert.Equal(Main.Width, picture.Width);
                // Reading a column a quarter of the way across, more than one colour must appear,
                // so the picture is not a blank fill.
                Assert.True(Enumerable.Range(0, picture.Height).Select(y => picture.GetPixel(picture.Width / 4, y)).Distinct().Count() > 1);
            }
        }

        [Fact]
        public void SessionLogShowsTheAreasLinesNewestFirstAndGrows()
        {
            App.Ui(() =>
            {
                // Two VND lines in order give the log something to sort newest first.
                GlobalMethods.AddToStatus(FrmMain.CurrentScreenType.VND, "older VND line");
                GlobalMethods.AddToStatus(FrmMain.CurrentScreenType.VND, "newer VND line");
                App.Open("OP06");
                FrmSessionLog log = App.Last<FrmSessionLog>();
                Assert.Contains("VND Session Logs", log.Text);
                Assert.True(log.txtLog.Text.IndexOf("newer VND line") < log.txtLog.Text.IndexOf("older VND line"));
                Assert.DoesNotContain("Server_SetGet_Env", log.txtLog.Text);

                GlobalMethods.AddToStatus(FrmMain.CurrentScreenType.VND, "line while open");
                App.Click(log, "MnuRefresh_Click");
                // After Refresh, the VND entry added while the window was open heads the text.
                Assert.StartsWith(GlobalVariables.__VNDStatus.Last(), log.txtLog.Text);
                App.Click(log, "MnuPrintScreen_Click");
                App.Click(log, "MnuClose_Click");
                Assert.True(log.IsDisposed);

                // Clearing the combined list makes the next check depend only on the line added
                // here.
                GlobalVariables.__ALLStatus.Clear();
                GlobalMethods.AddToStatus(FrmMain.CurrentScreenType.ALL, "line for all");
                App.Click(Main, "mnuAllSessionLogs_Click");
                FrmSessionLog all = App.Last<FrmSessionLog>();
                Assert.Contains("line for all", all.txtLog.Text);
                all.Close();
            });
            // The 'printed to' message comes from the log window's own Print Screen.
            Assert.Contains("printed to", App.Dialogs);
        }

        [Fact]
        public void AboutShowsTheApplicationsNameAndVersion()
        {
            App.Ui(() => App.Click(Main, "MnuAbout_Click"));
            Assert.Contains("GalneNex", App.Dialogs);
            Assert.Contains("Version " + typeof(Program).Assembly.GetName().Version, App.Dialogs);
        }

        [Fact]
        public void ExitSavesTheWindowAndSingleClickAndClearSettingsEmptiesThem()
        {
            App.Ui(() =>
            {
                App.Get<ToolStripMenuItem>(Main, "MnuSingleClick").Checked = true;
                App.Click(Main, "MnuSingleClick_Click");
                Main.SaveSettings();
                // Settings are stored as SECTION|key|value lines, and the form's width goes under
                // FORM_FrmMain.
                Assert.Contains("GENERAL|FrmMainSingleClick|True", Settings);
                Assert.Contains("FORM_FrmMain|Width|" + Main.Width, Settings);

                App.Click(Main, "MnuClearSettings_Click");
                Main.SaveSettings();
                Assert.Equal("", Settings.Trim());
                Main.ApplySettings();
                Assert.False(App.Get<ToolStripMenuItem>(Main, "MnuSingleClick").Checked);
                // With nothing saved, ApplySettings turns single click off and puts the window
                // back to 956 by 609.
                Assert.Equal(new Size(956, 609), Main.Size);
                App.Click(Main, "MnuClearSettings_Click");
            }, "Yes", "No");
        }

        [Fact]
        public void TreeColoursAndBoldComeFromTheSettings()
        {
            App.Ui(() =>
            {
                // The colour is stored as its ARGB integer in text; the settings are re-read with
                // GetSettings before SetTreeColors applies them.
                QSSXDSProxy.AddSettingsUpdate("GENERAL", "MainTreeForeColor", Color.Navy.ToArgb().ToString(), "", false);
                QSSXDSProxy.AddSettingsUpdate("GENERAL", "MainTreeBold", "False", "", false);
                QSSXDSProxy.UpdateSettings();
                TELTANORStartup.GetSettings(TELTANORClass.UserName, "QFINANCE", "RPTFIN", "GENERAL");
                Main.SetTreeColors();
                // Colours are compared by ARGB value, because a Color made from a number never
                // equals a named Color such as Color.Navy.
                Assert.Equal(Color.Navy.ToArgb(), Main.tvMain.ForeColor.ToArgb());
                Assert.False(Main.tvMain.Font.Bold);

                // An update with only the fourth argument set, followed by a re-read, puts the
                // tree back to black and bold.
                QSSXDSProxy.AddSettingsUpdate("", "", "", "True", false);
                QSSXDSProxy.UpdateSettings();
                TELTANORStartup.GetSettings(TELTANORClass.UserName, "QFINANCE", "RPTFIN", "GENERAL");
                Main.SetTreeColors();
                Assert.Equal(Color.Black.ToArgb(), Main.tvMain.ForeColor.ToArgb());
                Assert.True(Main.tvMain.Font.Bold);
            });
        }

        [Fact]
        public void StatusMessagesClearAndTheProgressBarFollowsTheServer()
        {
            App.Ui(() =>
            {
                Main.DisplayStatus("working on it");
                Assert.Equal("working on it", Main.tslStatus.Text);
                App.Click(Main, "tmrClearMessage_Tick");
                Assert.Equal("", Main.tslStatus.Text);

                IServerStatus status = GlobalVariables.__js01SSCB;
                // The server callback is driven through its IServerStatus interface with null as
                // the first argument; the bar shows the last reported value, 40, not the sum 60.
                status.NotifyStartProgress(null);
                status.NotifyProgress(null, 20, "records");
                status.NotifyProgress(null, 40, "records");
                Assert.True(Main.tspStatus.Available);
                Assert.Equal(40, Main.tspStatus.Value);
                status.NotifyCloseProgress(null);
                Assert.False(Main.tspStatus.Available);

                // The next operation is followed by one progress handler, not one per earlier update.
                status.NotifyStartProgress(null);
                // The private Progress delegate field is read by reflection to count its attached
                // handlers.
                Delegate progress = (Delegate)typeof(GalneNex.Sockets.MyServerStatusCallBack).GetField("Progress", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(status);
                Assert.Single(progress.GetInvocationList());
                status.NotifyCloseProgress(null);
            });
        }

        [Fact]
        public void AnUnhandledExceptionIsLoggedAndReportedToTheOutbox()
        {
            // The handler is private and static, so it is found by reflection and invoked with a
            // null sender.
            MethodInfo handler = typeof(Program).GetMethod("ThreadExceptionHandler", BindingFlags.NonPublic | BindingFlags.Static);
            App.Ui(() => handler.Invoke(null, new object[] { null, new System.Threading.ThreadExceptionEventArgs(new InvalidOperationException("test fault")) }),
                "Yes", "No", "No");
            // The message must reach both the exceptions log and a file in the outbox folder.
            Assert.Contains("test fault", File.ReadAllText(Path.Combine(App.Data, "local", "logs", "exceptions.log")));
            Assert.Contains(Directory.GetFiles(Path.Combine(App.Data, "local", "outbox")), f => File.ReadAllText(f).Contains("test fault"));
            Assert.Contains("close the program", App.Dialogs);
        }
    }
}
