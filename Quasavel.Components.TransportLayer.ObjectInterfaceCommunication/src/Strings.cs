/*
 * Holds shared message text as internal constants for logging, events and exceptions within this
 * assembly. Texts with {n} placeholders are format strings, and callers must pass string.Format at
 * least that many arguments, or it throws a FormatException. Because they are const, each value is
 * copied into the code that uses it when that code is compiled.
 */
namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    class Strings
    {
        internal const string ComLinkLoggerMsg1 = "EndSession";
        internal const string ComLinkLoggerMsg2 = "Flush";
        /// <summary>
        /// Both failure prefixes end in a newline, so appended exception text starts on a line of
        /// its own.
        /// </summary>
        internal const string DeregistrationFailure = "Hoi deregistration failed. See the following exception message:\n";
        internal const string RegistrationFailure = "Hoi registration failed. See the following exception message:\n";
        /// <summary>
        /// The caller fills the one placeholder, {0}; the same holds for RegistrationMsg4 and the
        /// deregistration messages that use {0}.
        /// </summary>
        internal const string RegistrationMsg2 = "Registering with {0}.";
        internal const string RegistrationMsg4 = "Registered as {0}.";
        internal const string RegistrationMsg5 = "Failed to register during attempt.";
        internal const string DeregistrationMsg1 = "Deregistering {0}.";
        internal const string DeregistrationMsg3 = "Deregistered {0}.";
        internal const string DeregistrationMsg5 = "Failed to deregister during attempt.";
        internal const string ReceivedErrorMessage = "Expected {0} bytes but received {1} while reading the packet from the remote server.";
        /// <summary>
        /// Needs two arguments, joined by a colon in the output; for example, A and 7 give
        /// "Connecting to A:7".
        /// </summary>
        internal const string ConnectMsg0 = "Connecting to {0}:{1}";
        internal const string ConnectMsg1 = "Connected to {0}.";
        internal const string ConnectMsg2 = "Connection attempt to server failed. See the following exception message:\n{0}.";
        internal const string CloseMsg1 = "Disconnecting from {0}.";
        /// <summary>
        /// Takes two arguments, and the second is placed after a line break.
        /// </summary>
        internal const string CloseMsg2 = "Connection attempt to {0} failed. See the following exception message:\n{1}";
        /// <summary>
        /// Ends with two newlines, which leaves a blank line after the message.
        /// </summary>
        internal const string CloseMsg3 = "Failed to close our connection. Server: {0}. Exception Message: {1}\n\n";
        internal const string CloseMsg4 = "Disconnected from {0}.";
        internal const string SendRecvMsg4 = "Receive operation timed out.";
        internal const string NotConnected = "Not Connected!";
        internal const string ConnectionPacketSendFailure = "Failed to send a ConnectionPacket.";
        internal const string EventMsg1 = "{0}: {1}";
        internal const string EventMsg2 = "Event from TcpConnection: ";
        internal const string DownloadMsg1 = "Download Exception";
        internal const string DownloadMsg2 = "cpu";
        /// <summary>
        /// Plain text, not a format string; it holds a font name.
        /// </summary>
        internal const string DownloadMsg3 = "Microsoft Sans Serif";
        internal const string DownloadMsg5 = "File Not Found: {0}";
        internal const string DownloadMsg6 = "Initiating firmware download";
        internal const string DownloadMsg7 = "Download target has transitioned to the runtime";
        internal const string DownloadMsg8 = "Unable to set the \"BootToRuntimeTransitioned\" event.";
        internal const string DownloadMsg8_1 = "Unable to set the \"RuntimeToBootTransitioned\" event.";
        internal const string DownloadMsg9 = "Download target has transitioned to boot";
        internal const string DownloadMsg10 = "Failed to start the download thread";
        internal const string DownloadMsg11 = "Download target failed to transition to the runtime";
        internal const string DownloadMsg12 = "Failed to start the download thread.";
        internal const string DownloadMsg13 = "Boot did not transition to runtime.";
        internal const string DownloadMsg14 = "Firmware downloading";
        internal const string DownloadMsg15 = "Canceling firmware download";
        internal const string DownloadMsg16 = "Rebooting download target";
        internal const string DownloadMsg17 = "Timeout, no response from download target";
        /// <summary>
        /// The 30 seconds here is fixed text, not a placeholder, so it does not follow any timeout
        /// value used elsewhere.
        /// </summary>
        internal const string DownloadMsg18 = "Timed out after 30 seconds while waiting on the the \"BootToRuntimeTransitioned\" event.";
        internal const string DownloadMsg19 = "Firmware download canceled";
        internal const string DownloadMsg20 = "Firmware download completed";
        internal const string DownloadMsg21 = "Target flash area erased";
        internal const string DownloadMsg22 = "Failed during {0}";
        internal const string KeepAliveMsg1 = "No response from server after {0} seconds.";
        internal const string IpInterfaceStr1 = "Event from TcpConnection: {0}";
        internal const string SpaceChar = " ";

        /// <summary>
        /// The private constructor stops other code from creating instances; every member is a
        /// constant and is used through the class name.
        /// </summary>
        private Strings() { }
    }
}
