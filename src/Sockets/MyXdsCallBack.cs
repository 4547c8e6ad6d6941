using System;
using TELTANORSystem.TELTANORNetBase;
namespace GalneNex.Sockets
{
    /// <summary>
    /// Implements the IXDSCallBack interface
    /// </summary>
    public sealed class MyXDSCallBack : IXDSCallBack
    {
        #region Event Args

        /// <summary>
        /// Passes the settings array from XDS through unchanged; it may be null if XDS sends null.
        /// </summary>
        public class DoneGettingSettingsEventArgs : EventArgs
        {
            public SettingsEntryNET[] SettingsEntry { get; set; }
        }
        public class MFStatusHandlerEventArgs : EventArgs
        {
            public string CurrFileName { get; set; }
        }
        #endregion

        /// <summary>
        /// This event is raised when an invalid XDS Session ID is detected
        /// </summary>
        public event EventHandler BadSessionID;
        
        /// <summary>
        /// This event is raised when the download of the Masterfile by the client
        /// is complete
        /// </summary>
        public event EventHandler DoneGettingMF;

        /// <summary>
        /// This event is raised when XDS notifies about completion of the
        /// retrieval of the appsettings request
        /// </summary>
        public event EventHandler<DoneGettingSettingsEventArgs> DoneGettingSettings;

        /// <summary>
        /// This event is raised when the XDS notifies that the settings update done 
        /// by the client is now complete.
        /// </summary>
        public event EventHandler DoneUpdatingSettings;

        /// <summary>
        /// This event is called when something goes wrong during the retrieval
        /// of Masterfile
        /// </summary>
        public event EventHandler<MFStatusHandlerEventArgs> MFStatus;

        /// <summary>
        /// This event is raised when XDS notifies that the Client has a question
        /// about the status of the settings. This is when Run Offline is clicked.
        /// This would enable the Client to invoke any of the 3 commands possible
        /// </summary>
        public event EventHandler RequestSettingsStatus;

        #region « IXDSCallBack Members »

        //IXDSCallBack member
        /// <summary>
        /// Notify when a Bad session ID is detected. This is notifed by the Client
        /// usually when an XDS command is invoked with an invalid XDS Session ID
        /// </summary>
        void IXDSCallBack.XDS_CB_BadSessionID(Object sender)
        {
            // Every XDS callback here is forwarded only when a handler is attached; with no
            // subscriber the notification is lost.
            if (BadSessionID != null)
                BadSessionID(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Notify when the Client has downloaded the MF and Registry files and
        /// is ready to use the same
        /// </summary>
        void IXDSCallBack.XDS_CB_DoneGettingMF(Object sender)
        {
            if (DoneGettingMF != null)
                DoneGettingMF(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Notify when the Client has initiated a request to retrieve all the application settings
        /// This is the first response to the command
        /// </summary>
        void IXDSCallBack.XDS_CB_DoneGettingSettings(Object sender, SettingsEntryNET[] settingsEntry)
        {
            // The array is handed over by reference, not copied.
            if (DoneGettingSettings != null)
                DoneGettingSettings(sender, new DoneGettingSettingsEventArgs(){SettingsEntry = settingsEntry});
        }

        /// <summary>
        /// Notify when the Client notifies about the status of the update command for
        /// the application and user settings
        /// </summary>
        void IXDSCallBack.XDS_CB_DoneUpdatingSettings(Object sender)
        {
            if (DoneUpdatingSettings != null)
                DoneUpdatingSettings(sender, EventArgs.Empty);
        }

        /// <summary>
        /// This method is called when the progress of the download of the masterfile
        /// is to be notified. By doing this we enable the client to inform the
        /// user that the download is progress and to WAIT. No messages would be flashed
        /// when Masterfile is being downloaded 
        /// </summary>
        void IXDSCallBack.XDS_CB_MFStatus(Object sender, string currFileName)
        {
            // Raised once for each file reported during the master-file download, carrying that
            // file's name.
            if (MFStatus != null)
                MFStatus(sender, new MFStatusHandlerEventArgs(){CurrFileName = currFileName});
        }

        /// <summary>
        /// This method is called when the Client wants to send a notification
        /// to the Server about the status of the settings being used at the
        /// Client location
        /// </summary>
        void IXDSCallBack.XDS_CB_RequestSettingsStatus(Object sender)
        {
            // Carries no data; handlers must query the state they need themselves.
            if (RequestSettingsStatus != null)
                RequestSettingsStatus(sender, EventArgs.Empty);
        }
        #endregion
    }
}
