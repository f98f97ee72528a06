/*
 * Downloads a file to a CPU object over a ComLink and blocks until the link reports how the
 * download ended. The four public entry points either reuse a caller's ComLink or open a temporary
 * one. All of them end in the private Download, which finds the target in the link's
 * downloadable-object list, starts the download and waits on a manual-reset handle.
 * cl_ComLinkEvent is subscribed only for that wait. It turns ComLink download events into
 * DownloadEvent notifications, sets the success flag and signals the handle. The shared handle and
 * flag are the only link between the waiting call and the handler.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Threading;

namespace Quasavel.MicroLab.Components
{
    /// <summary>
    /// Static and shared: its wait handle and result flag are process-wide, so only one download
    /// may run at a time.
    /// </summary>
    public static class Downloader
    {
        /// <summary>
        /// Carries one report to DownloadEvent subscribers: what kind of event it is, a message
        /// and, for progress reports, a percentage.
        /// </summary>
        public class DownloadEventArgs : EventArgs
        {
            /// <summary>
            /// Complete and Failed end a download and DownloadPercent reports progress. Configuring
            /// is also used for every ComLink event the handler does not map to another type.
            /// </summary>
            public enum DownloadEventType
            {
                DownloadPercent,
                Configuring,
                Complete,
                Failed
            }

            string _message;
            int _downloadPercent;
            DownloadEventType _eventType;

            public DownloadEventArgs(DownloadEventType eventType, string Message, int DownloadPercent)
            {
                _eventType = eventType;
                _message = Message;
                _downloadPercent = DownloadPercent;
            }

            /// <summary>
            /// Used for events that have no percentage, so DownloadPercent then reads 0.
            /// </summary>
            public DownloadEventArgs(DownloadEventType eventType, string Message)
            {
                _eventType = eventType;
                _message = Message;
                _downloadPercent = 0;
            }

            public DownloadEventType EventType
            {
                get { return _eventType; }
            }

            public string Message
            {
                get { return _message; }
            }

            public int DownloadPercent
            {
                get { return _downloadPercent; }
            }
        }

        /// <summary>
        /// Raised from the ComLink event thread with a null sender.
        /// </summary>
        public static EventHandler<DownloadEventArgs> DownloadEvent;
        /// <summary>
        /// Created at the start of each Download and set back to null in its finally block; the
        /// handler reaches the current handle only through this field.
        /// </summary>
        static EventWaitHandle m_evntDownloadComplete = null;
        /// <summary>
        /// Set to false at the start of each Download and to true only by the Configuring branch of
        /// the handler; Download returns it once the wait ends.
        /// </summary>
        static bool _downloadSucceeded;

        #region Download by Address

        /// <summary>
        /// The target is the downloadable object whose Address.ToString() equals CpuAddress
        /// exactly.
        /// </summary>
        public static bool DownloadByAddress(string HostName, string CpuAddress, string FileName, int IpPort)
        {
            return Download(HostName, CpuAddress, FileName, IpPort, false);
        }

        public static bool DownloadByAddress(ComLink comlink, string CpuAddress, string FileName)
        {
            return Download(comlink, CpuAddress, FileName, false);
        }


        #endregion

        #region Download by Name
        /// <summary>
        /// The target is the downloadable object whose ObjectName equals CpuName; == on strings
        /// compares ordinally and is case-sensitive.
        /// </summary>
        public static bool DownloadByName(string HostName, string CpuName, string FileName, int IpPort)
        {
            return Download(HostName, CpuName, FileName, IpPort, true);
        }

        public static bool DownloadByName(ComLink comlink, string CpuName, string FileName)
        {
            return Download(comlink, CpuName, FileName, true);
        }
        #endregion

        #region Download Implementation

        /// <summary>
        /// Blocks until the ComLink reports configuring (success) or download failure; there is no
        /// timeout, so a lost event waits forever.
        /// </summary>
        private static bool Download(ComLink comlink, string Name, string FileName, bool UseName)
        {
            // Cleared before any work so that a success from an earlier call cannot carry into
            // this result.
            _downloadSucceeded = false;
            // A new manual-reset handle each call, so a Set left over from a previous download
            // cannot end this one.
            m_evntDownloadComplete = new EventWaitHandle(false, EventResetMode.ManualReset);
            try
            {
                // Subscribed before InitiateDownload so that no status event raised once the
                // download starts can be missed.
                comlink.ComLinkEvent += new EventHandler<ComLinkEventArgs>(cl_ComLinkEvent);
                try
                {
                    System.Collections.Generic.List<DownloadInfo> downloadableObjects = comlink.EnumerateDownloadableObjects2();
                    // && binds tighter than ||, so the test reads (UseName && nameMatch) ||
                    // (!UseName && addressMatch). If several objects match, FindIndex takes the
                    // first.
                    int index = downloadableObjects.FindIndex(
                        delegate(DownloadInfo downloadableObject)
                        {
                            // UseName selects matching on object name or on address text.
                            return UseName && downloadableObject.ObjectName == Name || !UseName && downloadableObject.Address.ToString() == Name;
                        }
                    );

                    if (index == -1)
                    {
                        // Thrown before InitiateDownload, so both finally blocks still unsubscribe
                        // and close the handle; the caller gets this exception instead of a false
                        // result.
                        throw new Exception("Unable to find CPU object: " + Name);
                    }

                    DownloadInfo d = downloadableObjects[index];
                    // The file name travels to the link inside the matched DownloadInfo entry.
                    d.FileName = FileName;
                    comlink.InitiateDownload(d);

                    // Returns once the handler calls Set, whether the download succeeded, failed
                    // or sent a malformed event.
                    m_evntDownloadComplete.WaitOne();
                }
                finally
                {
                    // Delegates over the same static method compare equal, so removing a freshly
                    // built delegate removes the one added above.
                    comlink.ComLinkEvent -= new EventHandler<ComLinkEventArgs>(cl_ComLinkEvent);
                }
            }
            finally
            {
                // Closed and cleared after the handler is removed, so no later event can Set a
                // closed handle.
                m_evntDownloadComplete.Close();
                m_evntDownloadComplete = null;
            }
            // True only if the Configuring branch with a version string ran during this wait.
            return _downloadSucceeded;
        }

        /// <summary>
        /// Opens its own connection for one download and closes it afterwards, even if the download
        /// throws.
        /// </summary>
        private static bool Download(string HostName, string Name, string FileName, int IpPort, bool UseName)
        {
            ComLink comLink = new ComLink();
            // Connect is called outside the try block, so if it throws, Close is never reached and
            // the exception goes straight to the caller.
            comLink.Connect(Guid.Empty.ToString(), HostName, IpPort);
            bool retVal = false;
            try
            {
                retVal = Download(comLink, Name, FileName, UseName);
            }
            finally
            {
                // Close is called only while the link still reports itself connected.
                if (comLink.Connected)
                {
                    comLink.Close();
                }
            }

            return retVal;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Events reach this handler only while a download is waiting.
        /// </summary>
        private static void cl_ComLinkEvent(object sender, ComLinkEventArgs e)
        {
            string eventMessage;

            // Only Download events can end the wait; every other ComLink event type is passed on
            // as Configuring with its type name and message.
            switch (e.EventType)
            {
                case ComLinkEventType.Download:
                    // Data[0] must be a boxed DownloadState. If it is not, the wait is released,
                    // the result stays false and the handler throws on the event thread.
                    if (e.Data.Count > 0 && e.Data[0] is DownloadState)
                    {
                        DownloadState downloadState = (DownloadState)e.Data[0];
                        switch (downloadState)
                        {
                            // Configuring with a version string means the file was accepted, so it
                            // counts as success and completion.
                            case DownloadState.Configuring:
                                if (e.Data.Count > 1 && e.Data[1] is string)
                                {
                                    // For example, Data[1] of "2.1" gives the message "New
                                    // Version: 2.1".
                                    eventMessage = "New Version: " + Convert.ToString(e.Data[1]);
                                    if (DownloadEvent != null)
                                    {
                                        DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Complete, eventMessage));
                                    }
                                    // The flag is set before the handle, so the woken Download
                                    // already reads true when it returns.
                                    _downloadSucceeded = true;
                                    m_evntDownloadComplete.Set();
                                    break;
                                }
                                else
                                {
                                    // The handle is Set before throwing, so the waiting download
                                    // ends with a false result.
                                    m_evntDownloadComplete.Set();
                                    throw new Exception("Invalid parameter in download completed event");
                                }

                            case DownloadState.Downloading:
                                // Data[1] must be a boxed int; a valid percentage only notifies
                                // subscribers and leaves the wait running.
                                if (e.Data.Count > 1 && e.Data[1] is int)
                                {
                                    int downloadPercent = Convert.ToInt32(e.Data[1]);
                                    if (DownloadEvent != null)
                                    {
                                        DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.DownloadPercent, "Download Percent", downloadPercent));
                                    }
                                    break;
                                }
                                else
                                {
                                    m_evntDownloadComplete.Set();
                                    throw new Exception("Invalid parameter in download update event");
                                }
                            // Failure also releases the waiting download; the result stays false.
                            case DownloadState.DownloadFailed:
                                eventMessage = "Download Failed: " + e.Message;
                                if (DownloadEvent != null)
                                {
                                    DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Failed, eventMessage));
                                }
                                m_evntDownloadComplete.Set();
                                break;
                            // Any other DownloadState is passed on as Configuring and does not end
                            // the wait.
                            default:
                                eventMessage = e.EventType.ToString() + ": " + e.Message;
                                if (DownloadEvent != null)
                                {
                                    DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Configuring, eventMessage));
                                }
                                break;
                        }
                    }
                    else
                    {
                        m_evntDownloadComplete.Set();
                        throw new Exception("Invalid parameters in ComLink Download event");
                    }
                    break;
                default:
                    eventMessage = e.EventType.ToString() + ": " + e.Message;
                    if (DownloadEvent != null)
                    {
                        DownloadEvent(null, new DownloadEventArgs(DownloadEventArgs.DownloadEventType.Configuring, eventMessage));
                    }
                    break;
            }
        }
        #endregion
    }
}
