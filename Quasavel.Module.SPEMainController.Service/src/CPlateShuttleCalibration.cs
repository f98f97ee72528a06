/*
 * Forwards plate shuttle calibration calls from .NET or COM callers to a remote unit over a
 * ComLink, and returns what the unit replies. Every member follows one pattern. It checks that the
 * inherited ComLink and destination address are set, packs any arguments into an object array,
 * calls SendAndReceive with two numbers that match its HoiType attribute, and routes any
 * ComLinkException to the system object's ResolveException. Most operations come in four
 * overloads: they use the system timeout or a caller TimeSpan, with or without an out HoiResult
 * for warnings. Members that return a double expect exactly one reply value and unbox it, and the
 * two properties send status requests instead of command requests.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.SPEMainController.Service
{
  /// <summary>
  /// The fixed GUID, the AutoDual class interface and ComVisible(true) expose the public members
  /// below to COM clients under a stable identity. Implementing both calibration interfaces lets
  /// one instance serve callers of either interface.
  /// </summary>
  [Guid("0EB0FCA7-B36D-4CBB-AB08-5A53351F5A5A"), ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
  public class CPlateShuttleCalibration : HoiServer, Quasavel.SPEMainController.Service.IPlateShuttleCalibrationNamespace.IPlateShuttleCalibration, Quasavel.SPEMainController.Service.IPlateShuttleCalibrationEx05Namespace.IPlateShuttleCalibrationEx05
  {
    /// <summary>
    /// Only hands its arguments to HoiServer. The mComLink, mDstAddress, mErrorLookup and
    /// mSPEMainControllerSystem members that every method reads are inherited rather than declared
    /// in this class. Being internal, the constructor can only be called from inside this assembly.
    /// </summary>
    internal CPlateShuttleCalibration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
    {
    }
    /// <summary>
    /// Sends a command with no arguments, using the number pair 1 and 1 on the wire, the same pair
    /// as in the HoiType attribute. Keep the attribute and the SendAndReceive arguments in step
    /// when changing either. This overload has no return value and no warnings output, so any reply
    /// contents are discarded.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void PreparePlateShuttleForCalibration()
    {
      // Both null checks run before any packet is built, so an object missing its link or address
      // fails with InvalidOperationException instead of failing inside the transport layer.
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      // An empty, non-null array means the command takes no inputs. It is passed by ref, so the
      // call may replace it, and nothing here reads it afterwards.
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // The source is the system object's own address and the destination is mDstAddress. The
        // wait limit is the shared SystemTimeout in milliseconds.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        // Only ComLinkException is caught; any other exception type propagates unchanged. Whether
        // the caller ever sees this failure depends on what ResolveException does with it.
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// Same command as the parameterless overload, but the wait limit comes from the caller instead
    /// of SystemTimeout.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void PreparePlateShuttleForCalibration(TimeSpan timeout)
    {
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // TotalMilliseconds is a double, and the int cast truncates any fraction:
        // TimeSpan.FromMilliseconds(1500.7) is sent as 1500. Spans longer than int.MaxValue
        // milliseconds, roughly 24.8 days, do not fit in the int argument.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, (int) timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// Same command using the system timeout, but it also reports to the caller, through warnings,
    /// the result the unit returned alongside its reply.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void PreparePlateShuttleForCalibration(out HoiResult warnings)
    {
      // Set before anything else so the out parameter is definitely assigned on every normal
      // return. That includes the catch path, where the caller then gets null.
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // This SendAndReceive overload fills warnings separately from outArgs, so a reply can
        // succeed and still carry warnings.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        // A null or empty result skips all post-processing, and warnings is returned exactly as
        // the transport set it.
        if (warnings != null && warnings.Count > 0)
        {
          // The exception is only a carrier, so mErrorLookup can work on the HoiResult through its
          // ResolveError interface. It is never thrown.
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          // The caller receives the HoiResult as it stands on the exception after ResolveError,
          // not the reference the transport first returned.
          warnings = ex.HoiResult;
          // Logging happens only if the result still holds errors or warnings after the lookup. A
          // non-empty result whose entries flag neither is returned but not logged.
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            // Semicolons in the message become line breaks: a message "A;B" is logged as "A" and
            // "B" on separate lines.
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        // A ComLinkException raised by ResolveError or InsertLogEntry also lands here, because
        // both run inside the try block. Transport failures are not the only source.
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// Combines the caller timeout with the warnings output. The steps after the send match the
    /// system-timeout warnings overload.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void PreparePlateShuttleForCalibration(TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Takes the int cast of the caller's TimeSpan as its wait limit, with the same truncation
        // and range limits as the other timeout overloads.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, (int) timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// Sends command pair 1 and 2 with no inputs and returns the single double the unit sends back.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleIntegrationPosition()
    {
      // The zero default is never returned: every path either throws or overwrites it from the
      // reply.
      double _SetPlateShuttleIntegrationPosition = 0;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Same addressing and system timeout as the other parameterless commands; only the second
        // number, 2, selects this operation.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
      // This check sits after the try/catch, so its ComLinkException goes straight to the caller
      // without passing through ResolveException. A reply with zero values, or with two or more,
      // is rejected.
      if (outArgs.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      // Unboxing needs a boxed double exactly. A reply holding a boxed float or int would raise
      // InvalidCastException here.
      _SetPlateShuttleIntegrationPosition = (double) outArgs[0];
      return _SetPlateShuttleIntegrationPosition;
    }
    /// <summary>
    /// Command 2 with a caller-supplied wait limit. The reply check and unboxing match the
    /// parameterless overload.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleIntegrationPosition(TimeSpan timeout)
    {
      double _SetPlateShuttleIntegrationPosition = 0;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, (int) timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
      // The caller timeout changes nothing about the reply rules: the unit must still send exactly
      // one value.
      if (outArgs.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      _SetPlateShuttleIntegrationPosition = (double) outArgs[0];
      return _SetPlateShuttleIntegrationPosition;
    }
    /// <summary>
    /// Command 2 with the system timeout, returning both the position and the unit's warnings after
    /// error lookup.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleIntegrationPosition(out HoiResult warnings)
    {
      double _SetPlateShuttleIntegrationPosition = 0;
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        // Warnings are processed before the reply size is checked, so they are resolved and logged
        // even when the size check then throws.
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
      // Having warnings does not relax this rule. A reply that carries warnings must still hold
      // exactly one value, or the call throws.
      if (outArgs.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      _SetPlateShuttleIntegrationPosition = (double) outArgs[0];
      return _SetPlateShuttleIntegrationPosition;
    }
    /// <summary>
    /// Command 2 with both a caller timeout and the warnings output, the fullest of the four
    /// variants.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleIntegrationPosition(TimeSpan timeout, out HoiResult warnings)
    {
      double _SetPlateShuttleIntegrationPosition = 0;
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // The caller's TimeSpan is cast to whole milliseconds, so TimeSpan.FromSeconds(2.5)
        // becomes 2500.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inArgs, out outArgs, out warnings, (int) timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
      if (outArgs.Length != 1)
      {
        // Thrown directly, so the caller sees ComLinkSizeOfReturnParametersNotValid even if
        // ResolveException would have handled it differently.
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      _SetPlateShuttleIntegrationPosition = (double) outArgs[0];
      return _SetPlateShuttleIntegrationPosition;
    }
    /// <summary>
    /// Sends command pair 1 and 3 and returns one double. Its shape is the same as command 2, and
    /// only the second number differs.
    /// </summary>
    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleProcessPosition()
    {
      double _SetPlateShuttleProcessPosition = 0;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // The number 3 is what tells the two position commands apart on the wire. The HoiType
        // attribute above carries the same value.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
      // Like command 2, a reply must hold exactly one value. The resulting exception bypasses
      // ResolveException.
      if (outArgs.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      // The reply element must be a boxed double, or the unboxing cast throws
      // InvalidCastException.
      _SetPlateShuttleProcessPosition = (double) outArgs[0];
      return _SetPlateShuttleProcessPosition;
    }
    /// <summary>
    /// Command 3 with a caller-supplied wait limit instead of SystemTimeout.
    /// </summary>
    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleProcessPosition(TimeSpan timeout)
    {
      double _SetPlateShuttleProcessPosition = 0;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inArgs, out outArgs, (int) timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
      if (outArgs.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      _SetPlateShuttleProcessPosition = (double) outArgs[0];
      return _SetPlateShuttleProcessPosition;
    }
    /// <summary>
    /// Command 3 with the system timeout and a warnings output that holds the result after error
    /// lookup.
    /// </summary>
    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleProcessPosition(out HoiResult warnings)
    {
      double _SetPlateShuttleProcessPosition = 0;
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          // From here on warnings refers to the looked-up result, which is what the caller
          // receives even if the later size check throws before the method returns.
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
      if (outArgs.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      _SetPlateShuttleProcessPosition = (double) outArgs[0];
      return _SetPlateShuttleProcessPosition;
    }
    /// <summary>
    /// Command 3 with both a caller timeout and the warnings output.
    /// </summary>
    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public double SetPlateShuttleProcessPosition(TimeSpan timeout, out HoiResult warnings)
    {
      double _SetPlateShuttleProcessPosition = 0;
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inArgs, out outArgs, out warnings, (int) timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
      // Runs after warning handling, so logging has already happened when a wrongly sized reply is
      // rejected.
      if (outArgs.Length != 1)
      {
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
      }
      _SetPlateShuttleProcessPosition = (double) outArgs[0];
      return _SetPlateShuttleProcessPosition;
    }
    /// <summary>
    /// Sends command pair 1 and 4 with no date. Obsolete with false makes callers get a compiler
    /// warning, not an error, so existing callers still build.
    /// </summary>
    [Obsolete("Use the overloaded version that takes a DateTime parameter.", false), HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
    public void SavePlateShuttleCalibrationData()
    {
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Sent with an empty argument array. The dated overloads further down use a different
        // number pair and one argument.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// Undated save command 4 with a caller-supplied wait limit.
    /// </summary>
    [Obsolete("Use the overloaded version that takes a DateTime parameter.", false), HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
    public void SavePlateShuttleCalibrationData(TimeSpan timeout)
    {
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inArgs, out outArgs, (int) timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// Undated save command 4 with the system timeout and a warnings output.
    /// </summary>
    [Obsolete("Use the overloaded version that takes a DateTime parameter.", false), HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
    public void SavePlateShuttleCalibrationData(out HoiResult warnings)
    {
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// The attributes are listed in a different order from the sibling overloads, which has no
    /// effect on behavior. Otherwise this is the undated save with both a caller timeout and
    /// warnings.
    /// </summary>
    [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command), Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
    public void SavePlateShuttleCalibrationData(TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref inArgs, out outArgs, out warnings, (int) timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// Sends command pair 1 and 7 with no arguments and ignores the reply. It goes through the same
    /// mComLink and destination as every other call here.
    /// </summary>
    [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void Cancel()
    {
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        // Uses the shared SystemTimeout like the other parameterless overloads. The only
        // difference is the second number, 7.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// Cancel command 7 with a caller-supplied wait limit.
    /// </summary>
    [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void Cancel(TimeSpan timeout)
    {
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, (int) timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// Cancel command 7 with the system timeout, returning the unit's warnings after lookup.
    /// </summary>
    [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void Cancel(out HoiResult warnings)
    {
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            // The same semicolon-to-newline formatting as the other warning paths applies before
            // the entry is written.
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// Cancel command 7 with both a caller timeout and the warnings output.
    /// </summary>
    [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
    public void Cancel(TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[0];
      object[] outArgs = null;
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inArgs, out outArgs, out warnings, (int) timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// Dated save: sends number pair 5 and 1 instead of the 1 and 4 used by the undated overloads,
    /// carrying one argument.
    /// </summary>
    [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SavePlateShuttleCalibrationData(GlobalObjects.SDateTime dateTime)
    {
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      // One slot holds the converted date. The array length is the number of inputs the unit
      // receives.
      object[] inArgs = new object[1];
      object[] outArgs = null;
      // The conversion runs before the try block, so any exception it throws reaches the caller
      // directly instead of going through ResolveException.
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        // The first number here is 5, matching the HoiType attribute, while every other command in
        // this class sends 1.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// The date comes before the timeout in this parameter list. The wait limit is the truncated
    /// millisecond count of the TimeSpan.
    /// </summary>
    [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SavePlateShuttleCalibrationData(GlobalObjects.SDateTime dateTime, TimeSpan timeout)
    {
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, (int) timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }
    /// <summary>
    /// Dated save with the system timeout, also returning the unit's warnings after error lookup.
    /// </summary>
    [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SavePlateShuttleCalibrationData(GlobalObjects.SDateTime dateTime, out HoiResult warnings)
    {
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        // Carries the converted date in inArgs and receives warnings separately from any reply
        // values, which this method does not read.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// Dated save with both a caller timeout and the warnings output.
    /// </summary>
    [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SavePlateShuttleCalibrationData(GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;
      if (mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inArgs = new object[1];
      object[] outArgs = null;
      inArgs[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
      try
      {
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inArgs, out outArgs, out warnings, (int) timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException ex = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ex);
          warnings = ex.HoiResult;
          if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
          {
            mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ex2)
      {
        mSPEMainControllerSystem.ResolveException(ex2);
      }
    }
    /// <summary>
    /// Reads the integration position with a status request, number pair 1 and 5.
    /// DebuggerBrowsable(Never) keeps debugger windows from showing the property, so inspecting the
    /// object does not send a request to the unit.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
    public double PlateShuttleIntegrationPosition
    {
      get
      {
        double _PlateShuttleIntegrationPosition = 0;
        if (mComLink == null)
        {
          throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
        }
        if (mDstAddress == null)
        {
          throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
        }
        object[] inArgs = new object[0];
        object[] outArgs = null;
        try
        {
          // StatusRequest replaces CommandRequest here. The getter has no timeout or warnings
          // variant, so it always waits SystemTimeout.
          mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
        }
        catch (ComLinkException ex)
        {
          mSPEMainControllerSystem.ResolveException(ex);
        }
        // The reply must hold exactly one value, checked outside the try block, as in the command
        // methods.
        if (outArgs.Length != 1)
        {
          throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
        }
        // The unit must return a boxed double. Any other boxed numeric type fails the unboxing
        // cast.
        _PlateShuttleIntegrationPosition = (double) outArgs[0];
        return _PlateShuttleIntegrationPosition;
      }
    }
    /// <summary>
    /// Reads the process position with a status request, number pair 1 and 6. It is hidden from the
    /// debugger for the same reason as the integration position.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Status)]
    public double PlateShuttleProcessPosition
    {
      get
      {
        double _PlateShuttleProcessPosition = 0;
        if (mComLink == null)
        {
          throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
        }
        if (mDstAddress == null)
        {
          throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
        }
        object[] inArgs = new object[0];
        object[] outArgs = null;
        try
        {
          // The same status request shape as the integration position property; only the second
          // number, 6, differs.
          mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref inArgs, out outArgs, mSPEMainControllerSystem.SystemTimeout);
        }
        catch (ComLinkException ex)
        {
          mSPEMainControllerSystem.ResolveException(ex);
        }
        if (outArgs.Length != 1)
        {
          throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
        }
        // Unboxes the single reply value. Anything other than a boxed double raises
        // InvalidCastException.
        _PlateShuttleProcessPosition = (double) outArgs[0];
        return _PlateShuttleProcessPosition;
      }
    }
  }
}
