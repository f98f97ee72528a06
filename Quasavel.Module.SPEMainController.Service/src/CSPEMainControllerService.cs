/*
 * Turns each property read, property write and method call into one request and reply exchange
 * with a remote device over a ComLink. Every member runs the same sequence. It checks that
 * mComLink and mDstAddress are set, packs its inputs into an object array and calls SendAndReceive
 * with a fixed action and a numeric id that mirrors the member's HoiType attribute. Any
 * ComLinkException goes to mSPEMainControllerSystem.ResolveException, and then the reply count is
 * checked and each entry is unboxed into a typed result. Each method has four overloads: the
 * default SystemTimeout or a caller TimeSpan, each with or without a warnings result that is
 * passed through mErrorLookup and written to the ComLink log.
 */
using System;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;
using ISPEMainControllerServiceNameSpace = Quasavel.SPEMainController.Service.ISPEMainControllerServiceNamespace;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	/// Exposed to COM under a fixed GUID. AutoDual builds a class interface from the public
	/// members, so reordering members or changing their signatures changes the interface that COM
	/// clients bind to.
	/// </summary>
	[Guid("A030AC53-3D08-49D0-B514-292FCC24A80F")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class CSPEMainControllerService : HoiServer, Quasavel.SPEMainController.Service.ISPEMainControllerServiceNamespace.ISPEMainControllerService
	{
		/// <summary>
		/// Only code in this assembly can construct an instance. Every argument goes straight to
		/// the HoiServer base constructor, and nothing else is set here.
		/// </summary>
		internal CSPEMainControllerService(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem,comLink,addressTable,errorLookup,objectName,address) {}

		/// <summary>
		/// Reads two values in one status exchange. The attribute's (1, 1, Status) corresponds to
		/// the (byte)1, StatusRequest and (ushort)1 passed to SendAndReceive below, so keep the
		/// attribute and the call in step when editing either.
		/// </summary>
		[HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetA2DSpecs(out System.Single referenceVoltage, out System.UInt32 resolution)
		{
			// Zero defaults are set before any check. They are overwritten only after a reply with
			// the right number of entries has arrived.
			referenceVoltage = ((System.Single)0);
			resolution = ((System.UInt32)0);
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				// Both guards run before any packet is built, so a proxy without a link or an
				// address fails with InvalidOperationException and nothing is sent.
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// There are no inputs, but an array must still be passed. It goes by ref, so
			// SendAndReceive may replace it, and it is not read again afterwards.
			object[] arguments = new object[]{
			};
			// Starts as null and is filled only through the out parameter of SendAndReceive.
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// The exception is handed to the system object instead of being rethrown here, so
				// ResolveException decides what the caller sees.
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// The reply must hold exactly two entries. Any other count, such as one or three,
			// becomes a ComLinkException carrying ComLinkSizeOfReturnParametersNotValid rather
			// than an index error.
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// These are unboxing casts. Entry 0 must be a boxed float and entry 1 a boxed uint; a
			// boxed double or int in either slot throws InvalidCastException.
			referenceVoltage = ((System.Single)replyArguments[0]);
			resolution = ((System.UInt32)replyArguments[1]);
		}

		/// <summary>
		/// Same exchange as the default overload, except that the caller's TimeSpan replaces
		/// SystemTimeout.
		/// </summary>
		[HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetA2DSpecs(out System.Single referenceVoltage, out System.UInt32 resolution, TimeSpan timeout)
		{
			referenceVoltage = ((System.Single)0);
			resolution = ((System.UInt32)0);
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			};
			object[] replyArguments = null;
			// The timeout is converted with (int)timeout.TotalMilliseconds, which truncates.
			// TimeSpan.FromTicks(15009000), which is 1500.9 ms, is sent as 1500, and anything
			// under one millisecond is sent as 0.
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref arguments, out replyArguments, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// Same two-entry rule as the default overload.
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			referenceVoltage = ((System.Single)replyArguments[0]);
			resolution = ((System.UInt32)replyArguments[1]);
		}

		/// <summary>
		/// Adds a warnings result. SendAndReceive's warnings overload fills it, and a non-empty
		/// result is resolved and possibly logged before the reply is unpacked.
		/// </summary>
		[HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetA2DSpecs(out System.Single referenceVoltage, out System.UInt32 resolution, out HoiResult warnings)
		{
			referenceVoltage = ((System.Single)0);
			resolution = ((System.UInt32)0);
			// The out parameter must be assigned, and SendAndReceive's own out argument overwrites
			// this null.
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref arguments, out replyArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Only a non-null result with at least one entry is processed. A null or empty
				// result reaches the caller exactly as SendAndReceive returned it.
				if (warnings != null && warnings.Count > 0)
				{
					// The wrapper only carries the result into mErrorLookup.ResolveError and is
					// not thrown.
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					// The caller receives the result as it stands on the wrapper after
					// ResolveError, not the raw one from SendAndReceive.
					warnings = warningException.HoiResult;
					// A log entry is written only if errors or warnings are still flagged after
					// resolution. Entries that carry neither flag produce no log line.
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						// Semicolons in the message become line breaks, so a message such as "A;B"
						// is logged as two lines.
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				// A failing exchange lands here instead, and the warnings block above is skipped.
				mSPEMainControllerSystem.ResolveException(ex);
			}
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			referenceVoltage = ((System.Single)replyArguments[0]);
			resolution = ((System.UInt32)replyArguments[1]);
		}

		/// <summary>
		/// Caller timeout combined with warnings handling. Apart from the timeout source, it
		/// matches the warnings overload above.
		/// </summary>
		[HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetA2DSpecs(out System.Single referenceVoltage, out System.UInt32 resolution, TimeSpan timeout, out HoiResult warnings)
		{
			referenceVoltage = ((System.Single)0);
			resolution = ((System.UInt32)0);
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref arguments, out replyArguments, out warnings, (int)timeout.TotalMilliseconds);
				// Same rule as above: a null or empty warnings result skips resolution and
				// logging.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					// The resolved result replaces the raw one before the method returns.
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// Two entries are required, as in the other GetA2DSpecs overloads.
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			referenceVoltage = ((System.Single)replyArguments[0]);
			resolution = ((System.UInt32)replyArguments[1]);
		}

		/// <summary>
		/// Reads one measurement chosen by voltage under id 2. The reply carries five values in a
		/// fixed order: raw reading, converted voltage, minimum, maximum and an in-tolerance flag.
		/// </summary>
		[HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(ISPEMainControllerServiceNameSpace.Voltages voltage, out System.UInt16 rawData, out System.Single actualVoltage, out System.Single minimum, out System.Single maximum, out System.Boolean inTolerance)
		{
			// All five outputs start at zero or false and change only after a five-entry reply.
			rawData = ((System.UInt16)0);
			actualVoltage = ((System.Single)0);
			minimum = ((System.Single)0);
			maximum = ((System.Single)0);
			inTolerance = false;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// The Voltages value is mapped through Utils.ConvertVoltagesToEnumValue, and its
			// CurrentValue.Value is cast to UInt16. The request therefore carries a boxed 16-bit
			// unsigned selector, and changing that cast changes what is packed.
			object[] arguments = new object[]{
			(UInt16)ISPEMainControllerServiceNameSpace.Utils.ConvertVoltagesToEnumValue(voltage).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// Exactly five entries are required. A reply of four or six is rejected before any
			// cast runs.
			if (replyArguments.Length != 5)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Each unbox must match the boxed type exactly, in this order: ushort, three floats,
			// then bool.
			rawData = ((System.UInt16)replyArguments[0]);
			actualVoltage = ((System.Single)replyArguments[1]);
			minimum = ((System.Single)replyArguments[2]);
			maximum = ((System.Single)replyArguments[3]);
			inTolerance = ((System.Boolean)replyArguments[4]);
		}

		/// <summary>
		/// Timeout variant of GetVoltage that uses the same selector packing and the same
		/// five-entry reply.
		/// </summary>
		[HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(ISPEMainControllerServiceNameSpace.Voltages voltage, out System.UInt16 rawData, out System.Single actualVoltage, out System.Single minimum, out System.Single maximum, out System.Boolean inTolerance, TimeSpan timeout)
		{
			rawData = ((System.UInt16)0);
			actualVoltage = ((System.Single)0);
			minimum = ((System.Single)0);
			maximum = ((System.Single)0);
			inTolerance = false;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// The selector is packed as a UInt16, as in the default overload.
			object[] arguments = new object[]{
			(UInt16)ISPEMainControllerServiceNameSpace.Utils.ConvertVoltagesToEnumValue(voltage).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref arguments, out replyArguments, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// The count check and the unboxing order match the default GetVoltage.
			if (replyArguments.Length != 5)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			rawData = ((System.UInt16)replyArguments[0]);
			actualVoltage = ((System.Single)replyArguments[1]);
			minimum = ((System.Single)replyArguments[2]);
			maximum = ((System.Single)replyArguments[3]);
			inTolerance = ((System.Boolean)replyArguments[4]);
		}

		/// <summary>
		/// Warnings variant of GetVoltage. A non-empty warnings result is resolved through
		/// mErrorLookup and logged when flags remain.
		/// </summary>
		[HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(ISPEMainControllerServiceNameSpace.Voltages voltage, out System.UInt16 rawData, out System.Single actualVoltage, out System.Single minimum, out System.Single maximum, out System.Boolean inTolerance, out HoiResult warnings)
		{
			rawData = ((System.UInt16)0);
			actualVoltage = ((System.Single)0);
			minimum = ((System.Single)0);
			maximum = ((System.Single)0);
			inTolerance = false;
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			(UInt16)ISPEMainControllerServiceNameSpace.Utils.ConvertVoltagesToEnumValue(voltage).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref arguments, out replyArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Warnings are processed only when present, and only inside the try, so a thrown
				// ComLinkException bypasses them.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// Five entries are required here as well.
			if (replyArguments.Length != 5)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			rawData = ((System.UInt16)replyArguments[0]);
			actualVoltage = ((System.Single)replyArguments[1]);
			minimum = ((System.Single)replyArguments[2]);
			maximum = ((System.Single)replyArguments[3]);
			inTolerance = ((System.Boolean)replyArguments[4]);
		}

		/// <summary>
		/// GetVoltage with both a caller timeout and warnings handling. Its timeout is truncated to
		/// whole milliseconds like the other TimeSpan overloads.
		/// </summary>
		[HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(ISPEMainControllerServiceNameSpace.Voltages voltage, out System.UInt16 rawData, out System.Single actualVoltage, out System.Single minimum, out System.Single maximum, out System.Boolean inTolerance, TimeSpan timeout, out HoiResult warnings)
		{
			rawData = ((System.UInt16)0);
			actualVoltage = ((System.Single)0);
			minimum = ((System.Single)0);
			maximum = ((System.Single)0);
			inTolerance = false;
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			(UInt16)ISPEMainControllerServiceNameSpace.Utils.ConvertVoltagesToEnumValue(voltage).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref arguments, out replyArguments, out warnings, (int)timeout.TotalMilliseconds);
				// Same warnings path as the other overloads: wrap, resolve, replace, then log if
				// flags remain.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// The reply is unpacked only after the five-entry check passes.
			if (replyArguments.Length != 5)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			rawData = ((System.UInt16)replyArguments[0]);
			actualVoltage = ((System.Single)replyArguments[1]);
			minimum = ((System.Single)replyArguments[2]);
			maximum = ((System.Single)replyArguments[3]);
			inTolerance = ((System.Boolean)replyArguments[4]);
		}

		/// <summary>
		/// Sends status request 3 with no inputs and reads nothing back. The reply is neither
		/// counted nor unpacked, so this call reports problems only through exceptions or, in the
		/// warnings overloads, through the warnings result.
		/// </summary>
		[HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages()
		{
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// No inputs for this id; the empty array is still required by SendAndReceive's ref
			// parameter.
			object[] arguments = new object[]{
			};
			// Filled by SendAndReceive but never examined afterwards.
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Nothing follows the catch, so if ResolveException returns, the method returns
				// normally.
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}

		/// <summary>
		/// Same as CheckVoltages, with the caller's timeout in whole milliseconds.
		/// </summary>
		[HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages(TimeSpan timeout)
		{
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref arguments, out replyArguments, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}

		/// <summary>
		/// CheckVoltages with warnings. For this id, the warnings result is the only data the
		/// caller gets back.
		/// </summary>
		[HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages(out HoiResult warnings)
		{
			// SendAndReceive's out argument overwrites this null.
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref arguments, out replyArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// A non-empty result is resolved and may be logged before it is handed back.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}

		/// <summary>
		/// Caller timeout plus warnings handling for CheckVoltages.
		/// </summary>
		[HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages(TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref arguments, out replyArguments, out warnings, (int)timeout.TotalMilliseconds);
				// Only a non-null, non-empty warnings result is resolved and considered for
				// logging.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}

		/// <summary>
		/// Reads a major and a minor version byte for the chosen archive under id 8.
		/// </summary>
		[HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(ISPEMainControllerServiceNameSpace.NonVolatileArchive archive, out System.Byte majorVersion, out System.Byte minorVersion)
		{
			// Both bytes default to zero until a valid two-entry reply arrives.
			majorVersion = ((System.Byte)0);
			minorVersion = ((System.Byte)0);
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// The archive selector is cast to Byte, one byte narrower than the UInt16 used for the
			// Voltages selector in GetVoltage.
			object[] arguments = new object[]{
			(Byte)ISPEMainControllerServiceNameSpace.Utils.ConvertNonVolatileArchiveToEnumValue(archive).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// A reply with any count other than two is rejected before the bytes are unboxed.
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Both entries must be boxed bytes; a boxed int here throws InvalidCastException.
			majorVersion = ((System.Byte)replyArguments[0]);
			minorVersion = ((System.Byte)replyArguments[1]);
		}

		/// <summary>
		/// Timeout variant of GetArchiveVersions with the same Byte selector and the same two-entry
		/// reply.
		/// </summary>
		[HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(ISPEMainControllerServiceNameSpace.NonVolatileArchive archive, out System.Byte majorVersion, out System.Byte minorVersion, TimeSpan timeout)
		{
			majorVersion = ((System.Byte)0);
			minorVersion = ((System.Byte)0);
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			(Byte)ISPEMainControllerServiceNameSpace.Utils.ConvertNonVolatileArchiveToEnumValue(archive).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref arguments, out replyArguments, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// Same two-entry rule as the default overload.
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			majorVersion = ((System.Byte)replyArguments[0]);
			minorVersion = ((System.Byte)replyArguments[1]);
		}

		/// <summary>
		/// Warnings variant of GetArchiveVersions.
		/// </summary>
		[HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(ISPEMainControllerServiceNameSpace.NonVolatileArchive archive, out System.Byte majorVersion, out System.Byte minorVersion, out HoiResult warnings)
		{
			majorVersion = ((System.Byte)0);
			minorVersion = ((System.Byte)0);
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			(Byte)ISPEMainControllerServiceNameSpace.Utils.ConvertNonVolatileArchiveToEnumValue(archive).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref arguments, out replyArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Warnings are resolved through mErrorLookup and logged only when errors or
				// warnings remain flagged.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// Version bytes are read only after the count check.
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			majorVersion = ((System.Byte)replyArguments[0]);
			minorVersion = ((System.Byte)replyArguments[1]);
		}

		/// <summary>
		/// Caller timeout together with warnings handling for GetArchiveVersions.
		/// </summary>
		[HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(ISPEMainControllerServiceNameSpace.NonVolatileArchive archive, out System.Byte majorVersion, out System.Byte minorVersion, TimeSpan timeout, out HoiResult warnings)
		{
			majorVersion = ((System.Byte)0);
			minorVersion = ((System.Byte)0);
			warnings = null;
			// ensure that communications has been properly initialized
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] arguments = new object[]{
			(Byte)ISPEMainControllerServiceNameSpace.Utils.ConvertNonVolatileArchiveToEnumValue(archive).CurrentValue.Value
			};
			object[] replyArguments = null;
			try
			{
				// send command and packets, wait for return packet and response
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref arguments, out replyArguments, out warnings, (int)timeout.TotalMilliseconds);
				// Same warnings path as the other overloads: wrap, resolve, replace the caller's
				// result, then log if flags remain.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
			// Two entries are required.
			if (replyArguments.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			majorVersion = ((System.Byte)replyArguments[0]);
			minorVersion = ((System.Byte)replyArguments[1]);
		}

		/// <summary>
		/// A read-only property that runs a full status exchange under id 4 on every get.
		/// DebuggerBrowsable Never hides it from debugger windows, so inspecting an instance does
		/// not call the getter and send a request.
		/// </summary>
		[HoiType((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public UInt16 HardwareVersion
		{
			get //PropertyGet
			{
				// There is no caching: two reads send two requests and may return different
				// values.
				System.UInt16 returnedValue = ((System.UInt16)0);
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// Exactly one entry is expected, and it is unboxed as a ushort.
				if (replyArguments.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				returnedValue = ((System.UInt16)replyArguments[0]);
				return returnedValue;
			}
		}

		/// <summary>
		/// Read-only boolean under status id 5. Each read is a full round trip that may throw.
		/// </summary>
		[HoiType((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Boolean GasHeaterPresent
		{
			get //PropertyGet
			{
				System.Boolean returnedValue = false;
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// Exactly one entry is expected, and it must be a boxed bool.
				if (replyArguments.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				returnedValue = ((System.Boolean)replyArguments[0]);
				return returnedValue;
			}
		}

		/// <summary>
		/// A read and write property on two ids. The getter sends StatusRequest 7 and the setter
		/// sends CommandRequest 6, matching its two HoiType attributes. A read straight after a
		/// write is a separate exchange.
		/// </summary>
		[HoiType((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiType((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Boolean PowerLED
		{
			get //PropertyGet
			{
				System.Boolean returnedValue = false;
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				if (replyArguments.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				returnedValue = ((System.Boolean)replyArguments[0]);
				return returnedValue;
			}
			// The setter's reply is not inspected, so a failed write shows up only through the
			// exception path.
			set //PropertySet
			{
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				// value is boxed as a bool into a one-entry argument array.
				object[] arguments = new object[]{
				value
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
			}
		}

		/// <summary>
		/// A read and write float property on status id 10 and command id 9. It is separate from
		/// GetA2DSpecs, which uses id 1.
		/// </summary>
		[HoiType((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiType((byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Single ReferenceVoltage
		{
			get //PropertyGet
			{
				System.Single returnedValue = ((System.Single)0);
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// The getter needs exactly one entry, and it must be a boxed float.
				if (replyArguments.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				returnedValue = ((System.Single)replyArguments[0]);
				return returnedValue;
			}
			// The setter sends value as a boxed float under CommandRequest 9 and ignores any
			// reply.
			set //PropertySet
			{
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				value
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)9, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
			}
		}

		/// <summary>
		/// A read and write float property: status id 12 for reads and command id 11 for writes.
		/// </summary>
		[HoiType((byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiType((byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Single LEDBoardPWM
		{
			get //PropertyGet
			{
				System.Single returnedValue = ((System.Single)0);
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// One entry, unboxed as a float; a boxed double would throw InvalidCastException.
				if (replyArguments.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				returnedValue = ((System.Single)replyArguments[0]);
				return returnedValue;
			}
			// A write is one CommandRequest exchange with no reply check and no read-back.
			set //PropertySet
			{
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				value
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)11, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
			}
		}

		/// <summary>
		/// Read-only boolean under status id 13. Like the other properties, it always uses
		/// SystemTimeout and has no warnings output.
		/// </summary>
		[HoiType((byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public Boolean IndividualWellMonitorPresent
		{
			get //PropertyGet
			{
				System.Boolean returnedValue = false;
				// ensure that communications has been properly initialized
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] arguments = new object[]{
				};
				object[] replyArguments = null;
				try
				{
					// send command and packets, wait for return packet and response
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)13, ref arguments, out replyArguments, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// One entry, unboxed as a bool; any other count raises
				// ComLinkSizeOfReturnParametersNotValid.
				if (replyArguments.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				returnedValue = ((System.Boolean)replyArguments[0]);
				return returnedValue;
			}
		}

	}
}
