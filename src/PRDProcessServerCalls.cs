using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


using GalneNex.Shared;
using TELTANORSystem.TELTANORNetBase;

using ServerCommandInfo = TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures.ServerCommandInfo;


namespace GalneNex
    {
    class PRDProcessServerCalls
        {

        #region File/Variable  Info/Returns
        // server wait flags and cached records
        private static bool _IsProcessing;
        /// <summary>
        /// Set true before a command is sent and cleared by the reply handler or the timeout
        /// handler. The wait loops run while either flag is true.
        /// </summary>
        private static bool _IsWaitingOnServer;
        private static string[] _Records;

        //usage:  ( create in main [Class level] of prog )
        static PRDProcessServerCalls.ServerFileInfo _ServerFileInfo = new PRDProcessServerCalls.ServerFileInfo();

        // store last execute info - used for returns
        static PRDProcessServerCalls.ServerFileInfo _LastExecuted = new PRDProcessServerCalls.ServerFileInfo();

        /// <summary>
        /// A request and result holder. The caller fills FileName, FileLines and the Execute
        /// fields. The server calls write back the Process fields and, for file info, the RET_
        /// fields.
        /// </summary>
        internal class ServerFileInfo
            {
            #region Private Fields

            // file info...
            private string _FileName = "";
            private bool _FileExtend;
            private ArrayList _FileLines;
            private int _FileLineLength = 256; // default to 256 bytes - can be overridden - including ZeroByte replacements


            // process results - when using ServerFileCMD2FileGetResult
            private bool _ProcessSuccess = false;
            private string _ProcessReturnValue = "";
            private string _ProcessReturnStatus = "";

            // global properties (for access to server FExistInfo)
            private int _RET_FINFO_REC_Len = 0;
            private int _RET_FINFO_NUM_RECS = 0;
            private int _RET_FINFO_NUM_USER_LABELS = 0;
            private int _RET_FSIZE_NUM_BYTES = 0;
            private string _RET_FullFileName = "";
            private string _RET_FINFO_STATUS = "";
            private string _RET_FDATE_STATUS = "";
            private string _RET_FSIZE_STATUS = "";
            private string _RET_FSEC_STATUS = "";
            private string _RET_FDATE_CREATE_TIMESTAMP = "";
            private string _RET_FDATE_MODIFY_TIMESTAMP = "";
            private string _RET_FDATE_ACCESS_TIMESTAMP = "";
            private string _RET_FSEC_USER = "";
            private string _RET_FSEC_GROUP = "";
            private string _RET_FSEC_PERMISSIONS = "";

            // execute variables - when using ServerFileExecuteServerJob
            private string _FileNameSTDLIST = "";
            private string _ExecuteCommand = "";
            private string _ExecuteCommandValue = "";

            // container for execute js options
            // NOT used by ServerFileCMD2FileGetResult
            private string _ExecuteAppUser = "";
            private string _ExecuteExeAsUser = "";
            private int _ExecuteNice = -1;
            private int _ExecuteStartPriority = -1;
            private string _ExecuteQueueName = "";
            private string _ExecuteTitle = "";
            private string _ExecuteDateTime = "";
            private bool _ExecuteVerbose = true;

            // containter for returns from fexecute
            private string _JobNumber = "";
            #endregion

            #region Constructor and private methods

            /// <summary>
            /// Clear sets up the line list, so FileLines is never null after construction.
            /// </summary>
            public ServerFileInfo()
                {
                Clear();
                }

            /// <summary>
            /// Resets only the per-call results and the command. FileName, line length, the execute
            /// options and the RET_ fields keep their values across calls.
            /// </summary>
            public void Clear()
                {
                // This assigns a new list rather than emptying the old one. A caller that took
                // FileLines from an earlier call keeps its lines when the shared holder is
                // cleared.
                _FileLines = new ArrayList();
                _ExecuteCommandValue = "";
                _ExecuteCommand = "";

                _ProcessReturnStatus = "";
                _ProcessReturnValue = "";
                _ProcessSuccess = false;

                _JobNumber = "";
                }


            #endregion

            #region Public Properties
            /// <summary>
            /// Scans for the first line that starts with "Job #" and returns the next five
            /// characters. For "Job #12345 queued" it returns "12345". With no such line it returns
            /// "".
            /// </summary>
            public string JobNumber
                {
                get
                    {
                    string jobNumber = "";
                    // read values from variables
                    for (int i = 0; i <= _FileLines.Count - 1; i++)
                        {
                        // The padding lets lines shorter than five characters be compared without
                        // Substring throwing.
                        if (_FileLines[i].ToString().PadRight(5).Substring(0, 5) == "Job #")
                            {
                            // PadRight(10) keeps Substring(5, 5) in range. For a line of just "Job
                            // #7" it returns "7" followed by four spaces.
                            jobNumber = _FileLines[i].ToString().PadRight(10).Substring(5, 5);
                            break;
                            }
                        }
                    return jobNumber;
                    }
                // The getter reads FileLines, not this stored value.
                set
                    {
                    _JobNumber = value;
                    }
                }
            public bool ProcessSuccess
                {
                get
                    {
                    return _ProcessSuccess;
                    }
                set
                    {
                    _ProcessSuccess = value;
                    }
                }
            public string ProcessReturnValue
                {
                get
                    {
                    return _ProcessReturnValue;
                    }
                set
                    {
                    _ProcessReturnValue = value;
                    }
                }
            public string ProcessReturnStatus
                {
                get
                    {
                    return _ProcessReturnStatus;
                    }
                set
                    {
                    _ProcessReturnStatus = value;
                    }
                }



            public string FileName
                {
                get
                    {
                    return _FileName.TrimEnd();
                    }
                set
                    {
                    _FileName = value.TrimEnd();
                    }
                }
            public string FileNameSTDLIST
                {
                get
                    {
                    return _FileNameSTDLIST.TrimEnd();
                    }
                set
                    {
                    _FileNameSTDLIST = value.TrimEnd();
                    }
                }
            public bool FileExtend
                {
                get
                    {
                    return _FileExtend;
                    }
                set
                    {
                    _FileExtend = value;
                    }
                }
            /// <summary>
            /// The fixed record width used when sending and reading lines. It defaults to 256 and
            /// is overwritten with 256 by ServerReadFileInfo.
            /// </summary>
            public int FileLineLength
                {
                get
                    {
                    return _FileLineLength;
                    }
                    set
                    {
                    _FileLineLength = value;
                    }
                }
            public ArrayList FileLines
                {
                get
                    {
                    return _FileLines;
                    }
                set
                    {
                    _FileLines = value;
                    }
                }
            /// <summary>
            /// Counts every entry, including nulls, which ServerFileWrite skips.
            /// </summary>
            public int FileLineCount
                {
                get
                    {
                    return this.FileLines.Count;
                    }
                }

            public string ExecuteCommand
                {
                get
                    {
                    return _ExecuteCommand.TrimEnd();
                    }
                set
                    {
                    _ExecuteCommand = value.TrimEnd();
                    }
                }

            public string ExecuteCommandValue
                {
                get
                    {
                    return _ExecuteCommandValue.TrimEnd();
                    }
                set
                    {
                    _ExecuteCommandValue = value.TrimEnd();
                    }
                }



            public string ExecuteAppUser
                {
                get
                    {
                    return _ExecuteAppUser.TrimEnd();
                    }
                set
                    {
                    _ExecuteAppUser = value.TrimEnd();
                    }
                }

            public string ExecuteExeAsUser
                {
                get
                    {
                    return _ExecuteExeAsUser.TrimEnd();
                    }
                set
                    {
                    _ExecuteExeAsUser = value.TrimEnd();
                    }
                }

            /// <summary>
            /// -1 means the option is left out of the js command. Any value of 0 or more is sent as
            /// two digits.
            /// </summary>
            public int ExecuteNice
                {
                get
                    {
                    return _ExecuteNice;
                    }
                set
                    {
                    _ExecuteNice = value;
                    }
                }

            /// <summary>
            /// -1 means the option is left out. Any value of 0 or more is sent as four digits.
            /// </summary>
            public int ExecuteStartPriority
                {
                get
                    {
                    return _ExecuteStartPriority;
                    }
                set
                    {
                    _ExecuteStartPriority = value;
                    }
                }


            public string ExecuteQueueName
                {
                get
                    {
                    return _ExecuteQueueName.TrimEnd();
                    }
                set
                    {
                    // Any non-empty value pops a message box, even when set from code. The name is
                    // not checked against the server.
                    if (value.Length > 0) MessageBox.Show("Queue MUST EXIST on Server");
                    _ExecuteQueueName = value.TrimEnd();
                    }
                }

            public string ExecuteTitle
                {
                get
                    {
                    return _ExecuteTitle.TrimEnd();
                    }
                set
                    {
                    _ExecuteTitle = value.TrimEnd();
                    }
                }

            public string ExecuteDateTime
                {
                get
                    {
                    return _ExecuteDateTime.TrimEnd();
                    }
                set
                    {
                    _ExecuteDateTime = value.TrimEnd();
                    }
                }

            public bool ExecuteVerbose
                {
                get
                    {
                    return _ExecuteVerbose;
                    }
                set
                    {
                    _ExecuteVerbose = value;
                    }
                }

            public string RET_FullFileName
                {
                get
                    {
                    return _RET_FullFileName;
                    }
                    set
                    {
                    _RET_FullFileName = value;
                    }
                }

            public string RET_FINFO_STATUS
                {
                get
                    {
                    return _RET_FINFO_STATUS;
                    }
                set
                    {
                    _RET_FINFO_STATUS = value;
                    }
                }

            public string RET_FDATE_STATUS
                {
                get
                    {
                    return _RET_FDATE_STATUS;
                    }
                set
                    {
                    _RET_FDATE_STATUS = value;
                    }
                }

            public string RET_FSIZE_STATUS
                {
                get
                    {
                    return _RET_FSIZE_STATUS;
                    }
                set
                    {
                    _RET_FSIZE_STATUS = value;
                    }
                }

            public string RET_FSEC_STATUS
                {
                get
                    {
                    return _RET_FSEC_STATUS;
                    }
                set
                    {
                    _RET_FSEC_STATUS = value;
                    }
                }

            public string RET_FDATE_CREATE_TIMESTAMP
                {
                get
                    {
                    return _RET_FDATE_CREATE_TIMESTAMP;
                    }
                set
                    {
                    _RET_FDATE_CREATE_TIMESTAMP = value;
                    }
                }

            public string RET_FDATE_MODIFY_TIMESTAMP
                {
                get
                    {
                    return _RET_FDATE_MODIFY_TIMESTAMP;
                    }
                set
                    {
                    _RET_FDATE_MODIFY_TIMESTAMP = value;
                    }
                }

            public string RET_FDATE_ACCESS_TIMESTAMP
                {
                get
                    {
                    return _RET_FDATE_ACCESS_TIMESTAMP;
                    }
                set
                    {
                    _RET_FDATE_ACCESS_TIMESTAMP = value;
                    }
                }

            public string RET_FSEC_USER
                {
                get
                    {
                    return _RET_FSEC_USER;
                    }
                set
                    {
                    _RET_FSEC_USER = value;
                    }
                }

            public string RET_FSEC_GROUP
                {
                get
                    {
                    return _RET_FSEC_GROUP;
                    }
                set
                    {
                    _RET_FSEC_GROUP = value;
                    }
                }

            public string RET_FSEC_PERMISSIONS
                {
                get
                    {
                    return _RET_FSEC_PERMISSIONS;
                    }
                set
                    {
                    _RET_FSEC_PERMISSIONS = value;
                    }
                }

            public int RET_FINFO_REC_Len
                {
                get
                    {
                    return _RET_FINFO_REC_Len;
                    }
                    set
                    {
                    _RET_FINFO_REC_Len = value;
                    }
                }

            public int RET_FINFO_NUM_RECS
                {
                get
                    {
                    return _RET_FINFO_NUM_RECS;
                    }
                    set
                    {
                    _RET_FINFO_NUM_RECS = value;
                    }
                }

            public int RET_FINFO_NUM_USER_LABELS
                {
                get
                    {
                    return _RET_FINFO_NUM_USER_LABELS;
                    }
                    set
                    {
                    _RET_FINFO_NUM_USER_LABELS = value;
                    }
                }

            public int RET_FSIZE_NUM_BYTES
                {
                get
                    {
                    return _RET_FSIZE_NUM_BYTES;
                    }
                    set
                    {
                    _RET_FSIZE_NUM_BYTES = value;
                    }
                }
            #endregion



            #region Public Methods
            //add
            public void LineAdd(string newline)
                {
                // Lines are stored with trailing spaces removed, so fixed-width records from the
                // server lose their padding.
                FileLines.Add(newline.TrimEnd());
                }

            //insert
            public bool LineInsert(string newline, string findline)
                {
                // find the index of the "FIND" line
                int j = _FileLines.IndexOf(findline.TrimEnd());
                // if not found or out of array boundaries - exit
                if (j < -1 | j > _FileLines.Count - 1) return false;
                // if idx = -1 = not found, set to 0
                if (j < 0) j = 0;
                try
                    {
                    // add the "NEW" line after the find line
                    // this will move/shift the rest of the array entries down (replacing move item
                    _FileLines.Insert(j + 1, newline.TrimEnd());
                    return true;
                    }
                catch (Exception)
                    {
                    return false;
                    }

                }

            //replace
            public bool LineReplace(string newline, string findline)
                {
                // find the index of the "FIND" line
                int j = _FileLines.IndexOf(findline.TrimEnd());
                // if not found or out of array boundaries - exit
                if (j < 0 | j > _FileLines.Count - 1) return false;
                try
                    {
                    // replace the found item with this line
                    _FileLines[j] = newline;
                    return true;
                    }
                catch (Exception)
                    {
                    return false;
                    }
                }

            //delete
            public bool LineDelete(string findline)
                {
                // find the index of the "FIND" line
                int j = _FileLines.IndexOf(findline.TrimEnd());
                // if not found or out of array boundaries - exit
                if (j < -1 | j > _FileLines.Count - 1) return false;
                try
                    {
                    // remove it - and other array indexes will be moved up
                    _FileLines.RemoveAt(j);
                    return true;
                    }
                catch (Exception)
                    {
                    return false;
                    }

                }
            #endregion
            }
        #endregion

        #region  Get/Set Env

        // Get/set env uses a similar method, but adding a value
        //        returns updated env stream string as "/dev/js7/setenv/setenv[99]"
        //        or retrieves existing value

        internal static bool Server_SetGet_Env(ref ServerFileInfo sfi, bool Set_Env = false)
            {
            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "Server_SetGet_Env start");

            string Opt = "01";
            string cmd = sfi.ExecuteCommand;

            if (Set_Env)
                {
                // The value is appended directly to the name with no separator. Any required
                // delimiter must already be in ExecuteCommand or ExecuteCommandValue.
                cmd += sfi.ExecuteCommandValue;
                Opt = "02";
                }

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;

            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileSet_Get_EnvProcess);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileSet_Get_EnvProcess);


            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);

            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";

            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            // Create a command class to exec on server
            ServerCommandInfo sci = new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "06", Opt, "Y", cmd, "NONE", "NONE", 256);

            GlobalVariables.__frmMain.DisplayStatus("CMD:" + sci.CMD + "/" + sci.OPT + "/" + sci.Status + " - Server start - Server_SetGet_Env");
            // send the command to the server
            GlobalVariables.__js01SocketProxy.SendCommand(sci);

            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                System.Windows.Forms.Application.DoEvents();
                }

            sfi.ProcessReturnValue   = _LastExecuted.ProcessReturnValue;
            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "Server_SetGet_Env complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus + " sfi.ProcessReturnValue:" + sfi.ProcessReturnValue);

            // False when the reply was "04", the timeout fired or parsing threw, because Clear
            // left ProcessSuccess false.
            return _LastExecuted.ProcessSuccess;
            }


        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete
        protected internal static void ServerFileSet_Get_EnvProcess(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileSet_Get_EnvProcess);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;

            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        // retrieve the cached records:
                        _Records = GlobalVariables.__js01SCB.Records;

                        // Records are split by the record size given in the reply header.
                        // Int32.Parse throws on a non-numeric size, which ends up in the catch
                        // with success left false.
                        string[] strLines = GlobalMethods.SplitRecords(_Records, Int32.Parse(args.MessageHeader.strRec_Size));


                        if (strLines != null)
                            {
                            // The first record holds a 10-character status followed by a
                            // 256-character value. PadRight(266) keeps both Substring calls in
                            // range when the record is short.
                            _LastExecuted.ProcessReturnStatus = strLines[0].PadRight(10).Substring(0, 10).Trim();
                            _LastExecuted.ProcessReturnValue = strLines[0].PadRight(266).Substring(10, 256).Trim();
                            }


                        // Unlink NotifyServerBusy, NotifyReceiveComplete events
                        _IsProcessing = false;

                        // important to show complete
                        _LastExecuted.ProcessSuccess = true;

                        // return external

                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        // Always cleared, so the wait loop ends even when parsing throws.
                        _IsProcessing = false;
                        }
                    // return external

                    break;
                // Error reply. Success stays false from Clear.
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }

        #endregion

        #region Mgmt

        /// <summary>
        /// Deletes the server file named in FileName with command "02"/"03". Only the status and
        /// success come back, and ProcessReturnValue is not set.
        /// </summary>
        internal static bool ServerFileDelete(ref ServerFileInfo sfi)
            {
            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileDelete start");

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;

            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileDeleteProcess);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileDeleteProcess);

            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);

            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";

            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            // Create a command class to exec on server
            ServerCommandInfo sci = new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "03", "01", "Y", sfi.FileName, "NONE", "NONE", 256);
            GlobalVariables.__frmMain.DisplayStatus("CMD:" + sci.CMD + "/" + sci.OPT + "/" + sci.Status + " - Server start - ServerFileDelete");
            // send the command to the server
            GlobalVariables.__js01SocketProxy.SendCommand(sci);

            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                Application.DoEvents();
                }

            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileDelete complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus + " ProcessSuccess:" + sfi.ProcessSuccess.ToString());
            return sfi.ProcessSuccess;
            }


        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete
        // sci is sent for reference
        protected internal static void ServerFileDeleteProcess(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events

            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileDeleteProcess);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;

            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        // return external
                        _IsProcessing = false;
                        // return error???
                        _LastExecuted.ProcessReturnStatus = args.StrInfo;

                        //have to do this so the wait is O.K
                        _LastExecuted.ProcessSuccess = true;
                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        _IsProcessing = false;
                        }
                    break;
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }

        /// <summary>
        /// Asks the server to translate FileName with command "02"/"05". The translated name is
        /// returned in ProcessReturnValue.
        /// </summary>
        internal static bool ServerFileTranslateName(ref ServerFileInfo sfi)
            {
            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileTranslateName start");

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;

            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileTranslateNameProcess);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileTranslateNameProcess);

            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);

            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";

            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            // Create a command class to exec on server
            GlobalVariables.__js01SocketProxy.SendCommand(new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "05", "01", "Y", sfi.FileName, "NONE", "NONE", 256));

            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                Application.DoEvents();
                }

            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessReturnValue = _LastExecuted.ProcessReturnValue;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileTranslateName complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus.TrimEnd() + " ProcessSuccess:" + sfi.ProcessSuccess.ToString() + " sfi.ProcessReturnValue:" + sfi.ProcessReturnValue);
            return sfi.ProcessSuccess;
            }


        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete
        // sci is sent for reference
        protected internal static void ServerFileTranslateNameProcess(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events

            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileTranslateNameProcess);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;

            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        // retrieve the cached records:
                        _Records = GlobalVariables.__js01SCB.Records;

                        string[] strLines = GlobalMethods.SplitRecords(_Records, Int32.Parse(args.MessageHeader.strRec_Size));


                        if (strLines != null)
                            {
                            // The whole first record is the translated name and is taken without
                            // trimming, so it can carry trailing padding up to the record size.
                            _LastExecuted.ProcessReturnValue = strLines[0];
                            }

                        // return error???
                        _LastExecuted.ProcessReturnStatus = args.StrInfo;

                        // important to show move through before this
                        _LastExecuted.ProcessSuccess = true;

                        // return external

                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        _IsProcessing = false;
                        }
                    break;
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }
        #endregion

        #region Read Write Server File

        /// <summary>
        /// Sends FileLines to the server file named in FileName and waits for one reply. sfi is not
        /// passed by ref, but it is a class, so the status and success written back are still
        /// visible to the caller.
        /// </summary>
        internal static bool ServerFileWrite(ServerFileInfo sfi)
            {
            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileWrite start");

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;
            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileWriteProcess);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileWriteProcess);

            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);

            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";

            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            // Create START OF FILE WRITE COMMAND class to exec on server
            ServerCommandInfo sci = new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "01", "01", "Y", sfi.FileName, "NONE", "NONE", sfi.FileLineLength);
            // MessParm_2_1 carries the extend flag: "01" appends to the server file and "00" does
            // not.
            if (sfi.FileExtend) sci.MessParm_2_1 = "01"; else sci.MessParm_2_1 = "00";

            // send the command to the server
            GlobalVariables.__js01SocketProxy.SendCommand(sci);

            // send the file contents
            string sline = "";
            int cnt = 0;
            for (int i = 0; i <= sfi.FileLineCount - 1; i++)
                {
                // Null entries are skipped and not counted, so the line count sent can be lower
                // than FileLineCount.
                if (sfi.FileLines[i] != null)
                    {
                    cnt++;
                    // Each line is padded or cut to exactly FileLineLength characters, so the
                    // server can split the block by fixed width. A 10-character line at length 256
                    // gets 246 trailing spaces. A 300-character line keeps only its first 256.
                    sline = sline + sfi.FileLines[i].ToString().PadRight(sfi.FileLineLength).Substring(0, sfi.FileLineLength);
                    // The block is flushed before the next line would push it past 8000
                    // characters. At length 256 that is 31 lines per send: 31 × 256 = 7936, and
                    // 7936 + 256 = 8192 is over 8000. At 30 lines the total would still be 7936,
                    // which is not over.
                    if (sline.Length + sfi.FileLineLength > 8000)
                        {
                        // Opt "02" is a data block. The last argument, cnt, is the number of
                        // fixed-width lines packed into it, and it restarts at zero after each
                        // send.
                        GlobalVariables.__js01SocketProxy.SendCommand(new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "01", "02", "Y", sline, "NONE", "NONE", sfi.FileLineLength, cnt));
                        sline = "";
                        cnt = 0;
                        }
                    }
                }

            // send remaining lines
            if (sline.Length > 0)
                {
                GlobalVariables.__js01SocketProxy.SendCommand(new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "01", "02", "Y", sline, "NONE", "NONE", sfi.FileLineLength, cnt));
                }

            // and end file write
            GlobalVariables.__js01SocketProxy.SendCommand(new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "01", "03", "Y", "Done", "NONE", "NONE", sfi.FileLineLength));

            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                // DoEvents keeps the form responsive and lets the socket callbacks run. It also
                // means other UI events can run re-entrantly while this call is waiting.
                Application.DoEvents();
                }

            // get reuslt
            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileWrite complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus.TrimEnd() + " ProcessSuccess:" + sfi.ProcessSuccess.ToString());

            return sfi.ProcessSuccess;
            }


        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete
        // sci is sent for reference
        protected internal static void ServerFileWriteProcess(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events

            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileWriteProcess);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;

            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        _LastExecuted.ProcessSuccess = true;
                        _LastExecuted.ProcessReturnStatus = args.StrInfo;
                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        _IsProcessing = false;
                        }
                    // return external

                    break;
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }

        // Read the requested file and return fsi (file info with RET_)
        // fsi:  USES: fsi.FileName / return info in fsi.ReturnINFO...
        internal static bool ServerFileRead(ref ServerFileInfo sfi)
            {

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileRead start");

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;

            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileReadProcess);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileReadProcess);

            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);

            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";

            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            // Create a command class to exec on server
            GlobalVariables.__js01SocketProxy.SendCommand(new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "02", "01", "Y", sfi.FileName, "NONE", "NONE", sfi.FileLineLength));
            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                Application.DoEvents();
                }

            // close...
            TELTANORGlobal.CloseProgress();

            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;
            // Hands over the shared holder's list itself, not a copy. The next call's Clear
            // replaces that list rather than emptying it, so the caller's lines survive.
            sfi.FileLines = _LastExecuted.FileLines;

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileRead complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus.TrimEnd() + " ProcessSuccess:" + sfi.ProcessSuccess.ToString() + " sfi.FileLines:" + sfi.FileLines.Count.ToString());

            return sfi.ProcessSuccess;
            }


        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete
        // fsi is sent for reference
        protected internal static void ServerFileReadProcess(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events

            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileReadProcess);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;

            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        // retrieve the cached records:
                        _Records = GlobalVariables.__js01SCB.Records;

                        string[] strLines = GlobalMethods.SplitRecords(_Records, Int32.Parse(args.MessageHeader.strRec_Size));

                        if (strLines != null)
                            {
                            for (int i = 0; i <= strLines.Length - 1; i++)
                                {
                                _LastExecuted.LineAdd(strLines[i]);
                                }
                            }

                        _LastExecuted.ProcessReturnStatus = args.StrInfo;
                        _LastExecuted.ProcessSuccess = true;

                        // return external

                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        _IsProcessing = false;
                        }
                    // return external

                    break;
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }

        #endregion

        #region  Server Procedure Calls for:  File Info, CMD Return, CMD/Log Return
        /// <summary>
        /// Reads the file details and decodes the single fixed-layout reply record into the RET_
        /// fields.
        /// </summary>
        internal static bool ServerReadFileInfo(ref PRDProcessServerCalls.ServerFileInfo sfi)
            {
            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerReadFileInfo start");

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;

            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerProcessReadFileInfo);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerProcessReadFileInfo);

            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);

            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";

            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            // use the callback record length of 478
            sfi.FileLineLength = 478;

            // Create a command class to exec on server
            GlobalVariables.__js01SocketProxy.SendCommand(new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "07", "00", "Y", sfi.FileName, "NONE", "NONE", sfi.FileLineLength));

            // reset the flie info length after call...
            sfi.FileLineLength = 256;

            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                Application.DoEvents();
                }

            // close...
            TELTANORGlobal.CloseProgress();

            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;

            // We have to load the details into decoded format
            if (_LastExecuted.FileLines.Count > 0)
                {
                // Padding to 478 keeps every Substring below in range when the record comes back
                // shorter.
                string sline = _LastExecuted.FileLines[0].ToString().PadRight(478);     //just a safety thingie
                // Layout: the name takes characters 0 to 255, and then come four 10-character
                // status fields at 256, 266, 276 and 286.
                sfi.RET_FullFileName = sline.Substring(0, 256);
                sfi.RET_FINFO_STATUS = sline.Substring(256, 10);
                sfi.RET_FDATE_STATUS = sline.Substring(266, 10);
                sfi.RET_FSIZE_STATUS = sline.Substring(276, 10);
                sfi.RET_FSEC_STATUS = sline.Substring(286, 10);

                // Three 14-character timestamps at 296, 310 and 324.
                sfi.RET_FDATE_CREATE_TIMESTAMP = sline.Substring(296, 14);
                sfi.RET_FDATE_MODIFY_TIMESTAMP = sline.Substring(310, 14);
                sfi.RET_FDATE_ACCESS_TIMESTAMP = sline.Substring(324, 14);

                // User and group are 32 characters each, at 338 and 370. Permissions are 10
                // characters at 402. All of them keep their padding.
                sfi.RET_FSEC_USER = sline.Substring(338, 32);
                sfi.RET_FSEC_GROUP = sline.Substring(370, 32);
                sfi.RET_FSEC_PERMISSIONS = sline.Substring(402, 10);

                // Four 10-character numbers at 412, 422, 432 and 442, ending at 452. Int32.Parse
                // accepts leading and trailing spaces, but throws if a field is blank, for example
                // when the record was short and padded.
                sfi.RET_FINFO_REC_Len = Int32.Parse(sline.Substring(412, 10));
                sfi.RET_FINFO_NUM_RECS = Int32.Parse(sline.Substring(422, 10));
                sfi.RET_FINFO_NUM_USER_LABELS = Int32.Parse(sline.Substring(432, 10));
                sfi.RET_FSIZE_NUM_BYTES = Int32.Parse(sline.Substring(442, 10));
                }

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerReadFileInfo complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus.TrimEnd() + " ProcessSuccess:" + sfi.ProcessSuccess.ToString());

            return sfi.ProcessSuccess;
            }


        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete, fsi is sent for reference
        protected internal static void ServerProcessReadFileInfo(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events

            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerProcessReadFileInfo);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;

            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        // retrieve the cached records:
                        _Records = GlobalVariables.__js01SCB.Records;

                        // strlines should only be 1 row since byte length = 478 and exceeds 256

                        string[] strLines = GlobalMethods.SplitRecords(_Records, Int32.Parse(args.MessageHeader.strRec_Size));

                        if (strLines != null)
                            {
                            for (int i = 0; i <= strLines.Length - 1; i++)
                                {
                                _LastExecuted.LineAdd(strLines[i]);
                                }
                            }

                        _LastExecuted.ProcessReturnStatus = args.StrInfo;
                        _LastExecuted.ProcessSuccess = true;

                        // return external

                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        _IsProcessing = false;
                        }
                    // return external

                    break;
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }

        // timeout attempts to stop the server job since we've had a process leak it...
        // handle timeouts
        private static void HandleTimeoutFileProcessing(object sender, EventArgs e)
            {
            // Unlink NotifyServerBusy, NotifyReceiveComplete, NotifyError
            try
                {
                // Each removal is wrapped in try blocks. Removing a handler that is not attached
                // does nothing.
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerProcessReadFileInfo);
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileWriteProcess);
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileTranslateNameProcess);
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileDeleteProcess);
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileSet_Get_EnvProcess);
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileReadProcess);

                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCMD2FileGetResultProcess);
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCheckFileExistsProcess);
                }
            catch (Exception ex1) { }
            try
                {
                //also try the Timeout Handler script...
                GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
                }
            catch (Exception ex2) { }

            // Must run last, so that the handlers are detached before the waiting call resumes.
            _IsWaitingOnServer = false;
            _IsProcessing = false;
            }

        // exeucte js via some server command to return log and rtnrc
        internal static bool ServerFileExecuteServerJob(ref ServerFileInfo sfi, bool Verbose, string AppUser = "", string ExeAsUser = "", string Nice = "", string StartPriority = "", string QueueName = "", string Title = "", string DateTime = "")
            {

            // get the "other options"
            if (AppUser.Trim().Length > 0) sfi.ExecuteAppUser = AppUser.TrimEnd();
            if (ExeAsUser.Trim().Length > 0) sfi.ExecuteExeAsUser = ExeAsUser.TrimEnd();
            // Int32.Parse throws on non-numeric Nice or StartPriority text, and this happens
            // before anything is sent.
            if (Nice.Trim().Length > 0) sfi.ExecuteNice = Int32.Parse(Nice);
            if (StartPriority.Trim().Length > 0) sfi.ExecuteStartPriority = Int32.Parse(StartPriority);
            if (QueueName.Trim().Length > 0) sfi.ExecuteQueueName = QueueName.TrimEnd();
            if (Title.Trim().Length > 0) sfi.ExecuteTitle = Title.TrimEnd();
            if (DateTime.Trim().Length > 0) sfi.ExecuteDateTime = DateTime.TrimEnd();
            sfi.ExecuteVerbose = Verbose;

            // Every job runs with DEBUGM=8 exported ahead of the js call.
            string cmdprefix = "export DEBUGM=8;js";
            string Dbl_Quote = "\"";


            // build the js prefix
            if (sfi.ExecuteAppUser.Trim().Length > 0) cmdprefix = cmdprefix + " -au " + sfi.ExecuteAppUser.TrimEnd();
            if (sfi.ExecuteExeAsUser.Trim().Length > 0) cmdprefix = cmdprefix + " -ru " + sfi.ExecuteExeAsUser.TrimEnd();
            // Two digits, so 5 becomes "05". Values of 100 or more print in full.
            if (sfi.ExecuteNice > -1) cmdprefix = cmdprefix + " -n " + string.Format("{0:00}", sfi.ExecuteNice);
            // Four digits, so 12 becomes "0012".
            if (sfi.ExecuteStartPriority > -1) cmdprefix = cmdprefix + " -p " + string.Format("{0:0000}", sfi.ExecuteStartPriority);
            if (sfi.ExecuteQueueName.Trim().Length > 0) cmdprefix = cmdprefix + " -q " + sfi.ExecuteQueueName.TrimEnd();
            // The title and date-time are wrapped in double quotes so that spaces stay in one
            // argument. Quotes inside the value are not escaped.
            if (sfi.ExecuteTitle.Trim().Length > 0) cmdprefix = cmdprefix + " -t " + Dbl_Quote + sfi.ExecuteTitle.TrimEnd() + Dbl_Quote;
            if (sfi.ExecuteDateTime.Trim().Length > 0) cmdprefix = cmdprefix + " -at " + Dbl_Quote + sfi.ExecuteDateTime.TrimEnd() + Dbl_Quote;
            // The trailing space after -v is then followed by another space from the next step.
            if (sfi.ExecuteVerbose) cmdprefix = cmdprefix + " -v ";


            // add the js call staement and filename
            cmdprefix = cmdprefix + " " + sfi.FileName.TrimEnd();

            // add the STDLIST filename as a parame exactly 250 Each, Concated
            int cmdLineLen = 250;
            // The command is padded or cut to 250 characters, and the STDLIST name (up to 250) is
            // appended after it. For example, a 40-character command becomes 250 characters
            // followed by the trimmed list name.
            cmdprefix = cmdprefix.PadRight(cmdLineLen).Substring(0, cmdLineLen) + sfi.FileNameSTDLIST.PadRight(cmdLineLen).Substring(0, cmdLineLen).TrimEnd();


            // now pass the cmdfilename verbose first, then rtnrcfilename as :- concated - parsed at server 250 bytes each...
            // clear if sent before
            _LastExecuted.Clear();

            // NOW Build the header and LInes to send the command to be executed...
            sfi.ExecuteCommand = cmdprefix;

            // this is a server queued job in this case, there is no prompt to end until done - host io intent
            ServerFileCMD2FileGetResult(ref sfi, true, false, true);

            // done...
            return sfi.ProcessSuccess;
            }

        // if boolean true - get a unique filename for redirect file to return results in as an extra parm to command use jshelper.js - else send local log (and possibly destroy rtncdefile)
        internal static bool ServerFileCMD2FileGetResult(ref ServerFileInfo sfi, bool RedirectToFile = false, bool LeaveRedirectFileOnServer = false, bool ReturnRedirectFile = false)
            {

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileCMD2FileGetResult start");

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;

            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCMD2FileGetResultProcess);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCMD2FileGetResultProcess);

            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);

            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";


            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            // These checks run after the flags are set and the handlers attached, so returning
            // here detaches them again; it sends nothing and gives false.
            if (sfi.FileName.Trim().Length < 1)
                {
                MessageBox.Show("ServerFileCMD2FileGetResult:  FileName required");
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCMD2FileGetResultProcess);
                GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
                sfi.ProcessSuccess = false;
                return sfi.ProcessSuccess;
                }

            if (sfi.ExecuteCommand.Trim().Length < 1)
                {
                MessageBox.Show("ServerFileCMD2FileGetResult:  ExecuteCommand required");
                GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCMD2FileGetResultProcess);
                GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
                sfi.ProcessSuccess = false;
                return sfi.ProcessSuccess;
                }


            // Create a command class to exec on server; the command is padded to 250 but not cut,
            // so a job's STDLIST name after its first 250 characters reaches the server.
            ServerCommandInfo sci = new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "08", "01", "Y", sfi.FileName.PadRight(250).Substring(0, 250) + sfi.ExecuteCommand.PadRight(250), "NONE", "NONE", sfi.FileLineLength);
            // Each flag defaults to "00" and becomes "01" only when its bool is true.
            sci.MessParm_2_1 = "00";
            sci.MessParm_2_2 = "00";
            sci.MessParm_2_3 = "00";

            if (RedirectToFile) sci.MessParm_2_1 = "01";
            if (LeaveRedirectFileOnServer) sci.MessParm_2_2 = "01";
            if (ReturnRedirectFile) sci.MessParm_2_3 = "01";

            // send the command to the server
            GlobalVariables.__js01SocketProxy.SendCommand(sci);
            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                Application.DoEvents();
                }

            // close...
            TELTANORGlobal.CloseProgress();

            // get the return value...
            sfi.ProcessReturnValue = _LastExecuted.ProcessReturnValue;
            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;
            sfi.FileLines = _LastExecuted.FileLines;

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileCMD2FileGetResult complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus.TrimEnd() + " ProcessSuccess:" + sfi.ProcessSuccess.ToString() + " sfi.ProcessReturnValue:" + sfi.ProcessReturnValue);

            // return the values..
            return sfi.ProcessSuccess;
            }

        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete
        // sci is sent for reference
        protected internal static void ServerFileCMD2FileGetResultProcess(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events

            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCMD2FileGetResultProcess);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;

            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        // retrieve the cached records:
                        _Records = GlobalVariables.__js01SCB.Records;

                        string[] strLines = GlobalMethods.SplitRecords(_Records, Int32.Parse(args.MessageHeader.strRec_Size));

                        if (strLines != null)
                            {
                            for (int i = 0; i <= strLines.Length - 1; i++)
                                {
                                _LastExecuted.LineAdd(strLines[i]);
                                }
                            }

                        _LastExecuted.ProcessReturnStatus = args.StrInfo;
                        _LastExecuted.ProcessSuccess = true;
                        // return external
                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        _IsProcessing = false;
                        }
                    // return external

                    break;
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }

        // Check if file exists
        internal static bool ServerFileCheckFileExists(ref ServerFileInfo sfi)
            {
            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileCheckFileExists complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus.TrimEnd() + " ProcessSuccess:" + sfi.ProcessSuccess.ToString() + " sfi.ProcessReturnValue:" + sfi.ProcessReturnValue);

            // must cache records since this is ReceiveMethod is slow - will miss returns if not!!!
            GlobalVariables.__js01SCB.Caching = Sockets.MySocketCallBack.CACHING_MODE.CACHE_RECORDS;
            GlobalVariables.__js01SCB.ResetRecords();

            _IsWaitingOnServer = true;
            _IsProcessing = false;

            _LastExecuted.Clear();

            // Setup SOCKET Call Back for NotifyProcessCommand - we set that we are ready
            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCheckFileExistsProcess);
            GlobalVariables.__js01SCB.NotifyReceiveComplete += new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCheckFileExistsProcess);

            // Setup TIMEOUT attended to...
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);
            GlobalVariables.__js01SCB.NotifyServerTimeout += new EventHandler(HandleTimeoutFileProcessing);


            // Setup TaskInfo to indicate we will be schedule as calling prog
            GlobalVariables.__js01TaskInfo.Task_Module = "PRDPROC";

            // resend being sure to use the correct taskInfo
            GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;

            if (sfi.FileName.Trim().Length < 1)
                {
                MessageBox.Show("ServerFileCheckFileExists:  FileName required");
                sfi.ProcessSuccess = false;
                return sfi.ProcessSuccess;
                }

            // Create a command class to exec on server
            GlobalVariables.__js01SocketProxy.SendCommand(new ServerCommandInfo(GlobalVariables.__js01SocketProxy.TaskInfo, "02", "09", "01", "Y", sfi.FileName.PadRight(250).Substring(0, 250), "NONE", "NONE", 250));

            // add the loop so we don't return immediately but wait until we are notified of complete (either Busy or Status == 04 - have to get that also)
            while (_IsWaitingOnServer | _IsProcessing)
                {
                Application.DoEvents();
                }

            // close...
            TELTANORGlobal.CloseProgress();

            // get the return value...
            sfi.ProcessReturnValue = _LastExecuted.ProcessReturnValue;
            sfi.ProcessReturnStatus = _LastExecuted.ProcessReturnStatus;
            sfi.ProcessSuccess = _LastExecuted.ProcessSuccess;
            sfi.FileLines = _LastExecuted.FileLines;

            // close...
            TELTANORGlobal.CloseProgress();

            GlobalMethods.AddToStatus(GalneNex.Forms.FrmMain.CurrentScreenType.ALL, "ServerFileCheckFileExists complete sfi.ProcessReturnStatus:" + sfi.ProcessReturnStatus.TrimEnd() + " ProcessSuccess:" + sfi.ProcessSuccess.ToString() + " sfi.ProcessReturnValue:" + sfi.ProcessReturnValue);

            // return the value ..
            return sfi.ProcessSuccess;
            }

        // Setup the SOCKET farm EventProcessor for NotifyReceiveComplete
        // sci is sent for reference
        protected internal static void ServerFileCheckFileExistsProcess(object sender, Sockets.MySocketCallBack.NotifyReceiveEventArgs args)
            {
            // good idea to unLink - the remove if not there does not hurt as much as not removing
            // also I may work them out later if I'm wrong here on expected order of receives
            // Unlink NotifyServerBusy, NotifyReceiveComplete events

            GlobalVariables.__js01SCB.NotifyReceiveComplete -= new EventHandler<Sockets.MySocketCallBack.NotifyReceiveEventArgs>(ServerFileCheckFileExistsProcess);
            GlobalVariables.__js01SCB.NotifyServerTimeout -= new EventHandler(HandleTimeoutFileProcessing);

            // we are processing this
            _IsProcessing = true;
            _IsWaitingOnServer = false;
            
            switch (args.MessageHeader.strStatus)
                {
                // depending on the status code...
                case "02":
                    // Query status
                    break;

                case "03":
                    // process results
                    try
                        {
                        // The status and the value both take header parameter 2_1, so the caller
                        // can read the answer from either one.
                        _LastExecuted.ProcessReturnStatus = args.MessageHeader.strParm2_1;
                        _LastExecuted.ProcessReturnValue = args.MessageHeader.strParm2_1;
                        _LastExecuted.ProcessSuccess = true;
                        // return external

                        }
                    catch (Exception ex)
                        {
                        }
                    finally
                        {
                        _IsProcessing = false;
                        }
                    // return external

                    break;
                case "04":
                    // error failure
                    _IsProcessing = false;
                    break;
                }
            }
        #endregion

        }
    }
