/*
 * Exposes a PLD on a remote node as a COM-visible object, where each register read or write, I2C
 * reset and encoder property access becomes one request/reply exchange over the shared ComLink.
 * Each remote member takes the same path: it checks that mComLink and mDstAddress are set, boxes
 * its arguments into an object array, and calls SendAndReceive. That call carries this system's
 * address as source, an object id and a method id, and any ComLinkException goes to the owning
 * SPEMainControllerSystem. Status-type calls then require exactly one reply value and unbox it,
 * while command-type calls ignore the reply. Overloads differ only in taking a caller timeout
 * instead of SystemTimeout, and in returning resolved warnings through an out HoiResult. The
 * constructor also builds a child CPldCpu that shares the transport objects and destination
 * address.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service

{
	/// <summary>
	/// The Guid is the identity COM clients bind to, so changing it breaks existing registrations.
	/// AutoDual builds a dual class interface from the public members, so their signatures are part
	/// of what early-bound COM callers depend on.
	/// </summary>
	[ComVisible(true)]
	[Guid("64ABFC79-57A9-41C0-87E2-AD6E6303CA9D")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CPld : HoiServer, Quasavel.SPEMainController.Service.IPldNamespace.IPld, Quasavel.SPEMainController.Service.IPldI2CInterfaceNamespace.IPldI2CInterface
	{
		#region Generated class elements [Do Not Modify]

		/// <summary>
		/// Child object for the PLD's CPU, created once in the constructor and exposed read-only
		/// through PldCpu. It is hidden from the debugger's variable view.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		CPldCpu mPldCpu = null;

		/// <summary>
		/// All transport dependencies go to HoiServer first. The base constructor runs before this
		/// body, which then reads mObjectName and mComLink to build the child.
		/// </summary>
		internal CPld(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) :
			base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			//
			// Instantiate HOIServers
			//
			String objName = null;

			// The child's name is this object's name plus ".PldCpu", so an object named "Sys.Pld"
			// gives "Sys.Pld.PldCpu". The fixed culture keeps the formatting the same whatever the
			// machine's locale.
			objName = string.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "PldCpu");
			// The child gets the same address table, error lookup and HarpAddress as this object,
			// so both target the same remote node. It is passed mComLink rather than the comLink
			// argument.
			mPldCpu = new CPldCpu(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objName, address);
		}


		/// <summary>
		/// Read the value of a Pld register.
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public UInt16 ReadRegister(UInt16 address)
		{
			UInt16 returnValue = (UInt16)0;

			#region Logic inserted inside of generated code.
			// Both guards run before any packet is built, so a partly set up object fails at once
			// with InvalidOperationException instead of attempting a send.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The request carries a single boxed UInt16, the register address. The output array
			// stays null until SendAndReceive fills it.
			Object[] tempIn = new Object[1];
			Object[] tempOut = null;

			tempIn[0] = address;

			try
			{
				// This sends object 1, method 1 as a StatusRequest using the system-wide
				// SystemTimeout. The pair matches the HoiTypeAttribute on this method, so keep the
				// two in step when changing either.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)1, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException hoiEx)
			{
				// Transport failures are not rethrown directly from here. They are passed to the
				// owning system's ResolveException, which determines what the caller sees.
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}

			// A status reply must carry exactly one output value. An empty array or, for example,
			// a two-element array raises ComLinkException with
			// ComLinkSizeOfReturnParametersNotValid.
			if (tempOut.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing needs the reply element to be exactly a boxed UInt16. A boxed Int32 with
			// the same numeric value throws InvalidCastException instead of being converted.
			returnValue = (UInt16)tempOut[0];
			#endregion

			return returnValue;
		}

		/// <summary>
		/// Read the value of a Pld register.
		/// </summary>
		/// <param name="timeout">Determines how long to wait until the command is timed out.</param>
		[HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public UInt16 ReadRegister(UInt16 address, TimeSpan timeout)
		{
			UInt16 returnValue = (UInt16)0;

			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[1];
			Object[] tempOut = null;

			tempIn[0] = address;

			try
			{
				// This is the same exchange as the default overload, except that the wait is the
				// caller's TimeSpan in whole milliseconds. The cast truncates, so
				// TimeSpan.FromSeconds(2.5) gives 2500 and 1.9 ms gives 1.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)1, ref tempIn, out tempOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}

			if (tempOut.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt16)tempOut[0];
			#endregion

			return returnValue;
		}

		/// <summary>
		/// Read the value of a Pld register.
		/// </summary>
		/// <param name="warnings">Collection of warning messages that occurred in the previous HOI call.</param>
		[HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public UInt16 ReadRegister(UInt16 address, out HoiResult warnings)
		{
			UInt16 returnValue = (UInt16)0;
			// The out parameter is cleared first, so callers see null when the exchange brings
			// back no warnings.
			warnings = null;

			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[1];
			Object[] tempOut = null;

			tempIn[0] = address;

			try
			{
				// This SendAndReceive overload also returns the remote side's warnings through the
				// out HoiResult, next to the normal output values.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)1, ref tempIn, out tempOut, out warnings, mSPEMainControllerSystem.SystemTimeout);

				// Warnings are processed only when the result is non-empty. A null result or a
				// Count of 0 is returned to the caller as it came back.
				if ((warnings != null) && (warnings.Count > 0))
				{
					// The warnings are wrapped in a ComLinkException only so mErrorLookup can
					// resolve them; the exception is never thrown. The resolved HoiResult then
					// replaces what the caller receives.
					ComLinkException warningException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;

					// A log entry is written only if the resolved result still holds errors or
					// warnings. Semicolons in the message become line breaks, so
					// semicolon-separated parts land on separate log lines.
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException hoiEx)
			{
				// A transport failure here skips the warning handling above, leaving warnings as
				// whatever SendAndReceive set before failing, or null.
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}

			if (tempOut.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt16)tempOut[0];
			#endregion

			return returnValue;
		}

		/// <summary>
		/// Read the value of a Pld register.
		/// </summary>
		/// <param name="timeout">Determines how long to wait until the command is timed out.</param>
		/// <param name="warnings">Collection of warning messages that occurred in the previous HOI call.</param>
		[HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
		public UInt16 ReadRegister(UInt16 address, TimeSpan timeout, out HoiResult warnings)
		{
			UInt16 returnValue = (UInt16)0;
			warnings = null;

			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[1];
			Object[] tempOut = null;

			tempIn[0] = address;

			try
			{
				// Combines both variants: the caller's timeout, truncated to whole milliseconds,
				// plus the same warning resolution and logging as the warnings-only overload.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)1, ref tempIn, out tempOut, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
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
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}

			if (tempOut.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt16)tempOut[0];
			#endregion

			return returnValue;
		}

		/// <summary>
		/// Command counterpart of ReadRegister, using object 1, method 2. No reply value is read
		/// back, so the outcome is only what SendAndReceive or ResolveException report.
		/// </summary>
		[HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
		public void WriteRegister(UInt16 address, UInt16 value)
		{
			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// Two inputs in fixed order: the register address first, then the value to store.
			// Swapping them would target the register named by the value.
			Object[] tempIn = new Object[2];
			Object[] tempOut = null;

			tempIn[0] = address;
			tempIn[1] = value;

			try
			{
				// Sent as a CommandRequest. tempOut may be filled but is never inspected, so no
				// reply count check applies to writes.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)2, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}

		/// <param name="timeout">Determines how long to wait until the command is timed out.</param>
		[HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
		public void WriteRegister(UInt16 address, UInt16 value, TimeSpan timeout)
		{
			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[2];
			Object[] tempOut = null;

			tempIn[0] = address;
			tempIn[1] = value;

			try
			{
				// The caller's timeout is truncated to whole milliseconds, as in the ReadRegister
				// overloads; 250.7 ms becomes 250.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)2, ref tempIn, out tempOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}

		/// <param name="warnings">Collection of warning messages that occurred in the previous HOI call.</param>
		[HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
		public void WriteRegister(UInt16 address, UInt16 value, out HoiResult warnings)
		{
			// Cleared first, as in the read overloads, so the out value is null when the exchange
			// produces no warnings.
			warnings = null;

			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[2];
			Object[] tempOut = null;

			tempIn[0] = address;
			tempIn[1] = value;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)2, ref tempIn, out tempOut, out warnings, mSPEMainControllerSystem.SystemTimeout);

				// Warnings are handled as in ReadRegister: resolved through mErrorLookup, returned
				// in resolved form, and logged if anything remains.
				if ((warnings != null) && (warnings.Count > 0))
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
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}

		/// <param name="timeout">Determines how long to wait until the command is timed out.</param>
		/// <param name="warnings">Collection of warning messages that occurred in the previous HOI call.</param>
		[HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
		public void WriteRegister(UInt16 address, UInt16 value, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;

			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[2];
			Object[] tempOut = null;

			tempIn[0] = address;
			tempIn[1] = value;

			try
			{
				// Combines the caller timeout with warning resolution; apart from the two extra
				// inputs, the flow is identical to the matching ReadRegister overload.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)2, ref tempIn, out tempOut, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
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
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}

		/// <summary>
		/// Reset the Dem I2C interface.
		/// </summary>
		[HoiTypeAttribute((byte)3, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ResetI2C()
		{
			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The reset sends no arguments, so the input array is empty rather than null.
			Object[] tempIn = new Object[0];
			Object[] tempOut = null;

			try
			{
				// This uses object 3, method 1. The ResetI2C overloads are the only calls in this
				// class addressed to object 3; every other member uses object 1.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)3, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)1, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}

		/// <summary>
		/// Reset the Dem I2C interface.
		/// </summary>
		/// <param name="timeout">Determines how long to wait until the command is timed out.</param>
		[HoiTypeAttribute((byte)3, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ResetI2C(TimeSpan timeout)
		{
			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[0];
			Object[] tempOut = null;

			try
			{
				// The wait is the caller's TimeSpan truncated to whole milliseconds; everything
				// else matches the default ResetI2C.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)3, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)1, ref tempIn, out tempOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}

		/// <summary>
		/// Reset the Dem I2C interface.
		/// </summary>
		/// <param name="warnings">Collection of warning messages that occurred in the previous HOI call.</param>
		[HoiTypeAttribute((byte)3, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ResetI2C(out HoiResult warnings)
		{
			warnings = null;

			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[0];
			Object[] tempOut = null;

			try
			{
				// Uses the warning-returning SendAndReceive. Resolved warnings are logged under
				// the same condition as in ReadRegister.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)3, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)1, ref tempIn, out tempOut, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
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
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}

		/// <summary>
		/// Reset the Dem I2C interface.
		/// </summary>
		/// <param name="timeout">Determines how long to wait until the command is timed out.</param>
		/// <param name="warnings">Collection of warning messages that occurred in the previous HOI call.</param>
		[HoiTypeAttribute((byte)3, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ResetI2C(TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;

			#region Logic inserted inside of generated code.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			Object[] tempIn = new Object[0];
			Object[] tempOut = null;

			try
			{
				// Caller timeout plus warning resolution. A failure caught below skips the warning
				// handling.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)3, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)1, ref tempIn, out tempOut, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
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
			catch (ComLinkException hoiEx)
			{
				mSPEMainControllerSystem.ResolveException(hoiEx);
			}
			#endregion

		}


		/// <summary>
		/// Gets a count of how many times the programmed values of all the PLD registers were successfully verified.
		/// </summary>
		/// <value>Value returned from BasicHOI.ReadRegister(Object Name: "ProgrammedVerificationCounter Property", Object ID: 0x3, Address: "0A")</value>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
		public UInt16 ProgrammedVerificationCounter
		{
			
			// The property is hidden from the debugger's variable view, so inspecting a CPld does
			// not run this getter and its remote request. Like the other encoder and register
			// properties, it pairs an odd command id for writes with the next even status id for
			// reads.
			get
			{
				UInt16 returnValue = (UInt16)0;

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[0];
				Object[] tempOut = null;

				try
				{
					// Reads through status id 4 with no inputs. The reply then passes the same
					// one-value check and UInt16 unboxing as ReadRegister.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)4, ref tempIn, out tempOut,  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}

				if (tempOut.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				returnValue = (UInt16)tempOut[0];
				#endregion

				return returnValue;
			}
			set
			{

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[1];
				Object[] tempOut = null;

				tempIn[0] = value;

				try
				{
					// Writes through command id 3 with the new count as its one input. A later get
					// is a separate round trip through id 4, so the value read back comes from the
					// device.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)3, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}
				#endregion

			}
		}

		/// <summary>
		/// Write for the Pld controller register
		/// </summary>
		/// <value>Value returned from BasicHOI.ReadRegister(Object Name: "ControlRegister Property", Object ID: 0x5, Address: "0C")</value>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
		public UInt16 ControlRegister
		{
			
			get
			{
				UInt16 returnValue = (UInt16)0;

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[0];
				Object[] tempOut = null;

				try
				{
					// Reads through status id 6; the write path below uses id 5.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)6, ref tempIn, out tempOut,  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}

				if (tempOut.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				returnValue = (UInt16)tempOut[0];
				#endregion

				return returnValue;
			}
			set
			{

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[1];
				Object[] tempOut = null;

				tempIn[0] = value;

				try
				{
					// Sends the value through command id 5. No reply is checked, so a rejected
					// write surfaces only through ResolveException.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)5, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}
				#endregion

			}
		}

		/// <summary>
		/// Lower Lifter Encoder Value
		/// </summary>
		/// <value>Value returned from BasicHOI.ReadRegister(Object Name: "LowerLifterEncoderValue Property", Object ID: 0x7, Address: "0E")</value>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
		public Int32 LowerLifterEncoderValue
		{
			
			get
			{
				Int32 returnValue = 0;

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[0];
				Object[] tempOut = null;

				try
				{
					// Reads through status id 8; this is the first property in the class whose
					// value is signed 32-bit.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)8, ref tempIn, out tempOut,  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}

				if (tempOut.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				// Unboxed as Int32, unlike the UInt16 members, so the reply must carry a boxed
				// Int32. A boxed UInt16 or UInt32 would throw InvalidCastException.
				returnValue = (Int32)tempOut[0];
				#endregion

				return returnValue;
			}
			set
			{

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[1];
				Object[] tempOut = null;

				tempIn[0] = value;

				try
				{
					// Command id 7 carries the value boxed as Int32, so negative encoder positions
					// such as -1200 are passed as is.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)7, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}
				#endregion

			}
		}

		/// <summary>
		/// Plate Shuttle Encoder Value
		/// </summary>
		/// <value>Value returned from BasicHOI.ReadRegister(Object Name: "PlateShuttleEncoderValue Property", Object ID: 0x9, Address: "10")</value>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute((byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Status)]
		public Int32 PlateShuttleEncoderValue
		{
			
			get
			{
				Int32 returnValue = 0;

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[0];
				Object[] tempOut = null;

				try
				{
					// Reads through status id 10 and, like the other encoder values, expects a
					// boxed Int32 in the single reply slot.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)10, ref tempIn, out tempOut,  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}

				if (tempOut.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				returnValue = (Int32)tempOut[0];
				#endregion

				return returnValue;
			}
			set
			{

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[1];
				Object[] tempOut = null;

				tempIn[0] = value;

				try
				{
					// Writes through command id 9. The getter's id 10 is a separate call, so
					// writing and then reading costs two exchanges.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)9, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}
				#endregion

			}
		}

		/// <summary>
		/// Dispense Encoder Value
		/// </summary>
		/// <value>Value returned from BasicHOI.ReadRegister(Object Name: "DispenseEncoderValue Property", Object ID: 0xb, Address: "12")</value>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiTypeAttribute((byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Status)]
		public Int32 DispenseEncoderValue
		{
			
			get
			{
				Int32 returnValue = 0;

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[0];
				Object[] tempOut = null;

				try
				{
					// Reads through status id 12, the highest id used on object 1 in this class.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (UInt16)12, ref tempIn, out tempOut,  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}

				if (tempOut.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				// Int32 unboxing, as with the other encoder properties; any other boxed numeric
				// type throws instead of converting.
				returnValue = (Int32)tempOut[0];
				#endregion

				return returnValue;
			}
			set
			{

				#region Logic inserted inside of generated code.
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				Object[] tempIn = new Object[1];
				Object[] tempOut = null;

				tempIn[0] = value;

				try
				{
					// Command id 11 carries the boxed Int32. The outcome is only what
					// SendAndReceive or ResolveException report.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, (UInt16)11, ref tempIn, out tempOut, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException hoiEx)
				{
					mSPEMainControllerSystem.ResolveException(hoiEx);
				}
				#endregion

			}
		}


		/// <summary>
		/// Returns the child built in the constructor. The field is not reassigned anywhere in this
		/// class, so every call yields the same instance without any remote exchange.
		/// </summary>
		public CPldCpu PldCpu
		{
			get
			{
				return mPldCpu;
			}
		}

		#endregion
	}
}
