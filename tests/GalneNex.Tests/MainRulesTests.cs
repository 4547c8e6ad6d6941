/*
 * Checks three rules of the main window by calling its members directly: how SetupTree nests group
 * and file records, how RemoveUserControls keeps or detaches the cached screen in the right-hand
 * panel, and how AddToStatus writes to the area and combined status lists. All tests share the one
 * FrmMain in GlobalVariables, so changes made to its tree are undone afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using GalneNex.Forms;
using GalneNex.Shared;
using Xunit;

namespace GalneNex.Tests
{
    public class MainRulesTests
    {
        private static FrmMain Main => GlobalVariables.__frmMain;

        /// <summary>
        /// Builds a 100-character fixed-width record: a type letter, a 4-character id, 50
        /// characters of text, two spaces, three 4-character categories and 31 spaces of padding.
        /// </summary>
        private static LinkNode Record(string type, string id, string text, string cat1, string cat2 = "", string cat3 = "") =>
            LinkNode.FromString(type + id.PadRight(4) + text.PadRight(50) + "  " + cat1.PadRight(4) + cat2.PadRight(4) + cat3.PadRight(4) + "".PadRight(31));

        [Fact]
        public void SetupTreePlacesGroupsFilesAndLeavesByTheirCategories()
        {
            try
            {
                string[] tree = App.Ui(() =>
                {
                    App.Call(Main, "SetupTree", new[]
                    {
                        Record("G", "", "Top", "T1"),
                        Record("G", "", "Sub", "T1", "S1"),
                        Record("F", "AA01", "Leaf", "T1", "S1"),
                        Record("F", "AA02", "Direct", "T1"),
                        Record("F", "AA03", "Orphan", "NO"),
                    }, true);
                    return Main.tvMain.Nodes.Cast<TreeNode>().Select(n => n.Text + "(" + string.Join(",", n.Nodes.Cast<TreeNode>()
                        .Select(c => c.Text + (c.Nodes.Count > 0 ? "(" + string.Join(",", c.Nodes.Cast<TreeNode>().Select(l => l.Text)) + ")" : ""))) + ")").ToArray();
                });
                // The file with category NO matches no group and is left out, and the direct file
                // is listed before the subgroup even though the subgroup's record came first.
                Assert.Equal(new[] { "Top(Direct,Sub(Leaf))" }, tree);
            }
            finally
            {
                // Reloads the real records so later tests still find their nodes by id.
                App.Ui(() => App.Call(Main, "SetupTree", LinkNode.RetrieveAll(ref GlobalVariables.__gl01SocketProxy), true));
            }
        }

        [Fact]
        public void RemoveUserControlsKeepsTheRequestedCachedScreenAndRemovesTheOthers()
        {
            App.Ui(() =>
            {
                App.Open("OP01");
                Control profiles = Main.ctlAPYProfiles;
                // With profiles showing, asking to keep OP01 returns true and leaves it in the
                // panel; asking for OP02 returns false and takes it out.
                Assert.True((bool)App.Call(Main, "RemoveUserControls", "OP01"));
                Assert.Contains(profiles, App.Get<SplitContainer>(Main, "splitContainer1").Panel2.Controls.Cast<Control>());
                Assert.False((bool)App.Call(Main, "RemoveUserControls", "OP02"));
                Assert.DoesNotContain(profiles, App.Get<SplitContainer>(Main, "splitContainer1").Panel2.Controls.Cast<Control>());
                App.Open("OP01");
                // Reopening gives back the same instance, so removal detaches the control rather
                // than rebuilding it.
                Assert.Same(profiles, Main.ctlAPYProfiles);
            });
        }

        [Fact]
        public void AddToStatusWritesTheAreasListAndTheCombinedOne()
        {
            App.Start();
            int vnd = GlobalVariables.__VNDStatus.Count;
            // The trailing spaces are trimmed, so the entry ends with ': pay line'.
            GlobalMethods.AddToStatus(FrmMain.CurrentScreenType.PAY, "pay line  ");
            Assert.EndsWith(": pay line", GlobalVariables.__PAYStatus.Last());
            Assert.EndsWith(": pay line", GlobalVariables.__ALLStatus.Last());
            Assert.Equal(vnd, GlobalVariables.__VNDStatus.Count);
            GlobalMethods.AddToStatus(FrmMain.CurrentScreenType.ALL, "only all");
            Assert.EndsWith(": only all", GlobalVariables.__ALLStatus.Last());
            Assert.EndsWith(": pay line", GlobalVariables.__PAYStatus.Last());
        }
    }
}
