/*
 * Sends requests over a ComLink to the device at mDstAddress, one request per public method, and
 * unpacks the single value a read returns. Each call follows one path: check that mComLink and
 * mDstAddress are set, box the arguments into an object array, and call SendAndReceive with the
 * system's own address, a fixed 1, a CommandRequest or StatusRequest action and a method id. Any
 * ComLinkException goes to mSPEMainControllerSystem.ResolveException. The overloads differ in two
 * ways: a TimeSpan replaces mSPEMainControllerSystem.SystemTimeout, and an out HoiResult variant
 * also resolves, logs and returns the warnings the call reports.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using HarpAddress = Quasavel.Components.TransportLayer.Protocols.HarpAddress;
using ComLink = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink;

namespace Quasavel.SPEMainController.Service
{
  ///<summary>
  /// AXIS FILTER
  ///</summary>
  [GuidAttribute("ACF7CBE2-3817-4A92-8CBB-33A45FA9788E")]
  [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
  [ComVisible(true)]
  public partial class CAxisFilter :
        HoiServer, Quasavel.SPEMainController.Service.IFILTERNamespace.IFILTER
  {
    /// <summary>
    /// Forwards every argument unchanged to the HoiServer base and adds no state of its own; being
    /// internal, it can only be constructed from inside this assembly.
    /// </summary>
    internal CAxisFilter(SPEMainControllerSystem sPEMainControllerSystem,  ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
        : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
      {
      }
#region CAxisFilter interface functions

    /// <summary>
    /// In every method here the attribute's first number equals the third SendAndReceive argument
    /// and its second equals the method id; Command pairs with CommandRequest and Status with
    /// StatusRequest, so attribute and call must be changed together.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetAutoUpdateEnable(bool enable)
    {
      // Both checks run before any argument is boxed, so a missing link or address fails with
      // InvalidOperationException and no request is sent.
      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      // The bool is boxed as the single request argument; the array goes by ref, so SendAndReceive
      // may replace it, but nothing reads it afterwards.
      object[] objectArgs = new object[] {enable};
      object[] returnArgs = null;

      try
      {
        // Uses the system-wide default timeout, and the reply array is not examined because a
        // setter returns nothing. The exception is not rethrown here but handed to
        // ResolveException, so whether the caller sees it depends on that method.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref objectArgs, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    /// <summary>
    /// Same request as the overload above, with the caller's timeout in place of SystemTimeout.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetAutoUpdateEnable(bool enable, TimeSpan timeout)
    {
      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {enable};
      object[] returnArgs = null;

      try
      {
        // TotalMilliseconds is a double and the cast truncates toward zero: a 1.5 s span gives
        // 1500, and a 2.7 ms span gives 2.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref objectArgs, out returnArgs, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    /// <summary>
    /// Variant that also hands back the result entries the reply carried, after they have been
    /// resolved and logged.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetAutoUpdateEnable(bool enable, out HoiResult warnings)
    {
      // Assigned first so the out parameter is definitely assigned on the path where the catch
      // block handles an exception and the method returns normally; the compiler rejects the
      // method without it.
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {enable};
      object[] returnArgs = null;

      try
      {
        // This SendAndReceive overload also fills warnings from the reply, using the default
        // timeout.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref objectArgs, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        // A null or empty result skips the lookup and logging and is returned to the caller as it
        // came back.
        if (warnings != null && warnings.Count > 0)
        {
          // Wrapping the result in an exception lets the shared error lookup resolve it the same
          // way as a real failure; the resolved HoiResult then replaces what the caller receives.
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          // Only results that still hold errors or warnings after resolution are logged; each
          // semicolon in the message becomes a line break, so a message "A;B" is logged as two
          // lines.
          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    /// <summary>
    /// Combines both options: the caller's timeout and warning collection.
    /// </summary>
    [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetAutoUpdateEnable(bool enable, TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {enable};
      object[] returnArgs = null;

      try
      {
        // The timeout is truncated to whole milliseconds as in the TimeSpan overload; the warning
        // handling that follows matches the SystemTimeout variant.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref objectArgs, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    /// <summary>
    /// Get methods use action StatusRequest and an even method id (2 here). The matching setter uses Command
    /// with id 1.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
    public bool GetAutoUpdateEnable()
    {
      // This default is overwritten before every return, because a reply without exactly one value
      // throws before the assignment is reached.
      bool returnValue = false;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      // A status request carries no arguments, so an empty array is sent rather than null.
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // StatusRequest with method id 2 reads back the flag that SetAutoUpdateEnable writes with
        // id 1.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref objectArgs, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      // The reply must hold exactly one value; zero or two values raise a ComLinkException built
      // from ComLinkSizeOfReturnParametersNotValid instead of returning a value.
      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // Unboxing needs the reply value to be boxed as a bool exactly; any other boxed type throws
      // InvalidCastException.
      returnValue = (bool) returnArgs[0];
      return(returnValue);
    }

    /// <summary>
    /// Same read as above, with the caller's timeout in place of SystemTimeout.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
    public bool GetAutoUpdateEnable(TimeSpan timeout)
    {
      bool returnValue = false;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // The caller's timeout is truncated to whole milliseconds before the request is sent.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref objectArgs, out returnArgs, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      returnValue = (bool) returnArgs[0];
      return(returnValue);
    }

    /// <summary>
    /// Read variant that also returns the resolved warnings from the reply.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
    public bool GetAutoUpdateEnable(out HoiResult warnings)
    {
      bool returnValue = false;
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // Warnings are resolved and logged inside the try, before the size check below, so they
        // are already logged even when that check then throws.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref objectArgs, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      // The reply size is checked only after warning handling, so a malformed reply can still
      // produce a log entry first.
      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      returnValue = (bool) returnArgs[0];
      return(returnValue);
    }

    /// <summary>
    /// Combines the caller's timeout with warning collection for the same status read.
    /// </summary>
    [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
    public bool GetAutoUpdateEnable(TimeSpan timeout, out HoiResult warnings)
    {
      bool returnValue = false;
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // Same call as the warning overload, but with the caller's timeout truncated to whole
        // milliseconds.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref objectArgs, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      returnValue = (bool) returnArgs[0];
      return(returnValue);
    }

    /// <summary>
    /// Setter for Kv, using action CommandRequest and method id 3. The getter uses id 4.
    /// </summary>
    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetKv(uint kv)
    {
      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      // The value is boxed as a uint, so its full range from 0 to 4294967295 is passed to
      // SendAndReceive with no conversion in this method.
      object[] objectArgs = new object[] {kv};
      object[] returnArgs = null;

      try
      {
        // Method id 3 with CommandRequest; the ids follow the same set and get pairing as the
        // auto-update methods.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref objectArgs, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetKv(uint kv, TimeSpan timeout)
    {
      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {kv};
      object[] returnArgs = null;

      try
      {
        // The caller's timeout, truncated to whole milliseconds, replaces SystemTimeout;
        // everything else matches SetKv(uint).
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref objectArgs, out returnArgs, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetKv(uint kv, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {kv};
      object[] returnArgs = null;

      try
      {
        // Collects warnings from the reply; they are resolved, logged when errors or warnings
        // remain, and returned through the out parameter.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref objectArgs, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetKv(uint kv, TimeSpan timeout, out HoiResult warnings)
    {
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {kv};
      object[] returnArgs = null;

      try
      {
        // Caller timeout plus warning collection, with the same resolve-and-log steps as the other
        // warning overloads.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref objectArgs, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
    public uint GetKv()
    {
      // new uint() is 0; it is replaced by the reply value before every return.
      uint returnValue = new uint();

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // StatusRequest with method id 4 reads back the value that SetKv writes with id 3.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref objectArgs, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      // Exactly one return value is required; any other count raises a ComLinkException built from
      // ComLinkSizeOfReturnParametersNotValid.
      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // Unboxing to uint succeeds only if the reply value is boxed as a uint; a boxed int or long
      // throws InvalidCastException even when the number would fit.
      returnValue = (uint) returnArgs[0];
      return(returnValue);
    }

    [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
    public uint GetKv(TimeSpan timeout)
    {
      uint returnValue = new uint();

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // The caller's timeout is truncated to whole milliseconds, so a span under one millisecond
        // is sent as 0.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref objectArgs, out returnArgs, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      returnValue = (uint) returnArgs[0];
      return(returnValue);
    }

    [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
    public uint GetKv(out HoiResult warnings)
    {
      uint returnValue = new uint();
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // Warnings from the reply are resolved and logged here, before the reply size is checked.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref objectArgs, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      // The same unboxing rule applies: the reply value must be a boxed uint.
      returnValue = (uint) returnArgs[0];
      return(returnValue);
    }

    [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
    public uint GetKv(TimeSpan timeout, out HoiResult warnings)
    {
      uint returnValue = new uint();
      warnings = null;

      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {};
      object[] returnArgs = null;

      try
      {
        // Caller timeout and warning collection together, with the resolve-and-log steps shared by
        // every warning overload.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref objectArgs, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
        {
          ComLinkException warningEx = new ComLinkException(warnings);
          mErrorLookup.ResolveError(warningEx);
          warnings = warningEx.HoiResult;

          if(warningEx.HoiResult.ErrorsExist || warningEx.HoiResult.WarningsExist)
            mComLink.InsertLogEntry(warningEx.Message.Replace(';','\n'));
        }
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }

      // The size check runs after warning handling, as in the other warning getters.
      if (returnArgs.Length != 1)
        throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

      returnValue = (uint) returnArgs[0];
      return(returnValue);
    }

    /// <summary>
    /// Writes Ka with CommandRequest and method id 5, following the same request path as SetKv.
    /// </summary>
    [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetKa(uint ka)
    {
      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      // The uint is boxed unchanged as the single request argument.
      object[] objectArgs = new object[] {ka};
      object[] returnArgs = null;

      try
      {
        // Uses SystemTimeout; a ComLinkException goes to ResolveException rather than straight to
        // the caller.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref objectArgs, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

    /// <summary>
    /// Same as SetKa(uint), with the caller's timeout in place of SystemTimeout.
    /// </summary>
    [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetKa(uint ka, TimeSpan timeout)
    {
      if (mComLink == null)
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
      if (mDstAddress == null)
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
      object[] objectArgs = new object[] {ka};
      object[] returnArgs = null;

      try
      {
        // TotalMilliseconds is truncated by the int cast, so a 250.9 ms span is sent as 250.
        this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref objectArgs, out returnArgs, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ex)
      {
        mSPEMainControllerSystem.ResolveException(ex);
      }
    }

#endregion
  }
}
