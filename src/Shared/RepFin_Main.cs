using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TELTANORSystem.TELTANORNetBase;
using System.Xml.Linq;
using System.Timers;
using GalneNex.Sockets;
using GalneNex.Forms;
using GalneNex.Shared;
using TELTANORSystem.GUI.Controls;

namespace GalneNex
{
    namespace Shared
    {
        /// <summary>
        /// Class    :   Global methods class.
        /// Purpose  :   This module serves as the repository of methods used that will be shared
        /// by all objects in the system.
        /// Most of the objects here are shared and are used throughout the whole system. 
        ///		<para>Methods		:
        ///			InputBox: 
        ///                 An inputbox having the initial required inputs in code.
        ///           AddToStatus:
        ///                 Adds the string 'status' to the invoked screen Type's status list.
        ///                 Ex. AddToStatus(FrmMain.CurrentScreenType.APY, "Hello") -> adds hello to the APY status list.
        ///           Mid:
        ///                 Mimics VB Mid
        ///           MidReplace:
        ///                 Mimics VB Mid(strVar, int, int) = "something".  In C#, the only way to do this
        ///                 is to suck out that part and replace the whole string with the manipulated one.
        ///           GetCmdLineValue:
        ///                 Retrieves the value of a given key from the command line dictionary.
        ///                 This is where we store the System Command variables.
        ///           GetCCYYMMDDStringFromDate
        ///                 Creates a string from DateTime with a zero date if specified.
        ///		</para>
        /// <remarks>
        ///			This is the module where global methods/functions of our application are stored.
        ///         Methods/functions are considered as global when it is used by all forms at one point.
        /// </remarks>
        /// </summary>
        static class GlobalMethods
        {
            /// <summary>
            /// Names of the controls that LockUnlockControls disabled. The unlock pass clears each
            /// found name to an empty string and never removes it.
            /// </summary>
            private static ArrayList LockName = new ArrayList();

            /// <summary>
            /// Shows a simple input box and returns the entered text.
            /// </summary>
            /// <param name="Label">
            /// Text for the label.
            /// </param>
            /// <param name="Title">
            /// Title of the inputbox.
            /// </param>
            /// <param name="ReturnValue">
            /// Return value (string) of the function.
            /// </param>
            /// <returns>
            /// Dialog result. Used by the caller.
            /// </returns>
            internal static DialogResult InputBox(string Label, string Title, ref string ReturnValue)
            {
                // The client area is 250 wide and 100 high. Every control below is placed relative
                // to this size, e.g. the OK button at x = 250 - 165 = 85.
                System.Drawing.Size size = new System.Drawing.Size(250, 100);

                Form inputBox = new Form()
                {
                    StartPosition = FormStartPosition.CenterParent,
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    ClientSize = size,
                    Text = Title
                };

                System.Windows.Forms.Label label = new Label()
                {
                    Size = new System.Drawing.Size(size.Width - 20, 23),
                    Location = new System.Drawing.Point(10, 10),
                    Text = Label
                };
                inputBox.Controls.Add(label);

                TextBox textBox = new TextBox()
                {
                    Size = new System.Drawing.Size(size.Width - 20, 23),
                    Location = new System.Drawing.Point(10, 33),
                    Text = ReturnValue
                };
                inputBox.Controls.Add(textBox);

                Button okButton = new Button()
                {
                    DialogResult = DialogResult.OK,
                    Name = "okButton",
                    Size = new System.Drawing.Size(75, 23),
                    Text = "&OK",
                    Location = new System.Drawing.Point(size.Width - 165, 65)
                };
                inputBox.Controls.Add(okButton);

                Button cancelButton = new Button()
                {
                    DialogResult = DialogResult.Cancel,
                    Name = "cancelButton",
                    Size = new System.Drawing.Size(75, 23),
                    Text = "&Cancel",
                    Location = new System.Drawing.Point(size.Width - 85, 65)
                };
                inputBox.Controls.Add(cancelButton);

                inputBox.AcceptButton = okButton;
                inputBox.CancelButton = cancelButton;

                // The result is whichever button was pressed. Closing the window reports Cancel.
                DialogResult result = inputBox.ShowDialog();
                // The text is copied back for both OK and Cancel, so callers must check the result
                // before using it.
                ReturnValue = textBox.Text;
                return result;
            }

