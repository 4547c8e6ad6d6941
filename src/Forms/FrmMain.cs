/*
 * Builds a navigation tree from LinkNode records fetched at load and turns each activation of a
 * file node into one screen. An activation is a double click, Enter, or a single click in
 * single-click mode. The screen is a profiles or processing user control shown in the right panel
 * of splitContainer1, a separate session-log or report window, or a status message. A shared
 * working flag drops inspect, key-up and double-click events that arrive while one of those
 * handlers is still running. Inspect and grid-output commands go to whichever cached control
 * matches the selected node's MasterFileID. Layout and single-click settings are applied on Load,
 * saved on FormClosing, and FormClosed ends the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalneNex.Shared;
using TELTANORSystem.GUI.GlobalDialogs;
using TELTANORSystem.TELTANORNetBase;
using TELTANORClass = TELTANORSystem.TELTANORNetBase.TELTANORClass;
using System.Resources;

namespace GalneNex.Forms
{
    public sealed partial class FrmMain
    {
        // Form main event handlers
        public FrmMain()
        {
            // Creates every designer control and attaches the handlers below, so it must run
            // before any field of the form is used.
            InitializeComponent();
        }

        /// <summary>
        /// Closing the main window ends the application: whatever TELTANORCloseQCC does or throws,
        /// the finally block always reaches Environment.Exit.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try {
                // Any exception from this call is swallowed so the exit in the finally block still
                // runs.
                TELTANORClass.TELTANORCloseQCC();
            }
            catch (Exception ex)
            {
            }
            finally {
                // Exit code 0 is used whether or not the close call above succeeded; every other
                // open window of the process goes down with it.
                Environment.Exit(0);
            }
            
        }
        /// <summary>
        /// Runs before FormClosed, so settings are written while the form and its controls still
        /// exist.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Status goes through the global form reference; each DisplayStatus call restarts the
            // five-second clear timer.
            GlobalVariables.__frmMain.DisplayStatus("SavingSettings ...");
            // Either queues a settings reset, when the clear option was confirmed, or saves window
            // layout and the single-click flag; see SaveSettings.
            SaveSettings();
            GlobalVariables.__frmMain.DisplayStatus("Closing ...");
        }

        /// <summary>
        /// Load order matters. The tree icon keys are registered before SetupTree assigns them to
        /// nodes. The tree is built before colours and settings are applied to it.
        /// EnableDisableFields runs last, once the menu items exist in their final state.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Visual styles are switched on here, after the form was already constructed.
            Application.EnableVisualStyles();
            // Closes the progress display opened before this form appeared.
            TELTANORGlobal.CloseProgress();
            // The caption combines the application name with the user's district number and name
            // joined by " - ".
            CoreRoutines.SetupFormCaption(this, GlobalVariables.__AppDisplayName, TELTANORClass.UserDiNo + " - " + TELTANORClass.UserDiName, "TELTANOR/OASIS");
            UpdateDateTimeInfo();
            // The records are kept in a static field, so every instance of this form shares the
            // last array fetched.
            linkNodes = LinkNode.RetrieveAll(ref GlobalVariables.__gl01SocketProxy);
            // Adds the four image keys that SetupTree gives folder and document nodes to imgTree
            // and attaches the list to the tree.
            SetUpTreeIcons();
            // Rebuilds the whole tree from the records; a null array leaves the tree empty.
            SetupTree(linkNodes, true);
            SetupIcons();
            
            // Subscribes only to StartProgress; the other progress events are attached and
            // detached in a cycle from there.
            RegisterEventDelegates();
            
            // Must come before any search, because the search resets unmatched nodes to the tree's
            // own BackColor and ForeColor.
            SetTreeColors();

            // Restores saved form layout and the single-click mode, and sets the tree cursor to
            // match.
            ApplySettings();
            
            // No node has been chosen yet at this point, so SelectedNode is null and both Inspect
            // commands start disabled.
            EnableDisableFields(SelectedNode);

            // The form is made visible only after the tree and settings are in place.
            Visible = true;
            
        }
        
        /// <summary>
        /// Every resize rebuilds the caption from the application name. This replaces the screen
        /// name that HandleLinkNodeDblClick put in the caption when a node was opened.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            CoreRoutines.SetupFormCaption(this, GlobalVariables.__AppDisplayName, TELTANORClass.UserDiNo + " - " + TELTANORClass.UserDiName, "TELTANOR/OASIS");
        }
       
        /// <summary>
        /// Shared by the Inspect menu item (F4) and the toolbar button TsbInspect; both are wired
        /// to this handler in the designer.
        /// </summary>
        private void MnuInspect_Click(object sender, EventArgs e)
        {
            // A click that arrives while another guarded handler is running is dropped, not
            // queued.
            if (working) { return; }
            working = true;
            try
            {
                // With no node selected there is nothing to inspect, but the finally block still
                // refreshes the Inspect commands.
                if (this.SelectedNode != null)
                {
                    // The trimmed MasterFileID picks one of the eight cached controls. The call is
                    // made only if that control is Visible, because RemoveUserControls hides a
                    // control when it takes it out of the panel.
                    switch (SelectedNode.MasterFileID.Trim())
                    {
                        case "OP01":
                            if (ctlAPYProfiles.Visible)
                            {
                                ctlAPYProfiles.InspectProfile();
                            }
                            break;
                        case "OP02":
                            if (ctlAPYProcessing.Visible)
                            {
                                ctlAPYProcessing.InspectProfile();
                            }
                            break;
                        case "OP03":
                            // This code opens a separate log window rather than a panel control,
                            // so there is nothing here to inspect.
                            break;
                        case "OP04":
                            if (ctlVNDProfiles.Visible)
                            {
                                ctlVNDProfiles.InspectProfile();
                            }
                            break;
                        case "OP05":
                            if (ctlVNDProcessing.Visible)
                            {
                                ctlVNDProcessing.InspectProfile();
                            }
                            break;
                        case "OP06":
                            break;
                        case "OP07":
                            if (ctlPAYProfiles.Visible)
                            {
                                ctlPAYProfiles.InspectProfile();
                            }
                            break;
                        case "OP08":
                            if (ctlPAYProcessing.Visible)
                            {
                                ctlPAYProcessing.InspectProfile();
                            }
                            break;
                        case "OP09":
                            break;
                        case "OP10":
                            if (ctlCUSProfiles.Visible)
                            {
                                ctlCUSProfiles.InspectProfile();
                            }
                            break;
                        case "OP11":
                            if (ctlCUSProcessing.Visible)
                            {
                                ctlCUSProcessing.InspectProfile();
                            }
                            break;
                        case "OP12":
                            break;
                        // These report codes, like any unknown code, fall through to default and
                        // do nothing.
                        case "RP01":
                        case "RP02":
                        case "RP03":
                        case "RP04":
                        case "RP05":
                        case "RP06":
                        case "RP07":
                        case "RP08":
                        case "RP90":
                        case "RP91":
                        case "RP92":
                        default:
                            break;
                    }
                }
            }
            finally
            {
                // Runs even if InspectProfile throws, so the Inspect commands are re-evaluated
                // against the current grid before the guard is released.
                EnableDisableFields(SelectedNode);
                // Released last so no guarded handler can start while EnableDisableFields is still
                // running.
                working = false;
            }

        }

        /// <summary>
        /// MnuClearSettings has no CheckOnClick, so its check mark is set by hand from the answer.
        /// Answering No clears a previous Yes, so the flag always reflects the latest answer.
        /// </summary>
        private void MnuClearSettings_Click(object sender, EventArgs e)
        {
            // The question is shown on every click, even when the item is already checked.
            if (MessageBox.Show("This action will delete all your custom settings for this application. \r\n Are you sure you want to proceed ?",
                            "Confirm Settings Deletion", 
                            MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // SaveSettings reads this flag on FormClosing; nothing is deleted before the form
                // closes.
                clearSettingsOnExit = true;
                MnuClearSettings.Checked = true;
            }
            else
            {
                clearSettingsOnExit = false;
                MnuClearSettings.Checked = false;
            }
        }

        /// <summary>
        /// Same dispatch as MnuInspect_Click, but without the working guard and without refreshing
        /// the Inspect commands afterwards.
        /// </summary>
        private void MnuGridOutput_Click(object sender, EventArgs e)
        {
            if (this.SelectedNode != null)
            {
                // Only codes that map to a profiles or processing control act; log, report and
                // unknown codes fall to default.
                switch (SelectedNode.MasterFileID.Trim())
                {
                    case "OP01":
                        if (ctlAPYProfiles.Visible)
                        {
                            ctlAPYProfiles.GridOutput();
                        }
                        break;
                    case "OP02":
                        if (ctlAPYProcessing.Visible)
                        {
                            ctlAPYProcessing.GridOutput();
                        }
                        break;
                    case "OP03":
                        break;
                    case "OP04":
                        if (ctlVNDProfiles.Visible)
                        {
                            ctlVNDProfiles.GridOutput();
                        }
                        break;
                    case "OP05":
                        if (ctlVNDProcessing.Visible)
                        {
                            ctlVNDProcessing.GridOutput();
                        }
                        break;
                    case "OP06":
                        break;
                    case "OP07":
                        if (ctlPAYProfiles.Visible)
                        {
                            ctlPAYProfiles.GridOutput();
                        }
                        break;
                    case "OP08":
                        if (ctlPAYProcessing.Visible)
                        {
                            ctlPAYProcessing.GridOutput();
                        }
                        break;
                    case "OP09":
                        break;
                    case "OP10":
                        if (ctlCUSProfiles.Visible)
                        {
                            ctlCUSProfiles.GridOutput();
                        }
                        break;
                    case "OP11":
                        if (ctlCUSProcessing.Visible)
                        {
                            ctlCUSProcessing.GridOutput();
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void MnuPrintScreen_Click(object sender, EventArgs e)
        {
            // Prints the whole main form, menus and status bars included, through the shared
            // printer helper.
            TELTANORFormPrinter.PrintForm(this, true, true);
        }

        /// <summary>
        /// MnuSingleClick has CheckOnClick set, so by the time Click fires its Checked state has
        /// already been toggled and holds the new mode.
        /// </summary>
        private void MnuSingleClick_Click(object sender, EventArgs e)
        {
            // The mode is copied from the menu check because the tree click handler reads this
            // field, not the menu item.
            this.singleClickMode = MnuSingleClick.Checked;
            this.SetTreeCursor();
        }

        /// <summary>
        /// Any key pressed while the tree has focus arms enterKey. KeyUp only acts on Enter when
        /// this flag was set, so an Enter whose key-down went to another control does not open a
        /// node.
        /// </summary>
        private void TvMain_KeyDown(object sender, KeyEventArgs e)
        {
            this.enterKey = true;
        }

        /// <summary>
        /// Enter on a tree node does the same as a double click: it makes that node current and
        /// opens its screen.
        /// </summary>
        private void TvMain_KeyUp(object sender, KeyEventArgs e)
        {

            // Shares the working guard with the double-click and inspect handlers.
            if (working) { return; }
            working = true;
            try
            {
                // Both operands are plain bools, so the non-short-circuit & gives the same result
                // as &&.
                if (e.KeyCode == Keys.Enter & this.enterKey == true)
                {
                    this.enterKey = false;
                    // Goes by the tree's current selection, not by the key event, so the node
                    // opened is the highlighted one.
                    TreeView tv = (TreeView)sender;
                    TreeNode tn = tv.SelectedNode;
                    LinkNode ln = null;
                    // A plain TreeNode, or no selection at all, gives null; the early return still
                    // passes through the finally block and clears working.
                    ln = tn as LinkNode;
                    if (ln == null)
                    {
                        return;
                    }
                    // Stored before opening so the inspect, grid-output and enable logic see the
                    // node that was opened.
                    this.SelectedNode = ln;
                    this.HandleLinkNodeDblClick(ln);
                }
                else
                {
                    // Any other key-up disarms the flag, so a later Enter needs a fresh key-down
                    // on the tree.
                    this.enterKey = false;
                }
            }
            finally
            {
                working = false;
            }
        }

        /// <summary>
        /// Only acts in single-click mode; otherwise single clicks just select nodes as usual and
        /// opening needs a double click or Enter.
        /// </summary>
        private void TvMain_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // In normal mode the tree handles the click itself, and opening waits for
            // NodeMouseDoubleClick.
            if (this.singleClickMode == false)
            {
                return;
            }

            // A click that does not land on a node is ignored.
            if (e.Node == null)
            {
                return;
            }

            // The double-click handler reads tv.SelectedNode, not e.Node, so the clicked node is
            // made the selection first.
            tvMain.SelectedNode = e.Node;
            // Passes the same sender and event args; the double-click handler's working guard
            // applies here too.
            this.TvMain_NodeMouseDoubleClick(sender, e);
        }

        /// <summary>
        /// Opens the selected node when it is a LinkNode; folder nodes reach HandleLinkNodeDblClick
        /// too, which only updates the Inspect commands for them.
        /// </summary>
        private void TvMain_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double click that arrives while another guarded handler is running is ignored.
            if (working) { return; }
            working = true;
            try
            {
                // The sender is assumed to be the tree, since only tvMain is wired to this
                // handler.
                TreeView tv = (TreeView)sender;
                TreeNode tn = tv.SelectedNode;
                LinkNode ln = null;

                // Nodes that are not LinkNode instances cannot be opened and end the handler
                // quietly.
                ln = tn as LinkNode;
                if (ln == null)
                {
                    return;
                }
                // Stored before opening so EnableDisableFields and the menu commands see the same
                // node.
                this.SelectedNode = ln;
                this.HandleLinkNodeDblClick(ln);
            }
            finally
            {
                working = false;
            }
        }



        // Menu and tool bar item handlers
        private void MnuExit_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves settings, and then FormClosed, which ends
            // the process.
            this.Close();
        }

        private void MnuAbout_Click(object sender, EventArgs e)
        {
            // Opens the shared About dialog; it does not depend on the tree selection.
            TELTANORAbout.LaunchAbout();
        }

        //set mouse cursor depending on user selection
        private void SetTreeCursor()
        {
            // Single-click mode shows a hand cursor and hot tracking so nodes look like links;
            // normal mode restores the default cursor without tracking.
            if (this.singleClickMode == false)
            {
                tvMain.Cursor = Cursors.Default;
                tvMain.HotTracking = false;
            }
            else
            {
                tvMain.Cursor = Cursors.Hand;
                tvMain.HotTracking = true;
            }
        }

        //search functionality 
        private void TeltanorSearchBox_SearchInvolked(string Search_Text)
        {
            // Search covers three levels only: roots, their children and grandchildren, and
            // matching only colours the lower two. Matches get a yellow background, or red when
            // the tree itself is yellow so they still stand out. An empty search or the
            // placeholder text resets colours and sets isReset, which turns off the collapse and
            // expand pass.
            try
            {
                // The tree's own colours are captured once and used both to reset unmatched nodes
                // and to pick a highlight colour that still shows up against them.
                Color backColor = tvMain.BackColor;
                Color foreColor = tvMain.ForeColor;
                // Upper-casing both the search text and each node's text makes the match
                // case-insensitive. For example, "log" becomes "LOG" and matches a node reading
                // "Session Log". Only the search text is trimmed.
                string upperSearchText = Search_Text.ToUpper().Trim();
                // Reset to true for each root node, and set false by any matching child or
                // grandchild; it decides whether that root is expanded or collapsed.
                bool noMatchInRoot = false;
                bool isReset = false;
                foreach (TreeNode n1 in tvMain.Nodes)
                {
                    // Starts each root as having no match until one of its descendants matches.
                    noMatchInRoot = true;

                    foreach (TreeNode n2 in n1.Nodes)
                    {
                        // The reset test uses the untrimmed text. Whitespace-only input counts as
                        // empty, and text equal to the box's placeholder counts as no search.
                        if (Search_Text == TeltanorSearchBox.DefaultText || String.IsNullOrWhiteSpace(Search_Text)) //when key is pressed after text is inputed
                        {
                            n2.BackColor = backColor;
                            n2.ForeColor = foreColor;
                            isReset = true;
                        }
                        else if (n2.Text.ToUpper().Contains(upperSearchText))
                        {
                            // White text is switched to black so a match stays readable on the
                            // yellow or red highlight.
                            if (foreColor.ToArgb() == Color.White.ToArgb())
                            {
                                n2.ForeColor = Color.Black;
                            }

                            // Colours are compared by ARGB value rather than with ==, so a named
                            // colour and an equal ARGB colour count as the same.
                            if (backColor.ToArgb() == Color.Yellow.ToArgb())
                            {
                                n2.BackColor = Color.Red;
                            }
                            else
                            {
                                n2.BackColor = Color.Yellow;
                            }

                            // A match on a child keeps its root expanded. It does not expand the
                            // child itself, which depends only on its own children.
                            noMatchInRoot = false;
                        }
                        else
                        {
                            n2.BackColor = backColor;
                            n2.ForeColor = foreColor;
                        }
                        // Tracked per child. A child that matches but has no matching children of
                        // its own is still collapsed below.
                        bool noMatchInBranch = true;
                        foreach (TreeNode n3 in n2.Nodes)
                        {
                            if (Search_Text == TeltanorSearchBox.DefaultText || String.IsNullOrWhiteSpace(Search_Text))
                            {
                                n3.BackColor = backColor;
                                n3.ForeColor = foreColor;
                                isReset = true;
                            }
                            else if (n3.Text.ToUpper().Contains(upperSearchText))
                            {
                                if (foreColor.ToArgb() == Color.White.ToArgb())
                                {
                                    n3.ForeColor = Color.Black;
                                }
                                if (backColor.ToArgb() == Color.Yellow.ToArgb())
                                {
                                    n3.BackColor = Color.Red;
                                }
                                else
                                {
                                    n3.BackColor = Color.Yellow;
                                }
                                noMatchInBranch = false;
                                // A grandchild match expands both its parent and its root.
                                noMatchInRoot = false;
                            }
                            else
                            {
                                n3.BackColor = backColor;
                                n3.ForeColor = foreColor;
                            }
                        }
                        // After a reset no node is expanded or collapsed, so the tree keeps its
                        // current shape with colours restored.
                        if (!isReset)
                        {
                            if (noMatchInBranch)
                            {
                                n2.Collapse();
                            }
                            else
                            {
                                n2.Expand();
                            }
                        }
                    }
                    // Root expansion follows the combined result for all its children and
                    // grandchildren.
                    if (!isReset)
                    {
                        if (noMatchInRoot)
                        {
                            n1.Collapse();
                        }
                        else
                        {
                            n1.Expand();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        




        
        //Private Helpers
        private void UpdateDateTimeInfo()
        {
            // Date and time use the current culture's short patterns and show the moment of this
            // call.
            this.tslDate.Text = System.DateTime.Now.ToShortDateString();
            this.tslTime.Text = System.DateTime.Now.ToShortTimeString();
            // Joins the user's year, district number and site into one status label.
            tslInfo.Text = "Yr: " + TELTANORClass.UserYear + " Dist: " + TELTANORClass.UserDiNo + " Site: " + TELTANORClass.UserSite;
        }

        private void RegisterEventDelegates()
        {
            // The progress bar follows a cycle. StartProgress shows the bar and swaps itself for a
            // Progress handler. Each Progress event updates the value and makes sure exactly one
            // CloseProgress handler is attached. CloseProgress hides the bar, drops the Progress
            // handler and attaches StartProgress again for the next run.
            GlobalVariables.__js01SSCB.StartProgress += new EventHandler(this.StartProgressInStatusBar);
        }
        
        /// <summary>
        /// Called for each progress report from the socket status callback once
        /// StartProgressInStatusBar has subscribed it.
        /// </summary>
        private void UpdateProgressinStatusBar(object sender, GalneNex.Sockets.MyServerStatusCallBack.ProgressEventArgs args)
        {
            // Removed first, so each progress report leaves one close handler, not one more.
            GlobalVariables.__js01SSCB.CloseProgress -= new EventHandler(this.CloseProgressInStatusBar);
            GlobalVariables.__js01SSCB.CloseProgress += new EventHandler(this.CloseProgressInStatusBar);
            // The designer leaves tspStatus at its default range of 0 to 100, so Percentage must
            // stay within it or the setter throws.
            this.tspStatus.Value = args.Percentage;
        }

        /// <summary>
        /// Unsubscribing itself first means a second StartProgress before CloseProgress does not
        /// attach a second Progress handler.
        /// </summary>
        private void StartProgressInStatusBar(object sender, System.EventArgs e)
        {
            // Detaching by a new delegate works because delegates for the same method on the same
            // instance compare equal.
            GlobalVariables.__js01SSCB.StartProgress -= new EventHandler(this.StartProgressInStatusBar);
            // From here until CloseProgress, every progress report moves the bar.
            GlobalVariables.__js01SSCB.Progress += new EventHandler<GalneNex.Sockets.MyServerStatusCallBack.ProgressEventArgs>(this.UpdateProgressinStatusBar);
            this.tspStatus.Visible = true;
        }

        /// <summary>
        /// Ends one progress run and re-arms the StartProgress handler for the next one.
        /// </summary>
        private void CloseProgressInStatusBar(object sender, System.EventArgs e)
        {
            // Once detached, later Progress events no longer touch the bar.
            GlobalVariables.__js01SSCB.Progress -= new EventHandler<GalneNex.Sockets.MyServerStatusCallBack.ProgressEventArgs>(this.UpdateProgressinStatusBar);
            // Re-attaches the start handler so the next run shows the bar again.
            GlobalVariables.__js01SSCB.StartProgress += new EventHandler(this.StartProgressInStatusBar);
            this.tspStatus.Visible = false;
        }

        //tree view settings
        private void SetupTree(LinkNode[] linkNodes, bool showIcons)
        {
            // Builds the tree in three bands chosen by which category fields are blank, and adds
            // groups ("G") before files ("F") in each band so parents exist before children look
            // for them.
            TreeNode nd = null;
            // The tree is cleared first, so a null array leaves it empty.
            this.tvMain.Nodes.Clear();
            // A null record array produces an empty tree.
            if (linkNodes == null)
            {
                return;
            }
            // The three lists hold, in order, records with only Category1, records with Category1
            // and Category2, and records with Category3 as well.
            ArrayList levelGroupOne = new ArrayList();
            ArrayList levelGroupTwo = new ArrayList();
            ArrayList levelLeaves = new ArrayList();
            foreach (LinkNode ln in linkNodes)
            {
                // For example, Category1 "A" with the other two blank goes to band one; Category1
                // "A" with Category2 "B" goes to band two; a non-blank Category3 "C" goes to the
                // leaves.
                if (ln.Category2.Trim().Length == 0 && ln.Category3.Trim().Length == 0)
                {
                    levelGroupOne.Add(ln);
                }
                else if (ln.Category3.Trim().Length == 0)
                {
                    levelGroupTwo.Add(ln);
                }
                else
                {
                    levelLeaves.Add(ln);
                }
            }
            //add all nodes starting with level 1 groups
            foreach (LinkNode ln1 in levelGroupOne)
            {
                // RecordType is compared exactly, without trimming; records with any value other
                // than "G" or "F" are never added.
                if (ln1.RecordType == "G")
                {
                    this.tvMain.Nodes.Add(ln1);
                    // Index is the node's position in its parent collection right after Add, so
                    // this indexes the node just added.
                    tvMain.Nodes[ln1.Index].ImageKey = "FOLDERCLOSED";
                    tvMain.Nodes[ln1.Index].SelectedImageKey = "FOLDERMOVETO";
                }
            }
            //added all level1 FILES to first index i.e the file proceed the group has be previously added
            foreach (LinkNode ln2 in levelGroupOne)
            {
                if (ln2.RecordType == "F")
                {
                    //search level 1 group the matches the level 1 file and add node information
                    nd = GetGroupLinkNodeFromID(tvMain, ln2.Category1);
                    // A file whose parent group cannot be found is left out of the tree without
                    // notice.
                    if ((nd != null))
                    {
                        nd.Nodes.Add(ln2);
                        nd.Nodes[ln2.Index].ImageKey = "DOCOPTIONS";
                        nd.Nodes[ln2.Index].SelectedImageKey = "DOCRIGHTGREEN";

                    }
                }
            }
            //add all nodes starting with level 2 groups
            foreach (LinkNode ln3 in levelGroupTwo)
            {
                // Band-two groups hang under the root group whose own key is their Category1, for
                // example "A".
                if (ln3.RecordType == "G")
                {
                    // Each lookup rescans the whole tree built so far.
                    nd = GetGroupLinkNodeFromID(tvMain, ln3.Category1);
                    if ((nd != null))
                    {
                        nd.Nodes.Add(ln3);
                        nd.Nodes[ln3.Index].ImageKey = "FOLDERCLOSED";
                        nd.Nodes[ln3.Index].SelectedImageKey = "FOLDERMOVETO";
                    }
                }
            }
            foreach (LinkNode ln4 in levelGroupTwo)
            {
                if (ln4.RecordType == "F")
                {
                    // Band-two files hang under the group keyed by their Category2; for example, a
                    // file with Category1 "A" and Category2 "B" lands under the band-two group
                    // "B".
                    nd = GetGroupLinkNodeFromID(tvMain, ln4.Category2);
                    if ((nd != null))
                    {
                        nd.Nodes.Add(ln4);
                        nd.Nodes[ln4.Index].ImageKey = "DOCOPTIONS";
                        nd.Nodes[ln4.Index].SelectedImageKey = "DOCRIGHTGREEN";
                    }
                }
            }
            foreach (LinkNode ln5 in levelLeaves)
            {
                if (ln5.RecordType == "G")
                {
                    // Leaf-band groups are placed by their Category2, and their own key becomes
                    // Category3.
                    nd = GetGroupLinkNodeFromID(tvMain, ln5.Category2);
                    if ((nd != null))
                    {
                        nd.Nodes.Add(ln5);
                        nd.Nodes[ln5.Index].ImageKey = "FOLDERCLOSED";
                        nd.Nodes[ln5.Index].SelectedImageKey = "FOLDERMOVETO";
                    }
                }
            }
            foreach (LinkNode ln6 in levelLeaves)
            {
                if (ln6.RecordType == "F")
                {
                    // Leaf-band files go under the group whose key equals their Category3.
                    nd = GetGroupLinkNodeFromID(tvMain, ln6.Category3);
                    if ((nd != null))
                    {
                        nd.Nodes.Add(ln6);
                        nd.Nodes[ln6.Index].ImageKey = "DOCOPTIONS";
                        nd.Nodes[ln6.Index].SelectedImageKey = "DOCRIGHTGREEN";
                    }
                }
            }
            // Removes top-level nodes that ended up with no children, one per pass. A node is
            // removed inside the foreach and the foreach is then left at once, and the do-while
            // starts a fresh pass. For example, roots A (empty), B (two children) and C (empty)
            // take three passes: A goes, then C, then a pass finds nothing and ends the loop.
            // Empty groups below the top level are kept.
            bool boo = false;
            do
            {
                boo = false;
                {
                    boo = false;
                    try
                    {
                        // The collection is not changed while enumeration continues; the break
                        // right after Remove leaves the foreach first.
                        foreach (TreeNode t in tvMain.Nodes)
                        {
                            if (t.Nodes.Count == 0)
                            {
                                // Indexing by t.Index removes t itself.
                                tvMain.Nodes[t.Index].Remove();
                                boo = true;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            } while (boo == true);
            try
            {
                // Everything is expanded after building, so the tree opens fully unfolded.
                tvMain.ExpandAll();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Finds a group node by its own key, which is its deepest non-blank category: Category3 if
        /// set, else Category2, else Category1. Returns null when nothing matches.
        /// </summary>
        private LinkNode GetGroupLinkNodeFromID(TreeView TV, string id)
        {
            // A fresh depth-first list of every node is built on each call, so building the tree
            // costs roughly records times current tree size.
            ArrayList treeNodeCollection = GetAllNodes(TV);
            LinkNode ln = null;
            LinkNode group = null;
            string location = null;
            foreach (TreeNode t in treeNodeCollection)
            {
                // The exact-type test skips nodes that are plain TreeNode objects.
                if (t.GetType().Equals(typeof(LinkNode)))
                {
                    ln = (LinkNode)t;
                    if (ln.RecordType == "G")
                    {
                        // The key is worked out the same way the record was classified into a band
                        // in SetupTree.
                        if (ln.Category3.Trim().Length == 0)
                        {
                            if (ln.Category2.Trim().Length == 0)
                            {
                                location = ln.Category1;
                            }
                            else
                            {
                                location = ln.Category2;
                            }
                        }
                        else
                        {
                            location = ln.Category3;
                        }
                        // When two groups share a key, the first in depth-first order wins, so an
                        // earlier root's subtree is searched before later roots.
                        if (location == id)
                        {
                            group = ln;
                            return group;
                        }
                    }
                }
            }
            // Reaching here means no group matched, and group is still null.
            return group;
        }

        /// <summary>
        /// Lists every node in depth-first pre-order. For example, root R with children a (which
        /// holds a1) and b yields R, a, a1, b, followed by the next root and its subtree.
        /// </summary>
        private ArrayList GetAllNodes(TreeView TV)
        {
            var nodes = new ArrayList();
            foreach (TreeNode n in TV.Nodes)
            {
                nodes.Add(n);
                // reset is true, so each root gets a freshly created shared list, and AddRange
                // copies its contents into the result.
                nodes.AddRange(GetAllSubNodes(n, true));
            }
            return nodes;
        }

        /// <summary>
        /// Collects all descendants of n into the static list X. Only the outermost call should
        /// pass reset true; the recursive calls use the default false, so every level appends to
        /// the same list.
        /// </summary>
        private ICollection GetAllSubNodes(TreeNode n, bool reset = false)
        {
            if (reset)
            {
                // Replaces X rather than clearing it, so a list returned earlier keeps its
                // contents.
                X = new List<TreeNode>();
            }

            foreach (TreeNode node in n.Nodes)
            {
                X.Add(node);
                // Recursing after the Add gives pre-order: a node comes before its own children.
                GetAllSubNodes(node);
            }
            // Returns the shared list itself; a later call with reset true replaces the field but
            // not this returned list.
            return X;
        }

        //form load functionality
        private void HandleLinkNodeDblClick(LinkNode LN)
        {

            // Opens the screen for a file node. A null node or a group node only refreshes the
            // Inspect commands. Panel-control codes reuse an already showing control, log and
            // report codes open new windows, and unknown codes show a "coming soon" status.
            if (LN == null)
            {
                this.EnableDisableFields(LN);
                return;
            }

            // Group nodes are folders, so they only update the menus and open nothing.
            if (LN.RecordType.Trim() == "G")
            {
                this.EnableDisableFields(LN);
                return;
            }
            // The caption uses the node text in place of the application name until the next
            // resize rebuilds it.
            CoreRoutines.SetupFormCaption(this, LN.Text, TELTANORClass.UserDiNo + " - " + TELTANORClass.UserDiName, "TELTANOR/OASIS");
            // Trimmed so padded codes from the records still match.
            switch (LN.MasterFileID.Trim())
            {
                //Profiles for APY
                case "OP01":
                    // RemoveUserControls returns true when the control for this very code is
                    // already in the panel. Opening the same screen twice therefore keeps the
                    // existing control and its state instead of re-adding it.
                    if (RemoveUserControls("OP01") == true)
                    {
                        break;
                    }

                    ShowAPYProfilesControl(LN);
                    break;

                case "OP02":
                    if (RemoveUserControls("OP02") == true)
                    {
                        break;
                    }

                    ShowAPYProcessingControl(LN);
                    break;

                case "OP03":
                    // No code equals "", so every panel control is taken out before the log window
                    // opens.
                    RemoveUserControls("");
                    try
                    {
                        // Each activation opens another window; errors while creating or showing
                        // it go to a message box titled with the node text.
                        FrmSessionLog frmSessionLog = new FrmSessionLog(CurrentScreenType.APY);
                        frmSessionLog.Show();
                        frmSessionLog.WindowState = FormWindowState.Normal;
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }

                    break;

                case "OP04":
                    if (RemoveUserControls("OP04") == true)
                    {
                        break;
                    }

                    ShowVNDProfilesControl(LN);
                    break;
                case "OP05":
                    if (RemoveUserControls("OP05") == true)
                    {
                        break;
                    }

                    ShowVNDProcessingControl(LN);
                    break;
                case "OP06":
                    RemoveUserControls("");
                    try
                    {
                        FrmSessionLog frmSessionLog = new FrmSessionLog(CurrentScreenType.VND);
                        frmSessionLog.Show();
                        frmSessionLog.WindowState = FormWindowState.Normal;
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    break;
                case "OP07":
                    if (RemoveUserControls("OP07") == true)
                    {
                        break;
                    }

                    ShowPAYProfilesControl(LN);
                    break;

                case "OP08":
                    if (RemoveUserControls("OP08") == true)
                    {
                        break;
                    }

                    ShowPAYProcessingControl(LN);
                    break;

                case "OP09":
                    RemoveUserControls("");
                    try
                    {
                        FrmSessionLog frmSessionLog = new FrmSessionLog(CurrentScreenType.PAY);
                        frmSessionLog.Show();
                        frmSessionLog.WindowState = FormWindowState.Normal;
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    break;

                case "OP10":
                    if (RemoveUserControls("OP10") == true)
                    {
                        break;
                    }

                    ShowCUSProfilesControl(LN);
                    break;

                case "OP11":
                    if (RemoveUserControls("OP11") == true)
                    {
                        break;
                    }

                    ShowCUSProcessingControl(LN);
                    break;

                case "OP12":
                    RemoveUserControls("");
                    try
                    {
                        FrmSessionLog frmSessionLog = new FrmSessionLog(CurrentScreenType.CUS);
                        frmSessionLog.Show();
                        frmSessionLog.WindowState = FormWindowState.Normal;
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    break;

                case "RP01":
                    RemoveUserControls("");
                    try
                    {
                        // The report key is kept in a static field and passed to LoadSelection,
                        // and it is upper-cased for the status message.
                        selectedReport = "PRDAPY";
                        // The global report reference is replaced with a new window each time; an
                        // earlier report window is not closed here.
                        GlobalVariables.__frmReport = new FrmReport();
                        GlobalVariables.__frmMain.DisplayStatus("Loading Report " + selectedReport.ToUpper());
                        GlobalVariables.__frmReport.LoadSelection(selectedReport);
                        GlobalVariables.__frmReport.Show();
                        GlobalVariables.__frmReport.WindowState = FormWindowState.Normal;
                    }
                    catch (Exception ex)
                    { MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                    
                    break;
                // Any other file code clears the panel and reports the screen as not yet
                // available.
                default:
                    RemoveUserControls("");
                    DisplayStatus(LN.Text + " IS COMING SOON");
                    break;
            }
            // Runs after every file branch, so the Inspect commands match the screen just opened.
            EnableDisableFields(LN);
        }

        /// <summary>
        /// Enables Inspect on both the menu and the toolbar only when the node's code maps to a
        /// profiles or processing control whose grid has an entry. Log, report and unknown codes
        /// always disable it.
        /// </summary>
        private void EnableDisableFields(LinkNode selectedNode)
        {
            try
            {
                // No node selected, for example at startup, means nothing to inspect.
                if (selectedNode == null)
                {
                    this.MnuInspect.Enabled = false;
                    this.TsbInspect.Enabled = false;
                }
                else
                {
                    // Uses the same code-to-control mapping as the inspect and grid-output
                    // handlers.
                    switch (selectedNode.MasterFileID.Trim())
                    {
                        case "OP01":
                            // Reads the cached control even when it is not currently in the panel.
                            if (ctlAPYProfiles.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        case "OP02":
                            if (ctlAPYProcessing.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        case "OP04":
                            if (ctlVNDProfiles.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        case "OP05":
                            if (ctlVNDProcessing.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        case "OP07":
                            if (ctlPAYProfiles.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        case "OP08":
                            if (ctlPAYProcessing.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        case "OP10":
                            if (ctlCUSProfiles.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        case "OP11":
                            if (ctlCUSProcessing.GridHasEntry)
                            {
                                MnuInspect.Enabled = true;
                                TsbInspect.Enabled = true;
                            }
                            else
                            {
                                MnuInspect.Enabled = false;
                                TsbInspect.Enabled = false;
                            }
                            break;
                        // Log windows, reports and unknown codes have no grid to inspect.
                        default:
                            MnuInspect.Enabled = false;
                            TsbInspect.Enabled = false;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// The control is created once per screen type and cached in its field, so reopening the
        /// screen reuses the same instance. It is then shown in the right panel, sized to that
        /// panel and anchored on all four sides.
        /// </summary>
        private void ShowAPYProfilesControl(LinkNode LN)
        {
            // Created lazily on first open with the matching screen type.
            if (ctlAPYProfiles == null)
            {
                ctlAPYProfiles = new UserControls.UcProfiles(CurrentScreenType.APY);
            }

            ctlAPYProfiles.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                // Set before the control is added because RemoveUserControls decides what to keep
                // or remove by reading CallingLinkNode.MasterFileID.
                ctlAPYProfiles.CallingLinkNode = LN;
                // Starts at the panel's current size; the anchor below keeps it following later
                // resizes.
                ctlAPYProfiles.Height = this.splitContainer1.Panel2.Height;
                ctlAPYProfiles.Width = this.splitContainer1.Panel2.Width;
                // Add appends, so the control just added is at the last index, which the next
                // statement uses.
                this.splitContainer1.Panel2.Controls.Add(ctlAPYProfiles);
                // Anchoring on all four sides makes the control grow and shrink with Panel2.
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                // Keeps this control on top of anything else left in the panel.
                ctlAPYProfiles.BringToFront();

            }
            catch (Exception ex)
            {
                // Errors are shown with the node text as the title. The processing variants below
                // discard them without any message.
                MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ShowPAYProfilesControl(LinkNode LN)
        {
            if (ctlPAYProfiles == null)
            {
                ctlPAYProfiles = new UserControls.UcProfiles(CurrentScreenType.PAY);
            }

            ctlPAYProfiles.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                ctlPAYProfiles.CallingLinkNode = LN;
                ctlPAYProfiles.Height = this.splitContainer1.Panel2.Height;
                ctlPAYProfiles.Width = this.splitContainer1.Panel2.Width;
                this.splitContainer1.Panel2.Controls.Add(ctlPAYProfiles);
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                ctlPAYProfiles.BringToFront();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ShowCUSProfilesControl(LinkNode LN)
        {
            if (ctlCUSProfiles == null)
            {
                ctlCUSProfiles = new UserControls.UcProfiles(CurrentScreenType.CUS);
            }

            ctlCUSProfiles.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                ctlCUSProfiles.CallingLinkNode = LN;
                ctlCUSProfiles.Height = this.splitContainer1.Panel2.Height;
                ctlCUSProfiles.Width = this.splitContainer1.Panel2.Width;
                this.splitContainer1.Panel2.Controls.Add(ctlCUSProfiles);
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                ctlCUSProfiles.BringToFront();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ShowVNDProfilesControl(LinkNode LN)
        {
            if (ctlVNDProfiles == null)
            {
                ctlVNDProfiles = new UserControls.UcProfiles(CurrentScreenType.VND);
            }

            ctlVNDProfiles.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                ctlVNDProfiles.CallingLinkNode = LN;
                ctlVNDProfiles.Height = this.splitContainer1.Panel2.Height;
                ctlVNDProfiles.Width = this.splitContainer1.Panel2.Width;
                this.splitContainer1.Panel2.Controls.Add(ctlVNDProfiles);
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                ctlVNDProfiles.BringToFront();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, LN.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ShowAPYProcessingControl(LinkNode LN)
        {
            if (ctlAPYProcessing == null)
            {
                ctlAPYProcessing = new UserControls.UcProcessing(CurrentScreenType.APY);
            }

            ctlAPYProcessing.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                ctlAPYProcessing.CallingLinkNode = LN;
                ctlAPYProcessing.Height = this.splitContainer1.Panel2.Height;
                ctlAPYProcessing.Width = this.splitContainer1.Panel2.Width;
                this.splitContainer1.Panel2.Controls.Add(ctlAPYProcessing);
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                ctlAPYProcessing.BringToFront();
            }
            catch (Exception ex)
            {
            }
        }

        private void ShowPAYProcessingControl(LinkNode LN)
        {
            if (ctlPAYProcessing == null)
            {
                ctlPAYProcessing = new UserControls.UcProcessing(CurrentScreenType.PAY);
            }

            ctlPAYProcessing.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                ctlPAYProcessing.CallingLinkNode = LN;
                ctlPAYProcessing.Height = this.splitContainer1.Panel2.Height;
                ctlPAYProcessing.Width = this.splitContainer1.Panel2.Width;
                this.splitContainer1.Panel2.Controls.Add(ctlPAYProcessing);
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                ctlPAYProcessing.BringToFront();
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowVNDProcessingControl(LinkNode LN)
        {
            if (ctlVNDProcessing == null)
            {
                ctlVNDProcessing = new UserControls.UcProcessing(CurrentScreenType.VND);
            }

            ctlVNDProcessing.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                ctlVNDProcessing.CallingLinkNode = LN;
                ctlVNDProcessing.Height = this.splitContainer1.Panel2.Height;
                ctlVNDProcessing.Width = this.splitContainer1.Panel2.Width;
                this.splitContainer1.Panel2.Controls.Add(ctlVNDProcessing);
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                ctlVNDProcessing.BringToFront();
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowCUSProcessingControl(LinkNode LN)
        {
            if (ctlCUSProcessing == null)
            {
                ctlCUSProcessing = new UserControls.UcProcessing(CurrentScreenType.CUS);
            }

            ctlCUSProcessing.Visible = true;

            try
            {
                this.Text = GlobalVariables.__AppDisplayName + " (" + LN.Text + ")";
                ctlCUSProcessing.CallingLinkNode = LN;
                ctlCUSProcessing.Height = this.splitContainer1.Panel2.Height;
                ctlCUSProcessing.Width = this.splitContainer1.Panel2.Width;
                this.splitContainer1.Panel2.Controls.Add(ctlCUSProcessing);
                this.splitContainer1.Panel2.Controls[this.splitContainer1.Panel2.Controls.Count - 1].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                ctlCUSProcessing.BringToFront();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the right panel except for the control to keep. ControlNameToKeep is a
        /// MasterFileID. It returns true only if the cached control for that code is already in the
        /// panel; otherwise it hides and removes the profiles and processing controls and returns
        /// false. For example, keeping "OP04" while the panel holds the control opened for "OP01"
        /// hides and removes that one and returns false, and the caller then shows the one for
        /// "OP04".
        /// </summary>
        private bool RemoveUserControls(string ControlNameToKeep = "")
        {
            bool blnResult = false;
            bool blnContinue;

            // The outer loop repeats only after an unrecognised control was removed, starting a
            // fresh enumeration of the changed collection.
            do
            {
                blnContinue = false;
                if (splitContainer1.Panel2.Controls.Count > 0)
                {
                    // Controls are told apart by their Name, which must be exactly "UcProfiles" or
                    // "UcProcessing" to be handled as one of the cached screens.
                    foreach (Control c in splitContainer1.Panel2.Controls)
                    {
                        blnContinue = false;
                        // Inside this switch, break leaves only the switch; the blnResult check
                        // after it is what ends the foreach.
                        switch (c.Name)
                        {
                            //Remove Profile user controls
                            case "UcProfiles":
                                try
                                {
                                    UserControls.UcProfiles ucProfiles = (UserControls.UcProfiles)c;
                                    // & binds tighter than &&, so this reads as the id test AND
                                    // (the keep test AND the same cached instance).
                                    if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP01" &&
                                        ControlNameToKeep == "OP01" & c.Equals(ctlAPYProfiles))
                                    {
                                        blnResult = true;
                                        // Leaves the switch; the blnResult check below then leaves
                                        // the foreach, so the kept control and anything after it
                                        // stay in the panel.
                                        break;
                                    }
                                    else if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP04" &&
                                        ControlNameToKeep == "OP04" & c.Equals(ctlVNDProfiles))
                                    {
                                        blnResult = true;
                                        break;
                                    }
                                    else if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP07" &&
                                             ControlNameToKeep == "OP07" & c.Equals(ctlPAYProfiles))
                                    {
                                        blnResult = true;
                                        break;
                                    }
                                    else if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP10" &&
                                             ControlNameToKeep == "OP10" & c.Equals(ctlCUSProfiles))
                                    {
                                        blnResult = true;
                                        break;
                                    }

                                    //remove profile user controll
                                    else if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP01" & ctlAPYProfiles != null)
                                    {
                                        // Panel2 is made visible before the control is hidden and
                                        // removed.
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlAPYProfiles.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlAPYProfiles);
                                    }
                                    //remove profile user controll
                                    else if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP04" & ctlVNDProfiles != null)
                                    {
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlVNDProfiles.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlVNDProfiles);
                                    }
                                    //remove profile user controll
                                    else if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP07" & ctlPAYProfiles != null)
                                    {
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlPAYProfiles.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlPAYProfiles);
                                    }
                                    //remove profile user controll
                                    else if (ucProfiles.CallingLinkNode.MasterFileID.Trim() == "OP10" & ctlCUSProfiles != null)
                                    {
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlCUSProfiles.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlCUSProfiles);
                                    }
                                    // A profiles control whose code matched none of the branches
                                    // stays in the panel.
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // Any exception, such as a missing calling node, leaves this
                                    // control in place and goes on to the next one.
                                    break;
                                }

                            //Remove processing user controls
                            case "UcProcessing":
                                try
                                {
                                    UserControls.UcProcessing ucProcessing = (UserControls.UcProcessing)c;
                                    if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP02" &&
                                        ControlNameToKeep == "OP02" & c.Equals(ctlAPYProcessing))
                                    {
                                        blnResult = true;
                                        break;
                                    }
                                    else if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP05" &&
                                        ControlNameToKeep == "OP05" & c.Equals(ctlVNDProcessing))
                                    {
                                        blnResult = true;
                                        break;
                                    }
                                    else if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP08" &&
                                             ControlNameToKeep == "OP08" & c.Equals(ctlPAYProcessing))
                                    {
                                        blnResult = true;
                                        break;
                                    }
                                    else if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP11" &&
                                             ControlNameToKeep == "OP11" & c.Equals(ctlCUSProcessing))
                                    {
                                        blnResult = true;
                                        break;
                                    }

                                    //remove processing user controll
                                    else if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP02" & ctlAPYProcessing != null)
                                    {
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlAPYProcessing.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlAPYProcessing);
                                    }
                                    //remove processing user controll
                                    else if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP05" & ctlVNDProcessing != null)
                                    {
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlVNDProcessing.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlVNDProcessing);
                                    }
                                    //remove processing user controll
                                    else if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP08" & ctlPAYProcessing != null)
                                    {
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlPAYProcessing.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlPAYProcessing);
                                    }
                                    //remove processing user controll
                                    else if (ucProcessing.CallingLinkNode.MasterFileID.Trim() == "OP11" & ctlCUSProcessing != null)
                                    {
                                        splitContainer1.Panel2Collapsed = false;
                                        ctlCUSProcessing.Visible = false;
                                        splitContainer1.Panel2.Controls.Remove(ctlCUSProcessing);
                                    }

                                    break;
                                }
                                catch (Exception ex)
                                {
                                    break;
                                }
                            // Any other control, for example one with a different Name, is removed
                            // outright, and a new pass is requested.
                            default:
                                this.splitContainer1.Panel2.Controls.Remove(c);
                                // Asks the do-while for another pass over the changed collection.
                                blnContinue = true;
                                break;
                        }
                        // Stops scanning as soon as the control to keep was found.
                        if (blnResult == true)
                        {
                            break;
                        }
                    }

                }
            }
            while (blnContinue == true);
            // False means the caller must create or re-add the control it wants.
            return blnResult;
        }
        /// <summary>
        /// The tooltips name the same shortcut keys that the designer assigns to the menu items:
        /// F12, F11, Shift+F11 and F4.
        /// </summary>
        private void SetupIcons()
        {
            this.Icon = TELTANORGlobal.GetTELTANORIcon("icoQSSSESSADMIN24");
            
            // Menu and toolbar each get their own bitmap converted from the same icon.
            this.MnuExit.Image = TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
            this.TsbExit.Image = TELTANORGlobal.GetTELTANORIcon("icoEXITS24").ToBitmap();
            this.TsbExit.ToolTipText = "Close Form [F12]";
            
            this.MnuPrintScreen.Image = TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
            this.TsbPrintScreen.Image = TELTANORGlobal.GetTELTANORIcon("icoPRINTSCREEN24").ToBitmap();
            this.TsbPrintScreen.ToolTipText = "Print Screen [F11]";

            this.MnuGridOutput.Image = TELTANORGlobal.GetTELTANORIcon("icoTABLE24").ToBitmap();
            this.TsbGridOutput.Image = TELTANORGlobal.GetTELTANORIcon("icoTABLE24").ToBitmap();
            this.TsbGridOutput.ToolTipText = "Grid Output [Shift + F11]";

            this.MnuInspect.Image = TELTANORGlobal.GetTELTANORIcon("icoSEARCH224").ToBitmap();
            this.TsbInspect.Image = TELTANORGlobal.GetTELTANORIcon("icoSEARCH224").ToBitmap();
            this.TsbInspect.ToolTipText = "Inspect [F4]";
        }
        private void SetUpTreeIcons()
        {
            // The icons are added under short keys. The image list's size is 16 by 16, so each
            // image is scaled to that size.
            imgTree.Images.Add("DOCLOCKED", TELTANORGlobal.GetTELTANORIcon("icoDOCLOCKED24").ToBitmap());
            imgTree.Images.Add("DOCNOACCESS", TELTANORGlobal.GetTELTANORIcon("icoDOCNOACCESS24").ToBitmap());
            imgTree.Images.Add("DOCOPTIONS", TELTANORGlobal.GetTELTANORIcon("icoDOCOPTIONS24").ToBitmap());
            imgTree.Images.Add("DOCRIGHTGREEN", TELTANORGlobal.GetTELTANORIcon("icoDOCRIGHTGREEN24").ToBitmap());
            imgTree.Images.Add("FOLDERCLOSED", TELTANORGlobal.GetTELTANORIcon("icoFOLDERCLOSED24").ToBitmap());
            imgTree.Images.Add("FOLDERMOVETO", TELTANORGlobal.GetTELTANORIcon("icoFOLDERMOVETO24").ToBitmap());
            // The tree's ImageList is attached here, after the images were added; SetupTree refers
            // to them by key.
            this.tvMain.ImageList = imgTree;
        }

        #region "Interface Implentation"
        //interface implementation to close application from outside form
        void ITerminator.TerminateApplication(object sender, string reason)
        {
            // Ends the process at once from outside the form. FormClosing does not run, so
            // settings are not saved on this path.
            Environment.Exit(0);
        }
        #endregion

        #region "Exposed Methods/Procedures"
        //update status message in the form status message control
        internal void DisplayStatus(string message)
        {
            // Restarting the timer means a message stays for the full interval after the most
            // recent call. The designer sets that interval to 5000 ms, so two calls two seconds
            // apart keep the second message for five seconds after it.
            try
            {
                // Stop then Start resets the countdown even if the timer was already running.
                tmrClearMessage.Stop();
                tmrClearMessage.Start();
                this.tslStatus.Text = message;
            }
            catch (Exception ex)
            { }
        }
        
        //save application user inetrface setting under give section
        internal void SaveSettings()
        {
            // When the clear option was confirmed, a reset request with empty section and key is
            // committed and the method returns, so neither layout nor the single-click flag is
            // saved.
            if (clearSettingsOnExit)
            {
                // The arguments are passed as the settings proxy expects for this request; the
                // same call shape is used for the single-click entry below.
                QSSXDSProxy.AddSettingsUpdate("", "", "", "True", false);
                QSSXDSProxy.UpdateSettings();
                return;
            }
            System.Windows.Forms.Form frmForm = this;
            // The method takes the form by ref, and this cannot be passed by ref, so a local
            // variable holds it.
            SaveCustomSettings.SaveFormSettings(ref frmForm, "");

            // Stored as the strings "True" or "False" under GENERAL/FrmMainSingleClick, which
            // ApplySettings compares against exactly "True".
            if (this.singleClickMode == true)
            {
                QSSXDSProxy.AddSettingsUpdate("GENERAL", "FrmMainSingleClick", "True", "FrmMainSingleClick", false);
            }
            else
            {
                QSSXDSProxy.AddSettingsUpdate("GENERAL", "FrmMainSingleClick", "False", "FrmMainSingleClick", false);
            }
            // Both paths end with UpdateSettings after their AddSettingsUpdate calls.
            QSSXDSProxy.UpdateSettings();
        }
        
        //Applt user settings for main form and all custom control created for this form
        internal void ApplySettings()
        {
            Form frmForm = this;
            // Restores saved form layout through the same ref-to-local pattern used when saving.
            SaveCustomSettings.LoadFormSettings(ref frmForm, 956, 609, "");
            try
            {
                // The default "False" covers a missing setting; any stored value other than
                // exactly "True", such as "true", also turns the mode off.
                if ((QSSXDSProxy.SettingValue("GENERAL", "FrmMainSingleClick", "False") == "True"))
                {
                    MnuSingleClick.Checked = true;
                    singleClickMode = true;
                }
                else
                {
                    MnuSingleClick.Checked = false;
                    singleClickMode = false;
                }
            }
            catch
            {
                // On error the mode is turned off, but the menu check is left as it was.
                singleClickMode = false;
            }
            // Brings the cursor and hot tracking in line with whatever mode was just chosen.
            SetTreeCursor();
        }

        //Set tree color according to the color setting of the webservice of this application
        public void SetTreeColors()
        {

            try
            {
                // Colours come from global settings; the search handler later uses these as the
                // reset colours for unmatched nodes.
                tvMain.BackColor = GlobalVariables.__settingsTreeBackColor;

                tvMain.ForeColor = GlobalVariables.__settingsTreeForeColor;

                if (GlobalVariables.__settingsTreeBold)
                {
                    // A Font built with only Bold replaces the whole style, so any italic or
                    // underline on the tree's font is dropped; the Regular branch drops them too.
                    tvMain.Font = new Font(tvMain.Font, FontStyle.Bold);
                }
                else
                {
                    tvMain.Font = new Font(tvMain.Font, FontStyle.Regular);
                }

            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        private void tmrClearMessage_Tick(object sender, System.EventArgs e)
        {
            // The timer clears only a non-empty message. With the label already empty, it keeps
            // ticking every interval without doing anything.
            if (tslStatus.Text.Length > 0)
            {
                // DisplayStatus restarts the timer, so the Stop below must come after it to leave
                // the timer stopped once the message is cleared.
                GlobalVariables.__frmMain.DisplayStatus("");
                tmrClearMessage.Stop();
            }
        }

        private void mnuAllSessionLogs_Click(object sender, EventArgs e)
        {
            // Opens a log window for all screen types. Unlike the log windows opened from the
            // tree, this does not clear the right panel and is not wrapped in a try/catch.
            FrmSessionLog frmSessionLog = new FrmSessionLog(CurrentScreenType.ALL);
            frmSessionLog.Show();
            frmSessionLog.WindowState = FormWindowState.Normal;
        }
    }
}
