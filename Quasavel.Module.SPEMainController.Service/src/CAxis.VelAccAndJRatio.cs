/*
 * Exposes velocity, acceleration and a ratio value of an axis device by sending one request per
 * call over mComLink to the device at mDstAddress, from the controller address held by
 * mSPEMainControllerSystem. Getters send a status request with no arguments and unbox exactly one
 * returned value, while setters send a command request with a single argument and ignore any reply
 * data. The overloads of each operation differ only in whether the timeout is the system default
 * or a caller's TimeSpan, and whether resolved warnings are handed back through an out parameter.
 * mComLink and mDstAddress must be set before any call, and the warnings overloads also use
 * mErrorLookup.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service
{
public partial class CAxis : HoiServer, global::Quasavel.SPEMainController.IAXISNamespace.IAXIS
{
  //Method declarations
  [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetVel()
  {
      // Starts at zero, but every normal return overwrites it with the value from the reply, so
      // zero is never returned by default.
      uint return_value = 0;
      // Both guards run before anything is sent, so a misconfigured instance fails without network
      // traffic; the link is checked first, so if both references are missing the ComLink message
      // is the one reported.
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      // Status request 10 takes no parameters, so an empty array is sent rather than null; it is
      // passed by ref because SendAndReceive's signature takes the argument array that way.
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // The 1 and 10 passed here match the HoiType attribute above and select the remote
        // operation; the timeout comes from the system-wide SystemTimeout setting.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref mArgs, out mResults, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      // Checked after the catch block, so this size error is thrown straight to the caller and
      // never passes through ResolveException; a reply with zero or two values both fail here.
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      // Unboxing with a cast requires the reply to hold a boxed uint exactly; a boxed int or long
      // would raise InvalidCastException instead of converting.
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetVel(TimeSpan timeout)
  {
      uint return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // TotalMilliseconds is a double and the cast truncates, so 1.5 seconds becomes 1500 ms and
        // a span of 0.9 ms becomes 0.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref mArgs, out mResults, (int)timeout.TotalMilliseconds);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      // Same unboxing rule as the default-timeout overload: only a boxed uint is accepted.
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetVel(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      // Assigned first because an out parameter must be definitely assigned on every path that
      // returns, including the path that continues after the catch block when SendAndReceive threw
      // before setting it.
      warnings = null;
      uint return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // This SendAndReceive overload also reports a HoiResult of non-fatal conditions from the
        // reply through the extra out argument.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref mArgs, out mResults, out warnings, mSPEMainControllerSystem.SystemTimeout);

        // Only a non-empty result is processed; a null or empty warnings value is handed back to
        // the caller unchanged.
        if (null != warnings && warnings.Count > 0)
        {
            // The exception is built only so mErrorLookup can resolve the raw codes and is never
            // thrown; the warnings stay a return value, not a failure.
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            // Replaces the raw result with the resolved one held by the exception, so the caller
            // sees the looked-up entries rather than the codes as received.
            warnings = e.HoiResult;
            // Logging happens only when the resolved result still has errors or warnings; the
            // message uses semicolons as separators, which are turned into newlines so each entry
            // gets its own log line.
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      // A ComLinkException raised in the warnings block above is caught like a transport failure,
      // but this size check is outside the try and reaches the caller directly.
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetVel(TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      // Same definite-assignment reason as the other warnings overloads; SendAndReceive may not
      // run to the point of setting it.
      warnings = null;
      uint return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // Combines the caller's timeout, truncated to whole milliseconds, with warnings reporting;
        // otherwise identical to the default-timeout warnings overload.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref mArgs, out mResults, out warnings, (int)timeout.TotalMilliseconds);

        // Resolution and logging follow the same steps as in GetVel(out warnings).
        if (null != warnings && warnings.Count > 0)
        {
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            warnings = e.HoiResult;
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      // The reply must be a boxed uint, as in the other GetVel overloads.
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetAcc(uint acc)
  {
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      // The uint is boxed into a one-element argument array for command 11; the value is not
      // range-checked here, so any uint is sent as given.
      object[] mArgs = new object[1]{acc}; 
      object[] mResults = null;
      try
      {
        // A command request rather than a status request; mResults is received but never
        // inspected, so a reply of any size is accepted.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref mArgs, out mResults, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetAcc(uint acc, TimeSpan timeout)
  {
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[1]{acc}; 
      object[] mResults = null;
      try
      {
        // The caller's TimeSpan is truncated to whole milliseconds; for example 250.7 ms is sent
        // as 250.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref mArgs, out mResults, (int)timeout.TotalMilliseconds);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetAcc(uint acc, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      // Set before the guards so the out parameter is assigned on every path that returns
      // normally.
      warnings = null;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[1]{acc}; 
      object[] mResults = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref mArgs, out mResults, out warnings, mSPEMainControllerSystem.SystemTimeout);

        // Warnings on a command are resolved and logged the same way as for the getters, and the
        // command itself still counts as completed.
        if (null != warnings && warnings.Count > 0)
        {
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            warnings = e.HoiResult;
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetAcc(uint acc, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      // Same assignment rule as the other warnings overloads.
      warnings = null;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[1]{acc}; 
      object[] mResults = null;
      try
      {
        // Uses command 11 with both the caller's timeout and warnings reporting.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref mArgs, out mResults, out warnings, (int)timeout.TotalMilliseconds);

        if (null != warnings && warnings.Count > 0)
        {
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            warnings = e.HoiResult;
            // The log entry is written only when errors or warnings remain after resolution.
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  /// <summary>
  /// Operation 12 on interface 1 reads back the acceleration setting as a status value.
  /// </summary>
  [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetAcc()
  {
      // Zero is only an initial value; a successful call always replaces it with the reply.
      uint return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // Status request 12 with no arguments and the system default timeout.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref mArgs, out mResults, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      // Exactly one value must come back; any other count raises a ComLinkException directly to
      // the caller.
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      // Requires a boxed uint in the reply, the same type SetAcc sends.
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetAcc(TimeSpan timeout)
  {
      uint return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // Timeout truncation works as in GetVel(TimeSpan): 2 seconds becomes 2000 ms.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref mArgs, out mResults, (int)timeout.TotalMilliseconds);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetAcc(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      // Assigned early so every returning path leaves warnings defined, even when SendAndReceive
      // threw and the catch let execution continue.
      warnings = null;
      uint return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref mArgs, out mResults, out warnings, mSPEMainControllerSystem.SystemTimeout);

        // A non-empty warnings result is replaced by its resolved form and logged if anything
        // remains.
        if (null != warnings && warnings.Count > 0)
        {
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            warnings = e.HoiResult;
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      // Because warnings are not thrown, a reply carrying warnings still has to pass this size
      // check to yield a value.
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Status)]
  public  uint GetAcc(TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      warnings = null;
      uint return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // Status request 12 with the caller's timeout and warnings output.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref mArgs, out mResults, out warnings, (int)timeout.TotalMilliseconds);

        if (null != warnings && warnings.Count > 0)
        {
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            warnings = e.HoiResult;
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      // The reply is unboxed as a uint, as in the other GetAcc overloads.
      return_value = (uint)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetJRatio(byte jRatio)
  {
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      // jRatio is boxed as a byte, so the device receives a one-byte argument; values are limited
      // to 0 to 255 by the parameter type.
      object[] mArgs = new object[1]{jRatio}; 
      object[] mResults = null;
      try
      {
        // Command 13 with the default SystemTimeout; any reply data is ignored.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref mArgs, out mResults, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetJRatio(byte jRatio, TimeSpan timeout)
  {
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[1]{jRatio}; 
      object[] mResults = null;
      try
      {
        // Same command sent with the caller's timeout converted to whole milliseconds.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref mArgs, out mResults, (int)timeout.TotalMilliseconds);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetJRatio(byte jRatio, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      // Assigned before the guards for the same definite-assignment reason as the other warnings
      // overloads.
      warnings = null;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[1]{jRatio}; 
      object[] mResults = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref mArgs, out mResults, out warnings, mSPEMainControllerSystem.SystemTimeout);

        // Warnings from command 13 are resolved through mErrorLookup and logged, not raised.
        if (null != warnings && warnings.Count > 0)
        {
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            warnings = e.HoiResult;
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
  public  void SetJRatio(byte jRatio, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
  {
      // Keeps the out parameter assigned on every returning path.
      warnings = null;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[1]{jRatio}; 
      object[] mResults = null;
      try
      {
        // Command 13 combining the caller's timeout with warnings reporting.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref mArgs, out mResults, out warnings, (int)timeout.TotalMilliseconds);

        if (null != warnings && warnings.Count > 0)
        {
            ComLinkException e = new ComLinkException(warnings);
            this.mErrorLookup.ResolveError(e);
            warnings = e.HoiResult;
            if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
                this.mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
        }
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
    }
  /// <summary>
  /// Operation 14 reads back the ratio value with a status request.
  /// </summary>
  [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Status)]
  public  byte GetJRatio()
  {
      // Declared as byte to match the one-byte value set through SetJRatio.
      byte return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // Status request 14 with no arguments and the system default timeout.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref mArgs, out mResults, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      // Any reply other than exactly one value is treated as a protocol size error.
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      // Unboxing to byte succeeds only if the reply holds a boxed byte; a boxed int, even one in
      // range, raises InvalidCastException.
      return_value = (byte)mResults[0];
    
      return return_value;
    }
  [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Status)]
  public  byte GetJRatio(TimeSpan timeout)
  {
      byte return_value = 0;
      if (mComLink == null)
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] mArgs = new object[0];
      object[] mResults = null;
      try
      {
        // Same request with the caller's timeout; for example 0.5 seconds is sent as 500 ms.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref mArgs, out mResults, (int)timeout.TotalMilliseconds);
      }
      catch(ComLinkException e)
      {
        //throw a device specific Com-Error
        mSPEMainControllerSystem.ResolveException(e);
      }
      if (mResults.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      // Same byte unboxing rule as the default-timeout overload.
      return_value = (byte)mResults[0];
    
      return return_value;
    }
}
}
