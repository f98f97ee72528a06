using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.IHOILiteCpuNamespace;
using Quasavel.SPEMainController.IHOILiteCpu2Namespace;

namespace Quasavel.SPEMainController
{
    /// <summary>
    /// HOI-II Server implementation of interface <see cref="IHOILiteCpu"/>/<see cref="IHOILiteCpu2"/>.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("D01CBC33-ABFB-48A0-B58A-FFA237A8EC64")]
    [ComVisible(true)]
    public abstract class HOICpu : HoiServer, IHOILiteCpu, IHOILiteCpu2
    {
        /// <summary>
        /// Constructor to initialize the HOI-II server.
        /// </summary>
        /// <param name="sPEMainControllerSystem">parent SPEMainControllerSystem instance</param>
        /// <param name="comLink">reference to the current ComLink instance</param>
        /// <param name="addressTable">reference to the local address table</param>
        /// <param name="errorLookup">reference to the error lookup</param>
        /// <param name="objectName">the instances object name</param>
        /// <param name="address">the instances address</param>
        internal HOICpu(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
		    : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }

        #region IHOILiteCpu Members
        
        /// <summary>
        /// Get the buffer size and file name template for a download operation.
        /// </summary>
        /// <param name="bufferSize">receives the device's buffer size</param>
        /// <param name="fileNameTemplate">receives the file name template for the download file</param>
        [HoiType(1, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(out int bufferSize, out string fileNameTemplate)
        {
            // Set default values
            bufferSize = 0;
            // Out arguments alias the caller's own variables, so these defaults take effect at
            // once. If anything below throws, the caller's variables hold 0 and null, not the
            // values they had before the call.
            fileNameTemplate = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // This check runs before any packet is built, so without a ComLink nothing reaches
                // the device. InvalidOperationException is not a ComLinkException, so it bypasses
                // ResolveException and reaches the caller unchanged.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            // The destination is checked separately so the message says which reference is
            // missing. Both must be set before SendAndReceive, which needs the source and
            // destination addresses on every call.
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // dataReceived starts null and is set only through SendAndReceive's out parameter. The
            // request is method 1 of interface 1 with an empty argument array, and it must agree
            // with HoiType(1, 0x0001) and its Action type.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 2)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            bufferSize = (int)dataReceived[0];
            // The answer elements are unboxed by position, and unboxing needs the exact boxed
            // type. Element 0 must be a boxed int, and element 1 must be a string or null. If the
            // cast of element 1 throws, bufferSize has already been written to the caller's
            // variable.
            fileNameTemplate = (string)dataReceived[1];
        }

        /// <summary>
        /// Get the buffer size and file name template for a download operation.
        /// </summary>
        /// <param name="bufferSize">receives the device's buffer size</param>
        /// <param name="fileNameTemplate">receives the file name template for the download file</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(out int bufferSize, out string fileNameTemplate, TimeSpan timeout)
        {
            // Set default values
            bufferSize = 0;
            // These defaults reach the caller's variables immediately. An
            // InvalidOperationException from the checks below therefore still leaves them at 0 and
            // null.
            fileNameTemplate = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The per-call timeout replaces SystemTimeout and is passed as whole milliseconds,
            // with the int cast truncating toward zero. TimeSpan.FromSeconds(2.5) gives 2500, and
            // 0.9 ms gives 0.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 2)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            bufferSize = (int)dataReceived[0];
            // Same answer rule as the default-timeout overload: exactly two elements, an int then
            // a string. Any other count raises ComLinkSizeOfReturnParametersNotValid before either output is
            // touched.
            fileNameTemplate = (string)dataReceived[1];
        }

        /// <summary>
        /// Get the buffer size and file name template for a download operation.
        /// </summary>
        /// <param name="bufferSize">receives the device's buffer size</param>
        /// <param name="fileNameTemplate">receives the file name template for the download file</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(out int bufferSize, out string fileNameTemplate, out HoiResult warnings)
        {
            // Set default values
            bufferSize = 0;
            // fileNameTemplate stays null unless the full two-element answer arrives; the warnings
            // list is independent of it.
            fileNameTemplate = null;
            // warnings is reset first, so it is null on every exit that throws before
            // SendAndReceive assigns it. After a successful exchange it holds the transport's list
            // as returned, which may be null or empty, or its resolved copy when the list has
            // entries.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // This overload uses the SendAndReceive variant with an out HoiResult. The warning
            // handling stays inside the try, so any ComLinkException thrown from that block is
            // also routed through ResolveException.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 2)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            bufferSize = (int)dataReceived[0];
            // The warning list is resolved and logged before the answer length is checked. A
            // malformed answer therefore still leaves the resolved warnings in the caller's
            // variable when ComLinkSizeOfReturnParametersNotValid is thrown.
            fileNameTemplate = (string)dataReceived[1];
        }

        /// <summary>
        /// Get the buffer size and file name template for a download operation.
        /// </summary>
        /// <param name="bufferSize">receives the device's buffer size</param>
        /// <param name="fileNameTemplate">receives the file name template for the download file</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(out int bufferSize, out string fileNameTemplate, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            bufferSize = 0;
            // Out defaults are set before the reference checks, so even the
            // InvalidOperationException paths hand back 0, null and null.
            fileNameTemplate = null;
            // With both a timeout and a warning list, warnings still starts null. It is replaced
            // first by the transport's list and then, if that list has entries, by the copy
            // resolved through mErrorLookup.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // The timeout argument is never read if this check fails; no request goes out.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The timeout is converted the same way as in the plain timeout overload, e.g.
            // TimeSpan.FromMilliseconds(750) gives 750. The warning list is resolved inside the
            // try before the length check.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 2)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            bufferSize = (int)dataReceived[0];
            // The string cast accepts null. A boxed non-string element throws InvalidCastException
            // after bufferSize has been written.
            fileNameTemplate = (string)dataReceived[1];
        }

        /// <summary>
        /// Initiate a new data download.
        /// </summary>
        [HoiType(1, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate()
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // Throwing here means the device never sees the request that opens a download, so
                // any later DownloadWrite targets whatever state the device already had.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Interface 1, method 2, with no arguments. Nothing in this class enforces calling
            // DownloadInfo before this or DownloadComplete after it; each download call is an
            // independent request.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Initiate a new data download.
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate(TimeSpan timeout)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // Check order is ComLink first, then address. With both missing, the message
                // always names the ComLink.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Only the timeout differs from the parameterless overload. Method 2 is still sent as
            // ActionOverwrite with no arguments, and nothing in the answer is read.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Initiate a new data download.
        /// </summary>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate(out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // The warning overload needs the same two references; failing here leaves warnings
                // null.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The ComLinkException built from a non-empty warning list is never thrown. It only
            // carries the list to mErrorLookup.ResolveError, and its resolved HoiResult then
            // replaces the caller's warnings.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Initiate a new data download.
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate(TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No timeout conversion happens before this check, so even a zero or negative
                // TimeSpan reaches the caller as InvalidOperationException here.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Logging happens only when the resolved list reports errors or warnings. Each ';' in
            // the message becomes a line break, so "A;B" is logged as two lines. A list with
            // entries but neither flag set is returned without a log entry.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Download data in packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        [HoiType(1, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(byte[] downloadData)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // A missing ComLink stops the packet before it is sent, so a download in progress
                // on the device does not receive this block.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // The whole byte array is one argument of interface 1, method 3. This method does not
            // cut it to the buffer size reported by DownloadInfo and appends no terminating zero,
            // so the caller handles both.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Download data in packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(byte[] downloadData, TimeSpan timeout)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // The array is still passed as one argument, with the per-call timeout in truncated
            // milliseconds, e.g. 1500.7 ms becomes 1500. A large packet may need a longer timeout
            // than SystemTimeout.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Download data in packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(byte[] downloadData, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // warnings is null on this exit; the array has not been sent.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // The array goes out exactly as in the plain overload. The server's warnings come back
            // through the out parameter, resolved when non-empty, and are logged only if they
            // carry errors or warnings.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Download data in packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(byte[] downloadData, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No part of downloadData is sent when this throws.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // Timeout and warnings combined: the timeout bounds this single packet only, not the
            // whole download.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Call to complete download by closing file. Server clears the process busy flag.
        /// </summary>
        /// <param name="success">indicates success</param>
        [HoiType(1, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(bool success)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // A failed check here sends nothing, and the success flag never reaches the
                // device.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{success};
            // The bool is the only argument of interface 1, method 4, and is sent the same way for
            // true and false. This method throws only when the exchange itself fails.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Call to complete download by closing file. Server clears the process busy flag.
        /// </summary>
        /// <param name="success">indicates success</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(bool success, TimeSpan timeout)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{success};
            // The bool is sent with the per-call timeout in truncated milliseconds. As in the
            // other overloads, the answer is ignored.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Call to complete download by closing file. Server clears the process busy flag.
        /// </summary>
        /// <param name="success">indicates success</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(bool success, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No completion request is sent when this throws, so the device receives no close
                // for the download.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{success};
            // Warnings from completion are resolved and logged like those of any other call. They
            // do not turn into an exception here; only a ComLinkException from the exchange does.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Call to complete download by closing file. Server clears the process busy flag.
        /// </summary>
        /// <param name="success">indicates success</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(bool success, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{success};
            // With a timeout and warnings, the device's answer itself is still not read; the
            // warning list is the only feedback besides an exception.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// retrieve texterbase_VersionNumber
        /// </summary>
        /// <param name="firmwareVersion">receives the firmware version</param>
        [HoiType(1, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(out string firmwareVersion)
        {
            // Set default values
            firmwareVersion = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No request is made, and firmwareVersion stays null in the caller's variable.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Interface 1, method 5. The version string is passed back as received. A null element
            // gives a null result, because casting null to string succeeds.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            firmwareVersion = (string)dataReceived[0];
        }

        /// <summary>
        /// retrieve texterbase_VersionNumber
        /// </summary>
        /// <param name="firmwareVersion">receives the firmware version</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(out string firmwareVersion, TimeSpan timeout)
        {
            // Set default values
            firmwareVersion = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Same request as the parameterless overload, but bounded by the given timeout in
            // whole milliseconds.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            firmwareVersion = (string)dataReceived[0];
        }

        /// <summary>
        /// retrieve texterbase_VersionNumber
        /// </summary>
        /// <param name="firmwareVersion">receives the firmware version</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(out string firmwareVersion, out HoiResult warnings)
        {
            // Set default values
            firmwareVersion = null;
            // Both outputs start null; only a one-element answer replaces firmwareVersion.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Warnings are handled before the answer length check. On ComLinkSizeOfReturnParametersNotValid the
            // caller still gets the resolved warnings, while firmwareVersion stays null.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            firmwareVersion = (string)dataReceived[0];
        }

        /// <summary>
        /// retrieve texterbase_VersionNumber
        /// </summary>
        /// <param name="firmwareVersion">receives the firmware version</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(out string firmwareVersion, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            firmwareVersion = null;
            // warnings is null on the reference-check exits below.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The timeout and warning handling match the other combined overloads. The version
            // string is returned without trimming.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            firmwareVersion = (string)dataReceived[0];
        }

        /// <summary>
        /// return bool true if SPE NEEDS FIRMWARE
        /// </summary>
        [HoiType(1, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        public bool IsInBoot()
        {
            // Set default values
            bool functionReturn = false;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // With no ComLink the method throws instead of returning false, so callers cannot
                // read a false result as "not in boot" when nothing was asked.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Interface 1, method 6. The answer must be a boxed bool. A boxed integer 0 or 1 makes
            // the unboxing cast throw instead of mapping to false or true.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (bool)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// return bool true if SPE NEEDS FIRMWARE
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        public bool IsInBoot(TimeSpan timeout)
        {
            // Set default values
            bool functionReturn = false;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The per-call timeout is converted by truncation, e.g. 99.9 ms gives 99. The answer
            // must still be exactly one boxed bool.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (bool)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// return bool true if SPE NEEDS FIRMWARE
        /// </summary>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        public bool IsInBoot(out HoiResult warnings)
        {
            // Set default values
            bool functionReturn = false;
            // Only warnings is an out parameter here; the false default is a local and is never
            // returned by a normal exit.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Warnings are resolved before the answer is validated. A missing or extra element
            // raises ComLinkSizeOfReturnParametersNotValid with the resolved warnings already in the caller's
            // variable.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (bool)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// return bool true if SPE NEEDS FIRMWARE
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        public bool IsInBoot(TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            bool functionReturn = false;
            // warnings stays null on the InvalidOperationException paths.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Timeout and warnings combined: the bool is unboxed only after the warning list has
            // been resolved and possibly logged.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (bool)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        [HoiType(1, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
        public byte ReadUINT8(uint address)
        {
            // Set default values
            byte functionReturn = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // Nothing is read from the device when this throws; there is no fallback value.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // Interface 1, method 7, with the address as a single boxed uint. Although this only
            // reads, it is sent as ActionOverwrite, because HoiType(1, 0x0007) declares that type.
            // The enum passed here is kept equal to the attribute's method type.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (byte)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
        public byte ReadUINT8(uint address, TimeSpan timeout)
        {
            // Set default values
            byte functionReturn = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // The address and method match the plain overload. Only the wait changes, as truncated
            // whole milliseconds.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (byte)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
        public byte ReadUINT8(uint address, out HoiResult warnings)
        {
            // Set default values
            byte functionReturn = 0;
            // The byte default is a local; the caller receives a value only through the return on
            // success.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // The answer must be a single boxed byte. Warnings are resolved first, so they survive
            // a later InvalidCastException or ComLinkSizeOfReturnParametersNotValid.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (byte)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
        public byte ReadUINT8(uint address, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            byte functionReturn = 0;
            // warnings is null if the checks below throw.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // With both options, the read is still ActionOverwrite method 7. The answer is unboxed
            // as byte only after the warning handling.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (byte)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        [HoiType(1, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        public uint ReadUINT32(uint address)
        {
            // Set default values
            uint functionReturn = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // The address argument is never sent when this throws.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // Interface 1, method 8, with the address as a boxed uint. The answer must also be a
            // boxed uint. A boxed int, even with a value as small as 5, makes the unboxing cast
            // below throw InvalidCastException.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        public uint ReadUINT32(uint address, TimeSpan timeout)
        {
            // Set default values
            uint functionReturn = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // The per-call timeout goes in truncated milliseconds. The boxed uint rule for the
            // answer is unchanged.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        public uint ReadUINT32(uint address, out HoiResult warnings)
        {
            // Set default values
            uint functionReturn = 0;
            // The uint default is a local and never reaches the caller on the throwing paths.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // The warning handling precedes the length check, as elsewhere. The single answer
            // element must be a boxed uint.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to read</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        public uint ReadUINT32(uint address, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            uint functionReturn = 0;
            // warnings is null on the reference-check exits.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address};
            // Timeout and warnings combined on method 8; the answer is unboxed as uint.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        [HoiType(1, 0x0009, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT8(uint address, byte value)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No write reaches the device when this throws.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // Interface 1, method 9. The payload order is address then value, boxed as uint and
            // byte; swapping them would put the value in the address slot. No answer element is
            // read, so success means only that SendAndReceive returned without a ComLinkException.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x0009, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT8(uint address, byte value, TimeSpan timeout)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // Same two-element payload, address then value, with the timeout truncated to whole
            // milliseconds.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0009, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT8(uint address, byte value, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // warnings stays null when no write is attempted.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // The write's answer is ignored. Warnings from the server are the only feedback apart
            // from an exception.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x0009, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT8(uint address, byte value, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // The byte and address go out unchanged. The warning list is resolved and
            // conditionally logged.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        [HoiType(1, 0x000A, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT32(uint address, uint value)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // With no ComLink, the value is not written.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // Method 10 appears in the attribute as 0x000A, and the two must stay equal. The
            // payload is two boxed uints in address, value order. The answer is not inspected at
            // all.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x000A, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT32(uint address, uint value, TimeSpan timeout)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // Two boxed uints with the per-call timeout in truncated milliseconds; nothing in the
            // answer is read.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x000A, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT32(uint address, uint value, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No write is attempted and warnings remains null.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // The warning handling matches the other overloads and does not affect whether the
            // method throws.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Interrogation for external testing purposes.
        /// </summary>
        /// <param name="address">the address to write</param>
        /// <param name="value">the value to write</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x000A, HoiTypeAttribute.HoiMethodType.Command)]
        public void WriteUINT32(uint address, uint value, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{address, value};
            // The write uses timeout and warnings together; the answer is still not inspected.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// RegTableEntries
        /// </summary>
        [HoiType(1, 0x000B, HoiTypeAttribute.HoiMethodType.Status)]
        public uint RegTableEntries()
        {
            // Set default values
            uint functionReturn = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No count is read, and the method throws instead of returning 0.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The attribute's 0x000B is 11 here. The count comes back as a boxed uint and is
            // returned unchanged. Nothing in this class relates it to the range of indices
            // RegTableEntry accepts.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// RegTableEntries
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x000B, HoiTypeAttribute.HoiMethodType.Status)]
        public uint RegTableEntries(TimeSpan timeout)
        {
            // Set default values
            uint functionReturn = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The count request carries no arguments. Only the wait differs from the parameterless
            // overload.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// RegTableEntries
        /// </summary>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x000B, HoiTypeAttribute.HoiMethodType.Status)]
        public uint RegTableEntries(out HoiResult warnings)
        {
            // Set default values
            uint functionReturn = 0;
            // The uint default is a local and never returned on an exception path.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Warnings are resolved before the answer is checked. The single element must be a
            // boxed uint.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// RegTableEntries
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x000B, HoiTypeAttribute.HoiMethodType.Status)]
        public uint RegTableEntries(TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            uint functionReturn = 0;
            // warnings is null if the checks below throw.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Both options together; the count is unboxed as uint after the warning handling.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (uint)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// RegTableEntry
        /// </summary>
        /// <param name="entry">index of the registration table entry</param>
        /// <param name="moduleId">receives the module id</param>
        /// <param name="nodeId">receives the node id</param>
        /// <param name="objectId">receives the object id</param>
        /// <param name="linkHandle">receives the link handle</param>
        [HoiType(1, 0x000C, HoiTypeAttribute.HoiMethodType.Status)]
        public void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle)
        {
            // Set default values
            moduleId = 0;
            // All four outputs are zeroed in the caller's variables before the checks. An early
            // exception leaves them at 0, not at their previous values.
            nodeId = 0;
            objectId = 0;
            linkHandle = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{entry};
            // The attribute's 0x000C is 12 here. The entry index travels as a boxed uint. Exactly
            // four answer elements are required; three or five both end in ComLinkSizeOfReturnParametersNotValid
            // before any output is written.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 4)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            moduleId = (ushort)dataReceived[0];
            // Outputs are written one at a time straight into the caller's variables. A cast
            // failure on a later element leaves the earlier outputs set and the remaining ones at
            // 0.
            nodeId = (ushort)dataReceived[1];
            objectId = (ushort)dataReceived[2];
            // The four answer elements map by position to moduleId, nodeId, objectId and
            // linkHandle. The first three must be boxed ushort and the last a boxed uint. A boxed
            // int with the same numeric value still raises InvalidCastException.
            linkHandle = (uint)dataReceived[3];
        }

        /// <summary>
        /// RegTableEntry
        /// </summary>
        /// <param name="entry">index of the registration table entry</param>
        /// <param name="moduleId">receives the module id</param>
        /// <param name="nodeId">receives the node id</param>
        /// <param name="objectId">receives the object id</param>
        /// <param name="linkHandle">receives the link handle</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(1, 0x000C, HoiTypeAttribute.HoiMethodType.Status)]
        public void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle, TimeSpan timeout)
        {
            // Set default values
            moduleId = 0;
            // The outputs reset to 0 at once because they alias caller storage.
            nodeId = 0;
            objectId = 0;
            linkHandle = 0;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{entry};
            // The same index request with a per-call timeout, truncated to whole milliseconds.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 4)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            moduleId = (ushort)dataReceived[0];
            // As in the first overload, each output is written as soon as its cast succeeds. A
            // failure at objectId leaves moduleId and nodeId set.
            nodeId = (ushort)dataReceived[1];
            objectId = (ushort)dataReceived[2];
            linkHandle = (uint)dataReceived[3];
        }

        /// <summary>
        /// RegTableEntry
        /// </summary>
        /// <param name="entry">index of the registration table entry</param>
        /// <param name="moduleId">receives the module id</param>
        /// <param name="nodeId">receives the node id</param>
        /// <param name="objectId">receives the object id</param>
        /// <param name="linkHandle">receives the link handle</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x000C, HoiTypeAttribute.HoiMethodType.Status)]
        public void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle, out HoiResult warnings)
        {
            // Set default values
            moduleId = 0;
            nodeId = 0;
            objectId = 0;
            linkHandle = 0;
            // warnings joins the four ids in starting from a known state.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{entry};
            // The warning list is resolved before the four-element check. A wrong count throws
            // with warnings already set and all four ids at 0.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 4)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            moduleId = (ushort)dataReceived[0];
            // The element order matches the other overloads: module, node, object, then link
            // handle.
            nodeId = (ushort)dataReceived[1];
            objectId = (ushort)dataReceived[2];
            linkHandle = (uint)dataReceived[3];
        }

        /// <summary>
        /// RegTableEntry
        /// </summary>
        /// <param name="entry">index of the registration table entry</param>
        /// <param name="moduleId">receives the module id</param>
        /// <param name="nodeId">receives the node id</param>
        /// <param name="objectId">receives the object id</param>
        /// <param name="linkHandle">receives the link handle</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(1, 0x000C, HoiTypeAttribute.HoiMethodType.Status)]
        public void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            moduleId = 0;
            nodeId = 0;
            objectId = 0;
            linkHandle = 0;
            // Every output, including warnings, starts at 0 or null.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{entry};
            // Timeout and warnings together; the four elements are cast only after the warning
            // handling.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 4)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            moduleId = (ushort)dataReceived[0];
            // The ushort unboxing here fails on a boxed int or uint just as in the other
            // overloads.
            nodeId = (ushort)dataReceived[1];
            objectId = (ushort)dataReceived[2];
            linkHandle = (uint)dataReceived[3];
        }

        #endregion

        #region IHOILiteCpu2 Members
        
        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="delayMs">delay before initiating reset, milliseconds</param>
        [HoiType(2, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(uint delayMs)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No reset request is sent when this throws.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{delayMs};
            // Reset is method 1 of interface 2, so the IDs passed are 2 and 1, matching HoiType(2,
            // 0x0001). The delay travels unchanged as a boxed uint in milliseconds. Whatever the
            // device answers is not examined.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="delayMs">delay before initiating reset, milliseconds</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(2, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(uint delayMs, TimeSpan timeout)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{delayMs};
            // The delay and the per-call timeout are separate values. The delay is sent to the
            // device, while the timeout only bounds how long this call waits for the answer.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="delayMs">delay before initiating reset, milliseconds</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(uint delayMs, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // warnings stays null when the reset is not sent.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{delayMs};
            // Reset warnings are resolved and logged like any other. The device's answer is
            // ignored.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Reset
        /// </summary>
        /// <param name="delayMs">delay before initiating reset, milliseconds</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(uint delayMs, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{delayMs};
            // The delay travels as a boxed uint, with the wait bounded by the truncated timeout.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// BootLoaderVersion
        /// </summary>
        /// <returns>version string as major.minor.build format, includes zero termination</returns>
        [HoiType(2, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public string BootLoaderVersion()
        {
            // Set default values
            string functionReturn = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // The method throws here rather than returning null, so a null result always comes
                // from the device's answer.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Interface 2, method 2, sent as Action with no arguments. The string is returned
            // exactly as received. Nothing trims a terminating '\0' or whitespace, so a caller
            // comparing it with plain version text must allow for any trailing character the
            // device includes.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (string)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// BootLoaderVersion
        /// </summary>
        /// <returns>version string as major.minor.build format, includes zero termination</returns>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(2, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public string BootLoaderVersion(TimeSpan timeout)
        {
            // Set default values
            string functionReturn = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The same no-argument request, bounded by the given timeout. The returned string is
            // not trimmed.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (string)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// BootLoaderVersion
        /// </summary>
        /// <returns>version string as major.minor.build format, includes zero termination</returns>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public string BootLoaderVersion(out HoiResult warnings)
        {
            // Set default values
            string functionReturn = null;
            // The null default is a local; a normal return always carries the cast answer.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Warnings are resolved first, and a one-element answer is then cast to string, with
            // null allowed.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (string)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// BootLoaderVersion
        /// </summary>
        /// <returns>version string as major.minor.build format, includes zero termination</returns>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public string BootLoaderVersion(TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            string functionReturn = null;
            // warnings is null on the reference-check exits.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Timeout and warnings combined; the version string comes back untouched.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = (string)dataReceived[0];

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// GetCompressionAlgorithm
        /// </summary>
        [HoiType(2, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public CompressionAlgorithm GetCompressionAlgorithm()
        {
            // Set default values
            CompressionAlgorithm functionReturn = CompressionAlgorithm.NoCompression;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // On a normal return the NoCompression default is always replaced by the converted
                // answer. It can only reach the caller through no path at all, because every other
                // exit throws.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Interface 2, method 5. The single answer element goes raw to
            // Utils.ConvertCompressionAlgorithmToEnumValue instead of being cast here. Which wire
            // types are accepted, and what happens to a value with no enum member, is decided by
            // that helper.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(dataReceived[0]);

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// GetCompressionAlgorithm
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(2, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public CompressionAlgorithm GetCompressionAlgorithm(TimeSpan timeout)
        {
            // Set default values
            CompressionAlgorithm functionReturn = CompressionAlgorithm.NoCompression;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The same conversion through Utils, with the per-call timeout in truncated
            // milliseconds.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(dataReceived[0]);

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// GetCompressionAlgorithm
        /// </summary>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public CompressionAlgorithm GetCompressionAlgorithm(out HoiResult warnings)
        {
            // Set default values
            CompressionAlgorithm functionReturn = CompressionAlgorithm.NoCompression;
            // Only warnings is an out parameter; the NoCompression default stays local.
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // The warning list is resolved before the raw element is converted, so a conversion
            // failure leaves warnings set.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(dataReceived[0]);

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// GetCompressionAlgorithm
        /// </summary>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        public CompressionAlgorithm GetCompressionAlgorithm(TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            CompressionAlgorithm functionReturn = CompressionAlgorithm.NoCompression;
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{};
            // Timeout and warnings together; the answer still goes through
            // ConvertCompressionAlgorithmToEnumValue.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Test if the answer is incorrect
            if (dataReceived.Length != 1)
            {
                // Throw an exception
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Extract the data from the answer
            functionReturn = IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(dataReceived[0]);

            // Return the result
            return functionReturn;
        }

        /// <summary>
        /// Download data in compressed packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        [HoiType(2, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(byte[] downloadData)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // With no ComLink, this packet is dropped before it is built.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // Interface 2, method 6 takes the bytes as one argument. The array is neither split,
            // compressed nor zero-terminated here; packet size, compression and termination are
            // all left to the caller.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Download data in compressed packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        [HoiType(2, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(byte[] downloadData, TimeSpan timeout)
        {
            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // The bytes and the truncated timeout are sent as in the uncompressed variant; the
            // answer is ignored.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref dataToSend, out dataReceived, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Download data in compressed packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(byte[] downloadData, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                // No bytes are sent and warnings stays null.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // Warnings from the compressed write are resolved and logged. They do not make this
            // method throw.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref dataToSend, out dataReceived, out warnings, mSPEMainControllerSystem.SystemTimeout);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// Download data in compressed packets. Last packet should null terminate the string.
        /// </summary>
        /// <param name="downloadData">blob data which is saved to file</param>
        /// <param name="timeout">the individual timeout for this method call</param>
        /// <param name="warnings">receives (if any) the warning list that the server has returned</param>
        [HoiType(2, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(byte[] downloadData, TimeSpan timeout, out HoiResult warnings)
        {
            // Set default values
            warnings = null;

            // Test if the HARP's ComLink and destination references are incorrect
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Initialize objects for the send and receive actions
            object[] dataToSend = new object[]{downloadData};
            // This combined overload matches the others on method 6; the array is one argument.
            object[] dataReceived = null;

            // Send and receive data with the device
            try
            {
                // Send data and receive the answer
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref dataToSend, out dataReceived, out warnings, (int)timeout.TotalMilliseconds);
                
                // Resolve warnings if any exist
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a COM link exception for the warnings
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    
                    // Resolve the warning strings
                    mErrorLookup.ResolveError(comLinkException);
                    
                    // Update the warning reference
                    warnings = comLinkException.HoiResult;

                    // Check if the warnings contain errors or warnings
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Insert a log entry with each ';' replaced by a line break
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve the exception and throw the resulting exception
                mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>
        /// UpTime
        /// </summary>
        [HoiType(2, 0x0003, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public SUpTime UpTime
        {
            // Every read of this property sends a request to the device and waits up to
            // SystemTimeout. No value is cached, and there is no overload with its own timeout or
            // warning list. DebuggerBrowsable(Never) stops the debugger's variable windows from
            // evaluating the getter, so stepping through code sends no traffic.
            get
            {
                // Set default values
                SUpTime functionReturn = new SUpTime();

                // Test if the HARP's ComLink and destination references are incorrect
                if (mComLink == null)
                {
                    // A property getter that throws surprises callers that treat properties as
                    // cheap. Both checks run on every read.
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Initialize objects for the send and receive actions
                object[] dataToSend = new object[]{};
                // Interface 2, method 3. The single element is cast straight to StructureWrapper,
                // and any other type throws InvalidCastException before
                // ConvertProtocolStructToSUpTimeStruct runs.
                object[] dataReceived = null;

                // Send and receive data with the device
                try
                {
                    // Send data and receive the answer
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException exception)
                {
                    // Resolve the exception and throw the resulting exception
                    mSPEMainControllerSystem.ResolveException(exception);
                }

                // Test if the answer is incorrect
                if (dataReceived.Length != 1)
                {
                    // Throw an exception
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // Extract the data from the answer
                functionReturn = IHOILiteCpu2Namespace.Utils.ConvertProtocolStructToSUpTimeStruct((StructureWrapper)dataReceived[0]);

                // Return the result
                return functionReturn;
            }
        }

        /// <summary>
        /// TestAddress
        /// </summary>
        [HoiType(2, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public uint TestAddress
        {
            // Like UpTime, each get is a full round trip on interface 2, method 4, matching
            // HoiType(2, 0x0004). Read it once into a local instead of in a loop condition. It is
            // hidden from debugger windows for the same reason.
            get
            {
                // Set default values
                uint functionReturn = 0;

                // Test if the HARP's ComLink and destination references are incorrect
                if (mComLink == null)
                {
                    // Each read repeats this check, because the references can change between
                    // reads.
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Initialize objects for the send and receive actions
                object[] dataToSend = new object[]{};
                // Interface 2, method 4, with no arguments. The answer must be a single boxed
                // uint.
                object[] dataReceived = null;

                // Send and receive data with the device
                try
                {
                    // Send data and receive the answer
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 2, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref dataToSend, out dataReceived, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException exception)
                {
                    // Resolve the exception and throw the resulting exception
                    mSPEMainControllerSystem.ResolveException(exception);
                }

                // Test if the answer is incorrect
                if (dataReceived.Length != 1)
                {
                    // Throw an exception
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // Extract the data from the answer
                functionReturn = (uint)dataReceived[0];

                // Return the result
                return functionReturn;
            }
        }

        #endregion
    }
}
