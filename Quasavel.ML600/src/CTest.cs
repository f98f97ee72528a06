/*
 * Exposes a set of test and debug requests for one device object to COM clients, each a thin
 * wrapper around ComLink.SendAndReceive. Every public method checks the inherited mComLink and
 * mAddress, boxes its arguments into an object array, and sends them to object 0x01 with a method
 * id that matches its HoiType attribute. Status methods send StatusRequest, check the reply count
 * and unbox the values, while commands send CommandRequest and discard the reply. Each operation
 * has four overloads: the system timeout or a caller TimeSpan, each with or without an out
 * HoiResult that receives resolved warnings, which are also written to the link log.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.ML600.ITestNamespace;



namespace Quasavel.ML600
{
  /// <summary>
  /// AutoDual generates a class interface that COM clients can bind to early, so member order and
  /// signatures here form part of that interface. The fixed Guid keeps the class identity stable
  /// across builds.
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [ComVisible(true)]
  [Guid("660C9BA3-DC80-47F3-BC06-7B693A9EDCD5")]
  public class CTest : HoiServer, ITest
  {
    #region Constructors
    /// <summary>
    /// The constructor is internal and takes parameters, so COM clients cannot create this class
    /// themselves and only code in this assembly can hand out instances. All arguments go straight
    /// to HoiServer. The methods below read mComLink, mAddress and mErrorLookup, which are
    /// inherited members.
    /// </summary>
    internal CTest(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
      : base(comLink, addressTable, errorLookup, objectName, address) {}
    #endregion
// \cond

    #region Methods

    [HoiType(0x1, 0x1, HoiType.HoiMethodType.Status)]
    public byte GetHardwareRevision()
    {
      // The zero is only a placeholder. A value is returned only after a reply with exactly one
      // element has been unboxed.
      byte returnValue = 0x0;

      // These checks run before any request is built, so an instance without a link or target
      // address sends nothing and fails at once.
      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      // The revision request carries no arguments, so an empty array is sent. It is passed by ref,
      // and this method does not read it after the call.
      object[] parameters = new object[0];
      // SendAndReceive fills this through its out parameter.
      object[] returnParameters = null;
      try
      {
        // The static system timeout is read on each call, so a change to
        // ML600System.mSystemTimeout affects later calls without recreating this object.
        var timeout = ML600System.mSystemTimeout;
        // The HoiType attribute must stay in step with this call: method id 0x1 appears both here
        // and in the attribute, on object 0x01. Status methods send the StatusRequest action, which is
        // why their reply is read afterwards.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        // Only ComLinkException is caught here, and it is handed to the shared
        // ML600System.ResolveException. Exceptions of any other type pass out of the method
        // unchanged.
        ML600System.ResolveException(ex);
      }

      // The reply must hold exactly one value. Zero or two elements raise ComLinkException with
      // ComLinkSizeOfReturnParametersNotValid before any cast is tried.
      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // An unboxing cast needs a boxed byte of exactly that type. A revision of 1 boxed as Int32
      // would throw InvalidCastException rather than convert.
      returnValue = (System.Byte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This overload differs from the first only in the timeout: the caller's TimeSpan replaces
    /// ML600System.mSystemTimeout.
    /// </summary>
    [HoiType(0x1, 0x1, HoiType.HoiMethodType.Status)]
    public byte GetHardwareRevision(TimeSpan timeout)
    {
      byte returnValue = 0x0;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // The TimeSpan is turned into whole milliseconds by truncation. For example,
        // TimeSpan.FromSeconds(2.5) gives 2500.0, which becomes 2500, and 1.9 ms becomes 1. Spans
        // longer than int.MaxValue milliseconds, about 24.8 days, do not fit in the int argument.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.Byte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This overload uses the system timeout and also hands back device warnings instead of
    /// discarding them.
    /// </summary>
    [HoiType(0x1, 0x1, HoiType.HoiMethodType.Status)]
    public byte GetHardwareRevision(out HoiResult warnings)
    {
      byte returnValue = 0x0;
      // Out parameters alias the caller's variable, so the caller's warnings are already null if a
      // null check below throws.
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // This SendAndReceive overload also returns warnings that came with a reply that otherwise
        // succeeded.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);
			
        // Warnings do not stop the call. They are resolved, logged and returned, and the reply is
        // still unpacked below.
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          // The raw warnings are wrapped in an exception only so that mErrorLookup can resolve
          // them. HoiResult is read back after ResolveError, so the caller gets the resolved form
          // rather than the raw one.
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          // Each ';' becomes a line break before logging. For example, a result text "E1;E2" is
          // logged as two lines, E1 and E2.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      // The reply count is checked even when warnings were returned, so a warning does not excuse
      // a malformed reply.
      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.Byte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This overload combines the caller's timeout with the warnings output, with the same
    /// truncation to milliseconds and the same warning handling.
    /// </summary>
    [HoiType(0x1, 0x1, HoiType.HoiMethodType.Status)]
    public byte GetHardwareRevision(TimeSpan timeout, out HoiResult warnings)
    {
      byte returnValue = 0x0;
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // The timeout conversion is the same as in the TimeSpan-only overload, for example 500 ms
        // stays 500.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x1, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.Byte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This is a command, so it sends the CommandRequest action with method id 0x2. It expects no reply
    /// values, and any that come back are ignored.
    /// </summary>
    [HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
    public void SetFpgaDebugChannel(byte eChannel)
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      // The channel travels as a boxed byte in the request's only slot.
      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        var timeout = ML600System.mSystemTimeout;
        // returnParameters is filled but never read, so any value the device sends back is
        // dropped.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        // For commands this is the only way a failure reaches the caller, since no reply is
        // checked afterwards.
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the same command with a caller timeout.
    /// </summary>
    [HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
    public void SetFpgaDebugChannel(byte eChannel, TimeSpan timeout)
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        // TotalMilliseconds is truncated to int, so 0.9 ms becomes 0.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the same command, but warnings from the reply are resolved, logged and handed back.
    /// </summary>
    [HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
    public void SetFpgaDebugChannel(byte eChannel, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);
			
        // A command has no return value, so this block is the only place where device feedback
        // from a successful send is surfaced.
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This overload takes both the caller timeout and the warnings output and otherwise matches
    /// the other command overloads.
    /// </summary>
    [HoiType(0x1, 0x2, HoiType.HoiMethodType.Command)]
    public void SetFpgaDebugChannel(byte eChannel, TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// Method id 0x3 is sent with the StatusRequest action. The single reply value must be a boxed bool.
    /// </summary>
    [HoiType(0x1, 0x3, HoiType.HoiMethodType.Status)]
    public bool IsStepperDebugBitSet(byte eChannel)
    {
      // False is returned only after a valid reply has been unboxed. The default is never returned
      // on its own.
      bool returnValue = false;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      // The channel is boxed as byte, the same as for the set and clear commands, so one channel
      // value addresses the same bit in all three operations.
      parameters[0] = eChannel;
      try
      {
        var timeout = ML600System.mSystemTimeout;
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x3, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      // Exactly one reply value is needed before the Boolean unbox below.
      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // The unbox needs a boxed Boolean. A boxed byte 1 would raise InvalidCastException rather
      // than read as true.
      returnValue = (System.Boolean)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This overload uses the caller's timeout and is otherwise the same as the system-timeout
    /// version.
    /// </summary>
    [HoiType(0x1, 0x3, HoiType.HoiMethodType.Status)]
    public bool IsStepperDebugBitSet(byte eChannel, TimeSpan timeout)
    {
      bool returnValue = false;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        // For example, TimeSpan.FromMilliseconds(750) is sent as 750.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x3, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.Boolean)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This overload uses the system timeout and adds the resolved warnings output.
    /// </summary>
    [HoiType(0x1, 0x3, HoiType.HoiMethodType.Status)]
    public bool IsStepperDebugBitSet(byte eChannel, out HoiResult warnings)
    {
      bool returnValue = false;
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        // Warnings come back alongside the reply, and the Boolean is still read if they are
        // present.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x3, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.Boolean)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This overload combines the caller timeout with the warnings output.
    /// </summary>
    [HoiType(0x1, 0x3, HoiType.HoiMethodType.Status)]
    public bool IsStepperDebugBitSet(byte eChannel, TimeSpan timeout, out HoiResult warnings)
    {
      bool returnValue = false;
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        // Both the caller timeout and the warnings output apply here. A warning is logged and
        // returned, and the bit value is still unpacked.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x3, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.Boolean)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// Method id 0x4 is sent with the CommandRequest action and carries the channel as its only parameter.
    /// Nothing is read from the reply.
    /// </summary>
    [HoiType(0x1, 0x4, HoiType.HoiMethodType.Command)]
    public void ClearStepperDebugBit(byte eChannel)
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      // The same byte channel as in IsStepperDebugBitSet goes into the single parameter slot.
      parameters[0] = eChannel;
      try
      {
        var timeout = ML600System.mSystemTimeout;

        // The reply is discarded after the call returns.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x4, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        // Transport failures are routed through the shared resolver, just as for every other
        // request in this class.
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the clear command with the caller's timeout, truncated to whole milliseconds.
    /// </summary>
    [HoiType(0x1, 0x4, HoiType.HoiMethodType.Command)]
    public void ClearStepperDebugBit(byte eChannel, TimeSpan timeout)
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x4, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the clear command with warnings reported through the out parameter.
    /// </summary>
    [HoiType(0x1, 0x4, HoiType.HoiMethodType.Command)]
    public void ClearStepperDebugBit(byte eChannel, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        // The system timeout is used, while the warnings are captured.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x4, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the clear command with both the caller timeout and the warnings output.
    /// </summary>
    [HoiType(0x1, 0x4, HoiType.HoiMethodType.Command)]
    public void ClearStepperDebugBit(byte eChannel, TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = eChannel;
      try
      {
        // The cast truncates, so TimeSpan.FromSeconds(1.0005) becomes 1000.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x4, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// Command method id 0x5 sends one signed byte as its only argument, and nothing is read back.
    /// </summary>
    [HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
    public void SendExternalUART(sbyte Data)
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      // The value is boxed as sbyte, so its range is -128 to 127. An unsigned byte such as 200 has
      // to be passed in its unchecked form, which is -56.
      parameters[0] = Data;
      try
      {
        var timeout = ML600System.mSystemTimeout;

        // No reply values are checked for this command.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        // Only transport errors are reported here. Success means the request round trip finished,
        // not that anything was read back.
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This overload sends the same byte with the caller's timeout.
    /// </summary>
    [HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
    public void SendExternalUART(sbyte Data, TimeSpan timeout)
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = Data;
      try
      {
        // The caller's TimeSpan, truncated to int milliseconds, limits the wait.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This overload sends the byte with the system timeout and returns resolved warnings.
    /// </summary>
    [HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
    public void SendExternalUART(sbyte Data, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = Data;
      try
      {
        // Warnings come back through the extra out argument of SendAndReceive.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This overload sends the byte with both the caller timeout and the warnings output.
    /// </summary>
    [HoiType(0x1, 0x5, HoiType.HoiMethodType.Command)]
    public void SendExternalUART(sbyte Data, TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = Data;
      try
      {
        // The truncation rule and the warning handling are the same as in the other combined
        // overloads.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x5, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// Status method id 0x6 sends one UInt32 argument and expects a single signed byte in reply.
    /// </summary>
    [HoiType(0x1, 0x6, HoiType.HoiMethodType.Status)]
    public sbyte ReadExternalUART(System.UInt32 TimoutMs)
    {
      sbyte returnValue = 0x0;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      // TimoutMs is sent to the device as a boxed UInt32 request argument. It is separate from the
      // transport timeout, which only limits how long SendAndReceive waits here.
      parameters[0] = TimoutMs;
      try
      {
        // The link wait uses the system timeout, whatever value TimoutMs carries.
        var timeout = ML600System.mSystemTimeout;

        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x6, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      // A reply without exactly one element is rejected before the sbyte unbox.
      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // The reply must be a boxed SByte. A boxed byte of the same bit pattern would not unbox to
      // sbyte.
      returnValue = (System.SByte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// There are two timeouts in this overload: TimoutMs is sent to the device, and the TimeSpan is
    /// the local wait.
    /// </summary>
    [HoiType(0x1, 0x6, HoiType.HoiMethodType.Status)]
    public sbyte ReadExternalUART(System.UInt32 TimoutMs, TimeSpan timeout)
    {
      sbyte returnValue = 0x0;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = TimoutMs;
      try
      {
        // For example, TimoutMs 100 with TimeSpan.FromSeconds(2) sends 100 as the argument and
        // waits up to 2000 ms for the reply.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x6, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.SByte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This is the read with the system timeout and the resolved warnings output.
    /// </summary>
    [HoiType(0x1, 0x6, HoiType.HoiMethodType.Status)]
    public sbyte ReadExternalUART(System.UInt32 TimoutMs, out HoiResult warnings)
    {
      sbyte returnValue = 0x0;
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = TimoutMs;
      try
      {
        // Warnings arrive with the reply, and the sbyte is still unpacked if they are present.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x6, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.SByte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// This is the read with the caller's timeout and the warnings output.
    /// </summary>
    [HoiType(0x1, 0x6, HoiType.HoiMethodType.Status)]
    public sbyte ReadExternalUART(System.UInt32 TimoutMs, TimeSpan timeout, out HoiResult warnings)
    {
      sbyte returnValue = 0x0;
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[1];
      object[] returnParameters = null;
      parameters[0] = TimoutMs;
      try
      {
        // The TimeSpan wait and the device-side TimoutMs are still separate values here.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x6, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      if (returnParameters.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      returnValue = (System.SByte)returnParameters[0];

      return returnValue;
    }

    /// <summary>
    /// Command method id 0x7 takes no arguments and ignores any reply.
    /// </summary>
    [HoiType(0x1, 0x7, HoiType.HoiMethodType.Command)]
    public void FlushExternalUARTReceiveBuffer()
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      // The empty array sends a request with no parameters.
      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        var timeout = ML600System.mSystemTimeout;

        // The reply is not read.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x7, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the flush with the caller's timeout.
    /// </summary>
    [HoiType(0x1, 0x7, HoiType.HoiMethodType.Command)]
    public void FlushExternalUARTReceiveBuffer(TimeSpan timeout)
    {

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // For example, TimeSpan.FromMilliseconds(250.7) is sent as 250.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x7, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the flush with warnings handed back through the out parameter.
    /// </summary>
    [HoiType(0x1, 0x7, HoiType.HoiMethodType.Command)]
    public void FlushExternalUARTReceiveBuffer(out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // The system timeout is used, while the warnings are captured.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x7, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);

        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// This is the flush with both the caller timeout and the warnings output.
    /// </summary>
    [HoiType(0x1, 0x7, HoiType.HoiMethodType.Command)]
    public void FlushExternalUARTReceiveBuffer(TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // The caller timeout is truncated to int milliseconds, and the warnings are resolved and
        // logged below.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x7, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

    }

    /// <summary>
    /// Status method id 0x8 returns three separate UInt32 arrays through out parameters instead of
    /// a return value.
    /// </summary>
    [HoiType(0x1, 0x8, HoiType.HoiMethodType.Status)]
    public void GetNetworkTaskStats(out UInt32[] RequestStatData, out UInt32[] OtherStatData, out UInt32[] ResponseStatData)
    {
      // Nulling the out arguments first means the caller's variables hold null, not earlier
      // contents, if a check or the reply validation below throws.
      RequestStatData = null;
      OtherStatData = null;
      ResponseStatData = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      // The statistics request carries no arguments.
      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        var timeout = ML600System.mSystemTimeout;

        // The system timeout applies to this request.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x8, ref parameters, out returnParameters, timeout);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      // The reply must contain exactly three elements, one per array. Any other count raises
      // ComLinkException before the casts.
      if (returnParameters.Length != 3)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // Each element must be a UInt32[]. The arrays are taken in reply order, request then other
      // then response, and their lengths are not checked, so an empty array is passed through as
      // it is.
      RequestStatData = (System.UInt32[])returnParameters[0];
      OtherStatData = (System.UInt32[])returnParameters[1];
      ResponseStatData = (System.UInt32[])returnParameters[2];
    }

    /// <summary>
    /// Here the timeout comes after the three out arrays, matching the parameter order of the other
    /// statistics overloads.
    /// </summary>
    [HoiType(0x1, 0x8, HoiType.HoiMethodType.Status)]
    public void GetNetworkTaskStats(out UInt32[] RequestStatData, out UInt32[] OtherStatData, out UInt32[] ResponseStatData, TimeSpan timeout)
    {
      RequestStatData = null;
      OtherStatData = null;
      ResponseStatData = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // The caller's TimeSpan, truncated to whole milliseconds, limits the wait.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x8, ref parameters, out returnParameters, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      // A count other than three is rejected, as in the other statistics overloads.
      if (returnParameters.Length != 3)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      RequestStatData = (System.UInt32[])returnParameters[0];
      OtherStatData = (System.UInt32[])returnParameters[1];
      ResponseStatData = (System.UInt32[])returnParameters[2];
    }

    /// <summary>
    /// This overload uses the system timeout and adds the resolved warnings output.
    /// </summary>
    [HoiType(0x1, 0x8, HoiType.HoiMethodType.Status)]
    public void GetNetworkTaskStats(out UInt32[] RequestStatData, out UInt32[] OtherStatData, out UInt32[] ResponseStatData, out HoiResult warnings)
    {
      RequestStatData = null;
      OtherStatData = null;
      ResponseStatData = null;
      // Warnings start as null so the caller's variable is cleared before any request is made.
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // Warnings are returned next to the three arrays, and the arrays are still unpacked when
        // warnings are present.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x8, ref parameters, out returnParameters, out warnings, ML600System.mSystemTimeout);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      // The count check runs after any warning handling.
      if (returnParameters.Length != 3)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      RequestStatData = (System.UInt32[])returnParameters[0];
      OtherStatData = (System.UInt32[])returnParameters[1];
      ResponseStatData = (System.UInt32[])returnParameters[2];
    }

    /// <summary>
    /// This overload combines the caller timeout with the warnings output.
    /// </summary>
    [HoiType(0x1, 0x8, HoiType.HoiMethodType.Status)]
    public void GetNetworkTaskStats(out UInt32[] RequestStatData, out UInt32[] OtherStatData, out UInt32[] ResponseStatData, TimeSpan timeout, out HoiResult warnings)
    {
      RequestStatData = null;
      OtherStatData = null;
      ResponseStatData = null;
      warnings = null;

      if (mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if (mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");

      object[] parameters = new object[0];
      object[] returnParameters = null;
      try
      {
        // For example, TimeSpan.FromSeconds(3) is sent as 3000, and the warnings come back
        // alongside the arrays.
        mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x8, ref parameters, out returnParameters, out warnings, (int)timeout.TotalMilliseconds);
			
        if (warnings.Count > 0)
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      }

      // Exactly three reply elements are still required.
      if (returnParameters.Length != 3)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }

      // The element order matches the out parameter order in all four statistics overloads.
      RequestStatData = (System.UInt32[])returnParameters[0];
      OtherStatData = (System.UInt32[])returnParameters[1];
      ResponseStatData = (System.UInt32[])returnParameters[2];
    }
    #endregion

// \endcond
  }
}
