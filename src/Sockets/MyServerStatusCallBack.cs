using System;
using TELTANORSystem.TELTANORNetBase;
using GalneNex.Shared;
namespace GalneNex.Sockets
{
    /// <summary>
    /// Implements the IServerStatus interface
    /// </summary>
    public sealed class MyServerStatusCallBack : IServerStatus
    {
        /// <summary>
        /// Carries the values passed to NotifyProgress to Progress subscribers.
        /// </summary>
        public class ProgressEventArgs : EventArgs
        {
            public int Percentage { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// An event to notify client about progress start
        /// </summary>
        public event EventHandler StartProgress;

        /// <summary>
        /// An event to notify progress
        /// </summary>
        public event EventHandler<ProgressEventArgs> Progress;

        /// <summary>
        /// An event to notify progress end
        /// </summary>
        public event EventHandler CloseProgress;

        #region « IServerStatus Members »

        /// <summary>
        /// Notify status 
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="Msg">Message to be sent to the client</param>
        void IServerStatus.NotifyClient(Object sender, string Msg)
        {
        }

        /// <summary>
        /// Notify Progress Dialog to be hidden
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        void IServerStatus.NotifyCloseProgress(Object sender)
        {
            // Each notification is forwarded only when someone has subscribed, so an unsubscribed
            // event is simply dropped.
            if (CloseProgress != null)
                CloseProgress(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Notify Progress Dialog to be shown
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        void IServerStatus.NotifyStartProgress(Object sender)
        {
            if (StartProgress != null)
                StartProgress(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Notify Progress Dialog with progress message
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="percentage">Percentage of Records processed</param>
        /// <param name="MSG">Progress message</param>
        void IServerStatus.NotifyProgress(Object sender, int percentage, string MSG)
        {
            // The percentage and message are passed on unchanged, with no range check.
            if (Progress != null)
                Progress(sender,new ProgressEventArgs(){Percentage = percentage, Message = MSG});
        }
        #endregion
    }
}
