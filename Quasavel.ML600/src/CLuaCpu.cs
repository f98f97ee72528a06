using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System;
using System.Runtime.InteropServices;
using Quasavel.ML600.IHOILiteCpuBaseNamespace;
using Quasavel.ML600.IHOILiteCpuNamespace;

namespace Quasavel.ML600
{
	/// <summary>
	/// HOI object <see cref="T:Quasavel.ML600.CLuaCpu"/> class
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual), Guid("D8C891CD-1FE5-4FF9-AE24-57F362587943")]
	[ComVisible(true)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code must reference this library.")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062", Justification = "Generated code will not validate parameters.")]
	public class CLuaCpu : HoiServer
	#region interfaces

		, IHOILiteCpu, IHOILiteCpuBase
	#endregion
	{
	
	    #region .ctor
		
		/// <summary>
		/// Internal, so only code in this assembly can construct a CLuaCpu. Every public method
		/// addresses HOI object ID 1 at the HARP address handed to the base class, and each HOI
		/// method exists in four forms: system timeout, caller timeout, warnings returned, or
		/// caller timeout with warnings returned. All four forms of one method send the same
		/// request and differ only in timeout and warning handling, so a change to one form belongs
		/// in all four. No state is kept between calls; the order of a firmware download is left to
		/// the caller.
		/// </summary>
		internal CLuaCpu(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, 
			string objectName, HarpAddress address) :
			base(comLink, addressTable, errorLookup, objectName, address)
		{
		}
		#endregion

		#region methods
		/// <summary>
		/// Get the download information. Retrieve's the download buffer size and the file name template of the required firmware image file: LUAnnpp00.BIN where nn-major version, pp-minor version (nn x pp 2 ASCII HEX digits)
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("BufferSize", "FileNameTemplate"))</para>
		/// <para>HOI(Name="DownloadInfo", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="BufferSize">The download buffer size</param>
		/// <param name="FileNameTemplate">The file name template of the required firmware image file. NOTE: This value affects the name of the image file passed to Centralix for system download. The value returned is a template containing the embedded characters: "nn" - Major version and "pp" - Minor version</param>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate)
		{
			// The out parameters start at their defaults and are overwritten only at the end, once
			// the reply has passed the count check.
			BufferSize = default(Int32);
			FileNameTemplate = default(String);
		
			// Both guards run before anything is sent, so with no link or no address the call ends
			// here with NullReferenceException and nothing reaches the device.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Object ID 1, method ID 1 and the Status action must stay equal to the HoiType(1,
				// 1, Status) attribute on this method; both name the same HOI method,
				// DownloadInfo. inParameters is passed by ref as the transport signature needs,
				// and it is not read again afterwards.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					1, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    // Only ComLinkException is routed to ML600System.ResolveException; an exception of
			    // any other type from the link passes to the caller unchanged.
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 2)
			{
				// This throw sits outside the try, so a reply of the wrong size goes straight to
				// the caller and is never passed through ML600System.ResolveException. The reply
				// must hold exactly two values, BufferSize then FileNameTemplate. The casts below
				// are an unboxing and a reference cast: element 0 must be a boxed Int32 exactly,
				// and element 1 a string or null; anything else throws InvalidCastException.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			BufferSize = (Int32)outParameters[0];
			
			// Give value to method's out parameter.
			FileNameTemplate = (String)outParameters[1];
		}

		/// <summary>
		/// Get the download information. Retrieve's the download buffer size and the file name template of the required firmware image file: LUAnnpp00.BIN where nn-major version, pp-minor version (nn x pp 2 ASCII HEX digits)
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("BufferSize", "FileNameTemplate"))</para>
		/// <para>HOI(Name="DownloadInfo", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="BufferSize">The download buffer size</param>
		/// <param name="FileNameTemplate">The file name template of the required firmware image file. NOTE: This value affects the name of the image file passed to Centralix for system download. The value returned is a template containing the embedded characters: "nn" - Major version and "pp" - Minor version</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate, TimeSpan timeout)
		{
			// Same request as DownloadInfo without a timeout; only the wait differs, taken from
			// timeout instead of ML600System.mSystemTimeout.
			BufferSize = default(Int32);
			FileNameTemplate = default(String);
		
			// Checked again on each call, since the base class holds the link and address and
			// nothing here proves they are still set.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// TotalMilliseconds is cast to int, which drops the fraction: 1.5 s gives 1500 and
				// 250.9 ms gives 250. A span longer than int.MaxValue milliseconds, about 24.8
				// days, does not fit in an int, so timeouts must stay below that.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					1, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 2)
			{
				// Same reply rule: exactly two values, BufferSize as a boxed Int32 then
				// FileNameTemplate as a string. The template follows the pattern in the summary,
				// so major version 1 and minor version 10 give "LUA010A00.BIN".
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			BufferSize = (Int32)outParameters[0];
			
			// Give value to method's out parameter.
			FileNameTemplate = (String)outParameters[1];
		}

		/// <summary>
		/// Get the download information. Retrieve's the download buffer size and the file name template of the required firmware image file: LUAnnpp00.BIN where nn-major version, pp-minor version (nn x pp 2 ASCII HEX digits)
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("BufferSize", "FileNameTemplate"))</para>
		/// <para>HOI(Name="DownloadInfo", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="BufferSize">The download buffer size</param>
		/// <param name="FileNameTemplate">The file name template of the required firmware image file. NOTE: This value affects the name of the image file passed to Centralix for system download. The value returned is a template containing the embedded characters: "nn" - Major version and "pp" - Minor version</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate, out HoiResult warnings)
		{
			// Warnings variant with the system timeout.
			BufferSize = default(Int32);
			FileNameTemplate = default(String);
			// warnings must be assigned before this point because it is passed by ref to
			// SendAndReceive below. C# rejects a ref argument that is not definitely assigned, so
			// this line cannot be dropped the way an out default could.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Warnings come back through the ref argument. The variants without a warnings
				// parameter call the overload that has none, so their callers never see warnings.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					1, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				// The ComLinkException built here is never thrown. It is the form
				// mErrorLookup.ResolveError takes, and after it the call carries on to unpack the
				// reply as usual, so warnings never stop a call.
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					// The caller receives ex.HoiResult as it stands after ResolveError, not the
					// object SendAndReceive first placed in warnings.
					warnings = ex.HoiResult;
				    // Each ';' in the warning text becomes a line break in the log, so a text
				    // "A;B" is logged as two lines.
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    // The try also covers the warning handling, so a ComLinkException raised by
			    // ResolveError or InsertLogEntry ends up here as well, just like one raised by the
			    // send itself.
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 2)
			{
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			BufferSize = (Int32)outParameters[0];
			
			// Give value to method's out parameter.
			FileNameTemplate = (String)outParameters[1];
		}

		/// <summary>
		/// Get the download information. Retrieve's the download buffer size and the file name template of the required firmware image file: LUAnnpp00.BIN where nn-major version, pp-minor version (nn x pp 2 ASCII HEX digits)
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("BufferSize", "FileNameTemplate"))</para>
		/// <para>HOI(Name="DownloadInfo", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="BufferSize">The download buffer size</param>
		/// <param name="FileNameTemplate">The file name template of the required firmware image file. NOTE: This value affects the name of the image file passed to Centralix for system download. The value returned is a template containing the embedded characters: "nn" - Major version and "pp" - Minor version</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout and warnings returned together; the steps are the same as in the two
			// single-option variants.
			BufferSize = default(Int32);
			FileNameTemplate = default(String);
			// Needed for the ref pass below, as in the other warnings variants.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Timeout converts as elsewhere: 2 s becomes 2000 milliseconds, and any fraction
				// of a millisecond is dropped.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					1, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				// With a count of zero nothing is looked up or logged, and warnings keeps whatever
				// SendAndReceive put there.
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 2)
			{
				// Reply must still hold exactly two values even when warnings were reported.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			BufferSize = (Int32)outParameters[0];
			
			// Give value to method's out parameter.
			FileNameTemplate = (String)outParameters[1];
		}

		/// <summary>
		/// Initiate a firmware download. Start of a multiple method firmware download, or single command download in boot mode.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(Name="DownloadInitiate", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate()
		{
			// Starts a firmware download. By the summary, DownloadWrite calls and one
			// DownloadComplete follow; in boot mode this one command may be the whole download.
			// This class does not enforce that order.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Command action, method ID 2, matching HoiType(1, 2, Command). No input values,
				// and no output is expected, so there is no reply check after the call.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					2, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Initiate a firmware download. Start of a multiple method firmware download, or single command download in boot mode.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(Name="DownloadInitiate", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate(TimeSpan timeout)
		{
			// DownloadInitiate with the caller's timeout in place of ML600System.mSystemTimeout.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Fractional milliseconds are cut off, so 0.9999 ms becomes 0.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					2, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Initiate a firmware download. Start of a multiple method firmware download, or single command download in boot mode.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(Name="DownloadInitiate", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate(out HoiResult warnings)
		{
			// Assigned first because warnings is passed by ref below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					2, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				// Warnings are looked up and logged but do not end the call; the download is still
				// initiated.
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Initiate a firmware download. Start of a multiple method firmware download, or single command download in boot mode.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(Name="DownloadInitiate", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate(TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings; same request as the other three DownloadInitiate
			// forms.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Method ID 2 here must match the other DownloadInitiate forms and the attribute.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					2, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Receive a firmware download image packet. Must be sent as many DownloadWrite requests as needed to fill the DownloadBuffer retrieved with the DownloadInfo method.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("DownloadData"))</para>
		/// <para>HOI(Name="DownloadWrite", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="DownloadData">A firmware file packet. NOTE: The amount of packet data passed to Centralix must equal the download buffer size retrieved via DownloadInfo.</param>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(Byte[] DownloadData)
		{
			// Sends one firmware packet. By the summary, the packet size must equal BufferSize
			// from DownloadInfo and enough packets must be sent to fill that buffer; that rule is
			// not checked in this method and stays with the caller.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = DownloadData;
			
			try
			{
				// Method ID 3, Command action. DownloadData is placed in inParameters[0] as the
				// same array reference, with no copy and no length check here.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					3, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Receive a firmware download image packet. Must be sent as many DownloadWrite requests as needed to fill the DownloadBuffer retrieved with the DownloadInfo method.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("DownloadData"))</para>
		/// <para>HOI(Name="DownloadWrite", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="DownloadData">A firmware file packet. NOTE: The amount of packet data passed to Centralix must equal the download buffer size retrieved via DownloadInfo.</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(Byte[] DownloadData, TimeSpan timeout)
		{
			// DownloadWrite with the caller's timeout; large packets may need more than the system
			// timeout, and the value is converted to whole milliseconds.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = DownloadData;
			
			try
			{
				// 1.25 s becomes 1250 milliseconds here.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					3, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Receive a firmware download image packet. Must be sent as many DownloadWrite requests as needed to fill the DownloadBuffer retrieved with the DownloadInfo method.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("DownloadData"))</para>
		/// <para>HOI(Name="DownloadWrite", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="DownloadData">A firmware file packet. NOTE: The amount of packet data passed to Centralix must equal the download buffer size retrieved via DownloadInfo.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(Byte[] DownloadData, out HoiResult warnings)
		{
			// Must be assigned before the ref pass below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = DownloadData;
			
			try
			{
				// Same method ID 3; only the overload of SendAndReceive differs, in order to
				// collect warnings.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					3, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				// A warning on one packet is logged and returned but does not stop the call;
				// deciding whether to go on writing is up to the caller.
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Receive a firmware download image packet. Must be sent as many DownloadWrite requests as needed to fill the DownloadBuffer retrieved with the DownloadInfo method.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("DownloadData"))</para>
		/// <para>HOI(Name="DownloadWrite", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="DownloadData">A firmware file packet. NOTE: The amount of packet data passed to Centralix must equal the download buffer size retrieved via DownloadInfo.</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(Byte[] DownloadData, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings for a single packet write.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = DownloadData;
			
			try
			{
				// Timeout is truncated to whole milliseconds as in the other timeout variants.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					3, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Complete a firmware download. Performed after all download packets are sent, or after error discovery.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Success"))</para>
		/// <para>HOI(Name="DownloadComplete", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Success">Indicates successful(True) or unsuccessful(False) download</param>
		[HoiType(1, 4, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(Boolean Success)
		{
			// Ends a firmware download. By the summary it is sent after the last packet with
			// Success true, or after an error with Success false, so the device can close the
			// download either way.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Success;
			
			try
			{
				// Method ID 4, Command action. Success is boxed as a Boolean in inParameters[0];
				// no output is expected.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					4, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Complete a firmware download. Performed after all download packets are sent, or after error discovery.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Success"))</para>
		/// <para>HOI(Name="DownloadComplete", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Success">Indicates successful(True) or unsuccessful(False) download</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 4, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(Boolean Success, TimeSpan timeout)
		{
			// DownloadComplete with the caller's timeout instead of ML600System.mSystemTimeout.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Success;
			
			try
			{
				// The int cast drops the fraction of a millisecond.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					4, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Complete a firmware download. Performed after all download packets are sent, or after error discovery.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Success"))</para>
		/// <para>HOI(Name="DownloadComplete", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Success">Indicates successful(True) or unsuccessful(False) download</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 4, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(Boolean Success, out HoiResult warnings)
		{
			// Assigned first because warnings goes by ref to SendAndReceive.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Success;
			
			try
			{
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					4, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				// Warnings here are logged and returned; the call returns normally after them.
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Complete a firmware download. Performed after all download packets are sent, or after error discovery.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Success"))</para>
		/// <para>HOI(Name="DownloadComplete", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Success">Indicates successful(True) or unsuccessful(False) download</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 4, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(Boolean Success, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings; same request as the other DownloadComplete forms.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Success;
			
			try
			{
				// Method ID 4 must stay equal across all four DownloadComplete forms and the
				// attribute.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					4, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Get the firmware version. Retrieves the module firmware version string
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("FirmwareVersion"))</para>
		/// <para>HOI(Name="Version", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="FirmwareVersion">The module firmware version string</param>
		[HoiType(1, 5, HoiType.HoiMethodType.Status)]
		public void Version(out System.String FirmwareVersion)
		{
			// Null until the reply is unpacked.
			FirmwareVersion = default(String);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Status action, method ID 5, no input values.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					5, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// The reply must hold exactly one value. Casting to String is a reference cast, so
				// a null element gives a null FirmwareVersion and a non-string element throws
				// InvalidCastException.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			FirmwareVersion = (String)outParameters[0];
		}

		/// <summary>
		/// Get the firmware version. Retrieves the module firmware version string
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("FirmwareVersion"))</para>
		/// <para>HOI(Name="Version", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="FirmwareVersion">The module firmware version string</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 5, HoiType.HoiMethodType.Status)]
		public void Version(out System.String FirmwareVersion, TimeSpan timeout)
		{
			// Version with the caller's timeout.
			FirmwareVersion = default(String);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Timeout converts to whole milliseconds; 3 s becomes 3000.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					5, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Exactly one value, a string or null, as in the other Version forms.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			FirmwareVersion = (String)outParameters[0];
		}

		/// <summary>
		/// Get the firmware version. Retrieves the module firmware version string
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("FirmwareVersion"))</para>
		/// <para>HOI(Name="Version", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="FirmwareVersion">The module firmware version string</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 5, HoiType.HoiMethodType.Status)]
		public void Version(out System.String FirmwareVersion, out HoiResult warnings)
		{
			// Both out parameters are set first; warnings must be, because it is passed by ref
			// below.
			FirmwareVersion = default(String);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Same Status request, method ID 5, using the overload that returns warnings.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					5, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Thrown outside the try, so it reaches the caller without going through
				// ML600System.ResolveException.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			FirmwareVersion = (String)outParameters[0];
		}

		/// <summary>
		/// Get the firmware version. Retrieves the module firmware version string
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("FirmwareVersion"))</para>
		/// <para>HOI(Name="Version", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="FirmwareVersion">The module firmware version string</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 5, HoiType.HoiMethodType.Status)]
		public void Version(out System.String FirmwareVersion, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			FirmwareVersion = default(String);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// The int cast of TotalMilliseconds drops any fraction.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					5, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// One value is required even when warnings were reported.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			FirmwareVersion = (String)outParameters[0];
		}

		/// <summary>
		/// Check if LUA is in boot mode
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("InBootMode"))</para>
		/// <para>HOI(Name="IsInBoot", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <returns>Indicates LUA is In Boot Mode (True) or not (False)</returns>
		[HoiType(1, 6, HoiType.HoiMethodType.Status)]
		public Boolean IsInBoot()
		{
			// ret stays false until the reply is unpacked below.
			Boolean ret = default(Boolean);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Status action, method ID 6, no input values.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					6, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Exactly one value is required, and it must be a boxed Boolean. Unboxing a null
				// element throws NullReferenceException, and a boxed value of another type throws
				// InvalidCastException.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ret = (Boolean)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Check if LUA is in boot mode
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("InBootMode"))</para>
		/// <para>HOI(Name="IsInBoot", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <returns>Indicates LUA is In Boot Mode (True) or not (False)</returns>
		[HoiType(1, 6, HoiType.HoiMethodType.Status)]
		public Boolean IsInBoot(TimeSpan timeout)
		{
			// IsInBoot with the caller's timeout.
			Boolean ret = default(Boolean);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Fractional milliseconds are dropped in the int cast.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					6, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Same one-value rule; the value must be a boxed Boolean.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ret = (Boolean)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Check if LUA is in boot mode
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("InBootMode"))</para>
		/// <para>HOI(Name="IsInBoot", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="warnings">Warnings.</param>
		/// <returns>Indicates LUA is In Boot Mode (True) or not (False)</returns>
		[HoiType(1, 6, HoiType.HoiMethodType.Status)]
		public Boolean IsInBoot(out HoiResult warnings)
		{
			// ret starts false; it is not a reply from the device until the assignment below.
			Boolean ret = default(Boolean);
			// Required before the ref pass below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Method ID 6 with the warnings overload.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					6, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// A wrong reply size is raised here directly, not through
				// ML600System.ResolveException.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ret = (Boolean)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Check if LUA is in boot mode
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("InBootMode"))</para>
		/// <para>HOI(Name="IsInBoot", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		/// <returns>Indicates LUA is In Boot Mode (True) or not (False)</returns>
		[HoiType(1, 6, HoiType.HoiMethodType.Status)]
		public Boolean IsInBoot(TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			Boolean ret = default(Boolean);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Timeout becomes whole milliseconds, e.g. 500.5 ms gives 500.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					6, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ret = (Boolean)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a byte from LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <returns>The data value</returns>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public Byte ReadUINT8(UInt32 Address)
		{
			// Development access to one byte of board RAM. The address is sent as given; its range
			// is up to the device.
			Byte ret = default(Byte);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// Method ID 7 with the Command action, as in the HOI struct, even though it only
				// reads. Address is boxed as UInt32 in inParameters[0].
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					7, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Exactly one value is required. The cast is an unboxing, so the element must be a
				// boxed Byte: a boxed Int32 holding 200 throws InvalidCastException, while a boxed
				// Byte holding 200 gives 200.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (Byte)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a byte from LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <returns>The data value</returns>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public Byte ReadUINT8(UInt32 Address, TimeSpan timeout)
		{
			// ReadUINT8 with the caller's timeout.
			Byte ret = default(Byte);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// The int cast drops fractional milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					7, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Same rule: one boxed Byte.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (Byte)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a byte from LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <param name="warnings">Warnings.</param>
		/// <returns>The data value</returns>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public Byte ReadUINT8(UInt32 Address, out HoiResult warnings)
		{
			// ret stays 0 until the reply is unpacked.
			Byte ret = default(Byte);
			// Required before the ref pass below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// Method ID 7 with the warnings overload.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					7, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Thrown outside the try, so it reaches the caller directly.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (Byte)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a byte from LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		/// <returns>The data value</returns>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public Byte ReadUINT8(UInt32 Address, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			Byte ret = default(Byte);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// Timeout is truncated to whole milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					7, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (Byte)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a integer from SRAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <returns>Return value of method</returns>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public UInt32 ReadUINT32(UInt32 Address)
		{
			// Development access to a 32-bit value in RAM. Address and result are both UInt32.
			UInt32 ret = default(UInt32);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// Method ID 8, Command action. Address is boxed as UInt32 in inParameters[0].
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					8, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Exactly one value is required, and it must be a boxed UInt32; a boxed Int32,
				// even with the same bits, throws InvalidCastException.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a integer from SRAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <returns>Return value of method</returns>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public UInt32 ReadUINT32(UInt32 Address, TimeSpan timeout)
		{
			// ReadUINT32 with the caller's timeout.
			UInt32 ret = default(UInt32);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// Fractional milliseconds are dropped by the int cast.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					8, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Same rule: one boxed UInt32.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a integer from SRAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <param name="warnings">Warnings.</param>
		/// <returns>Return value of method</returns>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public UInt32 ReadUINT32(UInt32 Address, out HoiResult warnings)
		{
			// ret stays 0 until the reply is unpacked.
			UInt32 ret = default(UInt32);
			// Required before the ref pass below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// Method ID 8 with the warnings overload.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					8, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// A wrong reply size is raised here, outside the try.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Read a integer from SRAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address"), OutputParameter=("Value"))</para>
		/// <para>HOI(Name="ReadUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to read</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		/// <returns>Return value of method</returns>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public UInt32 ReadUINT32(UInt32 Address, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			UInt32 ret = default(UInt32);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			try
			{
				// Timeout converts to whole milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					8, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Write a byte to LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public void WriteUINT8(UInt32 Address, Byte Value)
		{
			// Development write of one byte to RAM. The inputs go in the HOI order, Address then
			// Value; swapping them would send the value as the address.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// Method ID 9, Command action. No output is expected, so there is no reply check.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					9, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Write a byte to LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public void WriteUINT8(UInt32 Address, Byte Value, TimeSpan timeout)
		{
			// WriteUINT8 with the caller's timeout.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// The int cast drops fractional milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					9, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Write a byte to LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public void WriteUINT8(UInt32 Address, Byte Value, out HoiResult warnings)
		{
			// Required before the ref pass below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// Method ID 9 with the warnings overload; inputs keep the order Address, Value.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					9, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				// Warnings are logged and returned; the write call still returns normally.
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Write a byte to LUA RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT8", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public void WriteUINT8(UInt32 Address, Byte Value, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// Timeout converts to whole milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					9, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Write a integer to RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		[HoiType(1, 10, HoiType.HoiMethodType.Command)]
		public void WriteUINT32(UInt32 Address, UInt32 Value)
		{
			// Development write of a 32-bit value to RAM. The inputs go in the HOI order, Address
			// then Value, both boxed as UInt32.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// Method ID 10, Command action, with no output expected.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					10, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Write a integer to RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 10, HoiType.HoiMethodType.Command)]
		public void WriteUINT32(UInt32 Address, UInt32 Value, TimeSpan timeout)
		{
			// WriteUINT32 with the caller's timeout.
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// Fractional milliseconds are dropped.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					10, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Write a integer to RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 10, HoiType.HoiMethodType.Command)]
		public void WriteUINT32(UInt32 Address, UInt32 Value, out HoiResult warnings)
		{
			// Required before the ref pass below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// Method ID 10 with the warnings overload.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					10, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Write a integer to RAM. Provides access for development purposes.
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Address", "Value"))</para>
		/// <para>HOI(Name="WriteUINT32", Action=HOI2_ACTION_COMMAND, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Address">The RAM address to write</param>
		/// <param name="Value">The data value</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 10, HoiType.HoiMethodType.Command)]
		public void WriteUINT32(UInt32 Address, UInt32 Value, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[2];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Address;
			
			// Setup in Parameters input.
			inParameters[1] = Value;
			
			try
			{
				// Timeout converts to whole milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					10, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
		}

		/// <summary>
		/// Get size of LUA register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("Size"))</para>
		/// <para>HOI(Name="RegTableEntries", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <returns>Returns the size of the register table</returns>
		[HoiType(1, 11, HoiType.HoiMethodType.Status)]
		public UInt32 RegTableEntries()
		{
			// ret stays 0 until the reply is unpacked. The count returned here is the one to use
			// when reading entries with RegTableEntry.
			UInt32 ret = default(UInt32);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Status action, method ID 11, no input values.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					11, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Exactly one value is required, and it must be a boxed UInt32.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Get size of LUA register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("Size"))</para>
		/// <para>HOI(Name="RegTableEntries", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <returns>Returns the size of the register table</returns>
		[HoiType(1, 11, HoiType.HoiMethodType.Status)]
		public UInt32 RegTableEntries(TimeSpan timeout)
		{
			// RegTableEntries with the caller's timeout.
			UInt32 ret = default(UInt32);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// The int cast drops fractional milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					11, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Same rule: one boxed UInt32.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Get size of LUA register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("Size"))</para>
		/// <para>HOI(Name="RegTableEntries", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="warnings">Warnings.</param>
		/// <returns>Returns the size of the register table</returns>
		[HoiType(1, 11, HoiType.HoiMethodType.Status)]
		public UInt32 RegTableEntries(out HoiResult warnings)
		{
			// ret stays 0 until the reply is unpacked.
			UInt32 ret = default(UInt32);
			// Required before the ref pass below.
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Method ID 11 with the warnings overload.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					11, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				// Thrown outside the try, so it reaches the caller directly.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Get size of LUA register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(OutputParameter=("Size"))</para>
		/// <para>HOI(Name="RegTableEntries", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		/// <returns>Returns the size of the register table</returns>
		[HoiType(1, 11, HoiType.HoiMethodType.Status)]
		public UInt32 RegTableEntries(TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			UInt32 ret = default(UInt32);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[0];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			try
			{
				// Timeout converts to whole milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					11, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 1)
			{
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's return.
			ret = (UInt32)outParameters[0];
			
			return ret;
		}

		/// <summary>
		/// Get an entry from the register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Entry"), OutputParameter=("ModuleID", "NodeID", "ObjectID", "LinkHandle"))</para>
		/// <para>HOI(Name="RegTableEntry", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Entry">Incremental register file pointer</param>
		/// <param name="ModuleID">The HARP hardware level address of the module that registered this data</param>
		/// <param name="NodeID">The HARP subnode level address of the module that registered this data</param>
		/// <param name="ObjectID">The HOI object ID of the microObjectID that initCmd interrogated</param>
		/// <param name="LinkHandle">The link handle created by Enumerator for comlink</param>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public void RegTableEntry(UInt32 Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle)
		{
			// All four out values stay at zero until the reply is unpacked.
			ModuleID = default(UInt16);
			NodeID = default(UInt16);
			ObjectID = default(UInt16);
			LinkHandle = default(UInt32);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Entry;
			
			try
			{
				// Status action, method ID 12. Entry is boxed as UInt32 in inParameters[0].
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					12, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 4)
			{
				// Exactly four values are required, in the HOI order ModuleID, NodeID, ObjectID,
				// LinkHandle. Each cast is an unboxing, so the first three must be boxed UInt16
				// and the last a boxed UInt32; a boxed Int32 in any slot throws
				// InvalidCastException.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ModuleID = (UInt16)outParameters[0];
			
			// Give value to method's out parameter.
			NodeID = (UInt16)outParameters[1];
			
			// Give value to method's out parameter.
			ObjectID = (UInt16)outParameters[2];
			
			// Give value to method's out parameter.
			LinkHandle = (UInt32)outParameters[3];
		}

		/// <summary>
		/// Get an entry from the register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Entry"), OutputParameter=("ModuleID", "NodeID", "ObjectID", "LinkHandle"))</para>
		/// <para>HOI(Name="RegTableEntry", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Entry">Incremental register file pointer</param>
		/// <param name="ModuleID">The HARP hardware level address of the module that registered this data</param>
		/// <param name="NodeID">The HARP subnode level address of the module that registered this data</param>
		/// <param name="ObjectID">The HOI object ID of the microObjectID that initCmd interrogated</param>
		/// <param name="LinkHandle">The link handle created by Enumerator for comlink</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public void RegTableEntry(UInt32 Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle, TimeSpan timeout)
		{
			// RegTableEntry with the caller's timeout.
			ModuleID = default(UInt16);
			NodeID = default(UInt16);
			ObjectID = default(UInt16);
			LinkHandle = default(UInt32);
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Entry;
			
			try
			{
				// Fractional milliseconds are dropped by the int cast.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					12, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 4)
			{
				// Same four-value rule and element types as the other RegTableEntry forms.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ModuleID = (UInt16)outParameters[0];
			
			// Give value to method's out parameter.
			NodeID = (UInt16)outParameters[1];
			
			// Give value to method's out parameter.
			ObjectID = (UInt16)outParameters[2];
			
			// Give value to method's out parameter.
			LinkHandle = (UInt32)outParameters[3];
		}

		/// <summary>
		/// Get an entry from the register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Entry"), OutputParameter=("ModuleID", "NodeID", "ObjectID", "LinkHandle"))</para>
		/// <para>HOI(Name="RegTableEntry", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Entry">Incremental register file pointer</param>
		/// <param name="ModuleID">The HARP hardware level address of the module that registered this data</param>
		/// <param name="NodeID">The HARP subnode level address of the module that registered this data</param>
		/// <param name="ObjectID">The HOI object ID of the microObjectID that initCmd interrogated</param>
		/// <param name="LinkHandle">The link handle created by Enumerator for comlink</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public void RegTableEntry(UInt32 Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle, out HoiResult warnings)
		{
			// All out values are reset first; warnings must be, because it is passed by ref below.
			ModuleID = default(UInt16);
			NodeID = default(UInt16);
			ObjectID = default(UInt16);
			LinkHandle = default(UInt32);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Entry;
			
			try
			{
				// Method ID 12 with the warnings overload.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					12, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 4)
			{
				// A wrong reply size is raised here, outside the try, even when warnings were
				// reported.
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ModuleID = (UInt16)outParameters[0];
			
			// Give value to method's out parameter.
			NodeID = (UInt16)outParameters[1];
			
			// Give value to method's out parameter.
			ObjectID = (UInt16)outParameters[2];
			
			// Give value to method's out parameter.
			LinkHandle = (UInt32)outParameters[3];
		}

		/// <summary>
		/// Get an entry from the register table
		/// <para>The HOI struct from which this method is derived:</para>
		/// <para>HOI(InputParameter=("Entry"), OutputParameter=("ModuleID", "NodeID", "ObjectID", "LinkHandle"))</para>
		/// <para>HOI(Name="RegTableEntry", Action=HOI2_ACTION_STATUS, Reserved=(90, 0, 90successfully ))</para>
		/// </summary>
		/// <param name="Entry">Incremental register file pointer</param>
		/// <param name="ModuleID">The HARP hardware level address of the module that registered this data</param>
		/// <param name="NodeID">The HARP subnode level address of the module that registered this data</param>
		/// <param name="ObjectID">The HOI object ID of the microObjectID that initCmd interrogated</param>
		/// <param name="LinkHandle">The link handle created by Enumerator for comlink</param>
		/// <param name="timeout">Time within which this command must be answered by the destination node.</param>
		/// <param name="warnings">Warnings.</param>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public void RegTableEntry(UInt32 Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle, TimeSpan timeout, out HoiResult warnings)
		{
			// Caller timeout plus warnings.
			ModuleID = default(UInt16);
			NodeID = default(UInt16);
			ObjectID = default(UInt16);
			LinkHandle = default(UInt32);
			warnings = null;
		
			if (this.mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if (this.mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
            // Setup the inParameters array.
			object[] inParameters = new object[1];
			
			// Setup the outParameters array.
			object[] outParameters = null;
			
			// Setup in Parameters input.
			inParameters[0] = Entry;
			
			try
			{
				// Timeout converts to whole milliseconds.
				mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					12, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
				    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException e)
			{
			    ML600System.ResolveException(e);
			}
			
			// Perform type and count check on output parameter array.
			if (outParameters.Length != 4)
			{
				throw new ComLinkException(new HoiResult(
					HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			
			// Give value to method's out parameter.
			ModuleID = (UInt16)outParameters[0];
			
			// Give value to method's out parameter.
			NodeID = (UInt16)outParameters[1];
			
			// Give value to method's out parameter.
			ObjectID = (UInt16)outParameters[2];
			
			// Give value to method's out parameter.
			LinkHandle = (UInt32)outParameters[3];
		}
		#endregion
	}
}
