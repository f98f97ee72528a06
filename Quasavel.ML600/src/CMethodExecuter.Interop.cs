namespace Quasavel.ML600
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

    /// <summary>
    /// COM clients see this class through an AutoDual class interface as well as IMethodExecuter.
    /// Renaming, reordering or removing public members changes that generated interface, and
    /// clients bound to it early would then call the wrong slots.
    /// </summary>
    [Guid("5B1431BA-D3EB-4FF1-99FD-0A4C1F404E40")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CMethodExecuter : HoiServer , IMethodExecuterNamespace.IMethodExecuter
	{

    /// <summary>
    /// The constructor only forwards its arguments to HoiServer. Every method below relies on the
    /// base having stored the link, address and error lookup, and each call checks mComLink and
    /// mAddress again because those fields can be null.
    /// </summary>
    internal CMethodExecuter(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
      : base(comLink, addressTable, errorLookup, objectName, address)
    {
    }
    /// <summary>
    /// Used for testing to see if method is currently valid to be executed.

    /// </summary>
    /// <returns>returns True the Method is valid to be executed.</returns>
    [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
		public System.Boolean IsValid()
    {
      // The local starts at false but is only ever returned after being overwritten from the
      // reply. A failed reply throws before the return and never yields this default.
      Boolean ret_IsValid = default(Boolean);
      // Both references are checked before any parameters are built, so a missing link or address
      // fails straight away with a named message. Without these checks the first null dereference
      // would happen inside SendAndReceive.
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // Command 0x0001 takes no input, so an empty array is sent. It is passed by ref together
      // with parmsOut, so the transport may replace either array.
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Interface 0x01, action Command and id 0x0001 must match the HoiType attribute on this
        // method. Every IsValid overload uses the same triple and differs only in timeout and
        // warnings handling. This overload waits for the shared ML600System.mSystemTimeout.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          // Only ComLinkException is caught here, and it is handed to
          // ML600System.ResolveException. Any other exception type from the transport passes
          // through to the caller untouched.
          ML600System.ResolveException(ex);
      }
      // The reply must hold exactly one value. An empty reply or extra values are reported as
      // ComLinkSizeOfReturnParametersNotValid rather than being read positionally.
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      // This is an unboxing cast, so the boxed reply value must be exactly a Boolean. A boxed byte
      // or int here would throw InvalidCastException instead of converting.
      ret_IsValid = ((System.Boolean)(parmsOut[0]));
      return ret_IsValid;
    }
    /// <summary>
    /// Used for testing to see if method is currently valid to be executed.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <returns>returns True the Method is valid to be executed.</returns>
    [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
		public System.Boolean IsValid(System.TimeSpan timeout)
    {
      Boolean ret_IsValid = default(Boolean);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The timeout is truncated to whole milliseconds and narrowed to int. For example, 1.5 s
        // becomes 1500 and 10.9 ms becomes 10. The documented range starts at 10 ms, so callers
        // should pass at least that.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_IsValid = ((System.Boolean)(parmsOut[0]));
      return ret_IsValid;
    }
    /// <summary>
    /// Used for testing to see if method is currently valid to be executed.

    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>returns True the Method is valid to be executed.</returns>
    [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
		public System.Boolean IsValid(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Boolean ret_IsValid = default(Boolean);
      // An out parameter must be assigned on every path, including the throws below, so warnings
      // is cleared before any check can exit.
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // This overload of SendAndReceive also fills warnings with the non-fatal results of the
        // call. The code that follows reads warnings.Count, so it relies on warnings being
        // non-null after a return without an exception.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        // A zero count leaves warnings exactly as the transport returned it, without resolution or
        // logging. Only a non-empty set goes through the error lookup and into the log.
        if (warnings.Count > 0)
        {
          // The warnings are wrapped in an exception only so that mErrorLookup.ResolveError can
          // work on them. The exception is never thrown.
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          // warnings is read back from ex.HoiResult after ResolveError runs, so whatever that call
          // set on the exception is what the caller receives and what gets logged. Swapping these
          // two lines would return the unresolved set.
          warnings = ex.HoiResult;
          // Each ';' in the text becomes a newline so that each warning gets its own log line. For
          // example, "W1;W2" is logged as "W1" and "W2" on separate lines.
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          // An exception from the warnings handling above lands in this same catch, because the
          // handling sits inside the try.
          ML600System.ResolveException(ex);
      }
      // This length check comes after the warnings handling, so warnings are resolved and logged
      // even when the reply then turns out to be malformed.
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_IsValid = ((System.Boolean)(parmsOut[0]));
      return ret_IsValid;
    }
    /// <summary>
    /// Used for testing to see if method is currently valid to be executed.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>returns True the Method is valid to be executed.</returns>
    [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
		public System.Boolean IsValid(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Boolean ret_IsValid = default(Boolean);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Same as the timeout-only overload. The TimeSpan is truncated to whole milliseconds, so
        // 250.7 ms is sent as 250.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_IsValid = ((System.Boolean)(parmsOut[0]));
      return ret_IsValid;
    }
    /// <summary>
    /// Used to start the execution of the method that is being setup by the other methods.

    /// </summary>
    [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
		public void Start()
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // No arguments are sent and parmsOut is never inspected afterwards, so a reply of any length
      // is accepted.
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Command id 0x0002 must stay in step with the HoiType attribute, and the four Start
        // overloads must share it.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to start the execution of the method that is being setup by the other methods.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
		public void Start(System.TimeSpan timeout)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The timeout is converted like this in every overload: whole milliseconds taken as an
        // int. For example, 2 minutes becomes 120000.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to start the execution of the method that is being setup by the other methods.

    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
		public void Start(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The warnings variant of Start follows the same order as the other commands: send, then
        // resolve and log any warnings, and all of it inside the try.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to start the execution of the method that is being setup by the other methods.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
		public void Start(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to abort the execution of the method when running or paused in the event of an error. If the executer is in the paused state and there is information related to the error that has been displayed in the Run Window, then the information is cleared from the Run window.  If there is no error state to clear, then the method is invalidated and will require an Erase command before proceeding to run it again.

    /// </summary>
    [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Command)]
		public void Abort()
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Abort has no input and no output values, so its only observable results are an exception
        // or warnings.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to abort the execution of the method when running or paused in the event of an error. If the executer is in the paused state and there is information related to the error that has been displayed in the Run Window, then the information is cleared from the Run window.  If there is no error state to clear, then the method is invalidated and will require an Erase command before proceeding to run it again.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Command)]
		public void Abort(System.TimeSpan timeout)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to abort the execution of the method when running or paused in the event of an error. If the executer is in the paused state and there is information related to the error that has been displayed in the Run Window, then the information is cleared from the Run window.  If there is no error state to clear, then the method is invalidated and will require an Erase command before proceeding to run it again.

    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Command)]
		public void Abort(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Warnings returned by Abort go through the same resolve-then-log sequence as every other
        // command. Callers that need them must use one of the warnings overloads.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to abort the execution of the method when running or paused in the event of an error. If the executer is in the paused state and there is information related to the error that has been displayed in the Run Window, then the information is cleared from the Run window.  If there is no error state to clear, then the method is invalidated and will require an Erase command before proceeding to run it again.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Command)]
		public void Abort(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Returns the current state of the Method Executor.

    /// </summary>
    /// <returns>Current State of Method.

    /// IDLE (0) - The Method is not running. You can request the error information if there is error information on this Method
    /// RUNNING (1) - The Method is currently running.
    /// PAUSED (2) - The Method has been paused from an error or a pause command.</returns>
    [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Status)]
		public System.Byte GetExecuterState()
    {
      Byte ret_GetExecuterState = default(Byte);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Status action with id 0x0004. Changing the action to Command while keeping the id would
        // address a different entry on the device.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      // The reply must be a single value, which is read as the state byte.
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      // The reply must be boxed as a Byte. According to the summary, 0 is IDLE, 1 is RUNNING and 2
      // is PAUSED. Any other byte is passed through unchecked.
      ret_GetExecuterState = ((System.Byte)(parmsOut[0]));
      return ret_GetExecuterState;
    }
    /// <summary>
    /// Returns the current state of the Method Executor.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <returns>Current State of Method.

    /// IDLE (0) - The Method is not running. You can request the error information if there is error information on this Method
    /// RUNNING (1) - The Method is currently running.
    /// PAUSED (2) - The Method has been paused from an error or a pause command.</returns>
    [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Status)]
		public System.Byte GetExecuterState(System.TimeSpan timeout)
    {
      Byte ret_GetExecuterState = default(Byte);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Same Status request with a caller-supplied timeout, truncated to whole milliseconds.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetExecuterState = ((System.Byte)(parmsOut[0]));
      return ret_GetExecuterState;
    }
    /// <summary>
    /// Returns the current state of the Method Executor.

    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>Current State of Method.

    /// IDLE (0) - The Method is not running. You can request the error information if there is error information on this Method
    /// RUNNING (1) - The Method is currently running.
    /// PAUSED (2) - The Method has been paused from an error or a pause command.</returns>
    [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Status)]
		public System.Byte GetExecuterState(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Byte ret_GetExecuterState = default(Byte);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The Status action applies to the warnings overloads as well. Only the timeout and the
        // warnings handling differ between the four variants.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetExecuterState = ((System.Byte)(parmsOut[0]));
      return ret_GetExecuterState;
    }
    /// <summary>
    /// Returns the current state of the Method Executor.

    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>Current State of Method.

    /// IDLE (0) - The Method is not running. You can request the error information if there is error information on this Method
    /// RUNNING (1) - The Method is currently running.
    /// PAUSED (2) - The Method has been paused from an error or a pause command.</returns>
    [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Status)]
		public System.Byte GetExecuterState(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Byte ret_GetExecuterState = default(Byte);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetExecuterState = ((System.Byte)(parmsOut[0]));
      return ret_GetExecuterState;
    }
    /// <summary>
    /// Returns the result of this method if the method has completed. This method should only be used to simply check the result and not jump to different points in the program.
    /// </summary>
    [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
		public void GetMethodResult()
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // parmsOut is left unread, so the reply length is never checked for this command.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Returns the result of this method if the method has completed. This method should only be used to simply check the result and not jump to different points in the program.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
		public void GetMethodResult(System.TimeSpan timeout)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Returns the result of this method if the method has completed. This method should only be used to simply check the result and not jump to different points in the program.
    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
		public void GetMethodResult(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // For this command the warnings out value is the only data returned to the caller apart
        // from an exception.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Returns the result of this method if the method has completed. This method should only be used to simply check the result and not jump to different points in the program.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
		public void GetMethodResult(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Erases all of the runtime commands and variables of this method that was commissioned from the Method Editor.
    /// </summary>
    [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
		public void Erase()
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Erase returns no values, so no reply length is checked.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Erases all of the runtime commands and variables of this method that was commissioned from the Method Editor.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
		public void Erase(System.TimeSpan timeout)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Erases all of the runtime commands and variables of this method that was commissioned from the Method Editor.
    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
		public void Erase(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Erases all of the runtime commands and variables of this method that was commissioned from the Method Editor.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
		public void Erase(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Sets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to fals
    /// </summary>
    /// <param name="AutoRun">The status to use for the Autorun Method Executer property: True - auto erase the Method after successful execution, or Start the run from the beginning of the program  False - can only erase the Method with the Erase command.

    /// When Executing HSL code, and a Pause or Error occurs with AutoRun set to True, when returning to the "Idle" state HSL execution resumes at the start of the Command Stream.  If this is not desired then set AutoRun to False.</param>
    [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
		public void SetAutoRun(System.Boolean AutoRun)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // The parameter is sent as a boxed Boolean. Changing its type would change what the
      // transport encodes for command 0x0007.
      object[] parmsIn = new object[] {AutoRun};
      object[] parmsOut = null;
      try
      {
        // Command 0x0007 sets the flag, and GetAutoRun reads it back through 0x0008. The two ids
        // must stay paired.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Sets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to fals
    /// </summary>
    /// <param name="AutoRun">The status to use for the Autorun Method Executer property: True - auto erase the Method after successful execution, or Start the run from the beginning of the program  False - can only erase the Method with the Erase command.

    /// When Executing HSL code, and a Pause or Error occurs with AutoRun set to True, when returning to the "Idle" state HSL execution resumes at the start of the Command Stream.  If this is not desired then set AutoRun to False.</param>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
		public void SetAutoRun(System.Boolean AutoRun, System.TimeSpan timeout)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // Same single-argument payload. Only the timeout source differs from the overload above.
      object[] parmsIn = new object[] {AutoRun};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Sets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to fals
    /// </summary>
    /// <param name="AutoRun">The status to use for the Autorun Method Executer property: True - auto erase the Method after successful execution, or Start the run from the beginning of the program  False - can only erase the Method with the Erase command.

    /// When Executing HSL code, and a Pause or Error occurs with AutoRun set to True, when returning to the "Idle" state HSL execution resumes at the start of the Command Stream.  If this is not desired then set AutoRun to False.</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
		public void SetAutoRun(System.Boolean AutoRun, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // The argument array is built before the call in the warnings variant as well. Because it is
      // passed by ref, the transport may replace it.
      object[] parmsIn = new object[] {AutoRun};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Sets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to fals
    /// </summary>
    /// <param name="AutoRun">The status to use for the Autorun Method Executer property: True - auto erase the Method after successful execution, or Start the run from the beginning of the program  False - can only erase the Method with the Erase command.

    /// When Executing HSL code, and a Pause or Error occurs with AutoRun set to True, when returning to the "Idle" state HSL execution resumes at the start of the Command Stream.  If this is not desired then set AutoRun to False.</param>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
		public void SetAutoRun(System.Boolean AutoRun, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {AutoRun};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Gets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to false.
    /// </summary>
    /// <returns>The status of the Autorun Method Executer property: True - auto erase the Method after successful execution, or Start the run from the beginning of the program  False - can only erase the Method with the Erase command.
    /// </returns>
    [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
		public System.Boolean GetAutoRun()
    {
      Boolean ret_GetAutoRun = default(Boolean);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Command 0x0008 with no input. The flag comes back as the single reply value.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      // Exactly one reply value is required before the flag is unboxed.
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      // The reply must be a boxed Boolean. According to the summary, true means auto erase or
      // restart from the beginning, and false means only Erase clears the method.
      ret_GetAutoRun = ((System.Boolean)(parmsOut[0]));
      return ret_GetAutoRun;
    }
    /// <summary>
    /// Gets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to false.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <returns>The status of the Autorun Method Executer property: True - auto erase the Method after successful execution, or Start the run from the beginning of the program  False - can only erase the Method with the Erase command.
    /// </returns>
    [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
		public System.Boolean GetAutoRun(System.TimeSpan timeout)
    {
      Boolean ret_GetAutoRun = default(Boolean);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetAutoRun = ((System.Boolean)(parmsOut[0]));
      return ret_GetAutoRun;
    }
    /// <summary>
    /// Gets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to false.
    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>AutoRun status: True - auto erase the Method after successful execution, or Start from the  beginning of the program False - can only erase the Method with the Erase command.
    /// </returns>
    [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
		public System.Boolean GetAutoRun(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Boolean ret_GetAutoRun = default(Boolean);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The warnings overload of GetAutoRun resolves and logs warnings before the reply length
        // is validated.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetAutoRun = ((System.Boolean)(parmsOut[0]));
      return ret_GetAutoRun;
    }
    /// <summary>
    /// Gets the auto erase of the Method Executer property after the Method has been successfully executed. By default, Erase is set to false.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>AutoRun status: True - auto erase the Method after successful execution, or Start from the  beginning of the program False - can only erase the Method with the Erase command.
    /// </returns>
    [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
		public System.Boolean GetAutoRun(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Boolean ret_GetAutoRun = default(Boolean);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetAutoRun = ((System.Boolean)(parmsOut[0]));
      return ret_GetAutoRun;
    }
    /// <summary>
    /// Returns the name of the method that is currently executing. For methods started by HSL, it will return 'HSL' for the currently loaded code (which can be compared with the currently loaded code HSL file)
    /// </summary>
    /// <returns>The name of the currently loaded method or ‘Clean’ if no method is loaded.</returns>
    [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Status)]
		public System.String GetMethodName()
    {
      // The local is named ret_GetHoiMethodName, but it holds the GetMethodName reply.
      String ret_GetHoiMethodName = default(String);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Status action with id 0x0009. SetMethodName uses Command with 0x000A, so getting and
        // setting the name are two separate device entries.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0009, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      // Exactly one value is required. The value itself may still be a null or empty string,
      // because the cast below does not reject either.
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      // A reference cast: a null element yields a null string, and a boxed non-string throws
      // InvalidCastException.
      ret_GetHoiMethodName = ((System.String)(parmsOut[0]));
      return ret_GetHoiMethodName;
    }
    /// <summary>
    /// Returns the name of the method that is currently executing. For methods started by HSL, it will return 'HSL' for the currently loaded code (which can be compared with the currently loaded code HSL file)
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <returns>The name of the currently loaded method or ‘Clean’ if no method is loaded.</returns>
    [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Status)]
		public System.String GetMethodName(System.TimeSpan timeout)
    {
      String ret_GetHoiMethodName = default(String);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0009, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetHoiMethodName = ((System.String)(parmsOut[0]));
      return ret_GetHoiMethodName;
    }
    /// <summary>
    /// Returns the name of the method that is currently executing. For methods started by HSL, it will return 'HSL' for the currently loaded code (which can be compared with the currently loaded code HSL file)
    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>The name of the currently loaded method or ‘Clean’ if no method is loaded.</returns>
    [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Status)]
		public System.String GetMethodName(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      String ret_GetHoiMethodName = default(String);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The same warnings flow as above, with the reply string read only after warnings have
        // been handled.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0009, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetHoiMethodName = ((System.String)(parmsOut[0]));
      return ret_GetHoiMethodName;
    }
    /// <summary>
    /// Returns the name of the method that is currently executing. For methods started by HSL, it will return 'HSL' for the currently loaded code (which can be compared with the currently loaded code HSL file)
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>The name of the currently loaded method or ‘Clean’ if no method is loaded.</returns>
    [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Status)]
		public System.String GetMethodName(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      String ret_GetHoiMethodName = default(String);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0009, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetHoiMethodName = ((System.String)(parmsOut[0]));
      return ret_GetHoiMethodName;
    }
    /// <summary>
    /// Used to set the name of the method that will be executed or Erased. For a script, it is the name of the script HSL file to be executed. For an HSL script, it can accept global parameters formatted: ‘scriptname*[param-name=value,param-name=value]’. Note: when defining a string, quotes are added: [str=”value”] and if quotes are used to define a string, they are escaped with a backslash: [str=”va\”lue”]
    /// </summary>
    /// <param name="MethodName">The name of the method that will be executed.</param>
    [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
		public void SetMethodName(System.String MethodName)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // MethodName is sent as given. A null name is boxed as a null element, and neither null nor
      // empty names are checked here.
      object[] parmsIn = new object[] {MethodName};
      object[] parmsOut = null;
      try
      {
        // Command 0x000A. The method set here is the one that IsValid, Start and Erase act on,
        // according to their summaries.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to set the name of the method that will be executed or Erased. For a script, it is the name of the script HSL file to be executed. For an HSL script, it can accept global parameters formatted: ‘scriptname*[param-name=value,param-name=value]’. Note: when defining a string, quotes are added: [str=”value”] and if quotes are used to define a string, they are escaped with a backslash: [str=”va\”lue”]
    /// </summary>
    /// <param name="MethodName">The name of the method that will be executed.</param>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
		public void SetMethodName(System.String MethodName, System.TimeSpan timeout)
    {
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // Same payload, with the caller's timeout truncated to whole milliseconds.
      object[] parmsIn = new object[] {MethodName};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to set the name of the method that will be executed or Erased. For a script, it is the name of the script HSL file to be executed. For an HSL script, it can accept global parameters formatted: ‘scriptname*[param-name=value,param-name=value]’. Note: when defining a string, quotes are added: [str=”value”] and if quotes are used to define a string, they are escaped with a backslash: [str=”va\”lue”]
    /// </summary>
    /// <param name="MethodName">The name of the method that will be executed.</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
		public void SetMethodName(System.String MethodName, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      // The name is placed in parmsIn before the call. Because the array is passed by ref, it must
      // not be reused after the call.
      object[] parmsIn = new object[] {MethodName};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Used to set the name of the method that will be executed or Erased. For a script, it is the name of the script HSL file to be executed. For an HSL script, it can accept global parameters formatted: ‘scriptname*[param-name=value,param-name=value]’. Note: when defining a string, quotes are added: [str=”value”] and if quotes are used to define a string, they are escaped with a backslash: [str=”va\”lue”]
    /// </summary>
    /// <param name="MethodName">The name of the method that will be executed.</param>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
		public void SetMethodName(System.String MethodName, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {MethodName};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
    }
    /// <summary>
    /// Returns the current erroring lineNumber on an HSL script. If the line number is greater than zero, then an error has occurred.
    /// </summary>
    /// <returns>Number of the current erroring program line that was executing.</returns>
    [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
		public System.Int32 GetErrorLineNumber()
    {
      Int32 ret_GetErrorLineNumber = default(Int32);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // Sent with action Command even though it only reads a value, matching the attribute.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref parmsIn, ref parmsOut, ML600System.mSystemTimeout);
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      // Exactly one reply value is required before unboxing.
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      // The reply must be boxed as an Int32. A boxed short or long would throw
      // InvalidCastException rather than being widened or narrowed.
      ret_GetErrorLineNumber = ((System.Int32)(parmsOut[0]));
      return ret_GetErrorLineNumber;
    }
    /// <summary>
    /// Returns the current erroring lineNumber on an HSL script. If the line number is greater than zero, then an error has occurred.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <returns>Number of the current erroring program line that was executing.</returns>
    [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
		public System.Int32 GetErrorLineNumber(System.TimeSpan timeout)
    {
      Int32 ret_GetErrorLineNumber = default(Int32);
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref parmsIn, ref parmsOut, ((int)(timeout.TotalMilliseconds)));
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetErrorLineNumber = ((System.Int32)(parmsOut[0]));
      return ret_GetErrorLineNumber;
    }
    /// <summary>
    /// Returns the current erroring lineNumber on an HSL script. If the line number is greater than zero, then an error has occurred.
    /// </summary>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>Number of the current erroring program line that was executing.</returns>
    [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
		public System.Int32 GetErrorLineNumber(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Int32 ret_GetErrorLineNumber = default(Int32);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The warnings overload resolves and logs warnings before the line number is read, so
        // warnings are logged even if the length check then fails.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref parmsIn, ref parmsOut, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetErrorLineNumber = ((System.Int32)(parmsOut[0]));
      return ret_GetErrorLineNumber;
    }
    /// <summary>
    /// Returns the current erroring lineNumber on an HSL script. If the line number is greater than zero, then an error has occurred.
    /// </summary>
    /// <param name="timeout">TimeSpan representing the amount of time that you want to wait for this method to execute. Timeout values between 10 ms and UInt32.MaxValue - 2 ms are supported</param>
    /// <param name="warnings">Non-fatal recoverable errors or warnings that were generated during the method execution.</param>
    /// <returns>Number of the current erroring program line that was executing.</returns>
    [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
		public System.Int32 GetErrorLineNumber(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
    {
      Int32 ret_GetErrorLineNumber = default(Int32);
      warnings = null;
      if (this.mComLink == null)
      {
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      }
      if (this.mAddress == null)
      {
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      }
      object[] parmsIn = new object[] {};
      object[] parmsOut = null;
      try
      {
        // The caller's timeout is truncated to whole milliseconds. For example, 5 s is sent as
        // 5000.
        this.mComLink.SendAndReceive(this.mAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref parmsIn, ref parmsOut, ref warnings, ((int)(timeout.TotalMilliseconds)));
        if (warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          this.mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
          ML600System.ResolveException(ex);
      }
      if ((parmsOut.Length != 1))
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      ret_GetErrorLineNumber = ((System.Int32)(parmsOut[0]));
      return ret_GetErrorLineNumber;
    }
}
}
