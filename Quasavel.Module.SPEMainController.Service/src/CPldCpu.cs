using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.ComponentModel;
using System.Runtime.InteropServices;
using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	/// COM-visible proxy for the board CPU. Each public member maps to exactly one HOI request. The
	/// first two numbers of its HoiTypeAttribute are the interface id and method id it sends.
	/// Blocking members send a StatusRequest and read the reply values; Execute members send a
	/// CommandRequest and never look at the reply. The Guid is the class id that registered COM
	/// clients look up, so changing it breaks them. With AutoDual, the class interface is laid out
	/// in member order. COM also exports overloads as Name, Name_2, Name_3 and so on in declaration
	/// order. Adding, removing or reordering members therefore changes what early-bound and
	/// suffix-named COM callers bind to.
	/// </summary>
	[Guid("72863EB4-BADD-4067-8C09-D680F450925B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
	public class CPldCpu : HoiServer,
        Quasavel.SPEMainController.IHOILiteCpuBaseNamespace.IHOILiteCpuBase, IHOILiteCpu2Namespace.IHOILiteCpu2, IPldI2CInterfaceNamespace.IPldI2CInterface
    {
        #region Component Construction and Destruction
        /// <summary>
        /// The constructor is internal and takes arguments, so COM clients cannot create this class
        /// themselves. They only get instances that code in this assembly builds and hands out. All
        /// arguments go to the base class, and this class adds no state of its own.
        /// </summary>
        internal CPldCpu(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }
        #endregion

        #region Methods

        #region IHOILiteCpu Methods
        /// <summary>
        /// Reports information about the download, such as the buffer size and file name template.
        /// </summary>
        /// <param name="bufferSize"> integer [out] - Buffer size.</param>
        /// <param name="fileNameTemplate"> string [out] - File name template.</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x01, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 bufferSize
            , out String fileNameTemplate
            )
        {
            // Init out params.
            bufferSize = 0;
            // Defaults are written before the guards. Out arguments are passed by reference, so a
            // caller that catches an exception from a guard sees 0 and null here rather than
            // whatever its variables held before.
            fileNameTemplate = null;
            
            // Both guards run before any argument is built or anything is sent. A proxy without a
            // link or a destination fails at once with InvalidOperationException and never reaches
            // the transport.
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			// Only ComLinkException is caught and handed to ResolveException. Any other exception
			// from the link reaches the caller unchanged.
			try
			{
				// Interface 0x01, method 0x0001 and StatusRequest must stay in step with the
				// HoiTypeAttribute above (0x01, 0x01, Blocking). Overloads without a timeout
				// argument use the system-wide SystemTimeout for the wait.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0001, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 2) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The count check above must run before any indexing. Without it, a reply with one
			// value would throw IndexOutOfRangeException at index 1. A reply with three values is
			// rejected the same way, even though the error code says too few. Unboxing needs a
			// boxed Int32 exactly; a boxed Int16 or UInt32 throws InvalidCastException instead of
			// converting.
			bufferSize = (Int32)returnValues[0];
			// A null reply element passes this cast, so the template can come back null even on a
			// good reply.
			fileNameTemplate = (String)returnValues[1];
        }
		
        /// <summary>
        /// Reports information about the download, such as the buffer size and file name template.
        /// </summary>
        /// <param name="bufferSize"> integer [out] - Buffer size.</param>
        /// <param name="fileNameTemplate"> string [out] - File name template.</param>
        /// <param name="timeout">Timeout override</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x01, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 bufferSize
            , out String fileNameTemplate
            , System.TimeSpan timeout
            )
        {
            // Init out params.
            bufferSize = 0;
            fileNameTemplate = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// The caller's TimeSpan is truncated to whole milliseconds. One second gives 1000,
				// 2.7 milliseconds gives 2, and anything under one millisecond gives 0.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0001, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 2) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			bufferSize = (Int32)returnValues[0];
			fileNameTemplate = (String)returnValues[1];
        }
		
        /// <summary>
        /// Reports information about the download, such as the buffer size and file name template.
        /// </summary>
        /// <param name="bufferSize"> integer [out] - Buffer size.</param>
        /// <param name="fileNameTemplate"> string [out] - File name template.</param>
        /// <param name="warnings">Warnings [out]</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x01, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 bufferSize
            , out String fileNameTemplate
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            bufferSize = 0;
            fileNameTemplate = null;
            // Warnings start as null, so the caller gets null rather than a stale object when the
            // device reports nothing.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This SendAndReceive overload hands back the device's warnings separately from
				// the reply values.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0001, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// When warnings is null or empty, nothing is resolved or logged, and the raw value
				// from the link is returned as it came.
				if(warnings != null && warnings.Count > 0)
				{
					// The exception only carries the warnings so the error lookup can resolve
					// their codes. It is never thrown.
					ComLinkException comLinkException = new ComLinkException(warnings);
					// This runs inside the try, so a ComLinkException raised while resolving the
					// warnings is routed to ResolveException like a link failure.
					mErrorLookup.ResolveError(comLinkException);
                    // The caller receives the resolved result held by the carrier, not the raw
                    // warnings first returned by the link.
                    warnings = comLinkException.HoiResult;
					// A log entry is written only when the resolved result still holds an error or
					// a warning. Each ';'-separated part of the message becomes its own line, so a
					// message "A;B" is logged as two lines.
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 2) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			bufferSize = (Int32)returnValues[0];
			fileNameTemplate = (String)returnValues[1];
        }
		
        /// <summary>
        /// Reports information about the download, such as the buffer size and file name template.
        /// </summary>
        /// <param name="bufferSize"> integer [out] - Buffer size.</param>
        /// <param name="fileNameTemplate"> string [out] - File name template.</param>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x01, HoiTypeAttribute.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 bufferSize
            , out String fileNameTemplate
            , System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            bufferSize = 0;
            // All three out values are reset up front, the same as in the other DownloadInfo
            // overloads.
            fileNameTemplate = null;
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the warnings path above, with the caller's timeout truncated to whole
				// milliseconds in place of SystemTimeout.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0001, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 2) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The same two-value rule applies: exactly two elements, the first a boxed Int32 and
			// the second a string or null.
			bufferSize = (Int32)returnValues[0];
			fileNameTemplate = (String)returnValues[1];
        }
		
        /// <summary>
        /// Starts one file download. The documented order per file is DownloadInitiate, then
        /// DownloadWrite or DownloadWriteCompressedData calls, then DownloadComplete. Nothing in
        /// this class tracks or enforces that order; each call is an independent request.
        /// </summary>
        [HoiTypeAttribute(0x01, 0x02, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate(
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// CommandRequest, interface 0x01, method 0x0002. No reply values are read.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// This method should be invoked before downloading the each individual file to prepare it to receive the firmware file for download. Each file should have its own call to the DownloadInitiate method.
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x02, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate(
            System.TimeSpan timeout
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// A TimeSpan.Zero timeout becomes 0 milliseconds. This overload passes the value
				// on as it is and sets no lower bound.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        [HoiTypeAttribute(0x01, 0x02, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate(
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings come back through the link and go through the same resolve-and-log step
				// as in DownloadInfo.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    // After this line, the out value is the result resolved by the error lookup.
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// This method should be invoked before downloading the each individual file to prepare it to receive the firmware file for download. Each file should have its own call to the DownloadInitiate method.
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x02, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadInitiate(
            System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This combines the caller's timeout with the warnings path. It still uses method
				// 0x0002, so it is the same device command as the other three overloads.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Sends data to the download buffer.
        /// </summary>
        /// <param name="downloadData"> byte[] - The download data.</param>
        [HoiTypeAttribute(0x01, 0x03, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(
            Byte[] downloadData
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			// The whole array goes as the single argument of one request. This method does not
			// split, pad or check it, and a null array is not rejected here.
			try
			{
				// CommandRequest, interface 0x01, method 0x0003. The ids match
				// HoiTypeAttribute(0x01, 0x03, Execute) above.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Sends data to the download buffer.
        /// </summary>
        /// <param name="downloadData"> byte[] - The download data.</param>
        /// <param name="timeout">Timeout override</param>
        [HoiTypeAttribute(0x01, 0x03, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(
            Byte[] downloadData
            , System.TimeSpan timeout
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Only the wait is changed by the timeout. The data argument and the command ids
				// are the same as in the default overload.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Sends data to the download buffer.
        /// </summary>
        /// <param name="downloadData"> byte[] - The download data.</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x01, 0x03, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(
            Byte[] downloadData
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings for a chunk are resolved and logged per call. A caller that ignores the
				// out value still gets them written to the link log when they hold errors or
				// warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Sends data to the download buffer.
        /// </summary>
        /// <param name="downloadData"> byte[] - The download data.</param>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x01, 0x03, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWrite(
            Byte[] downloadData
            , System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Per-chunk timeout: for example, TimeSpan.FromSeconds(3) waits up to 3000
				// milliseconds for this one write.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Completes the downloading for a single file. Subsequent calls to DownloadWrite is not allowed until the next file is initiated with the DownloadInitiate method.
        /// </summary>
        /// <param name="success"> boolean - Indication of whether the download succeeded or failed.</param>
        [HoiTypeAttribute(0x01, 0x04, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(
            Boolean success
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = success;

			// Send the request and wait for the response.
			object[] returnValues = null;
			// The success flag is boxed as a Boolean and sent as the only argument. The call is
			// made for both outcomes, so false is passed on rather than skipped.
			try
			{
				// CommandRequest, interface 0x01, method 0x0004. No reply values are read.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Completes the downloading for a single file. Subsequent calls to DownloadWrite is not allowed until the next file is initiated with the DownloadInitiate method.
        /// </summary>
        /// <param name="success"> boolean - Indication of whether the download succeeded or failed.</param>
        /// <param name="timeout">Timeout override</param>
        [HoiTypeAttribute(0x01, 0x04, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(
            Boolean success
            , System.TimeSpan timeout
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = success;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Only the wait differs from the default overload. The flag and the command ids
				// are unchanged.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Completes the downloading for a single file. Subsequent calls to DownloadWrite is not allowed until the next file is initiated with the DownloadInitiate method.
        /// </summary>
        /// <param name="success"> boolean - Indication of whether the download succeeded or failed.</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x01, 0x04, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(
            Boolean success
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = success;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings from closing the file go through the same resolve-and-log step as every
				// other warnings overload.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Completes the downloading for a single file. Subsequent calls to DownloadWrite is not allowed until the next file is initiated with the DownloadInitiate method.
        /// </summary>
        /// <param name="success"> boolean - Indication of whether the download succeeded or failed.</param>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x01, 0x04, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadComplete(
            Boolean success
            , System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = success;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This combines the caller's timeout with the warnings path for the same 0x0004
				// command.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Reports the firmware version.
        /// </summary>
        /// <param name="firmwareVersion"> string [out] - Firmware version.</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(
            out String firmwareVersion
            )
        {
            // Init out params.
            firmwareVersion = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// StatusRequest, interface 0x01, method 0x0005. Note that interface 0x02 also has
				// a method 0x0005 (GetCompressionAlgorithm); only the interface byte tells the two
				// apart.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The reply must hold exactly one element. A non-string element throws
			// InvalidCastException, and a null element is returned as null.
			firmwareVersion = (String)returnValues[0];
        }
		
        /// <summary>
        /// Reports the firmware version.
        /// </summary>
        /// <param name="firmwareVersion"> string [out] - Firmware version.</param>
        /// <param name="timeout">Timeout override</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(
            out String firmwareVersion
            , System.TimeSpan timeout
            )
        {
            // Init out params.
            firmwareVersion = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// The timeout is truncated to whole milliseconds before it is sent to the link.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			firmwareVersion = (String)returnValues[0];
        }
		
        /// <summary>
        /// Reports the firmware version.
        /// </summary>
        /// <param name="firmwareVersion"> string [out] - Firmware version.</param>
        /// <param name="warnings">Warnings [out]</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(
            out String firmwareVersion
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            firmwareVersion = null;
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// The firmware version is still read and returned when warnings are present,
				// because warnings never abort the call here.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// This parse runs after the warnings step, so the version and the resolved warnings
			// come back together.
			firmwareVersion = (String)returnValues[0];
        }
		
        /// <summary>
        /// Reports the firmware version.
        /// </summary>
        /// <param name="firmwareVersion"> string [out] - Firmware version.</param>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public void Version(
            out String firmwareVersion
            , System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            firmwareVersion = null;
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the version read with both a timeout override and the warnings path.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			firmwareVersion = (String)returnValues[0];
        }
		
        /// <summary>
        /// Determines if the firmware is running in the boot loader or in the main application.
        /// </summary>
        /// <returns> boolean - Indicates whether the CPU is currently in boot.</returns>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x06, HoiTypeAttribute.HoiMethodType.Status)]
        public Boolean IsInBoot(
            )
        {
			Boolean returnValue = false; // Initialization requied by the compiler.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// StatusRequest, interface 0x01, method 0x0006.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The element must be a boxed Boolean. A device reply of 0 or 1 as an integer would
			// throw InvalidCastException rather than convert.
			returnValue = (Boolean)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Determines if the firmware is running in the boot loader or in the main application.
        /// </summary>
        /// <returns> boolean - Indicates whether the CPU is currently in boot.</returns>
        /// <param name="timeout">Timeout override</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x06, HoiTypeAttribute.HoiMethodType.Status)]
        public Boolean IsInBoot(
            System.TimeSpan timeout
            )
        {
			Boolean returnValue = false; // Initialization requied by the compiler.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// The timeout only bounds the wait for this status read; it has no effect on the
				// state reported.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = (Boolean)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Determines if the firmware is running in the boot loader or in the main application.
        /// </summary>
        /// <returns> boolean - Indicates whether the CPU is currently in boot.</returns>
        /// <param name="warnings">Warnings [out]</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x06, HoiTypeAttribute.HoiMethodType.Status)]
        public Boolean IsInBoot(
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
			Boolean returnValue = false; // Initialization requied by the compiler.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings do not change the returned state. The Boolean still comes from the
				// reply values below.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The unboxing rule is the same as in the other IsInBoot overloads: only a boxed
			// Boolean is accepted.
			returnValue = (Boolean)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Determines if the firmware is running in the boot loader or in the main application.
        /// </summary>
        /// <returns> boolean - Indicates whether the CPU is currently in boot.</returns>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        /// <remarks>Note: The recommended timeout is 1 second (default).</remarks>
        [HoiTypeAttribute(0x01, 0x06, HoiTypeAttribute.HoiMethodType.Status)]
        public Boolean IsInBoot(
            System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
			Boolean returnValue = false; // Initialization requied by the compiler.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the IsInBoot read with the caller's timeout and the warnings path
				// combined.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = (Boolean)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Resets the PLD
        /// </summary>
        /// <param name="delayMs"> uint - delay time in milliseconds</param>
        [HoiTypeAttribute(0x02, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(
            UInt32 delayMs
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = delayMs;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Interface 0x02, method 0x0001. The same method id on interface 0x01 is
				// DownloadInfo, so the interface byte alone selects the reset. delayMs is boxed as
				// UInt32, so changing the parameter type changes the type handed to the link.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Resets the PLD
        /// </summary>
        /// <param name="delayMs"> uint - delay time in milliseconds</param>
        /// <param name="timeout">Timeout override</param>
        [HoiTypeAttribute(0x02, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(
            UInt32 delayMs
            , System.TimeSpan timeout
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = delayMs;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// delayMs and timeout are separate values. delayMs goes to the device as an
				// argument, while the timeout only bounds how long this call waits for the reply.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Resets the PLD
        /// </summary>
        /// <param name="delayMs"> uint - delay time in milliseconds</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(
            UInt32 delayMs
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = delayMs;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings from the reset request are resolved and logged like those of any other
				// command.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Resets the PLD
        /// </summary>
        /// <param name="delayMs"> uint - delay time in milliseconds</param>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(
            UInt32 delayMs
            , System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = delayMs;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the reset with both a timeout override and the warnings path. The delay
				// is sent unchanged.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Reports the boot loader version.
        /// </summary>
        [HoiTypeAttribute(0x02, 0x02, HoiTypeAttribute.HoiMethodType.Status)]
        public String BootLoaderVersion(
            )
        {
			String returnValue = null; // Initialization requied by the compiler.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// StatusRequest, interface 0x02, method 0x0002. This value is distinct from
				// Version, which reads interface 0x01.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// There must be exactly one reply element, either a string or null; any other type
			// throws InvalidCastException.
			returnValue = (String)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Reports the boot loader version.
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        [HoiTypeAttribute(0x02, 0x02, HoiTypeAttribute.HoiMethodType.Status)]
        public String BootLoaderVersion(
            System.TimeSpan timeout
            )
        {
			String returnValue = null; // Initialization requied by the compiler.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// The timeout is truncated to whole milliseconds, for example 1.9 seconds becomes
				// 1900.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = (String)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Reports the boot loader version.
        /// </summary>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x02, HoiTypeAttribute.HoiMethodType.Status)]
        public String BootLoaderVersion(
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
			String returnValue = null; // Initialization requied by the compiler.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings are resolved before the version is parsed. A warning that resolves to
				// an error is logged, but it is not thrown here.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = (String)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Reports the boot loader version.
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x02, HoiTypeAttribute.HoiMethodType.Status)]
        public String BootLoaderVersion(
            System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
			String returnValue = null; // Initialization requied by the compiler.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the boot loader version with both a timeout and warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = (String)returnValues[0];
            
			return returnValue;
        }
		
        /// <summary>
        /// Gets the compression algorithm.
        /// </summary>
        [HoiTypeAttribute(0x02, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm(
            )
        {
			// NoCompression is overwritten on every path that returns. It is not a fallback for an
			// unknown reply value.
			Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm.NoCompression; // Initialization requied by the compiler.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// StatusRequest, interface 0x02, method 0x0005.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The raw reply element is passed as object to the converter rather than cast here.
			// How the protocol value is mapped to the enum is decided entirely by Utils.
			returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(returnValues[0]);
            
			return returnValue;
        }
		
        /// <summary>
        /// Gets the compression algorithm.
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        [HoiTypeAttribute(0x02, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm(
            System.TimeSpan timeout
            )
        {
			Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm.NoCompression; // Initialization requied by the compiler.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Only the wait differs from the default overload. The conversion below is the
				// same.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(returnValues[0]);
            
			return returnValue;
        }
		
        /// <summary>
        /// Gets the compression algorithm.
        /// </summary>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm(
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
			Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm.NoCompression; // Initialization requied by the compiler.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings are resolved and logged before the algorithm value is converted.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(returnValues[0]);
            
			return returnValue;
        }
		
        /// <summary>
        /// Gets the compression algorithm.
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x05, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm(
            System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
			Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm.NoCompression; // Initialization requied by the compiler.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the algorithm read with both a timeout and warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0005, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
			if (returnValues.Length != 1) 
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.Utils.ConvertCompressionAlgorithmToEnumValue(returnValues[0]);
            
			return returnValue;
        }
		
        /// <summary>
        /// Sends data to the download buffer. Use a call to the GetCompressionAlgorithm method to determine which compression algorithm is required by the CPU.
        /// </summary>
        /// <param name="downloadData"> byte[] - Data to be downloaded.</param>
        [HoiTypeAttribute(0x02, 0x06, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(
            Byte[] downloadData
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Interface 0x02, method 0x0006, unlike DownloadWrite's 0x01/0x0003. This method
				// does no compression itself: the bytes are sent exactly as given and must already
				// match the algorithm GetCompressionAlgorithm reports.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Sends data to the download buffer. Use a call to the GetCompressionAlgorithm method to determine which compression algorithm is required by the CPU.
        /// </summary>
        /// <param name="downloadData"> byte[] - Data to be downloaded.</param>
        /// <param name="timeout">Timeout override</param>
        [HoiTypeAttribute(0x02, 0x06, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(
            Byte[] downloadData
            , System.TimeSpan timeout
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// The timeout applies to this single compressed chunk only.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Sends data to the download buffer. Use a call to the GetCompressionAlgorithm method to determine which compression algorithm is required by the CPU.
        /// </summary>
        /// <param name="downloadData"> byte[] - Data to be downloaded.</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x06, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(
            Byte[] downloadData
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings for a compressed chunk come back per call, the same as for
				// DownloadWrite.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Sends data to the download buffer. Use a call to the GetCompressionAlgorithm method to determine which compression algorithm is required by the CPU.
        /// </summary>
        /// <param name="downloadData"> byte[] - Data to be downloaded.</param>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x02, 0x06, HoiTypeAttribute.HoiMethodType.Command)]
        public void DownloadWriteCompressedData(
            Byte[] downloadData
            , System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[1];argumentList[0] = downloadData;

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the compressed write with both a timeout and warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Resets I2C interface
        /// </summary>
        [HoiTypeAttribute(0x03, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetI2C(
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// CommandRequest, interface 0x03, method 0x0001. It sends no arguments and reads
				// no reply values.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Resets I2C interface
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        [HoiTypeAttribute(0x03, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetI2C(
            System.TimeSpan timeout
            )
        {
            // Init out params.
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// The timeout is truncated to whole milliseconds; values under one millisecond
				// become 0.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Resets I2C interface
        /// </summary>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x03, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetI2C(
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// Warnings from the I2C reset are resolved and logged like those of any other
				// command.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		
        /// <summary>
        /// Resets I2C interface
        /// </summary>
        /// <param name="timeout">Timeout override</param>
        /// <param name="warnings">Warnings [out]</param>
        [HoiTypeAttribute(0x03, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetI2C(
            System.TimeSpan timeout
            , out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings
            )
        {
            // Init out params.
            warnings = null;
            
            if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Parse the input params.
			object[] argumentList = new object[0];

			// Send the request and wait for the response.
			object[] returnValues = null;
			try
			{
				// This is the I2C reset with both a timeout and warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref argumentList, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
					if(comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException exception)
			{
				mSPEMainControllerSystem.ResolveException(exception);
			}

			// Parse the return values.
		}
		#endregion

		#region IHOILite2 Methods
		#endregion

		#endregion

		#region Properties
		#region IHOILiteCpu Properties
		#endregion

		#region IHOILite2 Properties
        /// <summary>
        /// Reports the up time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiTypeAttribute(0x02, 0x03, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.SUpTime UpTime
        {
            // Every read of this property is a full blocking round trip with SystemTimeout. There
            // is no timeout or warnings variant. DebuggerBrowsable(Never) above stops the debugger
            // from evaluating it, so inspecting the object sends no request.
            get
            {
				Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.SUpTime returnValue = default(Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.SUpTime); // Initialization requied by the compiler.
                
                if (mComLink == null)
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					
				if (mDstAddress == null)
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

				// Parse the input params.
				object[] argumentList = new object[0];

				// Send the request and wait for the response.
				object[] returnValues = null;
				try
				{
					// StatusRequest, interface 0x02, method 0x0003.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException exception)
				{
					mSPEMainControllerSystem.ResolveException(exception);
				}

				// Parse the return values.
				if (returnValues.Length != 1) 
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// The element must be a StructureWrapper, otherwise the cast throws
				// InvalidCastException. Mapping its fields into SUpTime is left to Utils.
				returnValue = Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.Utils.ConvertProtocolStructToSUpTimeStruct((StructureWrapper)returnValues[0]);
                
				return returnValue;
            }
        }

        /// <summary>
        /// Reports the test address.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiTypeAttribute(0x02, 0x04, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt32 TestAddress
        {
            // Like UpTime, each read sends one blocking request with SystemTimeout, and the
            // debugger does not evaluate it.
            get
            {
				UInt32 returnValue = 0; // Initialization requied by the compiler.
                
                if (mComLink == null)
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
					
				if (mDstAddress == null)
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

				// Parse the input params.
				object[] argumentList = new object[0];

				// Send the request and wait for the response.
				object[] returnValues = null;
				try
				{
					// StatusRequest, interface 0x02, method 0x0004.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref argumentList, out returnValues, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException exception)
				{
					mSPEMainControllerSystem.ResolveException(exception);
				}

				// Parse the return values.
				if (returnValues.Length != 1) 
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				// The element must be a boxed UInt32 exactly. A boxed Int32 throws
				// InvalidCastException even when its value is non-negative.
				returnValue = (UInt32)returnValues[0];
                
				return returnValue;
            }
        }
        #endregion
        
		#region IPldI2CInterface Properties
		#endregion

        #endregion
	}
}
