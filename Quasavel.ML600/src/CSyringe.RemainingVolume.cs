using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
  public partial class CSyringe : HoiServer, ISyringeNamespace.ISyringe
  {
    #region Methods
    #region GetRemainingVolume
    /// <remarks>
    /// Get the remaining volume in steps.
    /// </remarks>
    [HoiType( (byte)1, 20, HoiType.HoiMethodType.Status )]
    public uint GetRemainingVolume(
      out HoiResult warnings)
    {
      uint RemainingVolume = default(uint);
      // The out parameter has to be definitely assigned before it can be passed by ref to
      // SendAndReceive, so it starts as null and the link fills it in.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The arguments 1 and 20 match the HoiType attribute on this method, and action 0 is the
        // status request. The remote handler is chosen by this pair, so it must change together
        // with the attribute.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref inputParameters, ref outputParameters, ref warnings, ML600System.mSystemTimeout);
        // Device warnings come back through the ref parameter and not as an exception, so they are
        // handled here while the reply is still being processed.
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // ResolveError works on the whole list wrapped in one exception, so every queued warning
          // is looked at in this single call.
          mErrorLookup.ResolveError(exception);
          // The caller gets the result as the error lookup left it, not the raw list from the
          // link.
          warnings = exception.HoiResult;
          // Entries in the result text are separated by semicolons. Turning them into newlines
          // puts each warning on its own line in the log.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        // Only ComLinkException is passed to the system-wide resolver. Any other exception type
        // reaches the caller unchanged.
        ML600System.ResolveException(oEx);
      }
      // A status reply has to carry exactly one value. A reply of any other size is reported as a
      // ComLinkException with result code 1051 instead of being read.
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // Unboxing needs the exact boxed type, so the device value must arrive as a uint. A boxed
      // int or ushort here throws InvalidCastException.
      RemainingVolume = (uint)outputParameters[0];
      return RemainingVolume;
    } // GetRemainingVolume


    /// <remarks>
    /// Get the remaining volume in steps.
    /// </remarks>
    [HoiType( (byte)1, 20, HoiType.HoiMethodType.Status )]
    public uint GetRemainingVolume(
      TimeSpan timeout,
      out HoiResult warnings)
    {
      // Same exchange as the overload without a timeout. The only difference is that the caller
      // sets the wait time.
      uint RemainingVolume = default(uint);
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // TotalMilliseconds is truncated toward zero when cast to int. For example, 1.5 s becomes
        // 1500 and 2.0009 s becomes 2000. Spans over int.MaxValue ms (about 24.8 days) do not fit
        // in the argument.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref inputParameters, ref outputParameters, ref warnings, (int)(timeout.TotalMilliseconds));
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved together in one exception, as in the overload above.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Semicolon-separated entries are split onto separate log lines.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        // Only link exceptions go through the system resolver. Other exception types propagate.
        ML600System.ResolveException(oEx);
      }
      // Anything other than a single returned value is rejected with code 1051 before it is read.
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      RemainingVolume = (uint)outputParameters[0];
      return RemainingVolume;
    } // GetRemainingVolume
    #endregion

    #region GetRemainingPercent
    /// <remarks>
    /// Get the remaining volume in percent.
    /// According to the configured steps in percent.
    /// </remarks>
    [HoiType( (byte)1, 21, HoiType.HoiMethodType.Status )]
    public byte GetRemainingPercent()
    {
      // The percentage is a byte, so the device must return a value in 0..255.
      byte RemainingVolumePercent = default(byte);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      // This status query sends no arguments, so the input array is empty and not null.
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // This overload has no warnings parameter, so it uses the SendAndReceive form that does
        // not report warnings and nothing is logged. The ids 1 and 21 must match the HoiType
        // attribute.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 21, ref inputParameters, ref outputParameters, ML600System.mSystemTimeout);
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        // Link failures are handed to the system resolver. Other exceptions reach the caller.
        ML600System.ResolveException(oEx);
      }
      // The reply must hold exactly one value, or code 1051 is raised.
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The boxed value must be a byte. A wider integer type would fail to unbox with
      // InvalidCastException.
      RemainingVolumePercent = (byte)outputParameters[0];
      return RemainingVolumePercent;
    } // GetRemainingPercent


    /// <remarks>
    /// Get the remaining volume in percent.
    /// According to the configured steps in percent.
    /// </remarks>
    [HoiType( (byte)1, 21, HoiType.HoiMethodType.Status )]
    public byte GetRemainingPercent(
      TimeSpan timeout)
    {
      // This overload has a timeout but no warnings, so device warnings are neither returned nor
      // logged.
      byte RemainingVolumePercent = default(byte);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The timeout is truncated to whole milliseconds. For example, 250.7 ms is sent as 250.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 21, ref inputParameters, ref outputParameters, (int)(timeout.TotalMilliseconds));
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The value must be boxed as a byte for this unbox to succeed.
      RemainingVolumePercent = (byte)outputParameters[0];
      return RemainingVolumePercent;
    } // GetRemainingPercent


    /// <remarks>
    /// Get the remaining volume in percent.
    /// According to the configured steps in percent.
    /// </remarks>
    [HoiType( (byte)1, 21, HoiType.HoiMethodType.Status )]
    public byte GetRemainingPercent(
      out HoiResult warnings)
    {
      byte RemainingVolumePercent = default(byte);
      // The out value is set to null first because it is passed by ref to the link call.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // Method id 21 pairs with the attribute above. It uses the default system timeout.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 21, ref inputParameters, ref outputParameters, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // The whole warning list is resolved in one call.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Each warning gets its own log line.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The value must arrive boxed as a byte.
      RemainingVolumePercent = (byte)outputParameters[0];
      return RemainingVolumePercent;
    } // GetRemainingPercent


    /// <remarks>
    /// Get the remaining volume in percent.
    /// According to the configured steps in percent.
    /// </remarks>
    [HoiType( (byte)1, 21, HoiType.HoiMethodType.Status )]
    public byte GetRemainingPercent(
      TimeSpan timeout,
      out HoiResult warnings)
    {
      byte RemainingVolumePercent = default(byte);
      // Same as the previous overload, except that the caller supplies the timeout.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The TimeSpan is truncated to int milliseconds before it is sent.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 21, ref inputParameters, ref outputParameters, ref warnings, (int)(timeout.TotalMilliseconds));
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // The whole warning list is resolved in one call, and the resolved result replaces the
          // raw one.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Each warning gets its own log line.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      RemainingVolumePercent = (byte)outputParameters[0];
      return RemainingVolumePercent;
    } // GetRemainingPercent
    #endregion

    #region GetRemainingSteps
    /// <remarks>
    /// Get the remaining volume in steps.
    /// Depends on the loaded data set.
    /// </remarks>
    [HoiType( (byte)1, 22, HoiType.HoiMethodType.Status )]
    public uint GetRemainingSteps()
    {
      // The value is a step count, not a volume unit, and it depends on the loaded data set.
      uint RemainingVolumeSteps = default(uint);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The ids 1 and 22 must match the HoiType attribute. Without a warnings parameter,
        // warnings are not reported.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref inputParameters, ref outputParameters, ML600System.mSystemTimeout);
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      // The reply must hold exactly one value, or code 1051 is raised.
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The boxed value must be exactly a uint.
      RemainingVolumeSteps = (uint)outputParameters[0];
      return RemainingVolumeSteps;
    } // GetRemainingSteps


    /// <remarks>
    /// Get the remaining volume in steps.
    /// Depends on the loaded data set.
    /// </remarks>
    [HoiType( (byte)1, 22, HoiType.HoiMethodType.Status )]
    public uint GetRemainingSteps(
      TimeSpan timeout)
    {
      uint RemainingVolumeSteps = default(uint);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The timeout is sent as truncated int milliseconds. For example, 3 s becomes 3000.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref inputParameters, ref outputParameters, (int)(timeout.TotalMilliseconds));
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The boxed value must be exactly a uint.
      RemainingVolumeSteps = (uint)outputParameters[0];
      return RemainingVolumeSteps;
    } // GetRemainingSteps


    /// <remarks>
    /// Get the remaining volume in steps.
    /// Depends on the loaded data set.
    /// </remarks>
    [HoiType( (byte)1, 22, HoiType.HoiMethodType.Status )]
    public uint GetRemainingSteps(
      out HoiResult warnings)
    {
      uint RemainingVolumeSteps = default(uint);
      // The out value must be assigned before it is passed by ref.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // Method id 22 with the default system timeout.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref inputParameters, ref outputParameters, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved at once.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Semicolons become newlines in the log entry.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The boxed value must be exactly a uint.
      RemainingVolumeSteps = (uint)outputParameters[0];
      return RemainingVolumeSteps;
    } // GetRemainingSteps


    /// <remarks>
    /// Get the remaining volume in steps.
    /// Depends on the loaded data set.
    /// </remarks>
    [HoiType( (byte)1, 22, HoiType.HoiMethodType.Status )]
    public uint GetRemainingSteps(
      TimeSpan timeout,
      out HoiResult warnings)
    {
      uint RemainingVolumeSteps = default(uint);
      // The out value must be assigned before it is passed by ref.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The caller's timeout is cast to int milliseconds, dropping any fraction.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref inputParameters, ref outputParameters, ref warnings, (int)(timeout.TotalMilliseconds));
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved at once.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Semicolons become newlines in the log entry.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      RemainingVolumeSteps = (uint)outputParameters[0];
      return RemainingVolumeSteps;
    } // GetRemainingSteps
    #endregion

    #region GetMaxStepsPos
    /// <remarks>
    /// Get the maximum step.
    /// </remarks>
    [HoiType( (byte)1, 23, HoiType.HoiMethodType.Status )]
    public uint GetMaxStepsPos()
    {
      // The highest step position the device reports.
      uint MaxStep = default(uint);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The ids 1 and 23 must match the HoiType attribute.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref inputParameters, ref outputParameters, ML600System.mSystemTimeout);
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      // The reply must hold exactly one value, or code 1051 is raised.
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The boxed value must be exactly a uint.
      MaxStep = (uint)outputParameters[0];
      return MaxStep;
    } // GetMaxStepsPos


    /// <remarks>
    /// Get the maximum step.
    /// </remarks>
    [HoiType( (byte)1, 23, HoiType.HoiMethodType.Status )]
    public uint GetMaxStepsPos(
      TimeSpan timeout)
    {
      uint MaxStep = default(uint);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The timeout is truncated to whole milliseconds.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref inputParameters, ref outputParameters, (int)(timeout.TotalMilliseconds));
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      MaxStep = (uint)outputParameters[0];
      return MaxStep;
    } // GetMaxStepsPos


    /// <remarks>
    /// Get the maximum step.
    /// </remarks>
    [HoiType( (byte)1, 23, HoiType.HoiMethodType.Status )]
    public uint GetMaxStepsPos(
      out HoiResult warnings)
    {
      uint MaxStep = default(uint);
      // The out value must be assigned before it is passed by ref.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // Method id 23 with the default system timeout.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref inputParameters, ref outputParameters, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved at once, and the resolved result replaces the raw one.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Each warning gets its own log line.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      MaxStep = (uint)outputParameters[0];
      return MaxStep;
    } // GetMaxStepsPos


    /// <remarks>
    /// Get the maximum step.
    /// </remarks>
    [HoiType( (byte)1, 23, HoiType.HoiMethodType.Status )]
    public uint GetMaxStepsPos(
      TimeSpan timeout,
      out HoiResult warnings)
    {
      uint MaxStep = default(uint);
      // The out value must be assigned before it is passed by ref.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The caller's timeout is sent as int milliseconds, dropping any fraction.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref inputParameters, ref outputParameters, ref warnings, (int)(timeout.TotalMilliseconds));
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved at once.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      MaxStep = (uint)outputParameters[0];
      return MaxStep;
    } // GetMaxStepsPos
    #endregion

    #region GetStrokeLength
    /// <remarks>
    /// Get the stroke length.
    /// </remarks>
    [HoiType( (byte)1, 24, HoiType.HoiMethodType.Status )]
    public uint GetStrokeLength()
    {
      // Stroke length is returned as the device sends it, with no unit conversion here.
      uint StokeLength = default(uint);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The ids 1 and 24 must match the HoiType attribute.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref inputParameters, ref outputParameters, ML600System.mSystemTimeout);
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      // The reply must hold exactly one value, or code 1051 is raised.
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      // The boxed value must be exactly a uint.
      StokeLength = (uint)outputParameters[0];
      return StokeLength;
    } // GetStrokeLength


    /// <remarks>
    /// Get the stroke length.
    /// </remarks>
    [HoiType( (byte)1, 24, HoiType.HoiMethodType.Status )]
    public uint GetStrokeLength(
      TimeSpan timeout)
    {
      uint StokeLength = default(uint);
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The timeout is truncated to whole milliseconds.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref inputParameters, ref outputParameters, (int)(timeout.TotalMilliseconds));
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      StokeLength = (uint)outputParameters[0];
      return StokeLength;
    } // GetStrokeLength


    /// <remarks>
    /// Get the stroke length.
    /// </remarks>
    [HoiType( (byte)1, 24, HoiType.HoiMethodType.Status )]
    public uint GetStrokeLength(
      out HoiResult warnings)
    {
      uint StokeLength = default(uint);
      // The out value must be assigned before it is passed by ref.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // Method id 24 with the default system timeout.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref inputParameters, ref outputParameters, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved at once.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Each warning gets its own log line.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      StokeLength = (uint)outputParameters[0];
      return StokeLength;
    } // GetStrokeLength


    /// <remarks>
    /// Get the stroke length.
    /// </remarks>
    [HoiType( (byte)1, 24, HoiType.HoiMethodType.Status )]
    public uint GetStrokeLength(
      TimeSpan timeout,
      out HoiResult warnings)
    {
      uint StokeLength = default(uint);
      // The out value must be assigned before it is passed by ref.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[0];
      object[] outputParameters = null;
      try
      {
        // The caller's timeout is sent as int milliseconds.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref inputParameters, ref outputParameters, ref warnings, (int)(timeout.TotalMilliseconds));
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved at once.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
      if (outputParameters.Length != 1)
      {
        throw (new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid)));
      }
      StokeLength = (uint)outputParameters[0];
      return StokeLength;
    } // GetStrokeLength
    #endregion

    #region SetBackOffSteps
    /// <remarks>
    /// Sets the number of steps to be taken 
    /// when releasing the plunger immediately
    /// when the method has finished.
    /// </remarks>
    [HoiType( (byte)1, 25, HoiType.HoiMethodType.Command )]
    public void SetBackOffSteps(
      uint Steps)
    {
      // Both references are checked before anything is sent, so a missing link or address fails
      // before any command reaches the device.
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      // The command takes one argument, the step count boxed as a uint. Zero is passed through
      // like any other value.
      object[] inputParameters = new object[1];
      object[] outputParameters = null;
      inputParameters[0] = Steps;
      try
      {
        // Action 3 is used here where the queries use 0, matching the Command type in the
        // attribute. Method id 25 must match the attribute too.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref inputParameters, ref outputParameters, ML600System.mSystemTimeout);
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        // Link failures are handed to the resolver. A command returns no value, so no reply size
        // is checked.
        ML600System.ResolveException(oEx);
      }
    } // SetBackOffSteps


    /// <remarks>
    /// Sets the number of steps to be taken 
    /// when releasing the plunger immediately
    /// when the method has finished.
    /// </remarks>
    [HoiType( (byte)1, 25, HoiType.HoiMethodType.Command )]
    public void SetBackOffSteps(
      uint Steps,
      TimeSpan timeout)
    {
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[1];
      object[] outputParameters = null;
      inputParameters[0] = Steps;
      try
      {
        // The timeout is truncated to int milliseconds. For example, 10.25 s becomes 10250.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref inputParameters, ref outputParameters, (int)(timeout.TotalMilliseconds));
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
    } // SetBackOffSteps


    /// <remarks>
    /// Sets the number of steps to be taken 
    /// when releasing the plunger immediately
    /// when the method has finished.
    /// </remarks>
    [HoiType( (byte)1, 25, HoiType.HoiMethodType.Command )]
    public void SetBackOffSteps(
      uint Steps,
      out HoiResult warnings)
    {
      // The out value must be assigned before it is passed by ref.
      warnings = null;
      if (mComLink == null)
      {
        throw (new System.NullReferenceException("A reference to a ComLink instance has not been set."));
      }
      if (mAddress == null)
      {
        throw (new System.NullReferenceException("A reference to a HARP address instance has not been set."));
      }
      object[] inputParameters = new object[1];
      object[] outputParameters = null;
      inputParameters[0] = Steps;
      try
      {
        // Same command as above. This form also returns device warnings.
        mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref inputParameters, ref outputParameters, ref warnings, ML600System.mSystemTimeout);
        if (warnings.Count > 0)
        {
          // The error lookup can only handle a single out-of-service error
          // at once, so there needs to be a list of all the out-of-service
          // errors in order to make sure that all of the errors are thrown
          // at this point.
          ComLinkException exception = new ComLinkException(warnings);
          // All warnings are resolved in one call, and the resolved result is returned to the
          // caller.
          mErrorLookup.ResolveError(exception);
          warnings = exception.HoiResult;
          // Each warning is written on its own log line.
          mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
        }
      }
      catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException oEx)
      {
        ML600System.ResolveException(oEx);
      }
    } // SetBackOffSteps
    #endregion
    #endregion
  } // CSyringe
} // Quasavel.ML600
