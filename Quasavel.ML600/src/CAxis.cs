using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

using Quasavel.ML600;
using Quasavel.ML600.IAxisNamespace;

namespace Quasavel.ML600
{
	/// <summary>
	/// The Quasavel Axis HOI server handles communication with Axes instruments
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("14376B05-EFAA-4400-A710-93AEF8260CB7")]
	public class CAxis : HoiServer, IAxis
	{
	/////////////////////////////////////////////////////////////////////////////////////////////////
	// Constructor
	/////////////////////////////////////////////////////////////////////////////////////////////////
		/// <summary>Class Constructor.</summary>
		/// <param name="comLink">A reference to a fully-qualified ComLink instance.</param>
		/// <param name="addressTable">A reference to fully-populated HOIAddressTable instance.</param>
		/// <param name="errorLookup">A reference to a fully-populated HOIErrorLookup instance.</param>
		/// <param name="objectName">The name of the instrument.</param>
		/// <param name="address">A fully-qualified HARP address instance.</param>
		internal CAxis(ComLink comLink,HOIAddressTable addressTable,HOIErrorLookup errorLookup,string objectName,HarpAddress address) : base(comLink,addressTable,errorLookup,objectName,address)
		{
			//Nothing to do.
		}

		#region Axis methods

		/// <summary>
		/// Performs the execution of the Axis implementation of the Initialize
		/// HOI function.
		/// </summary>
		[HoiType(0x01, (ushort)HoiMethods.Initialize, HoiType.HoiMethodType.Command)]
		public void Initialize()
		{
			// Both references are checked before any parameter is built, so a missing link or
			// address fails here and nothing is sent. mComLink is tested first, so when both are
			// missing the message names the ComLink.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			// mAddress is the first argument of every SendAndReceive call in this class; without
			// it the request has no target.
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			// Initialize takes no reply values, so outParams is handed over by reference but never
			// read after the call.
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared ML600System.mSystemTimeout, like every overload without a
				// timeout argument. The 0x01 equals the first argument of this method's HoiType
				// attribute, and COMMAND matches HoiMethodType.Command; the two are kept equal
				// throughout this class. Only ComLinkException is caught and handed to
				// ML600System.ResolveException; any other exception type reaches the caller
				// untouched.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.Initialize,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the Initialize
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.Initialize, HoiType.HoiMethodType.Command)]
		public void Initialize(TimeSpan timeout)
		{
			// Same preconditions as the overload without a timeout; the timeout value is not
			// examined before these checks.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// The timeout becomes whole milliseconds by a truncating cast: 2.5 s gives 2500
				// and 0.4 ms gives 0. A negative TimeSpan gives a negative count, -1 s becomes
				// -1000, and is passed on as it is.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.Initialize,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the Initialize
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.Initialize, HoiType.HoiMethodType.Command)]
		public void Initialize(out HoiResult warnings)
		{
			// warnings must hold a value before it can be passed by ref below; null is that
			// starting value.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// This SendAndReceive overload also fills warnings. warnings.Count is read right
				// after it with no null test, so a normal return from this call must leave
				// warnings set.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.Initialize,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings do not abort the call. When there are any, they go through the error
				// lookup, come back to the caller in resolved form and are written to the link's
				// log. This block sits inside the try, so a ComLinkException raised here takes the
				// same ResolveException path as one from the transfer.
				if(warnings.Count > 0)
				{
					// The exception only carries the warnings into ResolveError, which takes an
					// exception; this method does not throw it.
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					// The caller gets the HoiResult as it stands after ResolveError, not the raw
					// one returned by the link.
					warnings = err.HoiResult;
					// Every ';' in the warning text becomes a newline, so a text "A;B" is logged
					// as two lines.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the Initialize
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.Initialize, HoiType.HoiMethodType.Command)]
		public void Initialize(TimeSpan timeout,out HoiResult warnings)
		{
			// Assigned before the checks because a ref argument must be definitely assigned; null
			// is the starting value.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Combines the caller's timeout, truncated to whole milliseconds (1.25 s gives
				// 1250), with the warnings-returning form of SendAndReceive.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.Initialize,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// An empty result skips resolution and logging; a non-empty one is resolved and
				// logged but does not stop the method.
				if(warnings.Count > 0)
				{
					// Built only to feed ResolveError; it is not thrown here.
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					// Replaces the raw warnings with the resolved ones before they reach the
					// caller and the log.
					warnings = err.HoiResult;
					// The log gets one line per ';'-separated part of the warning text.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}
	
		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveAbs
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveAbs, HoiType.HoiMethodType.Command)]
		public void MoveAbs(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity)
		{
			// Sends Position, Acceleration, Velocity and CutoffVelocity as one COMMAND with no
			// reply values. Nothing here checks them; GetValidAbsolutePositionRange,
			// GetValidAccelerationRange, GetValidVelocityRange and GetValidCutoffVelocityRange
			// read the instrument's limits for these values.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			// MoveAbs returns nothing, so outParams is never read after the call.
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			// The array index is the order on the request: Position at 0, then Acceleration,
			// Velocity and CutoffVelocity. Every slot is object, so swapping two assignments
			// compiles and silently swaps the values the instrument receives.
			inParams[1] = Acceleration;
			// Each argument is boxed with its declared type, so Velocity goes out as a boxed
			// UInt32; changing a parameter's type changes what SendAndReceive is given.
			inParams[2] = Velocity;
			// The array was sized for exactly four values; adding a fifth means growing it above
			// as well.
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// The method returns only after SendAndReceive does, within the shared system
				// timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveAbs,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveAbs
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveAbs, HoiType.HoiMethodType.Command)]
		public void MoveAbs(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity,TimeSpan timeout)
		{
			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			// Slot order matches the other MoveAbs overloads; all four must stay the same.
			inParams[1] = Acceleration;
			inParams[2] = Velocity;
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// The caller's timeout is truncated to whole milliseconds; 0.9 ms becomes 0.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveAbs,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveAbs
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveAbs, HoiType.HoiMethodType.Command)]
		public void MoveAbs(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity,out HoiResult warnings)
		{
			// warnings gets a value first because it is passed by ref below.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// The warnings-returning form of SendAndReceive; warnings must come back non-null,
				// as Count is read with no null test.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveAbs,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// A warning leaves the move request sent; it is resolved, returned and logged, not
				// thrown.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					// The caller sees the resolved HoiResult, not the raw one.
					warnings = err.HoiResult;
					// Semicolons in the text become line breaks in the log entry.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveAbs
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveAbs, HoiType.HoiMethodType.Command)]
		public void MoveAbs(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity,TimeSpan timeout,out HoiResult warnings)
		{
			// Needed before warnings can be passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout in whole milliseconds (3 s gives 3000) plus warnings returned
				// by reference.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveAbs,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings are reported back and logged; the method still returns normally.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					// Only the resolved form of the warnings reaches the caller.
					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveRel
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveRel, HoiType.HoiMethodType.Command)]
		public void MoveRel(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity)
		{
			// Same argument layout as MoveAbs; for this method Position is checked against
			// GetValidRelativePositionRange, not the absolute range, by whoever reads those
			// limits. Nothing here checks it.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			// Slot order is Position, Acceleration, Velocity, CutoffVelocity, the same as MoveAbs;
			// only the method code differs.
			inParams[1] = Acceleration;
			inParams[2] = Velocity;
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// Same COMMAND action and 0x01 as MoveAbs; only HoiMethods.MoveRel tells the
				// instrument this is a relative move.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveRel,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveRel
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveRel, HoiType.HoiMethodType.Command)]
		public void MoveRel(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity,TimeSpan timeout)
		{
			// Preconditions as in the other MoveRel overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// A TimeSpan of 500 ms is passed as 500; fractional milliseconds are dropped.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveRel,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveRel
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveRel, HoiType.HoiMethodType.Command)]
		public void MoveRel(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref below.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return, since Count is read next without a
				// check.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveRel,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged; they do not turn into an exception
				// here.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the MoveRel
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="CutoffVelocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.MoveRel, HoiType.HoiMethodType.Command)]
		public void MoveRel(Int32 Position,UInt32 Acceleration,UInt32 Velocity,UInt32 CutoffVelocity,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;
			inParams[3] = CutoffVelocity;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout, truncated to milliseconds, with warnings returned.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.MoveRel,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings are resolved and logged, and the method carries on.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepPosition
		/// HOI function.
		/// </summary>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetStepPosition()
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// retVal's initial 0 is never returned: every path either throws or overwrites it from
			// the reply.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			// Filled by SendAndReceive and read below; the count check guards the read.
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS action, matching HoiMethodType.Status in the attribute. A status request
				// here carries no arguments, hence the empty inParams.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepPosition,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// The reply must hold exactly one value; none or several are reported as
				// ComLinkSizeOfReturnParametersNotValid instead of picking one. This throw sits outside
				// the try, so it reaches the caller without passing through ResolveException.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// An unboxing cast: the value must be a boxed Int32 exactly. A boxed Int16 or
				// UInt32 throws InvalidCastException here rather than being converted.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepPosition
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetStepPosition(TimeSpan timeout)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// A 2 s timeout is sent as 2000 ms; fractions of a millisecond are lost.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepPosition,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Any value count other than one is a disassembly error, thrown straight to the
				// caller.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Requires a boxed Int32; no widening or narrowing happens in this cast.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepPosition
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetStepPosition(out HoiResult warnings)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Returns warnings alongside the reply; a normal return must leave warnings
				// non-null.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged, and the reply is still read and returned
				// below.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Checked after the warnings handling; a bad count throws even when warnings were
				// returned.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Int32; the boxed type must match exactly.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepPosition
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetStepPosition(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Needed before the ref call below.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds; warnings returned by reference.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// A warning does not prevent the position from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// The reply must carry exactly one value.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The reply value must be a boxed Int32.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}
	
		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepPosition
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepPosition, HoiType.HoiMethodType.Command)]
		public void SetStepPosition(Int32 Position)
		{
			// Sends Position as a COMMAND with no reply values. Nothing here checks it against
			// GetValidStepPositionRange.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			// No reply values are expected, so outParams is not examined after the call.
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;

			//Send the request message out to the instrument
			try
			{
				// COMMAND action with the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepPosition,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepPosition
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepPosition, HoiType.HoiMethodType.Command)]
		public void SetStepPosition(Int32 Position,TimeSpan timeout)
		{
			// Preconditions as in the other SetStepPosition overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;

			//Send the request message out to the instrument
			try
			{
				// 1.9 ms becomes 1; the cast truncates rather than rounds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepPosition,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepPosition
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepPosition, HoiType.HoiMethodType.Command)]
		public void SetStepPosition(Int32 Position,out HoiResult warnings)
		{
			// Assigned before the ref call below.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;

			//Send the request message out to the instrument
			try
			{
				// warnings comes back from the link and must not be null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// The position is sent either way; warnings are only resolved, returned and
				// logged.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepPosition
		/// HOI function.
		/// </summary>
		/// <param name="Position">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepPosition, HoiType.HoiMethodType.Command)]
		public void SetStepPosition(Int32 Position,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before being passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Position;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout in whole milliseconds, plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings are resolved and logged; the method still returns normally.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetEncoderPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetEncoderPosition()
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Reads the encoder count as one Int32; retVal's 0 is always overwritten or the method
			// throws.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetEncoderPosition,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// The reply must carry exactly one value; thrown outside the try, so
				// ResolveException does not see it.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxing cast; the value must be a boxed Int32.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetEncoderPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetEncoderPosition(TimeSpan timeout)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds, e.g. 750.6 ms becomes 750.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetEncoderPosition,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Any count other than one is reported as a disassembly error.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Int32 exactly.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetEncoderPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetEncoderPosition(out HoiResult warnings)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetEncoderPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the encoder value is still read below.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// The count check runs after the warnings handling.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Int32.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetEncoderPosition, HoiType.HoiMethodType.Status)]
		public Int32 GetEncoderPosition(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings by reference.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetEncoderPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not stop the value from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one reply value is required.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The reply value must be a boxed Int32.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetEncoderPosition
		/// HOI function.
		/// </summary>
		[HoiType(0x01, (ushort)HoiMethods.ResetEncoderPosition, HoiType.HoiMethodType.Command)]
		public void ResetEncoderPosition()
		{
			// COMMAND with no arguments and no reply values.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetEncoderPosition,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.ResetEncoderPosition, HoiType.HoiMethodType.Command)]
		public void ResetEncoderPosition(TimeSpan timeout)
		{
			// Preconditions as in the other ResetEncoderPosition overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// The timeout is passed as truncated milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetEncoderPosition,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.ResetEncoderPosition, HoiType.HoiMethodType.Command)]
		public void ResetEncoderPosition(out HoiResult warnings)
		{
			// Assigned before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must come back non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetEncoderPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged, not thrown.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.ResetEncoderPosition, HoiType.HoiMethodType.Command)]
		public void ResetEncoderPosition(TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before being passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetEncoderPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the reset.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="NewPosition">Type: Int32 (Signed integer 32 bits)</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.SetEncoderPosition, HoiType.HoiMethodType.Command)]
		public Int32 SetEncoderPosition(Int32 NewPosition)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Unlike the other COMMAND methods here, this one reads a reply: one Int32 from the
			// instrument is returned, passed through unchanged.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			// Read below, after the count check, to produce the return value.
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = NewPosition;

			//Send the request message out to the instrument
			try
			{
				// COMMAND action even though a value comes back; the attribute says
				// HoiMethodType.Command to match.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetEncoderPosition,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// The reply must hold exactly one value, as for the STATUS getters; thrown outside
				// the try, so it bypasses ResolveException.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxing cast; the returned value must be a boxed Int32.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="NewPosition">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.SetEncoderPosition, HoiType.HoiMethodType.Command)]
		public Int32 SetEncoderPosition(Int32 NewPosition,TimeSpan timeout)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = NewPosition;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetEncoderPosition,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// A count other than one is a disassembly error.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The value must be a boxed Int32 exactly.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="NewPosition">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.SetEncoderPosition, HoiType.HoiMethodType.Command)]
		public Int32 SetEncoderPosition(Int32 NewPosition,out HoiResult warnings)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = NewPosition;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetEncoderPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the reply is still read and returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// The count check runs after the warnings handling.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Int32.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetEncoderPosition
		/// HOI function.
		/// </summary>
		/// <param name="NewPosition">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Int32 (Signed integer 32 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.SetEncoderPosition, HoiType.HoiMethodType.Command)]
		public Int32 SetEncoderPosition(Int32 NewPosition,TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Int32 retVal = 0;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = NewPosition;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetEncoderPosition,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// A warning does not stop the reply from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one reply value is required.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Int32.
				retVal = (Int32)outParams[0];
			}

			//Return value
			return retVal;
		}
	
		/// <summary>
		/// Performs the execution of the Axis implementation of the SeekHome
		/// HOI function.
		/// </summary>
		/// <param name="polarity">Type: Boolean</param>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.SeekHome, HoiType.HoiMethodType.Command)]
		public void SeekHome(Boolean polarity,Byte eDirection,UInt32 Acceleration,UInt32 Velocity)
		{
			// Sends polarity, eDirection, Acceleration and Velocity as one COMMAND; unlike the
			// moves there is no cutoff velocity. eDirection is a raw Byte, so any value 0 to 255
			// reaches the instrument; nothing here checks it against eSeekDirection.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = polarity;
			// The slot order is polarity, eDirection, Acceleration, Velocity; every slot is
			// object, so a swap compiles and changes what is sent.
			inParams[1] = eDirection;
			// Boxed as UInt32, like the acceleration of the move commands.
			inParams[2] = Acceleration;
			// The array has four slots; the last is Velocity.
			inParams[3] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SeekHome,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SeekHome
		/// HOI function.
		/// </summary>
		/// <param name="polarity">Type: Boolean</param>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.SeekHome, HoiType.HoiMethodType.Command)]
		public void SeekHome(Boolean polarity,Byte eDirection,UInt32 Acceleration,UInt32 Velocity,TimeSpan timeout)
		{
			// Preconditions as in the other SeekHome overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = polarity;
			// Same slot order as the other SeekHome overloads.
			inParams[1] = eDirection;
			inParams[2] = Acceleration;
			inParams[3] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SeekHome,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SeekHome
		/// HOI function.
		/// </summary>
		/// <param name="polarity">Type: Boolean</param>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SeekHome, HoiType.HoiMethodType.Command)]
		public void SeekHome(Boolean polarity,Byte eDirection,UInt32 Acceleration,UInt32 Velocity,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = polarity;
			inParams[1] = eDirection;
			inParams[2] = Acceleration;
			inParams[3] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SeekHome,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged; the request has still been sent.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SeekHome
		/// HOI function.
		/// </summary>
		/// <param name="polarity">Type: Boolean</param>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SeekHome, HoiType.HoiMethodType.Command)]
		public void SeekHome(Boolean polarity,Byte eDirection,UInt32 Acceleration,UInt32 Velocity,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[4];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = polarity;
			inParams[1] = eDirection;
			inParams[2] = Acceleration;
			inParams[3] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings by reference.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SeekHome,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetHomeSensorState
		/// HOI function.
		/// </summary>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetHomeSensorState, HoiType.HoiMethodType.Status)]
		public Boolean GetHomeSensorState()
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Reads one Boolean; retVal's false is always overwritten or the method throws.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetHomeSensorState,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one value is required; thrown outside the try, so ResolveException does
				// not see it.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxing cast: the value must be a boxed Boolean, not a number such as 0 or 1.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetHomeSensorState
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetHomeSensorState, HoiType.HoiMethodType.Status)]
		public Boolean GetHomeSensorState(TimeSpan timeout)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetHomeSensorState,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Boolean exactly.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetHomeSensorState
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetHomeSensorState, HoiType.HoiMethodType.Status)]
		public Boolean GetHomeSensorState(out HoiResult warnings)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetHomeSensorState,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the state is still read below.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The reply value must be a boxed Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetHomeSensorState
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetHomeSensorState, HoiType.HoiMethodType.Status)]
		public Boolean GetHomeSensorState(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetHomeSensorState,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the state from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopHard
		/// HOI function.
		/// </summary>
		[HoiType(0x01, (ushort)HoiMethods.StopHard, HoiType.HoiMethodType.Command)]
		public void StopHard()
		{
			// COMMAND with no arguments; checks and timeout are the same as for every other call,
			// with nothing to jump ahead of other traffic.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// The shared system timeout applies to a stop as to a move.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopHard,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopHard
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.StopHard, HoiType.HoiMethodType.Command)]
		public void StopHard(TimeSpan timeout)
		{
			// Preconditions as in the other StopHard overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopHard,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopHard
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.StopHard, HoiType.HoiMethodType.Command)]
		public void StopHard(out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must come back non-null.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopHard,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged, not thrown.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopHard
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.StopHard, HoiType.HoiMethodType.Command)]
		public void StopHard(TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopHard,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopSoft
		/// HOI function.
		/// </summary>
		[HoiType(0x01, (ushort)HoiMethods.StopSoft, HoiType.HoiMethodType.Command)]
		public void StopSoft()
		{
			// Same shape as StopHard; only HoiMethods.StopSoft differs on the request.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopSoft,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopSoft
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.StopSoft, HoiType.HoiMethodType.Command)]
		public void StopSoft(TimeSpan timeout)
		{
			// Preconditions as in the other StopSoft overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopSoft,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopSoft
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.StopSoft, HoiType.HoiMethodType.Command)]
		public void StopSoft(out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopSoft,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the method carries on.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the StopSoft
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.StopSoft, HoiType.HoiMethodType.Command)]
		public void StopSoft(TimeSpan timeout,out HoiResult warnings)
		{
			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.StopSoft,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// A warning does not turn into an exception here.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStallDetection
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStallDetection, HoiType.HoiMethodType.Command)]
		public void EnableStallDetection(Boolean Enable)
		{
			// Sends one Boolean as a COMMAND; true and false both go through the same request.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			// No reply values are expected.
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStallDetection,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStallDetection
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStallDetection, HoiType.HoiMethodType.Command)]
		public void EnableStallDetection(Boolean Enable,TimeSpan timeout)
		{
			// Preconditions as in the other EnableStallDetection overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStallDetection,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStallDetection
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStallDetection, HoiType.HoiMethodType.Command)]
		public void EnableStallDetection(Boolean Enable,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStallDetection,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStallDetection
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStallDetection, HoiType.HoiMethodType.Command)]
		public void EnableStallDetection(Boolean Enable,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStallDetection,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStallDetectionEnabled
		/// HOI function.
		/// </summary>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStallDetectionEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStallDetectionEnabled()
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Reads back the setting sent by EnableStallDetection as one Boolean.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStallDetectionEnabled,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one value is required; thrown outside the try, so it bypasses
				// ResolveException.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The value must be a boxed Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStallDetectionEnabled
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStallDetectionEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStallDetectionEnabled(TimeSpan timeout)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStallDetectionEnabled,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Boolean exactly.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStallDetectionEnabled
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStallDetectionEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStallDetectionEnabled(out HoiResult warnings)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStallDetectionEnabled,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the flag is still read below.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStallDetectionEnabled
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStallDetectionEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStallDetectionEnabled(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStallDetectionEnabled,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the flag from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}
	
		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStallThreshold
		/// HOI function.
		/// </summary>
		/// <param name="Threshold">Type: Byte (Unsigned integer 8 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStallThreshold, HoiType.HoiMethodType.Command)]
		public void SetStallThreshold(Byte Threshold)
		{
			// Sends one Byte; GetValidStallThresholdRange reports the instrument's limits, and
			// nothing here checks against them.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Threshold;

			//Send the request message out to the instrument
			try
			{
				// COMMAND with the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStallThreshold,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStallThreshold
		/// HOI function.
		/// </summary>
		/// <param name="Threshold">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStallThreshold, HoiType.HoiMethodType.Command)]
		public void SetStallThreshold(Byte Threshold,TimeSpan timeout)
		{
			// Preconditions as in the other SetStallThreshold overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Threshold;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStallThreshold,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStallThreshold
		/// HOI function.
		/// </summary>
		/// <param name="Threshold">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStallThreshold, HoiType.HoiMethodType.Command)]
		public void SetStallThreshold(Byte Threshold,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Threshold;

			//Send the request message out to the instrument
			try
			{
				// warnings must come back non-null.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStallThreshold,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged, not thrown.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStallThreshold
		/// HOI function.
		/// </summary>
		/// <param name="Threshold">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStallThreshold, HoiType.HoiMethodType.Command)]
		public void SetStallThreshold(Byte Threshold,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Threshold;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStallThreshold,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallThreshold
		/// HOI function.
		/// </summary>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallThreshold, HoiType.HoiMethodType.Status)]
		public Byte GetStallThreshold()
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Reads one Byte; retVal's 0 is always overwritten or the method throws.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallThreshold,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one value is required; thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxing cast: the value must be a boxed Byte, so a boxed Int32 throws
				// InvalidCastException even when it would fit.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallThreshold
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallThreshold, HoiType.HoiMethodType.Status)]
		public Byte GetStallThreshold(TimeSpan timeout)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallThreshold,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte exactly.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallThreshold
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallThreshold, HoiType.HoiMethodType.Status)]
		public Byte GetStallThreshold(out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallThreshold,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the threshold is still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallThreshold
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallThreshold, HoiType.HoiMethodType.Status)]
		public Byte GetStallThreshold(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallThreshold,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the value from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallCount
		/// HOI function.
		/// </summary>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallCount, HoiType.HoiMethodType.Status)]
		public Byte GetStallCount()
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Reads the stall count as one Byte, so only 0 to 255 can come back; ResetStallCount
			// sends the matching reset.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallCount,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one value is required; thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The value must be a boxed Byte exactly; no conversion is attempted.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallCount
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallCount, HoiType.HoiMethodType.Status)]
		public Byte GetStallCount(TimeSpan timeout)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallCount,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallCount
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallCount, HoiType.HoiMethodType.Status)]
		public Byte GetStallCount(out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallCount,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the count is still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStallCount
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStallCount, HoiType.HoiMethodType.Status)]
		public Byte GetStallCount(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStallCount,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the count from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetStallCount
		/// HOI function.
		/// </summary>
		[HoiType(0x01, (ushort)HoiMethods.ResetStallCount, HoiType.HoiMethodType.Command)]
		public void ResetStallCount()
		{
			// COMMAND with no arguments and no reply values.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetStallCount,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetStallCount
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.ResetStallCount, HoiType.HoiMethodType.Command)]
		public void ResetStallCount(TimeSpan timeout)
		{
			// Preconditions as in the other ResetStallCount overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetStallCount,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetStallCount
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.ResetStallCount, HoiType.HoiMethodType.Command)]
		public void ResetStallCount(out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must come back non-null.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetStallCount,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the ResetStallCount
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.ResetStallCount, HoiType.HoiMethodType.Command)]
		public void ResetStallCount(TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.ResetStallCount,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the reset.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <param name="Percent">Type: Byte (Unsigned integer 8 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.SetDriveCurrentPercent, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrentPercent(Byte Percent)
		{
			// Any Byte from 0 to 255 is sent as it is; GetValidDriveCurrentRange reports the
			// instrument's limits.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Percent;

			//Send the request message out to the instrument
			try
			{
				// COMMAND with the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <param name="Percent">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.SetDriveCurrentPercent, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrentPercent(Byte Percent,TimeSpan timeout)
		{
			// Preconditions as in the other SetDriveCurrentPercent overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Percent;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <param name="Percent">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetDriveCurrentPercent, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrentPercent(Byte Percent,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Percent;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the value has still been sent.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <param name="Percent">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetDriveCurrentPercent, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrentPercent(Byte Percent,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Percent;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetDriveCurrentPercent, HoiType.HoiMethodType.Status)]
		public Byte GetDriveCurrentPercent()
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Reads one Byte; retVal's 0 is always overwritten or the method throws.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one value is required; thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The value must be a boxed Byte exactly.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetDriveCurrentPercent, HoiType.HoiMethodType.Status)]
		public Byte GetDriveCurrentPercent(TimeSpan timeout)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetDriveCurrentPercent, HoiType.HoiMethodType.Status)]
		public Byte GetDriveCurrentPercent(out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the percentage is still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetDriveCurrentPercent
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetDriveCurrentPercent, HoiType.HoiMethodType.Status)]
		public Byte GetDriveCurrentPercent(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetDriveCurrentPercent,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the value from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStepperMotor
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStepperMotor, HoiType.HoiMethodType.Command)]
		public void EnableStepperMotor(Boolean Enable)
		{
			// Sends one Boolean as a COMMAND; IsStepperMotorEnabled reads the setting back.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStepperMotor,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStepperMotor
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStepperMotor, HoiType.HoiMethodType.Command)]
		public void EnableStepperMotor(Boolean Enable,TimeSpan timeout)
		{
			// Preconditions as in the other EnableStepperMotor overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStepperMotor,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStepperMotor
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStepperMotor, HoiType.HoiMethodType.Command)]
		public void EnableStepperMotor(Boolean Enable,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// warnings must come back non-null.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStepperMotor,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged, not thrown.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the EnableStepperMotor
		/// HOI function.
		/// </summary>
		/// <param name="Enable">Type: Boolean</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.EnableStepperMotor, HoiType.HoiMethodType.Command)]
		public void EnableStepperMotor(Boolean Enable,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = Enable;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.EnableStepperMotor,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStepperMotorEnabled
		/// HOI function.
		/// </summary>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStepperMotorEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStepperMotorEnabled()
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Reads one Boolean; retVal's false is always overwritten or the method throws.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStepperMotorEnabled,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one value is required; thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The value must be a boxed Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStepperMotorEnabled
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStepperMotorEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStepperMotorEnabled(TimeSpan timeout)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStepperMotorEnabled,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Boolean exactly.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStepperMotorEnabled
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStepperMotorEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStepperMotorEnabled(out HoiResult warnings)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStepperMotorEnabled,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the flag is still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the IsStepperMotorEnabled
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Boolean</returns>
		[HoiType(0x01, (ushort)HoiMethods.IsStepperMotorEnabled, HoiType.HoiMethodType.Status)]
		public Boolean IsStepperMotorEnabled(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Boolean retVal = false;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.IsStepperMotorEnabled,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the flag from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Boolean.
				retVal = (Boolean)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the FullStepAlign
		/// HOI function.
		/// </summary>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.FullStepAlign, HoiType.HoiMethodType.Command)]
		public void FullStepAlign(Byte eDirection,UInt32 Acceleration,UInt32 Velocity)
		{
			// Sends eDirection, Acceleration and Velocity as one COMMAND. This is SeekHome's
			// layout without the leading polarity, so the direction sits at index 0 here, not 1.
			// eDirection is a raw Byte and is not checked against eSeekDirection.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[3];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eDirection;
			// Slot 1 is Acceleration and slot 2 is Velocity; all slots are object, so a swap
			// compiles.
			inParams[1] = Acceleration;
			// The array has three slots; Velocity is the last.
			inParams[2] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// Uses the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.FullStepAlign,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the FullStepAlign
		/// HOI function.
		/// </summary>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.FullStepAlign, HoiType.HoiMethodType.Command)]
		public void FullStepAlign(Byte eDirection,UInt32 Acceleration,UInt32 Velocity,TimeSpan timeout)
		{
			// Preconditions as in the other FullStepAlign overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[3];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eDirection;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.FullStepAlign,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the FullStepAlign
		/// HOI function.
		/// </summary>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.FullStepAlign, HoiType.HoiMethodType.Command)]
		public void FullStepAlign(Byte eDirection,UInt32 Acceleration,UInt32 Velocity,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[3];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eDirection;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.FullStepAlign,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are resolved, returned and logged.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the FullStepAlign
		/// HOI function.
		/// </summary>
		/// <param name="eDirection">Uses the values from the ML600.Enums.eSeekDirection</param>
		/// <param name="Acceleration">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Velocity">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.FullStepAlign, HoiType.HoiMethodType.Command)]
		public void FullStepAlign(Byte eDirection,UInt32 Acceleration,UInt32 Velocity,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[3];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eDirection;
			inParams[1] = Acceleration;
			inParams[2] = Velocity;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.FullStepAlign,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepMode
		/// HOI function.
		/// </summary>
		/// <param name="eStepMode">Uses the values from the ML600.Enums.eStepMode</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepMode, HoiType.HoiMethodType.Command)]
		public void SetStepMode(Byte eStepMode)
		{
			// eStepMode is a raw Byte; any value 0 to 255 is sent, and nothing here checks it
			// against eStepMode.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eStepMode;

			//Send the request message out to the instrument
			try
			{
				// COMMAND with the shared system timeout.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepMode,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepMode
		/// HOI function.
		/// </summary>
		/// <param name="eStepMode">Uses the values from the ML600.Enums.eStepMode</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepMode, HoiType.HoiMethodType.Command)]
		public void SetStepMode(Byte eStepMode,TimeSpan timeout)
		{
			// Preconditions as in the other SetStepMode overloads.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eStepMode;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepMode,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepMode
		/// HOI function.
		/// </summary>
		/// <param name="eStepMode">Uses the values from the ML600.Enums.eStepMode</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepMode, HoiType.HoiMethodType.Command)]
		public void SetStepMode(Byte eStepMode,out HoiResult warnings)
		{
			// Assigned because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eStepMode;

			//Send the request message out to the instrument
			try
			{
				// warnings must come back non-null.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepMode,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the mode has still been sent.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the SetStepMode
		/// HOI function.
		/// </summary>
		/// <param name="eStepMode">Uses the values from the ML600.Enums.eStepMode</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.SetStepMode, HoiType.HoiMethodType.Command)]
		public void SetStepMode(Byte eStepMode,TimeSpan timeout,out HoiResult warnings)
		{
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[1];
			object[] outParams = null;

			//Transpose the arguments into the inParams
			inParams[0] = eStepMode;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)HoiMethods.SetStepMode,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Non-empty warnings do not abort the method.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepMode
		/// HOI function.
		/// </summary>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepMode, HoiType.HoiMethodType.Status)]
		public Byte GetStepMode()
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Returns the mode as a raw Byte, not as eStepMode; callers do the mapping.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepMode,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				// Exactly one value is required; thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The value must be a boxed Byte exactly.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepMode
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepMode, HoiType.HoiMethodType.Status)]
		public Byte GetStepMode(TimeSpan timeout)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Same preconditions as the overload without a timeout.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepMode,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepMode
		/// HOI function.
		/// </summary>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepMode, HoiType.HoiMethodType.Status)]
		public Byte GetStepMode(out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Set first because warnings is passed by ref.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepMode,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the mode is still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Unboxes to Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetStepMode
		/// HOI function.
		/// </summary>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		/// <returns>Type: Byte (Unsigned integer 8 bits)</returns>
		[HoiType(0x01, (ushort)HoiMethods.GetStepMode, HoiType.HoiMethodType.Status)]
		public Byte GetStepMode(TimeSpan timeout,out HoiResult warnings)
		{
			//Prepare the return value.
			Byte retVal = 0;

			// Needed before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetStepMode,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the mode from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Must be a boxed Byte.
				retVal = (Byte)outParams[0];
			}

			//Return value
			return retVal;
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAbsolutePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAbsolutePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePositionRange(out Int32 Min,out Int32 Max)
		{
			// The zeros are not what a caller gets back: the only normal return passes through the
			// else branch that overwrites both.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments; the reply carries both limits.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAbsolutePositionRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				// The reply must hold exactly two values, Min then Max; any other count is a
				// disassembly error, thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Index 0 is Min and index 1 is Max. Both must be boxed Int32, and nothing here
				// checks that Min is not above Max.
				Min = (Int32)outParams[0];
				// Read only after the count check has confirmed index 1 exists.
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAbsolutePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAbsolutePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePositionRange(out Int32 Min,out Int32 Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAbsolutePositionRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Same order as the other overloads: Min from index 0, Max from index 1.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAbsolutePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAbsolutePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePositionRange(out Int32 Min,out Int32 Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			// warnings needs a value before the ref call below.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAbsolutePositionRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read below.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed Int32.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAbsolutePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAbsolutePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePositionRange(out Int32 Min,out Int32 Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned because it
			// is passed by ref.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAbsolutePositionRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1, each a boxed Int32.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidRelativePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidRelativePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidRelativePositionRange(out Int32 Min,out Int32 Max)
		{
			// Same layout as GetValidAbsolutePositionRange; these limits apply to the Position
			// argument of MoveRel.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidRelativePositionRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				// Exactly two values are required; thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min at index 0, Max at index 1, both boxed Int32, passed on unchecked.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidRelativePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidRelativePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidRelativePositionRange(out Int32 Min,out Int32 Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidRelativePositionRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Same index order as the other overloads.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidRelativePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidRelativePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidRelativePositionRange(out Int32 Min,out Int32 Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidRelativePositionRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed Int32.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidRelativePositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidRelativePositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidRelativePositionRange(out Int32 Min,out Int32 Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidRelativePositionRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out UInt32 Min,out UInt32 Max)
		{
			// The zeros are always replaced on a normal return; the limits are UInt32, like the
			// Velocity argument of the moves.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidVelocityRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				// Exactly two values are required; thrown outside the try.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed UInt32; a boxed Int32 throws InvalidCastException even
				// when positive.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out UInt32 Min,out UInt32 Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidVelocityRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1, each a boxed UInt32.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out UInt32 Min,out UInt32 Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			// warnings needs a value before the ref call.
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidVelocityRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed UInt32.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out UInt32 Min,out UInt32 Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidVelocityRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAccelerationRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAccelerationRange, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min,out UInt32 Max)
		{
			// The zeros are always replaced on a normal return; these limits match the UInt32
			// Acceleration argument.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAccelerationRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Exactly two values were confirmed above; both must be boxed UInt32.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAccelerationRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAccelerationRange, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min,out UInt32 Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAccelerationRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAccelerationRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAccelerationRange, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min,out UInt32 Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAccelerationRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed UInt32.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidAccelerationRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidAccelerationRange, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min,out UInt32 Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidAccelerationRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidCutoffVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidCutoffVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidCutoffVelocityRange(out UInt32 Min,out UInt32 Max)
		{
			// The zeros are always replaced on a normal return; these limits match the UInt32
			// CutoffVelocity argument of MoveAbs and MoveRel.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidCutoffVelocityRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Exactly two values were confirmed above; both must be boxed UInt32.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidCutoffVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidCutoffVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidCutoffVelocityRange(out UInt32 Min,out UInt32 Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidCutoffVelocityRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidCutoffVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidCutoffVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidCutoffVelocityRange(out UInt32 Min,out UInt32 Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidCutoffVelocityRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed UInt32.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidCutoffVelocityRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="Max">Type: UInt32 (Unsigned integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidCutoffVelocityRange, HoiType.HoiMethodType.Status)]
		public void GetValidCutoffVelocityRange(out UInt32 Min,out UInt32 Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidCutoffVelocityRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (UInt32)outParams[0];
				Max = (UInt32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStallThresholdRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStallThresholdRange, HoiType.HoiMethodType.Status)]
		public void GetValidStallThresholdRange(out Byte Min,out Byte Max)
		{
			// The zeros are always replaced on a normal return; these are the limits for
			// SetStallThreshold, as Bytes.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStallThresholdRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Exactly two values were confirmed above; both must be boxed Byte, not Int32.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStallThresholdRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStallThresholdRange, HoiType.HoiMethodType.Status)]
		public void GetValidStallThresholdRange(out Byte Min,out Byte Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStallThresholdRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStallThresholdRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStallThresholdRange, HoiType.HoiMethodType.Status)]
		public void GetValidStallThresholdRange(out Byte Min,out Byte Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStallThresholdRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed Byte.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStallThresholdRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStallThresholdRange, HoiType.HoiMethodType.Status)]
		public void GetValidStallThresholdRange(out Byte Min,out Byte Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStallThresholdRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidDriveCurrentRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidDriveCurrentRange, HoiType.HoiMethodType.Status)]
		public void GetValidDriveCurrentRange(out Byte Min,out Byte Max)
		{
			// The zeros are always replaced on a normal return; these are the limits for
			// SetDriveCurrentPercent, as Bytes.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidDriveCurrentRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Exactly two values were confirmed above; both must be boxed Byte.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidDriveCurrentRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidDriveCurrentRange, HoiType.HoiMethodType.Status)]
		public void GetValidDriveCurrentRange(out Byte Min,out Byte Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidDriveCurrentRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidDriveCurrentRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidDriveCurrentRange, HoiType.HoiMethodType.Status)]
		public void GetValidDriveCurrentRange(out Byte Min,out Byte Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null when this returns normally.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidDriveCurrentRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed Byte.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidDriveCurrentRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="Max">Type: Byte (Unsigned integer 8 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidDriveCurrentRange, HoiType.HoiMethodType.Status)]
		public void GetValidDriveCurrentRange(out Byte Min,out Byte Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidDriveCurrentRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (Byte)outParams[0];
				Max = (Byte)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStepPositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStepPositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidStepPositionRange(out Int32 Min,out Int32 Max)
		{
			// The zeros are always replaced on a normal return; these are the limits for
			// SetStepPosition, as Int32.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// STATUS request with no arguments.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStepPositionRange,
					ref inParams,
					ref outParams,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Exactly two values were confirmed above; both must be boxed Int32.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStepPositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStepPositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidStepPositionRange(out Int32 Min,out Int32 Max,TimeSpan timeout)
		{
			// Overwritten from the reply on every normal return.
			Min = 0;
			Max = 0;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStepPositionRange,
					ref inParams,
					ref outParams,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStepPositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStepPositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidStepPositionRange(out Int32 Min,out Int32 Max,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// warnings must be non-null on a normal return.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStepPositionRange,
					ref inParams,
					ref outParams,
					ref warnings,
					ML600System.mSystemTimeout);

				// Warnings are returned and logged; the limits are still read.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Both values must be boxed Int32.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		/// <summary>
		/// Performs the execution of the Axis implementation of the GetValidStepPositionRange
		/// HOI function.
		/// </summary>
		/// <param name="Min">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="Max">Type: Int32 (Signed integer 32 bits)</param>
		/// <param name="timeout">A System.TimeSpan instance containing the timeout to use for this call</param>
		/// <param name="warnings">Contains any warnings that may have occurred during execution.</param>
		[HoiType(0x01, (ushort)HoiMethods.GetValidStepPositionRange, HoiType.HoiMethodType.Status)]
		public void GetValidStepPositionRange(out Int32 Min,out Int32 Max,TimeSpan timeout,out HoiResult warnings)
		{
			// Overwritten from the reply on every normal return; warnings is assigned for the ref
			// call.
			Min = 0;
			Max = 0;
			warnings = null;
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			//Prepare the parameters.
			object[] inParams = new object[0];
			object[] outParams = null;

			//Send the request message out to the instrument
			try
			{
				// Caller's timeout plus warnings.
				mComLink.SendAndReceive(
					mAddress,
					0x01,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)HoiMethods.GetValidStepPositionRange,
					ref inParams,
					ref outParams,
					ref warnings,
					(int)timeout.TotalMilliseconds);

				// Warnings do not prevent the limits from being returned.
				if(warnings.Count > 0)
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);

					warnings = err.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException err)
			{
				//Resolve error
				ML600System.ResolveException(err);
			}

			//Process the output parameters
			if(outParams.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// Min from index 0, Max from index 1.
				Min = (Int32)outParams[0];
				Max = (Int32)outParams[1];
			}
		}

		#endregion
	}
}
