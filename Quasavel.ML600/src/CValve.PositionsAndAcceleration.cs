/*
 * Reads and sets valve motion values on a remote device over a shared ComLink: the numbered and
 * mapped positions, the numbered position for a given mapped one, acceleration (two status items)
 * and backlash. Every method follows one fixed path: it checks that mComLink and mAddress are set,
 * packs its arguments into an object array, and calls SendAndReceive with interface byte 0x01, a
 * StatusRequest or CommandRequest action and the item number that also appears in its HoiType
 * attribute. Status reads then require exactly one return value and unbox it to the declared
 * result type. Overloads differ only in whether the timeout is the caller's TimeSpan or
 * ML600System.mSystemTimeout, and whether warnings come back through an out HoiResult. Warnings
 * are resolved through mErrorLookup and written to the link's log.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants;

namespace Quasavel.ML600
{
  public partial class CValve : HoiServer, IValveNamespace.IValve
  {

    /// <param name="timeout">The timespan to wait.</param>
    /// <param name="warnings">The warnings.</param>
    /// <returns>
    /// The numbered pos.
    /// </returns>
    [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Status)]
    public Byte GetNumberedPos(TimeSpan timeout, out HoiResult warnings)
    {
      // Reads status item 13 with a caller-chosen timeout and hands back warnings. The default 0
      // is never returned as is, because every path that reaches the return overwrites it from the
      // reply.
      Byte result = default(Byte);
      // The out parameter is passed by ref to SendAndReceive below, and C# requires a ref argument
      // to be definitely assigned, so it must be set before the call.
      warnings = null;
      // Both checks run before anything is sent, so a missing link or address fails at once with a
      // NullReferenceException rather than with a ComLinkException.
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      // Item 13 takes no arguments, so an empty array is sent rather than null.
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // The TimeSpan is cut to whole milliseconds by the int cast, for example 1.5 seconds
        // becomes 1500 and 250.7 ms becomes 250.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)13, ref rgParams, ref rgReturnValues, ref warnings, (int)timeout.TotalMilliseconds);
        // A nonzero count means the reply carried warnings. These are turned into a resolved
        // result and are not thrown from here.
        if(warnings.Count > 0)
        {
          // The order matters: ResolveError works on the exception, and only after that is its
          // HoiResult read back into warnings. The logged text and the caller's out value
          // therefore both show the resolved form.
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Semicolons in the warning text become line breaks, so "a;b" is logged as two lines.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        // Only ComLinkException is caught here, whether it comes from the exchange or from the
        // warning handling above. Any other exception type leaves the method unchanged.
        ML600System.ResolveException(ex);
      } // catch

      // The reply must hold exactly one value. Zero or two values give a ComLinkException with the
      // size code. This throw sits outside the try, so it does not go through ResolveException.
      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // Unboxing needs the stored object to be exactly a boxed Byte. A boxed int of the same value
      // would raise InvalidCastException.
      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Reads status item 14 using the system-wide ML600System.mSystemTimeout and gives the caller
    /// no warnings.
    /// </summary>
    [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
    public Byte GetMappedPos()
    {
      Byte result = default(Byte);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // This SendAndReceive overload has no warnings argument, so this method neither looks at
        // nor logs any warnings.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)14, ref rgParams, ref rgReturnValues, ML600System.mSystemTimeout);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      // Same single-value rule as the other reads. A reply of the wrong size is thrown directly to
      // the caller.
      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <param name="timeout">The timespan to wait.</param>
    /// <returns>
    /// The mapped pos.
    /// </returns>
    [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
    public Byte GetMappedPos(TimeSpan timeout)
    {
      // Same as the parameterless read of item 14, but the caller's TimeSpan sets how long to
      // wait.
      Byte result = default(Byte);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // The timeout is cut to whole milliseconds. TimeSpan.FromSeconds(2) is sent as 2000.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)14, ref rgParams, ref rgReturnValues, (int)timeout.TotalMilliseconds);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      // The size check follows the try, so it runs only after any ComLinkException has been handed
      // to ResolveException.
      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Reads item 14 with the system timeout, returning any warnings through the out parameter.
    /// </summary>
    [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
    public Byte GetMappedPos(out HoiResult warnings)
    {
      Byte result = default(Byte);
      // Needed before warnings is passed by ref to SendAndReceive.
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // Warnings are filled by the link through the ref argument. The count check below reads
        // whatever the link assigned.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)14, ref rgParams, ref rgReturnValues, ref warnings, ML600System.mSystemTimeout);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // The resolved warnings are logged once per call, with one line for each
          // semicolon-separated entry.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // The stored value must be a boxed Byte for this unboxing to succeed.
      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Reads item 14 with both a caller timeout and warnings output. This is the fullest form of
    /// the mapped-position read.
    /// </summary>
    [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
    public Byte GetMappedPos(TimeSpan timeout, out HoiResult warnings)
    {
      Byte result = default(Byte);
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // Combines the millisecond conversion of the timeout overloads with the ref warnings of
        // the warning overloads.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)14, ref rgParams, ref rgReturnValues, ref warnings, (int)timeout.TotalMilliseconds);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          // The caller receives the HoiResult as it stands after ResolveError has run, not the raw
          // reply warnings.
          warnings = exception.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // Only reached after exactly one value was returned.
      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <returns>
    /// The numbered for mapped position.
    /// </returns>
    [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Status)]
    public Byte GetNumberedForMappedPosition(Byte eMappedPosition)
    {
      // Sends status item 15 with one argument, the mapped position, and returns the numbered
      // value from the reply, using the system timeout.
      Byte result = default(Byte);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      // A one-element array, because item 15 carries exactly one argument.
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      // The Byte is boxed as a Byte, so the element keeps its one-byte type and is not widened to
      // int.
      rgParams[0] = eMappedPosition;
      try
      {
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)15, ref rgParams, ref rgReturnValues, ML600System.mSystemTimeout);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      // Any reply size other than one throws, even though a request argument was sent.
      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <param name="timeout">The timespan to wait.</param>
    /// <returns>
    /// The numbered for mapped position.
    /// </returns>
    [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Status)]
    public Byte GetNumberedForMappedPosition(Byte eMappedPosition, TimeSpan timeout)
    {
      // Same request as the other item 15 reads, with the wait set by the caller's TimeSpan.
      Byte result = default(Byte);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      rgParams[0] = eMappedPosition;
      try
      {
        // The timeout is truncated to whole milliseconds, for example 500.9 ms is sent as 500.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)15, ref rgParams, ref rgReturnValues, (int)timeout.TotalMilliseconds);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Item 15 with the system timeout and warnings output.
    /// </summary>
    [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Status)]
    public Byte GetNumberedForMappedPosition(Byte eMappedPosition, out HoiResult warnings)
    {
      Byte result = default(Byte);
      // Must be assigned before the ref pass in the call below.
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      rgParams[0] = eMappedPosition;
      try
      {
        // The argument array and the warnings are both passed by ref, so the link may replace
        // either.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)15, ref rgParams, ref rgReturnValues, ref warnings, ML600System.mSystemTimeout);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // The log receives the resolved warning text split into lines at the semicolons.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Item 15 with both a caller timeout and warnings output.
    /// </summary>
    [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Status)]
    public Byte GetNumberedForMappedPosition(Byte eMappedPosition, TimeSpan timeout, out HoiResult warnings)
    {
      Byte result = default(Byte);
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      rgParams[0] = eMappedPosition;
      try
      {
        // The timeout is converted as in the other TimeSpan overloads, and warnings are collected
        // through ref.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)15, ref rgParams, ref rgReturnValues, ref warnings, (int)timeout.TotalMilliseconds);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // Unboxed as Byte, so the reply must hold a boxed Byte.
      result = (Byte)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Sends item 16 as a CommandRequest carrying one acceleration value, using the system timeout.
    /// Setters do not inspect rgReturnValues, so a reply of any size is accepted.
    /// </summary>
    [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
    public void SetAcceleration(UInt32 Acceleration)
    {
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      // Boxed as UInt32, so the element is a uint and not an int, even for small values.
      rgParams[0] = Acceleration;
      try
      {
        // The return array is still passed by ref, but nothing reads it after the call.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.CommandRequest, (ushort)16, ref rgParams, ref rgReturnValues, ML600System.mSystemTimeout);
      } // try
      catch(ComLinkException ex)
      {
        // Failures are handed to ResolveException. With no return-size check, nothing else can
        // throw after the call.
        ML600System.ResolveException(ex);
      } // catch
    }

    /// <param name="timeout">The timespan to wait.</param>
    [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
    public void SetAcceleration(UInt32 Acceleration, TimeSpan timeout)
    {
      // Item 16 command with the caller's timeout.
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      rgParams[0] = Acceleration;
      try
      {
        // The wait is the TimeSpan cut to whole milliseconds.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.CommandRequest, (ushort)16, ref rgParams, ref rgReturnValues, (int)timeout.TotalMilliseconds);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch
    }

    /// <summary>
    /// Item 16 command with the system timeout, returning any warnings.
    /// </summary>
    [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
    public void SetAcceleration(UInt32 Acceleration, out HoiResult warnings)
    {
      // The assignment is needed before the ref pass below.
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      rgParams[0] = Acceleration;
      try
      {
        // Warnings arrive through the ref argument even though the command returns no value.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.CommandRequest, (ushort)16, ref rgParams, ref rgReturnValues, ref warnings, ML600System.mSystemTimeout);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Resolved warnings are logged here and also returned. They do not stop the command from
          // counting as done.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch
    }

    /// <summary>
    /// Item 16 command with both a caller timeout and warnings output.
    /// </summary>
    [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
    public void SetAcceleration(UInt32 Acceleration, TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      rgParams[0] = Acceleration;
      try
      {
        // Combines the millisecond timeout with the ref warnings.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.CommandRequest, (ushort)16, ref rgParams, ref rgReturnValues, ref warnings, (int)timeout.TotalMilliseconds);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Logging comes after ResolveError, so the log shows the resolved text.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch
    }

    /// <summary>
    /// Reads status item 17 with the system timeout and unboxes the single value as UInt32.
    /// </summary>
    [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Status)]
    public UInt32 GetAcceleration()
    {
      UInt32 result = default(UInt32);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      // No arguments are sent for this read.
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)17, ref rgParams, ref rgReturnValues, ML600System.mSystemTimeout);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      // Exactly one value is required, otherwise a ComLinkException with the size code is thrown.
      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // The reply must be a boxed UInt32. A boxed int or ushort would throw InvalidCastException
      // here.
      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <param name="timeout">The timespan to wait.</param>
    /// <returns>
    /// The acceleration.
    /// </returns>
    [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Status)]
    public UInt32 GetAcceleration(TimeSpan timeout)
    {
      // Item 17 read with the caller's TimeSpan as the wait.
      UInt32 result = default(UInt32);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // The timeout is truncated to whole milliseconds, for example 3.25 s becomes 3250.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)17, ref rgParams, ref rgReturnValues, (int)timeout.TotalMilliseconds);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Item 17 read with the system timeout and warnings output.
    /// </summary>
    [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Status)]
    public UInt32 GetAcceleration(out HoiResult warnings)
    {
      UInt32 result = default(UInt32);
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // Warnings come back through ref and are checked right after the call.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)17, ref rgParams, ref rgReturnValues, ref warnings, ML600System.mSystemTimeout);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Each semicolon in the resolved warning text starts a new log line.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Item 17 read with both a caller timeout and warnings output.
    /// </summary>
    [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Status)]
    public UInt32 GetAcceleration(TimeSpan timeout, out HoiResult warnings)
    {
      UInt32 result = default(UInt32);
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // Same exchange as the other item 17 reads, with the millisecond timeout and ref warnings.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)17, ref rgParams, ref rgReturnValues, ref warnings, (int)timeout.TotalMilliseconds);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // Reached only after the one-value check passed.
      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Reads status item 18, a separate item from 17, with the system timeout, and returns it as
    /// UInt32.
    /// </summary>
    [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
    public UInt32 GetAccelerationActual()
    {
      UInt32 result = default(UInt32);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // A StatusRequest with an empty argument array, in the same form as item 17.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)18, ref rgParams, ref rgReturnValues, ML600System.mSystemTimeout);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // Needs a boxed UInt32 in the only return slot.
      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <param name="timeout">The timespan to wait.</param>
    /// <returns>
    /// The acceleration actual.
    /// </returns>
    [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
    public UInt32 GetAccelerationActual(TimeSpan timeout)
    {
      // Item 18 read with the caller's TimeSpan as the wait.
      UInt32 result = default(UInt32);
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // The wait is the TimeSpan cut to whole milliseconds.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)18, ref rgParams, ref rgReturnValues, (int)timeout.TotalMilliseconds);
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Item 18 read with the system timeout and warnings output.
    /// </summary>
    [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
    public UInt32 GetAccelerationActual(out HoiResult warnings)
    {
      UInt32 result = default(UInt32);
      // Assigned first, because it is passed by ref below.
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)18, ref rgParams, ref rgReturnValues, ref warnings, ML600System.mSystemTimeout);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // The resolved warnings are logged and also returned to the caller.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Item 18 read with both a caller timeout and warnings output.
    /// </summary>
    [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
    public UInt32 GetAccelerationActual(TimeSpan timeout, out HoiResult warnings)
    {
      UInt32 result = default(UInt32);
      warnings = null;
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[0];
      object[] rgReturnValues = null;
      try
      {
        // Timeout conversion and ref warnings are combined, as in the other full overloads.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.StatusRequest, (ushort)18, ref rgParams, ref rgReturnValues, ref warnings, (int)timeout.TotalMilliseconds);
        if(warnings.Count > 0)
        {
          ComLinkException exception = new ComLinkException(warnings);
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        } // if
      } // try
      catch(ComLinkException ex)
      {
        ML600System.ResolveException(ex);
      } // catch

      if(rgReturnValues.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // The value is unboxed only after the reply size was checked.
      result = (UInt32)rgReturnValues[0];
      return result;
    }

    /// <summary>
    /// Sends item 19 as a CommandRequest with a step count, using the system timeout and no
    /// warnings output. No reply value is read.
    /// </summary>
    [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Command)]
    public void SetBacklash(UInt16 Steps)
    {
      if(mComLink == null)
        throw new NullReferenceException("A reference to a ComLink instance has not been set.");
      if(mAddress == null)
        throw new NullReferenceException("A reference to a HARP address instance has not been set.");
      object[] rgParams = new object[1];
      object[] rgReturnValues = null;
      // Boxed as UInt16, so the element keeps its two-byte type rather than becoming an int.
      rgParams[0] = Steps;
      try
      {
        // The same command path as SetAcceleration without warnings, differing only in item number
        // and argument type.
        mComLink.SendAndReceive(mAddress, (byte)0x01, Hoi2Action.CommandRequest, (ushort)19, ref rgParams, ref rgReturnValues, ML600System.mSystemTimeout);
      } // try
      catch(ComLinkException ex)
      {
        // Link failures are routed to ResolveException like every other call here. No return-size
        // check follows.
        ML600System.ResolveException(ex);
      } // catch
    }
  }

}
