using System;
using TELTANORSystem.TELTANORNetBase;
using static TELTANORSystem.TELTANORNetBase.TELTANORSocketProxy;
using GalneNex.Shared;

namespace GalneNex.Sockets
{
    /// <summary>
    /// Turns socket callbacks into events. With CACHE_RECORDS, the records of one response are
    /// gathered before completion is signalled.
    /// </summary>
    public sealed class MySocketCallBack : ISocketCallback
    {
        public class NotifyReceiveEventArgs : EventArgs
        {
            public MessageHeaderNET MessageHeader { get; set; }
            public string StrInfo { get; set; }
            public ServerRequestStatus RequestStatus { get; set; }
        }

        public class NotifyErrorEventArgs : EventArgs
        {
            public int ErrorNumber { get; set; }
            public string ErrorInformation { get; set; }
        }

        internal enum CACHING_MODE
        {
            CACHE_RECORDS,
            NO_CACHING
        }

        private CACHING_MODE _Caching;
        private string[] _Records;
        private int _RecordsReceived;
        private bool _SuppressStatus;
        /// <summary>
        /// This event is raised when a command is processed by the Server 
        /// in response to a command sent by the current client. This is 
        /// the delegate to hook up to when you want to process a command 
        /// immediately after it is received.
        /// </summary>
        public event EventHandler<NotifyReceiveEventArgs> NotifyProcessCommand;

        /// <summary>
        /// This delegate is raised when an ERROR is returned by the Server 
        /// after processing a command or if the Server itself hits some 
        /// unrecoverable error.
        /// </summary>
        public event EventHandler<NotifyErrorEventArgs> NotifyErrorInfo;

        /// <summary>
        /// This event is raised when a command is processed by the Server 
        /// in response to a command sent by the current Client. The records
        /// received by the current request are cached before notifying 
        /// complete. When the command has been successfully processed 
        /// this delegate is raised informing the same.Note that if the records retrieved are too large the following 
        /// error is generated. 'System.OutOfMemory exception'</summary>
        public event EventHandler<NotifyReceiveEventArgs> NotifyReceiveComplete;

        /// <summary>
        /// This delegate is raised when the communication with Server was
        /// timed out by the socket.
        /// </summary>
        public event EventHandler NotifyServerTimeout;
      
        internal MySocketCallBack()
        {
            // With no caching, every processed command is raised straight through
            // NotifyProcessCommand.
            _Caching = CACHING_MODE.NO_CACHING;
        }

        internal MySocketCallBack(CACHING_MODE pCaching)
        {
            _Caching = pCaching;
        }

        /// <summary>
        /// pSuppressStatus stops status-bar messages but still raises the events.
        /// </summary>
        internal MySocketCallBack(CACHING_MODE pCaching, bool pSuppressStatus)
        {
            _Caching = pCaching;
            _SuppressStatus = pSuppressStatus;
        }
        
        /// <summary>
        /// Get the Records received. This is filled only if CACHING_MODE = CACHE_RECORDS
        /// </summary>
        public string[] Records
        {
            get { return _Records; }
        }

        internal CACHING_MODE Caching
        {
            get { return _Caching; }
            set { _Caching = value; }
        }

        internal bool SuppressStatus
        {
            get { return _SuppressStatus; }
            set { _SuppressStatus = value; }
        }

        /// <summary>
        /// Call this method to reset array holding the strInfo data sent by the Server
        /// </summary>
        public void ResetRecords()
        {
            // Leaves an empty array, not null, so Records can be read safely after a reset.
            _RecordsReceived = 0;
            _Records = new string[_RecordsReceived];
        }

        #region « ISocketCallback Members »

        void ISocketCallback.SCK_CB_ErrorInfo(Object sender, ref int lngErrorNum, string strErrorInformation)
        {
            if (!SuppressStatus)
                GlobalVariables.__frmMain.DisplayStatus("Error occurred. Notifying Delegate..");

            // Raise the event
            if (NotifyErrorInfo != null)
                NotifyErrorInfo(sender, new NotifyErrorEventArgs(){ErrorNumber = lngErrorNum, ErrorInformation = strErrorInformation});
        }

        void ISocketCallback.SCK_CB_ProcessCommand(Object sender, ref MessageHeaderNET MH, string strInfo, ServerRequestStatus ServerReqStatus)
        {
            // Check the current caching state
            if (_Caching == CACHING_MODE.NO_CACHING)
            {
                // Throw the event
                if (NotifyProcessCommand != null)
                    NotifyProcessCommand(sender, new NotifyReceiveEventArgs(){MessageHeader = MH, StrInfo = strInfo, RequestStatus = ServerReqStatus});
                return;
            }

            // Status codes not listed here are silently ignored while caching.
            switch (MH.strStatus)
            {
                // A new response starts a fresh cache and drops records from any earlier request.
                case "01": // Response - Initializing (1st packet)
                    _RecordsReceived = 0;
                    _Records = new string[_RecordsReceived];
                    if (!SuppressStatus)
                        GlobalVariables.__frmMain.DisplayStatus("CMD:" + MH.strCmd + "/" + MH.strOption + "/" + MH.strStatus + " - Initialize received from Server.");
                    break;

                case "02": // Start Receiving Records
                    // The array grows by one element per record, so gathering n records copies on
                    // the order of n²/2 elements.
                    _RecordsReceived++;
                    Array.Resize(ref _Records, _RecordsReceived);
                    _Records[_RecordsReceived - 1] = strInfo;
                   
                    if (!SuppressStatus)
                        GlobalVariables.__frmMain.DisplayStatus("CMD:" + MH.strCmd + "/" + MH.strOption + "/" + MH.strStatus +
                            " - Started Receiving records from server. Recs:" + MH.strNum_Recs);
                    break;

                case "03": // Response Success - Request processed 
                    if (!SuppressStatus)
                        GlobalVariables.__frmMain.DisplayStatus("CMD:" + MH.strCmd + "/" + MH.strOption + "/" + MH.strStatus + " - Done receiving records from server.");

                    // Completion is raised after all records are cached; subscribers read them
                    // from Records.
                    if (NotifyReceiveComplete != null)
                        NotifyReceiveComplete(sender, new NotifyReceiveEventArgs(){MessageHeader = MH, StrInfo = strInfo, RequestStatus = ServerReqStatus});
                    break;

                // A "no records" response also raises NotifyReceiveComplete, leaving Records as
                // the initializing packet left it.
                case "04": // Response - Not records found
                    if (!SuppressStatus)
                        GlobalVariables.__frmMain.DisplayStatus("CMD:" + MH.strCmd + "/" + MH.strOption + "/" + MH.strStatus + " - Server returned - No records found.");

                    if (NotifyReceiveComplete != null)
                        NotifyReceiveComplete(sender, new NotifyReceiveEventArgs(){MessageHeader = MH, StrInfo = strInfo, RequestStatus = ServerReqStatus});
                    break;
            }
        }

        void ISocketCallback.SCK_CB_ServerTimedOut(Object sender)
        {
            if (NotifyServerTimeout != null)
                NotifyServerTimeout(sender, EventArgs.Empty);
        }
        #endregion
    }
}
