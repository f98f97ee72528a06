/*
 * Exposes one remote lifter axis as a COM-visible object that turns each call into a single
 * request/reply exchange on the shared ComLink. Every command overload and the EncoderCount getter
 * check that a link and destination address are set, pack their arguments into an object array,
 * and send them with a fixed group byte and id word: 2/2 for MoveUp, 2/3 for MoveDown, 3/1 for
 * ClampFilterPlate, 3/2 for UnclampFilterPlate and 2/1 for the encoder status. Each of the four
 * commands has four overloads, formed by the system timeout or a caller-supplied TimeSpan, and
 * with or without a warnings out parameter. The warning variants pass any returned HoiResult
 * through mErrorLookup, hand the resolved result back and log it. The constructor also builds a
 * child stepper object that shares this axis's link and address.
 */
namespace Quasavel.SPEMainController.Service
{
	using System;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using ComLink = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink;
	using HoiResult = Quasavel.Components.TransportLayer.Protocols.HoiResult;
	using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;

    /// <summary>
    /// COM-visible with an AutoDual class interface, so COM clients reach the public members
    /// through a dual interface generated from the class. The fixed Guid is the class identity COM
    /// clients bind to, so changing it breaks existing registrations.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("8822A14F-7236-407E-827B-128C055C90BB")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class CUpperLifterAxis : CL6470Axis, ILifterAxisNamespace.ILifterAxis, global::Quasavel.SPEMainController.IUpperLifterAxisNamespace.IUpperLifterAxis
    {
        /// <summary>
        /// Stepper 
        /// </summary>
	    [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	    private CUpperLifterStepper mUpperLifterStepper;
	    
	    /// <summary>
		/// The class constructor.
		/// </summary>
		/// <param name="sPEMainControllerSystem">SPEMainController. (The instantiating module.)</param>
		/// <param name="comLink">Provides methods for remote messaging to the target module's firmware.</param>
		/// <param name="addressTable">A lookup table of HARP addresses.</param>
		/// <param name="objectName">The name of the HARP object.</param>
		/// <param name="address">The HARP address of the object.</param>
		internal CUpperLifterAxis(
				SPEMainControllerSystem sPEMainControllerSystem, 
				Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, 
				HOIAddressTable addressTable, 
				HOIErrorLookup errorLookup, 
				string objectName, 
				Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
			: base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			string newObjectName = null;
            // The child name is the parent name plus a fixed suffix, formatted with the "en"
            // culture so the result does not depend on the thread's culture; for example, a parent
            // named "X" gives "X.UpperLifterStepper".
            newObjectName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, ("UpperLifterStepper"));
            // The stepper receives this.mComLink, the field set by the base constructor, and the
            // same HARP address as the axis, so the axis and its stepper talk to one destination
            // over one link.
            this.mUpperLifterStepper = new CUpperLifterStepper(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, newObjectName, address);
        }

		/// <summary>
		/// The attribute's group 2 and id 2 match the byte and ushort sent below; if one is
		/// changed, the other must change with it, or the metadata and the wire request disagree.
		/// This overload waits for the reply for up to SystemTimeout.
		/// </summary>
		[HoiTypeAttribute(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveUp(float height)
		{
			// These guards run before anything is sent and throw InvalidOperationException
			// directly, so a missing link or address never reaches ResolveException.
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// One slot for the single float argument, which is boxed into the array. The array is
			// passed by ref, so ComLink may replace it, and command methods ignore both it and
			// outValues after the call.
			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				// The arguments are, in order: source (system) address, destination, group byte,
				// action, id word, arguments, reply values and timeout in milliseconds.
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exc)
			{
				// Only ComLinkException is routed to the system's ResolveException; any other
				// exception type propagates to the caller unchanged.
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		/// <summary>
		/// Identical request to the overload above; only the wait limit comes from the caller.
		/// </summary>
		[HoiTypeAttribute(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveUp(float height, System.TimeSpan timeout)
		{
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				// (int)timeout.TotalMilliseconds drops the fraction, so a 250.7 ms TimeSpan
				// becomes a 250 ms limit.
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	
		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveUp(float height, out HoiResult warnings)
		{
			// Assigned first so warnings has a definite value on every path that returns normally,
			// including one that runs through the catch block.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);

				// Only a non-null, non-empty result is processed; null or Count 0 is returned to
				// the caller as received.
				if ((warnings != null) && (warnings.Count > 0))
				{
					// Wraps the result in a ComLinkException without throwing it, so
					// mErrorLookup.ResolveError can handle warnings the same way it handles
					// failures.
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					// The caller gets the HoiResult carried by the exception after ResolveError,
					// so whatever resolution left on it is what the caller inspects.
					warnings = warningsException.HoiResult;

					// Logging happens only when the resolved result still reports errors or
					// warnings; semicolons in the message become newlines, so "a;b" is logged as
					// two lines.
					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				// Reached only on a thrown ComLinkException; warnings then keeps whatever value it
				// held when the call failed.
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveUp(float height, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Combines the caller's timeout with warning resolution; the body otherwise matches
			// the warnings overload above.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					out warnings,
					(int)timeout.TotalMilliseconds);

				// Same resolve-then-log sequence as in the system-timeout warnings overload.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	
		/// <summary>
		/// Group 2, id 3. It takes no arguments, so the request carries an empty parameter list.
		/// </summary>
		[HoiTypeAttribute(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown()
		{
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// A zero-length array rather than null is passed by ref, matching the shape the
			// argument-carrying commands use.
			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(3)), 
					ref parameters, 
					out outValues,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		[HoiTypeAttribute(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown(System.TimeSpan timeout)
		{
			// Caller's timeout, truncated to whole milliseconds by the cast below.
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(3)), 
					ref parameters, 
					out outValues,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	
		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown(out HoiResult warnings)
		{
			// No-argument command with warnings, handled by the same resolve-then-log path as
			// MoveUp.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(3)), 
					ref parameters, 
					out outValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);

				// Warnings are resolved and logged only when at least one entry came back.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown(System.TimeSpan timeout, out HoiResult warnings)
		{
			// Caller's timeout plus warnings for group 2, id 3.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(2)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(3)), 
					ref parameters, 
					out outValues,
					out warnings,
					(int)timeout.TotalMilliseconds);

				// The resolved HoiResult replaces the raw one before logging, so the log and the
				// caller see the same result.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	
		/// <summary>
		/// Group 3, id 1, with the height as its single float argument; a different group byte from
		/// the two movement commands.
		/// </summary>
		[HoiTypeAttribute(3, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilterPlate(float height)
		{
			// The same guards as the movement commands: no request is built without a link and
			// destination.
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(1)), 
					ref parameters, 
					out outValues,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		/// <summary>
		/// Group 3, id 1 again, waiting up to the caller's TimeSpan rather than SystemTimeout.
		/// </summary>
		[HoiTypeAttribute(3, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilterPlate(float height, System.TimeSpan timeout)
		{
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(1)), 
					ref parameters, 
					out outValues,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	
		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(3, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilterPlate(float height, out HoiResult warnings)
		{
			// Clamp with warnings; warnings starts null and is overwritten by SendAndReceive.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(1)), 
					ref parameters, 
					out outValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);

				// Empty or absent results skip ResolveError and logging entirely.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(3, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClampFilterPlate(float height, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Caller's timeout and warnings for group 3, id 1.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[1];
            object[] outValues = null;

			parameters[0] = height;

			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(1)), 
					ref parameters, 
					out outValues,
					out warnings,
					(int)timeout.TotalMilliseconds);

				// Same resolve-then-log sequence as the other warning overloads.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	
		/// <summary>
		/// Group 3, id 2, with no arguments; it pairs with the clamp command in the same group.
		/// </summary>
		[HoiTypeAttribute(3, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void UnclampFilterPlate()
		{
			// The guards throw before any packet is built.
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		/// <summary>
		/// Group 3, id 2, with the caller's timeout, truncated to whole milliseconds.
		/// </summary>
		[HoiTypeAttribute(3, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void UnclampFilterPlate(System.TimeSpan timeout)
		{
			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	
		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(3, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void UnclampFilterPlate(out HoiResult warnings)
		{
			// Warnings variant of the group 3, id 2 command.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);

				// Only a non-empty result is resolved and possibly logged.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}

		/// <param name="warnings">Can be inspected for warnings.</param>
		[HoiTypeAttribute(3, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void UnclampFilterPlate(System.TimeSpan timeout, out HoiResult warnings)
		{
			// Caller's timeout and warnings for group 3, id 2.
			warnings = null;

			if (this.mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (this.mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] parameters = new object[0];
            object[] outValues = null;


			try
			{
				this.mComLink.SendAndReceive(
					this.mSPEMainControllerSystem.Address, 
					this.mDstAddress, 
					((byte)(3)), 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					((ushort)(2)), 
					ref parameters, 
					out outValues,
					out warnings,
					(int)timeout.TotalMilliseconds);

				// Replaces warnings with the resolved result before logging, as the other warning
				// overloads do.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException warningsException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsException);

					warnings = warningsException.HoiResult;

					if (warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exc)
			{
				mSPEMainControllerSystem.ResolveException(exc);
			}
		}
	   
		/// <returns>encoderCount</returns>
		[HoiTypeAttribute(2, 1, HoiTypeAttribute.HoiMethodType.Status)]
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Int32 EncoderCount
		{
			// Every read performs a fresh StatusRequest round trip with SystemTimeout; nothing is
			// cached, so reading the property twice sends two requests.
			get
			{
				// The starting value 0 is always overwritten by the reply, or the getter throws
				// first.
				System.Int32 encoderCount = 0;
				if (this.mComLink == null)
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				if (this.mDstAddress == null)
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

				// The StatusRequest action sends no arguments and expects the value back in outValues.
				object[] parameters = new object[0];
				object[] outValues = null;

				try
				{
					// Uses the StatusRequest action instead of command, at group 2, id 1, which matches the
					// Status attribute.
					this.mComLink.SendAndReceive(
						this.mSPEMainControllerSystem.Address, 
						this.mDstAddress, 
						((byte)(2)), 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						((ushort)(1)), 
						ref parameters, 
						out outValues,
						mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException exc)
				{
					mSPEMainControllerSystem.ResolveException(exc);
				}


				// The reply must hold exactly one value. Any other count is raised as
				// ComLinkSizeOfReturnParametersNotValid, so a malformed packet is reported instead
				// of being read.
				if (outValues.Length != 1)
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));


				// Unboxing needs the boxed reply to be exactly Int32; a value boxed as any other
				// numeric type throws InvalidCastException here.
				encoderCount = ((System.Int32)(outValues[0]));

				return encoderCount;
			}
		}

		/// <summary>
		/// Returns the stepper built in the constructor; it is read-only and yields the same
		/// instance on every read.
		/// </summary>
		public CUpperLifterStepper UpperLifterStepper
		{
			get { return mUpperLifterStepper; }
		}
	}
}