            /// <summary>
            /// This method is to add a new 'status' string into the __ALLStatus, as well as the invoked screen type.
            /// </summary>
            /// <param name="screenType">
            /// The screen type that has been called by the user.
            /// </param>
            /// <param name="status">
            /// The status string. Trailing whitespace is trimmed.
            /// </param>
            internal static void AddToStatus(FrmMain.CurrentScreenType screenType, string status)
            {
                // Every entry also goes to the combined log, even when the screen type matches
                // none of the cases below.
                GlobalVariables.__ALLStatus.Add(System.DateTime.Now.ToString("yy / MM / dd - HH:mm: ss") + ": " +
                                             status.TrimEnd());

                switch (screenType)
                {
                    case FrmMain.CurrentScreenType.APY:
                        // Now is read again for each list, so the two copies of one entry can show
                        // different seconds.
                        GlobalVariables.__APYStatus.Add(System.DateTime.Now.ToString("yy / MM / dd - HH:mm: ss") + ": " +
                                                     status.TrimEnd());
                        break;
                    case FrmMain.CurrentScreenType.VND:
                        GlobalVariables.__VNDStatus.Add(System.DateTime.Now.ToString("yy / MM / dd - HH:mm: ss") + ": " +
                                                     status.TrimEnd());
                        break;
                    case FrmMain.CurrentScreenType.CUS:
                        GlobalVariables.__CUSStatus.Add(System.DateTime.Now.ToString("yy / MM / dd - HH:mm: ss") + ": " +
                                                     status.TrimEnd());
                        break;
                    case FrmMain.CurrentScreenType.PAY:
                        GlobalVariables.__PAYStatus.Add(System.DateTime.Now.ToString("yy / MM / dd - HH:mm: ss") + ": " +
                                                     status.TrimEnd());
                        break;
                    // Any other screen type is written only to the combined log.
                    default:
                        break;
                }


            }
            /// <summary>
            /// ROUTINE         :   GlobalMethods.Mid
            /// TYPE            :   Function
            /// SCOPE           :   Global
            /// OBJECTIVE       :   Shortcut to VB Mid
            /// RETURN          :   The substring, or an empty string if out of range
            /// </summary>
            internal static string Mid(this string str, int a, int b)
            {
                try
                {
                    // The start is 1-based, like VB Mid: Mid("ABCDEF", 2, 3) gives "BCD".
                    return str.Substring(a - 1, b);
                }
                catch
                {
                    // An out-of-range start or length gives an empty string, not a shorter piece.
                    return "";
                }
            }
            /// <summary>
            /// ROUTINE         :   GlobalMethods.MidReplace
            /// TYPE            :   Function
            /// SCOPE           :   Global
            /// OBJECTIVE       :   Shortcut to VB Mid statement
            /// RETURN          :   The string with the given part replaced
            /// </summary>
            internal static string MidReplace(this string str, int a, int b, string replaceStr)
            {
                System.Text.StringBuilder replaceTo = new System.Text.StringBuilder(str);
                // The start is 1-based. An out-of-range start or length throws here, unlike Mid.
                replaceTo.Remove(a - 1, b);
                // The replacement can be longer or shorter than the removed part, so the result's
                // length can change: MidReplace("ABCDEF", 2, 3, "X") gives "AXEF".
                replaceTo.Insert(a - 1, replaceStr);
                return replaceTo.ToString();
            }
            /// <summary>
            /// ROUTINE         :   GlobalMethods.GetCmdLineValue
            /// TYPE            :   Function
            /// SCOPE           :   Global
            /// OBJECTIVE       :   Gets the VALUE pair of a KEY if that existed from the command line
            ///                     dictionary.
            /// RETURN          :   The value, or null if the key is not present
            /// </summary>
            internal static string GetCmdLineValue(string keyname)
            {
                // A missing key and any error while reading the dictionary both give null.
                try
                {
                    if (TELTANORGlobal.CmdLineDictionary.ContainsKey(keyname))
                    {
                        return TELTANORGlobal.CmdLineDictionary[keyname];
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            internal static string GetCCYYMMDDStringFromDate(DateTime theDate, bool ReturnSpaceForZeroDate = false)
            {
                // Zero dates come out as eight zeros, or eight spaces on request. This keeps the
                // field fixed-width.
                if (IsZeroDate(theDate))
                {
                    if (ReturnSpaceForZeroDate == true)
                    {
                        return string.Empty.PadRight(8, ' ');
                    }
                    return new string('0', 8);
                }
                else
                {
                    // For example, 5 March 2021 becomes "20210305".
                    return theDate.ToString("yyyyMMdd");
                }
            }
            internal static bool IsZeroDate(DateTime myDate)
            {
                bool retVal = false;
                // All four values count as "no date". These include DateTime's default value and
                // the picker's own zero date.
                if (myDate == DateTime.Parse("12/31/1899") || myDate == DateTime.Parse("#12:00:00 AM#") ||
                         myDate == TELTANORDateTimePicker2.ZERO_DATE || myDate == default(DateTime))
                {
                    retVal = true;
                }
                else
                    retVal = false;

                return retVal;
            }

            #region "Server Commands/Callbacks"
            /// <summary>
            /// This module serves as the major entry point of implementations that render file transfers as well as 
            /// q'ering requests for server-specific tasks.
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="args"></param>
            internal static void ProcessGLServerCommands(object sender, MySocketCallBack.NotifyReceiveEventArgs args)
            {
                 // Command "01" returns early on every status except "00". Only the default branch
                 // sets __ServerResponse.
                 switch (args.MessageHeader.strCmd)
                {
                        case "01":
                             switch (args.MessageHeader.strStatus)
                             {
                                  case "00":
                                  break;
                                  case "01":
                                       return;
                                  case "10":
                                       return;
                                    case "11":
                                       return;
                                    case "20":
                                       return;
                                  default:
                                       return;
                                             }
                                 break;
                     // Command "36" records whether the file is valid and raises __ServerResponse.
                     // Then it reads the fiscal year dates.
                     case "36":
                         TELTANORSystem.TELTANORNetBase.TELTANORSocketProxy.MessageHeaderNET MH = args.MessageHeader;
                         GlobalMethods.ProcessFileCheck(ref MH, args.StrInfo);

                                  if (!(args.StrInfo == null))
                         {
                              //this section gets the application date from the server as well as the end date and beginning date
                              GlobalVariables.__appDateCurFY.__fy_no = 00;
                              // Layout: positions 0-1 hold the FY number, then three yyyyMMdd
                              // dates at 2, 10 and 18. For example, "21" "20210305" "20200701"
                              // "20210630".
                              Int32.TryParse(args.StrInfo.Substring(00, 02), out GlobalVariables.__appDateCurFY.__fy_no);
                              try
                              {
                                   // The date is rebuilt as MM/dd/yyyy before parsing, with the
                                   // invariant culture, which reads that month-first order
                                   // whatever the client's culture.
                                   GlobalVariables.__appDateCurFY.__App_date =
                                   Convert.ToDateTime(args.StrInfo.Substring(06,02) + "/" + args.StrInfo.Substring(08,02) + "/" + args.StrInfo.Substring(02,04), System.Globalization.CultureInfo.InvariantCulture);
                              }
                              catch (Exception ex_00)
                              {
                                   // On a bad date the user sees a message, the old date is kept,
                                   // and parsing moves on to the next field.
                                   System.Windows.Forms.MessageBox.Show("Invalid Application Date Format", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                              }
                              try
                              {
                                   GlobalVariables.__appDateCurFY.__fy_date_beg =
                                   Convert.ToDateTime(args.StrInfo.Substring(14, 02) + "/" + args.StrInfo.Substring(16, 02) + "/" + args.StrInfo.Substring(10,04), System.Globalization.CultureInfo.InvariantCulture);
                              }
                              catch (Exception ex_01)
                              {
                                   System.Windows.Forms.MessageBox.Show("Invalid Fiscal Year Begin Date Format", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                              }
                              try
                              {
                                   GlobalVariables.__appDateCurFY.__fy_date_end =
                                   Convert.ToDateTime(args.StrInfo.Substring(22, 02) + "/" + args.StrInfo.Substring(24, 02) + "/" + args.StrInfo.Substring(18,04), System.Globalization.CultureInfo.InvariantCulture);
                              }
                              catch (Exception ex_02)
                              {
                                   System.Windows.Forms.MessageBox.Show("Invalid Fiscal Year End Date Format", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                              }
                        }
                        break;
                    default:
                        GlobalVariables.__ServerResponse = true;
                        break;
                }
            }
            /// <summary>
            /// To determine file transfers.
            /// </summary>
            /// <param name="MH"></param>
            /// <param name="strInfo"></param>
            internal static void  ProcessFileCheck(ref TELTANORSystem.TELTANORNetBase.TELTANORSocketProxy.MessageHeaderNET MH, string strInfo)
            {
                try
                {
                    // Status 4 marks the file as invalid. A status that is not numeric also counts
                    // as invalid.
                    if (Convert.ToInt64(MH.strStatus) == 4)
                    {
                        GlobalVariables.__ValidFile = false;
                    }
                    else
                    {
                        GlobalVariables.__ValidFile = true;
                    }
                }
                catch (Exception ex)
                {
                    GlobalVariables.__ValidFile = false;
                }
                // Set even when the check fails, so a caller in ServerResponse stops waiting.
                GlobalVariables.__ServerResponse = true;
            }
                       
            /// <summary>
            /// To iterate and process server response. Our way of implementing handshaking other than callback interface.
            /// </summary>
            /// <param name="BooToCheckFor"></param>
            /// <returns></returns>
            internal static bool ServerResponse(ref bool BooToCheckFor)
            {
                // Pumps UI messages until the flag turns true. There is no timeout, so this spins
                // forever if the flag is never set.
                while(!BooToCheckFor)
                {
                    Application.DoEvents();
                }

                return true;
            }
            #endregion //external


            /// <summary>
            /// ROUTINE: Zeropad
            ///
            /// DESRIPTION:
            ///
            /// Zero pads the input number up to the specified length
            ///
            /// INPUT: Number as string and length
            ///
            /// RETURNS: Returns number as string
            ///
            /// </summary>
            public static string ZeroPad(string NumIn, int LenIn)
            {
                string NumP = "";

                NumIn = NumIn.ToString();

                // Only pads, never cuts: ZeroPad("7", 3) gives "007" and ZeroPad("1234", 3) gives
                // "1234".
                int Len = LenIn - NumIn.Length;
                if (Len > 0)
                {
                    NumP = new string('0', Len) + NumIn;
                }
                else
                {
                    NumP = NumIn;
                }

                return NumP;
            }

            internal static string[] SplitRecords(string[] RecordBuffers, int RecordLen)
            {
                int CurrentItem = 0;
                string[] RecordsResult = null;
                int CurChar = 1;
                int NumRec = 0;
                int J = 0;

                try
                {
                    for (int i = RecordBuffers.GetLowerBound(0);
                        i <= RecordBuffers.GetUpperBound(0);
                        i++)
                    {
                        // Null buffers are skipped.
                        if (RecordBuffers[i] != null)
                        {
                            CurChar = 1;
                            // Makes each buffer at least one record long. A longer buffer whose
                            // length is not a multiple of RecordLen drops its tail: 250 characters
                            // at 100 give 2 records.
                            RecordBuffers[i] = RecordBuffers[i].PadRight(RecordLen);
                            NumRec = RecordBuffers[i].Length / RecordLen;
                            for (J = 0; J <= NumRec - 1; J++)
                            {
                                CurrentItem = CurrentItem + 1;
                                // The result grows by one slot per record, so records keep their
                                // order across buffers.
                                System.Array.Resize(ref RecordsResult, CurrentItem);
                                Mid(RecordBuffers[i], CurChar, RecordLen);
                                RecordsResult[CurrentItem - 1] = Mid(RecordBuffers[i], CurChar, RecordLen);
                                CurChar += RecordLen;
                            }
                        }
                    }

                    // Stays null when every buffer was null or the array is empty.
                    return RecordsResult;
                }
                catch (System.Exception excep)
                {
                    System.Windows.Forms.MessageBox.Show("Error in Function SplitRecords. Message:" + excep.Message,
                            "Error processing records from server");
                    RecordsResult = null;
                    return RecordsResult;
                }
            }

            /// <summary>
            /// Disables every enabled Button and ListBox, at any depth, and records their names.
            /// Unlock re-enables only the controls recorded.
            /// </summary>
            internal static void LockUnlockControls(Control ctrlparent, bool ApplyLock = true, bool InitializeNames = true)
            {
                if (ApplyLock == true)
                {
                    // A lock inside another one keeps the names the outer lock recorded, so the
                    // first unlock still re-enables them.
                    if (InitializeNames == true && LockName.Cast<string>().All(n => n == ""))
                        LockName = new ArrayList();

                    foreach (Control ctrl in ctrlparent.Controls)
                    {
                        if (ctrl is System.Windows.Forms.Button || ctrl is System.Windows.Forms.ListBox)
                        {
                            try
                            {
                                // A control that was already disabled is not recorded.
                                if (ctrl.Enabled == true)
                                {
                                    ctrl.Enabled = false;
                                    LockName.Add(ctrl.Name);
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        if (ctrl.HasChildren == true)
                            GlobalMethods.LockUnlockControls(ctrl, true, false);
                    }
                }
                else
                {
                    // Unlocking does nothing unless the list holds at least one entry. Cleared
                    // names still count toward the total.
                    if (LockName.Count > 0)
                    {
                        foreach (Control ctrl in ctrlparent.Controls)
                        {
                            try
                            {
                                // If the name is missing, IndexOf returns -1 and the indexer
                                // throws. The catch skips that before the control is enabled.
                                LockName[LockName.IndexOf(ctrl.Name)] = "";
                                ctrl.Enabled = true;
                            }
                            catch (Exception ex)
                            {

                            }
                            if (ctrl.HasChildren == true)
                                GlobalMethods.LockUnlockControls(ctrl, false, false);

                        }
                    }
                }
            }
        }

        #region "Class Files"

        #region "Download-related classes"
        /// <summary>
        /// Class    :   Download linknode.
        /// Purpose  :   Tree node built from a fixed-length 100 character definition record.
        /// </summary>
        ///		<summary>
        ///		TypeName: LinkNode.
        ///		<para>Constructors	:
        ///			LinkNode: 
        ///		</para>
        ///		<para>Methods		:
        ///			Clone: 
        ///			FromString: 
        ///			RetrieveAll: 
        ///		</para>
        ///		</summary>
        [Serializable]
        public class LinkNode : TreeNode, ICloneable
        {
            /// <summary>
            /// Layout: type 1, master file ID 4, description 50, version 2, three categories of 4,
            /// reserved fields of 8 and 23.
            /// </summary>
            internal static readonly int BUFFER_LENGTH = 100;
            private static LinkNode[] searchResults;

            private string holdRecordType;
            public string RecordType
            {
                get { return holdRecordType; }
                set { holdRecordType = value.PadRight(1); }
            }

            private string holdMasterFileID;
            public string MasterFileID
            {
                get { return holdMasterFileID; }
                set { holdMasterFileID = value.PadRight(4); }
            }

            private string holdDescription;
            public string Description
            {
                get { return holdDescription; }
                set
                {
                    // The description also becomes the node's Text and Name, trimmed, so tree
                    // lookups by key use the trimmed description.
                    holdDescription = value.PadRight(50);
                    this.Text = holdDescription.Trim();
                    this.Name = holdDescription.Trim();
                }
            }

            private string holdVersion;
            public string Version
            {
                get { return holdVersion; }
                set { holdVersion = value.PadRight(2); }
            }

            private string holdCategory1;
            public string Category1
            {
                get { return holdCategory1; }
                set { holdCategory1 = value.PadRight(4); }
            }

            private string holdCategory2;
            public string Category2
            {
                get { return holdCategory2; }
                set { holdCategory2 = value.PadRight(4); }
            }

            private string holdCategory3;
            public string Category3
            {
                get { return holdCategory3; }
                set { holdCategory3 = value.PadRight(4); }
            }


            private string holdCategoryRFU;
            public string CategoryRFU
            {
                get { return holdCategoryRFU; }
                set { holdCategoryRFU = value.PadRight(8); }
            }

            private string holdAdditionalRFU;
            public string AdditionalRFU
            {
                get { return holdAdditionalRFU; }
                set { holdAdditionalRFU = value.PadRight(7); }
            }

            public override Object Clone()
            {
                // Text is set first, but the Description setter then replaces it with the trimmed
                // description.
                return new LinkNode()
                {
                    Text = this.Text,
                    RecordType = this.RecordType,
                    MasterFileID = this.MasterFileID,
                    Description = this.Description,
                    Version = this.Version,
                    Category1 = this.Category1,
                    Category2 = this.Category2,
                    Category3 = this.Category3,
                    CategoryRFU = this.CategoryRFU,
                    AdditionalRFU = this.AdditionalRFU,
                    ToolTipText = this.ToolTipText
                };
            }

            public static LinkNode FromString(string buffer)
            {
                // Anything but exactly 100 characters is rejected. A null buffer throws
                // NullReferenceException here.
                if (buffer.Length != LinkNode.BUFFER_LENGTH)
                {
                    throw new InvalidCastException(String.Format("The buffer length should be exactly {0}", LinkNode.BUFFER_LENGTH));
                }

                LinkNode node = new LinkNode();
                // Fields are set directly, not through the setters, so the raw widths are kept.
                // For example, the last reserved field stays 23 long instead of 7.
                node.holdRecordType = buffer.Substring(0, 1);
                node.holdMasterFileID = buffer.Substring(1, 4);
                node.Description = buffer.Substring(5, 50);
                node.Version = buffer.Substring(55, 2);

                node.holdCategory1 = buffer.Substring(57, 4);
                node.holdCategory2 = buffer.Substring(61, 4);
                node.holdCategory3 = buffer.Substring(65, 4);

                node.holdCategoryRFU = buffer.Substring(69, 8);
                node.holdAdditionalRFU = buffer.Substring(77, 23);

                return node;
            }

            protected internal static LinkNode[] RetrieveAll(ref TELTANORSocketProxy SearchSocket)
            {
                // The socket argument is not used. The tree is always built from these 17 fixed
                // records: four groups of a header plus three entries, and the APY report.
                Array.Resize(ref searchResults, 17);
                // 1 + 4 + 50 + 45 = 100 characters. The first two characters of the 45 fill the
                // version field (blank); the group code, e.g. "RC", follows at 57 as Category1.
                searchResults[0] = FromString("G" + "    " + "APY Jobs/Processes".PadRight(50) +
                                                   "  RC".PadRight(45));

                searchResults[1] = FromString("FOP01" + "APY Profiles".PadRight(50) +
                                                   "  RC".PadRight(45));

                searchResults[2] = FromString("FOP02" + "APY Processing".PadRight(50) +
                                                   "  RC".PadRight(45));
                searchResults[3] = FromString("FOP03" + "APY Session Logs".PadRight(50) +
                                                   "  RC".PadRight(45));

                searchResults[4] = FromString("G" + "    " + "VND Jobs/Processes".PadRight(50) +
                                                   "  RD".PadRight(45));

                searchResults[5] = FromString("FOP04" + "VND Profiles".PadRight(50) +
                                                   "  RD".PadRight(45));

                searchResults[6] = FromString("FOP05" + "VND Processing".PadRight(50) +
                                                   "  RD".PadRight(45));
                searchResults[7] = FromString("FOP06" + "VND Session Logs".PadRight(50) +
                                                   "  RD".PadRight(45));

                searchResults[8] = FromString("G" + "    " + "PAY Jobs/Processes".PadRight(50) +
                                                   "  RE".PadRight(45));

                searchResults[9] = FromString("FOP07" + "PAY Profiles".PadRight(50) +
                                                   "  RE".PadRight(45));

                searchResults[10] = FromString("FOP08" + "PAY Processing".PadRight(50) +
                                                   "  RE".PadRight(45));
                searchResults[11] = FromString("FOP09" + "PAY Session Logs".PadRight(50) +
                                                   "  RE".PadRight(45));

                searchResults[12] = FromString("G" + "    " + "Custom Jobs/Processes".PadRight(50) +
                                                   "  CU".PadRight(45));

                searchResults[13] = FromString("FOP10" + "Custom Profiles".PadRight(50) +
                                                   "  CU".PadRight(45));

                searchResults[14] = FromString("FOP11" + "Custom Processing".PadRight(50) +
                                                   "  CU".PadRight(45));
                searchResults[15] = FromString("FOP12" + "Custom Session Logs".PadRight(50) +
                                                   "  CU".PadRight(45));
                searchResults[16] = FromString("FRP01" + "APY Production (PRDAPY)".PadRight(50) +
                                                   "  RC".PadRight(45));
                return searchResults;
            }

            private static void ProcessLinkNodeRetrieval(object sender, MySocketCallBack.NotifyReceiveEventArgs args)
            {
                // Only command "10" with option "01" is handled here.
                if (!((args.MessageHeader.strCmd == "10") &&
                      (args.MessageHeader.strOption == "01")))
                {
                    return;
                }

                string[] RecordBuffers = GlobalVariables.__gl01SCB.Records;

                // A null first buffer means nothing was received. The busy flag is cleared so
                // waiting callers go on.
                if (RecordBuffers[RecordBuffers.GetLowerBound(0)] == null)
                {
                    GlobalVariables.__IsProcessing = false;
                    return;
                }

                // If splitting fails it returns null, and the loop below then throws.
                string[] records = GlobalMethods.SplitRecords(RecordBuffers, BUFFER_LENGTH);
                Application.DoEvents();
                
                for (int I = records.GetLowerBound(0); I <= records.GetUpperBound(0); I++)
                {
                    // The array is grown one slot at a time, up to the record count, so it holds
                    // only the nodes just parsed. Items past the split result are never written.
                    Array.Resize(ref searchResults, I + 1);
                    searchResults[I] = FromString(records[I]);
                }
                
                GlobalVariables.__IsProcessing = false;
            }

            /// <summary>
            /// Unhooks both handlers so a later reply does not fill searchResults, then clears the
            /// busy flag.
            /// </summary>
            private static void HandleTimeout(object sender, EventArgs args)
            {
                
                try
                {
                    GlobalVariables.__gl01SCB.NotifyReceiveComplete -= new System.EventHandler<MySocketCallBack.NotifyReceiveEventArgs>(ProcessLinkNodeRetrieval);
                }
                catch (Exception ex)
                {

                }
                try
                {
                    GlobalVariables.__gl01SCB.NotifyServerTimeout -= new System.EventHandler(HandleTimeout);
                }
                catch (Exception ex)
                {

                }
                
                GlobalVariables.__IsProcessing = false;
            }
        }
        #endregion // Download

        internal class Rules
        {

            public void CreateNewRulesDocument(string rootDir)
            {
                XDocument doc = new XDocument(
                    new XElement("Modules",
                        new XElement("Module", "Introduction to LINQ"),
                        new XElement("Module", "LINQ and C#")
                    )
                );

                Console.Write(doc.ToString());
                // The name is appended directly, so rootDir must end with a path separator.
                doc.Save(rootDir + "rules.xml");
            }
        }
        #endregion // classes

    }//namespace for methods/functions

}
