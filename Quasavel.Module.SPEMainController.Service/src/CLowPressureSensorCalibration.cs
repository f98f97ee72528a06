/*
 * Exposes a device's pressure-sensor calibration operations as a COM-visible proxy. Each call
 * checks that the inherited link and destination address are set, packs its arguments into an
 * object array, and issues one blocking SendAndReceive to a fixed group and member number. Command
 * calls use CommandRequest and read no reply values. The property getters use StatusRequest,
 * require exactly one reply value and then unbox or convert it. Every call shares base-class
 * state: the link, the destination, the error lookup, and the system object that supplies the
 * source Address and the default SystemTimeout. Each command comes in sets of four overloads that
 * differ only in timeout and warnings handling, and transport exceptions in all of them go to
 * ResolveException.
 */
namespace Quasavel.SPEMainController.Service
{
  using System;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using Quasavel.Components.TransportLayer.Protocols;
  using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
  using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

  /// <summary>
  /// Class <c>LowPressureSensorCalibration</c>
  /// </summary>
  [GuidAttribute("A2B17341-52CF-4FEB-B630-637A8D6B4D98")]
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class CLowPressureSensorCalibration :
    HoiServer,
    Quasavel.SPEMainController.Service.IPressureCalibrationNamespace.IPressureCalibration,
    Quasavel.SPEMainController.Service.IPressureCalibrationEx05Namespace.IPressureCalibrationEx05
  {
    /// <summary>
    /// The base class holds the link, addressing and error lookup used by every call below.
    /// </summary>
    internal CLowPressureSensorCalibration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
      : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
    {
    }

    /// <summary>
    /// Adds one calibration point at the given pressure. The attribute's group and method numbers
    /// must match the ones passed to SendAndReceive below.
    /// </summary>
    [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddCalibrationPoint(float pressure)
    {
      // Both links are checked before anything is sent, so a missing one fails with
      // InvalidOperationException and never reaches the device.
      if(mComLink == null)
      {
        // The message names which reference is missing, so the two guard failures can be told
        // apart; every member below repeats the same two checks with the same messages, in this
        // order.
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      // Exactly one input slot, matching the single pressure value the device method takes.
      object[] inArgs = new object[1];
      // Starts null and is filled by SendAndReceive; command forms never read it afterwards, so
      // whatever the device returns here has no effect on the caller.
      object[] outArgs = null;
      // The float is boxed into the slot as given; no range or NaN check is made on it, so any
      // value the caller passes goes to the device unchanged.
      inArgs[0] = pressure;
      // Only ComLinkException is caught in this block; an exception of any other type from the
      // transport passes straight to the caller without going through the system object.
      try
      {
        // Group 1, method 1 with one argument; the reply carries no values and outArgs is not
        // read.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        // Transport failures are handed to the system object, which decides whether they surface
        // to the caller.
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Same as the one-argument form, but the caller's timeout replaces the system default.
    /// </summary>
    [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddCalibrationPoint(float pressure, TimeSpan timeout)
    {
      // The guards run before the timeout is touched, so a missing link or address fails the same
      // way whatever TimeSpan is supplied.
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = pressure;
      // A negative TimeSpan gives a negative Int32 and is passed on as is; for example
      // TimeSpan.FromSeconds(5) becomes 5000, and TimeSpan.FromMilliseconds(-1) becomes -1.
      try
      {
        // The timeout is passed on in whole milliseconds, truncated toward zero; for example 2.7
        // ms becomes 2. A TimeSpan longer than about 24.8 days does not fit in Int32 and is
        // unchecked here.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, (Int32)(timeout.TotalMilliseconds));
      }
      catch(ComLinkException e)
      {
        // The handler is the same as in the default-timeout form, so a caller cannot tell from the
        // outcome which timeout was in force.
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Same request as the plain form; device warnings come back through the out value instead of
    /// being dropped.
    /// </summary>
    [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddCalibrationPoint(float pressure,  out HoiResult warnings)
    {
      // The out value is set before the guard checks so it is defined when they throw.
      warnings = null;
      // Guards as in the plain form; because warnings was already set to null, a caller that
      // catches the InvalidOperationException still sees a defined out value.
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = pressure;
      try
      {
        // This SendAndReceive overload adds an out parameter for the device result and writes
        // warnings directly, so the earlier null survives only if the call throws before assigning
        // it.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        // A null or empty result means the device reported nothing, so the out value stays as
        // SendAndReceive left it and nothing is logged.
        if((null != warnings) && (0 < warnings.Count))
        {
          // The result is wrapped in an exception only so the error lookup can attach text to it;
          // it is never thrown from here.
          ComLinkException e = new ComLinkException(warnings);
          // The lookup works on the exception object, and both the message and the final HoiResult
          // are read back from e afterwards, so this call must come before those reads.
          mErrorLookup.ResolveError(e);
          // The caller gets the result after lookup, not the raw one the device returned.
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            // Log text is split on ';' so each reported item gets its own line; nothing is logged
            // when the result holds neither errors nor warnings.
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        // When the transport throws, warnings keeps whatever it held at that moment and is neither
        // looked up nor logged; only ResolveException sees the failure.
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Combines the caller timeout of the second overload with the warnings out value of the third;
    /// apart from the timeout argument the body matches the third step for step.
    /// </summary>
    [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddCalibrationPoint(float pressure, TimeSpan timeout,  out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = pressure;
      try
      {
        // The timeout is cut to whole milliseconds exactly as in the two-argument form, so 1.9 ms
        // is sent as 1.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, (Int32)(timeout.TotalMilliseconds));
        // A result with Count zero is handled like null: no lookup and no log, and the empty
        // result reaches the caller as SendAndReceive set it.
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          // Replacing warnings with the result taken from e means any text or classification the
          // lookup added is what the caller inspects.
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            // Log entries go through the link object, not the system object, so they land wherever
            // that link records its traffic.
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Clears all calibration points; group 1, method 2, no arguments.
    /// </summary>
    [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void ClearAllCalibrationData()
    {
      // Guards as in the other commands; nothing is sent if either reference is missing.
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      // Zero-length rather than null, because the argument array is passed by reference to the
      // transport.
      object[] inArgs = new object[0];
      // Left null and never read after the call, since clearing returns no values to this proxy.
      object[] outArgs = null;
      try
      {
        // Same group as AddCalibrationPoint but member 2, matching the attribute pair above; the
        // empty argument array is what distinguishes this request on the wire from a point
        // addition.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout form of the clear command; only the last SendAndReceive argument differs from the
    /// plain form.
    /// </summary>
    [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void ClearAllCalibrationData(TimeSpan timeout)
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, (Int32)(timeout.TotalMilliseconds));
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Warnings form of the clear command; its result handling is the same null, lookup and log
    /// sequence as AddCalibrationPoint's warnings form.
    /// </summary>
    [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void ClearAllCalibrationData( out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            // Example: a looked-up message reading "A;B" is logged as two lines, "A" and "B"; a
            // message with no ';' is logged as one line.
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout and warnings together for the clear command; the timeout is truncated to whole
    /// milliseconds before sending.
    /// </summary>
    [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void ClearAllCalibrationData(TimeSpan timeout,  out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      // Zero-length, as in every no-argument command here, so the transport always receives an
      // array it can pass by reference.
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, out warnings, (Int32)(timeout.TotalMilliseconds));
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Invalidates the calibration stored in non-volatile memory; group 1, method 5, no arguments.
    /// </summary>
    [HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
    public void InvalidateNVRAMCalibrationData()
    {
      // Guards first, as in every member, so a missing reference never sends a partial
      // invalidation request.
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Only the member number, 5, separates this request from the clear command; both send no
        // arguments and read no reply values.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout form of the invalidate command; the TimeSpan becomes whole milliseconds and is not
    /// range-checked.
    /// </summary>
    [HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
    public void InvalidateNVRAMCalibrationData(TimeSpan timeout)
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inArgs, out outArgs, (Int32)(timeout.TotalMilliseconds));
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Warnings form of the invalidate command; warnings is null until SendAndReceive assigns it.
    /// </summary>
    [HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
    public void InvalidateNVRAMCalibrationData( out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout and warnings form of the invalidate command, with the same lookup and logging as the
    /// other warnings forms.
    /// </summary>
    [HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
    public void InvalidateNVRAMCalibrationData(TimeSpan timeout,  out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inArgs, out outArgs, out warnings, (Int32)(timeout.TotalMilliseconds));
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Saves to non-volatile memory with group 1, method 6 and no timestamp; the dated overloads
    /// use group 5, method 1 instead.
    /// </summary>
    [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
    [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
    public void SaveCalibrationDataToNVRAM()
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Group 1, member 6 with no arguments; no timestamp reaches the device through these
        // undated overloads.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Marked Obsolete with false, so compiling a call to it gives only a warning; at run time it
    /// behaves like any other command and still sends group 1, member 6.
    /// </summary>
    [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
    [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
    public void SaveCalibrationDataToNVRAM(TimeSpan timeout)
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref inArgs, out outArgs, (Int32)(timeout.TotalMilliseconds));
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Warnings form of the undated save; apart from the member number it matches the other
    /// warnings forms.
    /// </summary>
    [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
    [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
    public void SaveCalibrationDataToNVRAM( out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout and warnings form of the undated save, also marked obsolete with a warning only.
    /// </summary>
    [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
    [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
    public void SaveCalibrationDataToNVRAM(TimeSpan timeout,  out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref inArgs, out outArgs, out warnings, (Int32)(timeout.TotalMilliseconds));
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Restores calibration from non-volatile memory; group 1, method 7, no arguments.
    /// </summary>
    [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void RestoreCalibrationDataFromNVRAM()
    {
      // Same guard order as the other members: link first, then destination address.
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Member 7 in group 1 with no arguments; any data the device restores stays on the device,
        // since outArgs is not read.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout form of the restore command.
    /// </summary>
    [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void RestoreCalibrationDataFromNVRAM(TimeSpan timeout)
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, (Int32)(timeout.TotalMilliseconds));
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Warnings form of the restore command; device warnings pass through the error lookup before
    /// they reach the caller.
    /// </summary>
    [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void RestoreCalibrationDataFromNVRAM( out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout and warnings form of the restore command.
    /// </summary>
    [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void RestoreCalibrationDataFromNVRAM(TimeSpan timeout,  out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, out warnings, (Int32)(timeout.TotalMilliseconds));
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Adds the zero-point calibration points; group 1, method 11, no arguments.
    /// </summary>
    [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddZeroPointCalibrationPoints()
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Member 11 with no arguments; nothing about which points to add is sent with the request.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout form of the zero-point command.
    /// </summary>
    [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddZeroPointCalibrationPoints(TimeSpan timeout)
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inArgs, out outArgs, (Int32)(timeout.TotalMilliseconds));
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Warnings form of the zero-point command.
    /// </summary>
    [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddZeroPointCalibrationPoints( out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout and warnings form of the zero-point command.
    /// </summary>
    [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
    public void AddZeroPointCalibrationPoints(TimeSpan timeout,  out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inArgs, out outArgs, out warnings, (Int32)(timeout.TotalMilliseconds));
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Saves to non-volatile memory with a timestamp through group 5, method 1, not the group 1,
    /// method 6 call of the undated overloads.
    /// </summary>
    [HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime)
    {
      // Guards come before the timestamp conversion, so a missing reference throws
      // InvalidOperationException without touching dateTime.
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      // One slot, which holds the converted timestamp rather than the caller's SDateTime.
      object[] inArgs = new object[1];
      object[] outArgs = null;
      // The timestamp is converted to the protocol structure before sending; the transport does
      // not take the SDateTime value directly.
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        // Group 5 here, unlike every other command in this class, which all use group 1.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    [HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime,TimeSpan timeout)
    {
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      // The conversion runs before the try block, so an exception from
      // ConvertSDateTimeStructToProtocolStruct is not passed to ResolveException and reaches the
      // caller directly.
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, (Int32)(timeout.TotalMilliseconds));
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Warnings form of the dated save; the timestamp is converted the same way before sending.
    /// </summary>
    [HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime,out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Timeout and warnings form of the dated save, group 5, member 1.
    /// </summary>
    [HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime,TimeSpan timeout,out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if(mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, (Int32)(timeout.TotalMilliseconds));
        if((null != warnings) && (0 < warnings.Count))
        {
          ComLinkException e = new ComLinkException(warnings);
          mErrorLookup.ResolveError(e);
          warnings = e.HoiResult;
          if(e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
          }
        }
      }
      catch(ComLinkException e)
      {
        mSPEMainControllerSystem.ResolveException(e);
      }
    }

    /// <summary>
    /// Reads and writes use different device members: reading is Get on member 4, writing is
    /// Execute on method 3, both in group 1.
    /// </summary>
    [HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
    [HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Quasavel.SPEMainController.Service.IPressureCalibrationNamespace.PressureSensorCalibrationPoint[] CalibrationData
    {
      get
      {
        // Each path that reaches the return has first assigned this from the conversion; every
        // other path leaves by an exception.
        Quasavel.SPEMainController.Service.IPressureCalibrationNamespace.PressureSensorCalibrationPoint[] csValue = null;
        if(mComLink == null)
        {
          throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
        }
        if(mDstAddress == null)
        {
          throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
        }
        object[] inArgs = new object[0];
        object[] outArgs = null;
        try
        {
          // No arguments go with the read; the table comes back as one reply value.
          mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
        }
        catch(ComLinkException e)
        {
          mSPEMainControllerSystem.ResolveException(e);
        }
        // If ResolveException returns without throwing, outArgs is still null here and this check
        // throws NullReferenceException instead of reaching the count test.
        if(outArgs.Length != 1)
        {
          // The device must return exactly one value for this read; any other count is reported as
          // a ComLinkException rather than indexing into a short or padded reply.
          throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
        }
        // The single reply value is cast to StructureWrapper[]; a reply of another type throws
        // InvalidCastException here, outside the ComLinkException handler.
        csValue = Quasavel.SPEMainController.Service.IPressureCalibrationNamespace.Utils.ConvertProtocolStructArrayToPressureSensorCalibrationPointStructArray((StructureWrapper[])outArgs[0]);
        // The converted array is returned directly and not cached, so every read of
        // CalibrationData is a separate device round trip.
        return(csValue);
      }

      // No check against MaximumNumberOfCalibrationPoints is made before sending; the device
      // receives whatever table the caller supplies.
      set
      {
        if(mComLink == null)
        {
          throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
        }
        if(mDstAddress == null)
        {
          throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
        }
        object[] inArgs = new object[1];
        object[] outArgs = null;
        // The whole table is converted and sent as one array, so a write replaces the table in a
        // single call.
        inArgs[0] = Quasavel.SPEMainController.Service.IPressureCalibrationNamespace.Utils.ConvertPressureSensorCalibrationPointStructArrayToProtocolStructArray(value);
        try
        {
          // No reply values are read after a table write.
          mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
        }
        catch(ComLinkException e)
        {
          // A failed write is reported only through ResolveException; a setter has no return value
          // to signal it otherwise.
          mSPEMainControllerSystem.ResolveException(e);
        }
      }

    }

    /// <summary>
    /// The capacity reported by the device, read fresh on every access.
    /// </summary>
    [HoiTypeAttribute(1, 8, HoiTypeAttribute.HoiMethodType.Status)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public UInt16 MaximumNumberOfCalibrationPoints
    {
      get
      {
        UInt16 csValue = 0;
        if(mComLink == null)
        {
          throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
        }
        if(mDstAddress == null)
        {
          throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
        }
        object[] inArgs = new object[0];
        object[] outArgs = null;
        try
        {
          // Member 8 in group 1, read with StatusRequest and no arguments.
          mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
        }
        catch(ComLinkException e)
        {
          mSPEMainControllerSystem.ResolveException(e);
        }
        // Same single-value rule as the calibration table read; outArgs is null here if
        // ResolveException returned without throwing.
        if(outArgs.Length != 1)
        {
          throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
        }
        // Unboxing requires the reply to be a boxed UInt16 exactly; a boxed Int32 or other integer
        // type throws InvalidCastException rather than converting.
        csValue = (UInt16)(outArgs[0]);

        // UInt16 bounds the reported capacity to the range 0 to 65535.
        return(csValue);
      }
    }

    /// <summary>
    /// Read fresh from the device on every access, so two reads can differ if points are added in
    /// between.
    /// </summary>
    [HoiTypeAttribute(1, 9, HoiTypeAttribute.HoiMethodType.Status)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public UInt16 CurrentNumberOfCalibrationPoints
    {
      get
      {
        UInt16 csValue = 0;
        if(mComLink == null)
        {
          throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
        }
        if(mDstAddress == null)
        {
          throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
        }
        object[] inArgs = new object[0];
        object[] outArgs = null;
        try
        {
          // Member 9; a read made right after AddCalibrationPoint returns the count the device
          // holds at that moment.
          mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 9, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
        }
        catch(ComLinkException e)
        {
          mSPEMainControllerSystem.ResolveException(e);
        }
        // Same single-value rule as the other reads; outArgs is null here if ResolveException
        // returned without throwing.
        if(outArgs.Length != 1)
        {
          throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
        }
        // The reply must be a boxed UInt16 exactly, or the unbox throws InvalidCastException.
        csValue = (UInt16)(outArgs[0]);

        return(csValue);
      }
    }

    /// <summary>
    /// Also read fresh from the device on every access; this proxy does not derive it from the
    /// maximum and current counts.
    /// </summary>
    [HoiTypeAttribute(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public UInt16 RemainingNumberOfCalibrationPoints
    {
      get
      {
        UInt16 csValue = 0;
        if(mComLink == null)
        {
          throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
        }
        if(mDstAddress == null)
        {
          throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
        }
        object[] inArgs = new object[0];
        object[] outArgs = null;
        try
        {
          // Member 10. The three counts are separate requests, so reading them one after another
          // is not atomic: remaining need not equal maximum minus current if the table changes
          // between the reads.
          mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
        }
        catch(ComLinkException e)
        {
          mSPEMainControllerSystem.ResolveException(e);
        }
        // Same single-value rule as the other reads; outArgs is null here if ResolveException
        // returned without throwing.
        if(outArgs.Length != 1)
        {
          throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
        }
        // The reply must be a boxed UInt16 exactly, or the unbox throws InvalidCastException.
        csValue = (UInt16)(outArgs[0]);

        // Returned as read, with no comparison to the other two counts.
        return(csValue);
      }
    }


  }
}
