/*
 * Sends velocity and acceleration settings and status queries for a syringe over a communication
 * link, as one part of the partial CSyringe class. Each public method first checks that mComLink
 * and mAddress are set. It then boxes its arguments into an object array and calls
 * mComLink.SendAndReceive on channel 1, with a command or status number that matches its HoiType
 * attribute. Overloads differ only in whether they wait for ML600System.mSystemTimeout or for a
 * caller's TimeSpan, and whether they hand back a warnings result, which is passed through
 * mErrorLookup and logged when non-empty. A ComLinkException from the exchange goes to
 * ML600System.ResolveException, and the status queries check how many items the reply holds before
 * unboxing them.
 */
namespace Quasavel.ML600
{
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

	public partial class CSyringe: HoiServer, Quasavel.ML600.ISyringeNamespace.ISyringe
    {
		/// <summary>
		/// Command for initialize the syringe plunger.
		/// </summary>
		/// <param name="Velocity">Plunger moving velocity or force.</param>
		/// <param name="DriveCurrent">Drive current of plunger.</param>
		/// <param name="eInitPhase">Initialization action phase.</param>
		/// <param name="warnings">Warning with user.</param>
		[HoiType((byte)1, (ushort)69, HoiType.HoiMethodType.Command)]
		public void InitializeWithVelocity(System.UInt32 Velocity, System.Byte DriveCurrent, System.Byte eInitPhase, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// warnings is cleared before anything else, so the out parameter already has a value
			// when the null checks run.
			warnings = null;

			// SendAndReceive needs both the link and the address. Checking them here means nothing
			// is sent when either is missing, and the caller gets a NullReferenceException with a
			// plain message instead.
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// The items reach SendAndReceive in this order, so position is part of the message.
			// Swapping DriveCurrent and eInitPhase, both bytes, would still compile but would put
			// each value in the other's slot.
			object[] aryDataOut = {Velocity,DriveCurrent,eInitPhase};
			// aryDataIn starts null and is passed by ref so SendAndReceive can fill in the reply.
			// This command does not read the reply afterward.
			object[] aryDataIn = null;
			try
			{
				// The channel byte 1 and command number 69 must match the HoiType attribute on
				// this method. The CommandRequest action marks this as a command rather than a read.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)69, ref aryDataOut, ref aryDataIn, ref warnings, ML600System.mSystemTimeout);
				// The warnings branch runs only for a non-empty result. For example, a result
				// whose text is "W1;W2" is logged as two lines, "W1" and "W2", because each ';'
				// becomes a newline.
				if (warnings.Count > 0)
				{
					// The exception is built only to carry the result into
					// mErrorLookup.ResolveError and is never thrown, so a warning does not end the
					// call.
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					// warnings is read back from ex.HoiResult after ResolveError has run. The
					// caller and the log entry both see the result as it stands after that lookup,
					// not the raw result from SendAndReceive.
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Only ComLinkException is caught here. Any other exception type raised during the
				// exchange reaches the caller unchanged.
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for initialize the syringe plunger.
		/// </summary>
		/// <param name="Velocity">Plunger moving velocity or force.</param>
		/// <param name="DriveCurrent">Drive current of plunger.</param>
		/// <param name="eInitPhase">Initialization action phase.</param>
		/// <param name="warnings">Warning with user.</param>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		[HoiType((byte)1, (ushort)69, HoiType.HoiMethodType.Command)]
		public void InitializeWithVelocity(System.UInt32 Velocity, System.Byte DriveCurrent, System.Byte eInitPhase, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload has the same flow as the one above, but it waits for the caller's
			// timeout instead of ML600System.mSystemTimeout.
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {Velocity,DriveCurrent,eInitPhase};
			object[] aryDataIn = null;
			try
			{
				// TotalMilliseconds is cast to int, so any fraction is dropped. A TimeSpan of 2.5
				// seconds gives 2500, and one of 1.9 milliseconds gives 1.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)69, ref aryDataOut, ref aryDataIn, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					// A log entry is written only on the warnings path. An exchange that reports
					// no warnings adds nothing to the log here.
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Set syringe velocity.
		/// </summary>
		/// <param name="Velocity">The set velocity value.</param>
		[HoiType((byte)1, (ushort)70, HoiType.HoiMethodType.Command)]
		public void SetVelocity(System.UInt32 Velocity)
		{
			// This overload has no warnings result, so it uses the SendAndReceive form without the
			// warnings argument. Nothing from the reply is examined or logged.
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// A single boxed UInt32 is the whole payload for command 70.
			object[] aryDataOut = {Velocity};
			object[] aryDataIn = null;
			try
			{
				// The wait is the shared ML600System.mSystemTimeout, so changing that value
				// changes how long every call of this overload may block.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)70, ref aryDataOut, ref aryDataIn, ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Nothing after the try block depends on the reply, so if ResolveException returns
				// normally, this method also returns normally.
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Set syringe velocity.
		/// </summary>
		/// <param name="Velocity">The set velocity value.</param>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		[HoiType((byte)1, (ushort)70, HoiType.HoiMethodType.Command)]
		public void SetVelocity(System.UInt32 Velocity, System.TimeSpan timeout)
		{
			// This overload is the same as the SetVelocity above, except that the caller chooses
			// how long to wait for the reply.
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {Velocity};
			object[] aryDataIn = null;
			try
			{
				// The caller's TimeSpan replaces the default wait. For example,
				// TimeSpan.FromMilliseconds(500) is passed on as 500.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)70, ref aryDataOut, ref aryDataIn, (int)timeout.TotalMilliseconds);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Set syringe velocity.
		/// </summary>
		/// <param name="Velocity">The set velocity value.</param>
		/// <param name="warnings">Warning with user.</param>
		[HoiType((byte)1, (ushort)70, HoiType.HoiMethodType.Command)]
		public void SetVelocity(System.UInt32 Velocity, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload sends the same payload as the plain SetVelocity and adds the warnings
			// handling used by InitializeWithVelocity.
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {Velocity};
			object[] aryDataIn = null;
			try
			{
				// This is the SendAndReceive form that takes warnings by ref. That form fills in
				// the result that the check below reads.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)70, ref aryDataOut, ref aryDataIn, ref warnings, ML600System.mSystemTimeout);
				// A Count of zero skips both the error lookup and the log entry, so the caller
				// receives the result just as SendAndReceive left it.
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					// The ';' separators in the result text are turned into newlines, so each
					// warning takes its own line in the log.
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Set syringe velocity.
		/// </summary>
		/// <param name="Velocity">The set velocity value.</param>
		/// <param name="warnings">Warning with user.</param>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		[HoiType((byte)1, (ushort)70, HoiType.HoiMethodType.Command)]
		public void SetVelocity(System.UInt32 Velocity, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload combines the caller's timeout with the warnings result. The steps are
			// otherwise those of the other SetVelocity overloads.
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {Velocity};
			object[] aryDataIn = null;
			try
			{
				// The caller's timeout is cast to whole milliseconds here, in the same way as in
				// the other timeout overloads.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)70, ref aryDataOut, ref aryDataIn, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Get syringe velocity.
		/// </summary>
		/// <returns>System.UInt32 Velocity value</returns>
		[HoiType((byte)1, (ushort)71, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetVelocity()
		{
			// The method returns only after Velocity has been overwritten from the reply. A return
			// value of 0 therefore comes from the device, never from this initial value.
			System.UInt32 Velocity = 0;
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// A status request sends an empty payload, and its answer comes back in aryDataIn.
			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The StatusRequest action with status number 71 must match the HoiType attribute marked
				// Status.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)71, ref aryDataOut, ref aryDataIn, ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// This check sits after the try/catch, so its ComLinkException skips ResolveException
			// and goes straight to the caller. Exactly one item is accepted, so a reply of zero or
			// two items fails here.
			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The cast unboxes the item, so it must be a boxed UInt32. A boxed Int32 or UInt16
			// holding the same number would throw InvalidCastException instead.
			Velocity = (System.UInt32)aryDataIn[0];
			return Velocity;
		}

		/// <summary>
		/// Command for Get syringe velocity.
		/// </summary>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		/// <returns>System.UInt32 Velocity value</returns>
		[HoiType((byte)1, (ushort)71, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetVelocity(System.TimeSpan timeout)
		{
			// This overload is the same as the GetVelocity above, except that the caller sets the
			// wait.
			System.UInt32 Velocity = 0;
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The timeout is converted to whole milliseconds. For example,
				// TimeSpan.FromSeconds(3) becomes 3000.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)71, ref aryDataOut, ref aryDataIn, (int)timeout.TotalMilliseconds);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// An empty reply fails this size check with the same
			// ComLinkSizeOfReturnParametersNotValid result as a reply that is too long.
			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Velocity = (System.UInt32)aryDataIn[0];
			return Velocity;
		}

		/// <summary>
		/// Command for Get syringe velocity.
		/// </summary>
		/// <param name="warnings">Warning with user.</param>
		/// <returns>System.UInt32 Velocity value</returns>
		[HoiType((byte)1, (ushort)71, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetVelocity(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// Both Velocity and warnings get their starting values before the null checks run.
			System.UInt32 Velocity = 0;
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The warnings-returning form is used here, so the device can report warnings
				// alongside the velocity value.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)71, ref aryDataOut, ref aryDataIn, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					// The wrapper exception is used only to pass the warnings through
					// mErrorLookup. The velocity is still read and returned afterward.
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The size check runs even when warnings were reported, so a warning never excuses a
			// reply with the wrong number of items.
			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Even on the warnings path, this is the device's value, unboxed in the same way as in
			// the overloads without warnings.
			Velocity = (System.UInt32)aryDataIn[0];
			return Velocity;
		}

		/// <summary>
		/// Command for Get syringe velocity.
		/// </summary>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		/// <param name="warnings">Warning with user.</param>
		/// <returns>System.UInt32 Velocity value</returns>
		[HoiType((byte)1, (ushort)71, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetVelocity(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload combines the caller's timeout with the warnings result for status
			// number 71.
			System.UInt32 Velocity = 0;
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The timeout and the warnings are both passed through to this single
				// SendAndReceive call.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)71, ref aryDataOut, ref aryDataIn, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// This is the same one-item rule as the other GetVelocity overloads, and it is
			// enforced outside the catch block.
			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// A reply item of the wrong boxed type would throw InvalidCastException at this cast,
			// not a ComLinkException.
			Velocity = (System.UInt32)aryDataIn[0];
			return Velocity;
		}

		/// <summary>
		/// Command for Get syringe valid velocity range.
		/// </summary>
		/// <param name="Min">The syringe min velocity value.</param>
		/// <param name="Max">The syringe max velocity value.</param>
		[HoiType((byte)1, (ushort)72, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out System.UInt32 Min, out System.UInt32 Max)
		{
			// Min and Max are set to 0 first because out parameters must be assigned before a
			// normal return. After a successful reply, both are replaced.
			Min = 0;
			Max = 0;
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// No arguments are sent. Status number 72 returns both bounds in one exchange.
			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)72, ref aryDataOut, ref aryDataIn, ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// Exactly two items are required. A one-item or three-item reply throws here, and Min
			// and Max then never reach the caller.
			if (aryDataIn.Length != 2)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The bounds are taken by position, the first item as Min and the second as Max. For
			// example, a reply {100, 5000} gives Min 100 and Max 5000, and no comparison of the
			// two is made.
			Min = (System.UInt32)aryDataIn[0];
			Max = (System.UInt32)aryDataIn[1];
		}

		/// <summary>
		/// Command for Get syringe valid velocity range.
		/// </summary>
		/// <param name="Min">The syringe min velocity value.</param>
		/// <param name="Max">The syringe max velocity value.</param>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		[HoiType((byte)1, (ushort)72, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out System.UInt32 Min, out System.UInt32 Max, System.TimeSpan timeout)
		{
			// This overload matches the GetValidVelocityRange above, except that the caller sets
			// how long to wait.
			Min = 0;
			Max = 0;
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// A TimeSpan of 0.75 seconds is passed on as 750 milliseconds.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)72, ref aryDataOut, ref aryDataIn, (int)timeout.TotalMilliseconds);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The two-item rule is checked after the exchange and outside the catch block, as in
			// the overload without a timeout.
			if (aryDataIn.Length != 2)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (System.UInt32)aryDataIn[0];
			// Each bound is unboxed separately, so each item must be a boxed UInt32.
			Max = (System.UInt32)aryDataIn[1];
		}

		/// <summary>
		/// Command for Get syringe valid velocity range.
		/// </summary>
		/// <param name="Min">The syringe min velocity value.</param>
		/// <param name="Max">The syringe max velocity value.</param>
		/// <param name="warnings">Warning with user.</param>
		[HoiType((byte)1, (ushort)72, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out System.UInt32 Min, out System.UInt32 Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// All three out parameters get values before any check, so Min, Max and warnings are
			// assigned early.
			Min = 0;
			Max = 0;
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The warnings-returning form lets the device report warnings alongside the two
				// bounds.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)72, ref aryDataOut, ref aryDataIn, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					// The caller gets the warnings result as it stands after
					// mErrorLookup.ResolveError, and it still gets Min and Max below.
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The size check still applies after warnings, so the bounds are read only from a
			// reply with exactly two items.
			if (aryDataIn.Length != 2)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (System.UInt32)aryDataIn[0];
			Max = (System.UInt32)aryDataIn[1];
		}

		/// <summary>
		/// Command for Get syringe valid velocity range.
		/// </summary>
		/// <param name="Min">The syringe min velocity value.</param>
		/// <param name="Max">The syringe max velocity value.</param>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		/// <param name="warnings">Warning with user.</param>
		[HoiType((byte)1, (ushort)72, HoiType.HoiMethodType.Status)]
		public void GetValidVelocityRange(out System.UInt32 Min, out System.UInt32 Max, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload combines the caller's timeout with the warnings result for status
			// number 72.
			Min = 0;
			Max = 0;
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The caller's timeout is passed on in whole milliseconds, together with warnings
				// by ref.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)72, ref aryDataOut, ref aryDataIn, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// A reply of the wrong size throws here, even after any warnings have already been
			// logged.
			if (aryDataIn.Length != 2)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Min is always item 0 and Max is always item 1, as in every GetValidVelocityRange
			// overload.
			Min = (System.UInt32)aryDataIn[0];
			Max = (System.UInt32)aryDataIn[1];
		}

		/// <summary>
		/// Command for Set syringe acceleration.
		/// </summary>
		/// <param name="Acceleration">The set acceleration value.</param>
		[HoiType((byte)1, (ushort)73, HoiType.HoiMethodType.Command)]
		public void SetAcceleration(System.UInt32 Acceleration)
		{
			// This is the same guard pattern as SetVelocity. Both references must be set before
			// acceleration can be sent.
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// The single boxed UInt32 is the whole payload for command 73.
			object[] aryDataOut = {Acceleration};
			object[] aryDataIn = null;
			try
			{
				// The CommandRequest action and number 73 must stay in line with the HoiType attribute.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)73, ref aryDataOut, ref aryDataIn, ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// This command has no return value or reply check, so after ResolveException the
				// method simply ends.
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Set syringe acceleration.
		/// </summary>
		/// <param name="Acceleration">The set acceleration value.</param>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		[HoiType((byte)1, (ushort)73, HoiType.HoiMethodType.Command)]
		public void SetAcceleration(System.UInt32 Acceleration, System.TimeSpan timeout)
		{
			// This overload is the same as the SetAcceleration above, except that the caller
			// chooses the wait.
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {Acceleration};
			object[] aryDataIn = null;
			try
			{
				// The wait is the caller's TimeSpan, truncated to whole milliseconds. For example,
				// 1.25 seconds becomes 1250.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)73, ref aryDataOut, ref aryDataIn, (int)timeout.TotalMilliseconds);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Set syringe acceleration.
		/// </summary>
		/// <param name="Acceleration">The set acceleration value.</param>
		/// <param name="warnings">Warning with user.</param>
		[HoiType((byte)1, (ushort)73, HoiType.HoiMethodType.Command)]
		public void SetAcceleration(System.UInt32 Acceleration, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload sends the same acceleration command and also returns the warnings
			// result.
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {Acceleration};
			object[] aryDataIn = null;
			try
			{
				// warnings is passed by ref so that SendAndReceive can fill it before the Count
				// check below.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)73, ref aryDataOut, ref aryDataIn, ref warnings, ML600System.mSystemTimeout);
				// The warnings are looked up and logged, but not thrown. The acceleration command
				// is not undone or repeated here.
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					// The log entry uses the result after ResolveError, with each ';' shown as a
					// line break.
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Set syringe acceleration.
		/// </summary>
		/// <param name="Acceleration">The set acceleration value.</param>
		/// <param name="warnings">Warning with user.</param>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		[HoiType((byte)1, (ushort)73, HoiType.HoiMethodType.Command)]
		public void SetAcceleration(System.UInt32 Acceleration, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload combines the caller's timeout with the warnings result for command 73.
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {Acceleration};
			object[] aryDataIn = null;
			try
			{
				// Both the timeout and the warnings are handled in this single exchange.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)73, ref aryDataOut, ref aryDataIn, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}
		}

		/// <summary>
		/// Command for Get syringe acceleration.
		/// </summary>
		/// <returns>System.UInt32 Acceleration value</returns>
		[HoiType((byte)1, (ushort)74, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetAcceleration()
		{
			// Acceleration is always overwritten from the reply before the only return statement,
			// so its initial 0 is never returned.
			System.UInt32 Acceleration = 0;
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// Status number 74 is sent with no arguments. The acceleration value comes back in
				// aryDataIn.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)74, ref aryDataOut, ref aryDataIn, ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// Exactly one item is accepted. The ComLinkException for any other count is raised
			// outside the try block, so ResolveException never sees it.
			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing requires a boxed UInt32. A boxed number of another integer type would throw
			// InvalidCastException.
			Acceleration = (System.UInt32)aryDataIn[0];
			return Acceleration;
		}

		/// <summary>
		/// Command for Get syringe acceleration.
		/// </summary>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		/// <returns>System.UInt32 Acceleration value</returns>
		[HoiType((byte)1, (ushort)74, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetAcceleration(System.TimeSpan timeout)
		{
			// This overload is the same as the GetAcceleration above, except that the caller sets
			// the wait.
			System.UInt32 Acceleration = 0;
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The TimeSpan is passed on in whole milliseconds. For example, 2 seconds becomes
				// 2000.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)74, ref aryDataOut, ref aryDataIn, (int)timeout.TotalMilliseconds);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Acceleration = (System.UInt32)aryDataIn[0];
			return Acceleration;
		}

		/// <summary>
		/// Command for Get syringe acceleration.
		/// </summary>
		/// <param name="warnings">Warning with user.</param>
		/// <returns>System.UInt32 Acceleration value</returns>
		[HoiType((byte)1, (ushort)74, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetAcceleration(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// Acceleration and warnings both have values before the reference checks.
			System.UInt32 Acceleration = 0;
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The warnings-returning form is used, so warnings about the status request come
				// back alongside the value.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)74, ref aryDataOut, ref aryDataIn, ref warnings, ML600System.mSystemTimeout);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The size check runs after any warnings have been handled, so both can happen in one
			// call: warnings are logged, then the size error is thrown.
			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Acceleration = (System.UInt32)aryDataIn[0];
			return Acceleration;
		}

		/// <summary>
		/// Command for Get syringe acceleration.
		/// </summary>
		/// <param name="timeout">Specifies the milliseconds to wait for a response for a timeout occurs.</param>
		/// <param name="warnings">Warning with user.</param>
		/// <returns>System.UInt32 Acceleration value</returns>
		[HoiType((byte)1, (ushort)74, HoiType.HoiMethodType.Status)]
		public System.UInt32 GetAcceleration(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This overload combines the caller's timeout with the warnings result for status
			// number 74.
			System.UInt32 Acceleration = 0;
			warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] aryDataOut = {};
			object[] aryDataIn = null;
			try
			{
				// The caller's timeout and the warnings reference both go into this one
				// SendAndReceive call.
				this.mComLink.SendAndReceive(this.mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)74, ref aryDataOut, ref aryDataIn, ref warnings, (int)timeout.TotalMilliseconds);
				if (warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					this.mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// This is the same one-item rule as the other GetAcceleration overloads, and it throws
			// a ComLinkException with ComLinkSizeOfReturnParametersNotValid.
			if (aryDataIn.Length != 1)
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The value is unboxed from the only reply item and returned, whatever warnings were
			// reported.
			Acceleration = (System.UInt32)aryDataIn[0];
			return Acceleration;
		}
    }
}
