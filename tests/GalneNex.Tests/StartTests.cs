/*
 * After startup, checks the main form's tree captions and their order, the text of the status
 * label, and one key in the district dictionary.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GalneNex.Shared;
using TELTANORSystem.TELTANORNetBase;
using Xunit;

namespace GalneNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheTreeWithFourGroupsEachHoldingItsThreeScreens()
        {
            // Each group is flattened to one string, "Group:Child,Child", so a single equality
            // check covers the order and captions of both groups and their children.
            string[] groups = App.Ui(() => GlobalVariables.__frmMain.tvMain.Nodes.Cast<TreeNode>()
                .Select(g => g.Text + ":" + string.Join(",", g.Nodes.Cast<TreeNode>().Select(n => n.Text))).ToArray());
            Assert.Equal(new[]
            {
                "APY Jobs/Processes:APY Profiles,APY Processing,APY Session Logs,APY Production (PRDAPY)",
                "VND Jobs/Processes:VND Profiles,VND Processing,VND Session Logs",
                "PAY Jobs/Processes:PAY Profiles,PAY Processing,PAY Session Logs",
                "Custom Jobs/Processes:Custom Profiles,Custom Processing,Custom Session Logs",
            }, groups);
            // The status label is looked up by its control name, "tslInfo".
            Assert.Equal("Yr: 24 Dist: 05 Site: 0001", App.Ui(() => App.Get<ToolStripStatusLabel>(GlobalVariables.__frmMain, "tslInfo").Text));
            Assert.True(GlobalVariables.__dctDistrict.ContainsKey("0524"));
        }
    }
}
