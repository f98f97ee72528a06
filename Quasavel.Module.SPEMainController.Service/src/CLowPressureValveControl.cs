/*
 * Gives a host program one object for a HARP-addressed node that takes manifold pressure commands.
 * The constructor builds five child objects that share this object's system, link, lookup tables
 * and HARP address, and read-only properties expose those instances. Two commands,
 * SetDesiredManifoldPressure and AdjustDesiredManifoldPressure, each send one float from the
 * system's address to this object's address as a command request. Each comes in four overloads:
 * system timeout or caller timeout, each with or without returned warnings. Warnings are resolved
 * through the error lookup and logged, while a thrown ComLinkException goes to the system's
 * ResolveException. Every command needs mComLink and mDstAddress set during construction, or it
 * throws before sending.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using Quasavel;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

using static Quasavel.SPEMainController.GlobalObjects;

using Quasavel.SPEMainController.Service.ILowPressureValvePressureControlNamespace;

namespace Quasavel.SPEMainController.Service
{
  //------------------------------------------------------------------------
  [ComVisible(true)]
  [Guid("AB02B933-D2E5-486D-811C-B5D605E08AB8")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class CLowPressureValveControl : PressureControl, ILowPressureValvePressureControl
  {
    /// <summary>
    /// The five child fields are set once in the constructor and only read afterwards, through the
    /// matching public properties, which still show them in the debugger although the fields are
    /// hidden.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CAxis             mAxis;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CAxisConfig       mAxisConfig;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CAxisFilter       mAxisFilter;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CAxisPwm          mAxisPwm;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private CAxisTuning       mAxisTuning;

    //------------------------------------------------------------------------
    internal CLowPressureValveControl(SPEMainControllerSystem sPEMainControllerSystem,
                                            ComLink comLink,
                                            HOIAddressTable addressTable,
                                            HOIErrorLookup errorLookup,
                                            string objectName,
                                            HarpAddress address)
      : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
    {
      // All five children share this object's system, link, address table, error lookup and HARP
      // address, so they all send to the same destination and differ only in name.
      string newMemberName = null;

      // The fixed "en" culture keeps names independent of thread settings. An object name of "Low"
      // yields "Low.Axis", then "Low.AxisConfig", "Low.AxisFilter", "Low.AxisPwm" and
      // "Low.AxisTuning".
      newMemberName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Axis");
      // mComLink is the link field stored by the base constructor, which has already run; it is
      // passed on here in place of the comLink parameter.
      mAxis = new CAxis(sPEMainControllerSystem, mComLink, addressTable, errorLookup, newMemberName, address);
      newMemberName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "AxisConfig");
      mAxisConfig = new CAxisConfig(sPEMainControllerSystem, mComLink, addressTable, errorLookup, newMemberName, address);
      newMemberName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "AxisFilter");
      mAxisFilter = new CAxisFilter(sPEMainControllerSystem, mComLink, addressTable, errorLookup, newMemberName, address);
      newMemberName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "AxisPwm");
      mAxisPwm = new CAxisPwm(sPEMainControllerSystem, mComLink, addressTable, errorLookup, newMemberName, address);
      newMemberName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "AxisTuning");
      mAxisTuning = new CAxisTuning(sPEMainControllerSystem, mComLink, addressTable, errorLookup, newMemberName, address);
    }

    //------------------------------------------------------------------------
    [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetDesiredManifoldPressure(float pressure) 
    {
      // The link and destination are checked before the argument array is built, so a missing one
      // throws InvalidOperationException and nothing is sent.
      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      // The float is boxed as-is, with no range check or conversion, so values such as negatives
      // or NaN reach the destination unchanged.
      inputArguments[0] = pressure;
      try
      {
        // The numbers 2 and 1 match this method's HoiType attribute, so changing one requires
        // changing the other. The reply in returnValues is not passed back, and the timeout is the
        // system-wide SystemTimeout.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out returnValues, this.mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ce)
      {
        // Only ComLinkException is handed to the system object; any other exception type from the
        // call propagates to the caller.
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetDesiredManifoldPressure(float pressure,
                                           TimeSpan timeout)
    {
      // Same guards as the overload without a timeout; only the timeout source differs.
      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      inputArguments[0] = pressure;
      try
      {
        // The caller's TimeSpan is truncated toward zero to whole milliseconds: 0.75 seconds
        // becomes 750 and 10.9 milliseconds becomes 10.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out returnValues, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ce)
      {
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetDesiredManifoldPressure(float pressure,
                                           out HoiResult warnings)
    {
      // The catch path returns normally, and C# requires the out parameter to be assigned before
      // that, so it is cleared first to give it a value on every path.
      warnings = null;

      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      inputArguments[0] = pressure;
      try
      {
        // Same command and argument as the plain overload, but this SendAndReceive overload also
        // reports a HoiResult.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out returnValues, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
        // A null or empty result is returned to the caller exactly as the link gave it, without
        // resolving or logging.
        if ((warnings != null) && (warnings.Count > 0))
        {
          // The result is wrapped in a ComLinkException so the shared error lookup can resolve it.
          // The resolved HoiResult then replaces the raw one, so the caller receives the resolved
          // entries.
          ComLinkException ce = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ce);
          warnings = ce.HoiResult;
          // Logging happens only when the resolved result still holds errors or warnings.
          // Semicolons in the message become line breaks, so "A;B" is logged as two lines.
          if ((ce.HoiResult.ErrorsExist == true) || (ce.HoiResult.WarningsExist == true))
          {
            mComLink.InsertLogEntry(ce.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ce)
      {
        // A thrown ComLinkException goes to the system object, unlike returned warnings, which are
        // handled above and are never thrown.
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetDesiredManifoldPressure(float pressure,
                                           TimeSpan timeout,
                                           out HoiResult warnings)
    {
      warnings = null;

      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      inputArguments[0] = pressure;
      try
      {
        // This overload combines the caller's timeout, truncated to whole milliseconds, with the
        // warning handling of the out-parameter overload.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
        if ((warnings != null) && (warnings.Count > 0))
        {
          ComLinkException ce = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ce);
          warnings = ce.HoiResult;
          if ((ce.HoiResult.ErrorsExist == true) || (ce.HoiResult.WarningsExist == true))
          {
            mComLink.InsertLogEntry(ce.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ce)
      {
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void AdjustDesiredManifoldPressure(float pressure) 
    {
      // AdjustDesiredManifoldPressure has the same guards and the same one-float argument list as
      // SetDesiredManifoldPressure.
      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      // As in the Set command, the float is boxed as given, with no check or conversion.
      inputArguments[0] = pressure;
      try
      {
        // The second number is 2 here, against 1 for SetDesiredManifoldPressure, and it matches
        // this method's HoiType attribute. Because the argument lists are identical, that number
        // alone tells the destination which command was sent.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out returnValues, this.mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ce)
      {
        // ComLinkException handling is delegated to the system object, as in every other command
        // overload.
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void AdjustDesiredManifoldPressure(float pressure,
                                              TimeSpan timeout)
    {
      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      inputArguments[0] = pressure;
      try
      {
        // Command number 2 with the caller's timeout in truncated milliseconds; a 2-second
        // TimeSpan gives 2000.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out returnValues, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ce)
      {
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void AdjustDesiredManifoldPressure(float pressure,
                                              out HoiResult warnings)
    {
      // Cleared first because the catch path returns normally, and the out parameter must be
      // assigned on that path.
      warnings = null;

      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      inputArguments[0] = pressure;
      try
      {
        // Command number 2 with the system timeout, also collecting any returned HoiResult.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out returnValues, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
        if ((warnings != null) && (warnings.Count > 0))
        {
          // The returned result is resolved through the error lookup, and the resolved copy
          // replaces the raw one before any logging.
          ComLinkException ce = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ce);
          warnings = ce.HoiResult;
          if ((ce.HoiResult.ErrorsExist == true) || (ce.HoiResult.WarningsExist == true))
          {
            // The log entry splits the message at each semicolon onto its own line.
            mComLink.InsertLogEntry(ce.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ce)
      {
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
    public void AdjustDesiredManifoldPressure(float pressure,
                                              TimeSpan timeout,
                                              out HoiResult warnings)
    {
      // This overload combines the caller's timeout with returned warnings for command number 2.
      warnings = null;

      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      object[] inputArguments = new object[1];
      object[] returnValues;

      inputArguments[0] = pressure;
      try
      {
        // The caller's timeout is truncated toward zero to whole milliseconds before sending.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out returnValues, out warnings, (int)timeout.TotalMilliseconds);
        if ((warnings != null) && (warnings.Count > 0))
        {
          // The same resolve-and-replace step as the other warning overloads, so the caller sees
          // the resolved entries.
          ComLinkException ce = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ce);
          warnings = ce.HoiResult;
          if ((ce.HoiResult.ErrorsExist == true) || (ce.HoiResult.WarningsExist == true))
          {
            mComLink.InsertLogEntry(ce.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ce)
      {
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    public CAxis Axis
    {
      // Returns the constructor-built instance; because the field is never reassigned, every read
      // yields the same object.
      get { return mAxis; }
    }

    //------------------------------------------------------------------------
    public CAxisConfig AxisConfig
    {
      get { return mAxisConfig; }
    }

    //------------------------------------------------------------------------
    public CAxisFilter AxisFilter
    {
      get { return mAxisFilter; }
    }

    //------------------------------------------------------------------------
    public CAxisPwm AxisPwm
    {
      get { return mAxisPwm; }
    }

    //------------------------------------------------------------------------
    public CAxisTuning AxisTuning
    {
      get { return mAxisTuning; }
    }

  }


}
