/*
 * Gives a host program one object for a HARP-addressed node that takes a selected pressure path.
 * The constructor builds five child objects that share this object's system, link, lookup tables
 * and address, and the read-only properties hand out those same instances. Each
 * SetSelectedPressurePathGains overload converts the path to its enum value and sends it as the
 * only argument of a command request from the system's address to this object's address, passing
 * any ComLinkException to the system's ResolveException. The overloads differ only in where the
 * timeout comes from and in whether reported warnings are resolved, logged and returned. Every
 * command needs mComLink and mDstAddress set during construction, or it throws before anything is
 * sent.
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

using Quasavel.SPEMainController.Service.IHighPressureValvePressureControlNamespace;

namespace Quasavel.SPEMainController.Service
{
  //------------------------------------------------------------------------
  [ComVisible(true)]
  [Guid("EB3DE421-126A-47A3-A321-512D1EF33D6C")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class CHighPressureValveControl : PressureControl, IHighPressureValvePressureControl
  {
    /// <summary>
    /// The five child fields are assigned only in the constructor and only read afterwards, through
    /// the matching public properties. Those properties return the same instances, so the children
    /// can still be reached in the debugger even though the fields are hidden.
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
    internal CHighPressureValveControl(SPEMainControllerSystem sPEMainControllerSystem,
                                            ComLink comLink,
                                            HOIAddressTable addressTable,
                                            HOIErrorLookup errorLookup,
                                            string objectName,
                                            HarpAddress address)
      : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
    {
      // Each child gets the same system, link, address table, error lookup and HARP address as
      // this object, so all six send to one destination; only the names differ.
      string newMemberName = null;

      // Names are formatted with a fixed "en" culture, not the thread's current culture, so the
      // result does not depend on machine settings. With an object name of "Ctrl", the five steps
      // give "Ctrl.Axis", "Ctrl.AxisConfig", "Ctrl.AxisFilter", "Ctrl.AxisPwm" and
      // "Ctrl.AxisTuning".
      newMemberName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Axis");
      // mComLink is the link field stored by the base constructor, which has already run at this
      // point; it is read here in place of the comLink parameter.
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
    public void SetSelectedPressurePathGains(DirectionalValveSettings path)
    {
      // Both references are checked before anything is built, so a missing link or destination
      // surfaces as InvalidOperationException and never reaches the transport.
      if (this.mComLink == null)
      {
        throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
      }
      if (this.mDstAddress == null)
      {
        throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
      }
      // The command carries exactly one argument; the reply lands in returnValues and is not
      // passed back to the caller.
      object[] inputArguments = new object[1];
      object[] returnValues;

      // The path is not sent as the DirectionalValveSettings object itself but as the value that
      // the shared conversion helper produces for it.
      inputArguments[0] = GlobalObjects.Utils.ConvertDirectionalValveSettingsToEnumValue(path);
      try
      {
        // The 2 and 1 passed here match the two numbers in this method's HoiType attribute, so
        // changing one requires changing the other. This overload uses the system-wide
        // SystemTimeout.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out returnValues, this.mSPEMainControllerSystem.SystemTimeout);
      }
      catch (ComLinkException ce)
      {
        // Only ComLinkException is caught, and its handling is left entirely to the system object;
        // any other exception type propagates to the caller unchanged.
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetSelectedPressurePathGains(DirectionalValveSettings path,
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

      inputArguments[0] = GlobalObjects.Utils.ConvertDirectionalValveSettingsToEnumValue(path);
      try
      {
        // The caller's TimeSpan is cut to whole milliseconds, truncating toward zero: 1.5 seconds
        // becomes 1500 and 2.7 milliseconds becomes 2.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out returnValues, (int)timeout.TotalMilliseconds);
      }
      catch (ComLinkException ce)
      {
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetSelectedPressurePathGains(DirectionalValveSettings path,
                                             out HoiResult warnings)
    {
      // The catch path below returns normally, and C# requires an out parameter to be assigned
      // before that. Clearing warnings first gives it a defined value on every path.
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

      inputArguments[0] = GlobalObjects.Utils.ConvertDirectionalValveSettingsToEnumValue(path);
      try
      {
        // This SendAndReceive overload also reports a HoiResult of warnings; the command numbers
        // and the argument are the same as in the plain overload.
        this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out returnValues, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
        // A null or empty result needs no resolving, so the caller gets back exactly what the link
        // reported.
        if ((warnings != null) && (warnings.Count > 0))
        {
          // Wrapping the result in a ComLinkException lets the shared error lookup resolve it the
          // same way as a thrown error. The resolved HoiResult then replaces what the link
          // returned, so the caller sees the resolved entries.
          ComLinkException ce = new ComLinkException(warnings);
          mErrorLookup.ResolveError(ce);
          warnings = ce.HoiResult;
          // Only results that still hold errors or warnings after resolving are logged. Semicolons
          // in the message become line breaks, so a message "A;B" is logged as the two lines "A"
          // and "B".
          if ((ce.HoiResult.ErrorsExist == true) || (ce.HoiResult.WarningsExist == true))
          {
            mComLink.InsertLogEntry(ce.Message.Replace(';', '\n'));
          }
        }
      }
      catch (ComLinkException ce)
      {
        // Errors thrown by the call go to the system object, while warnings returned normally were
        // handled above through the error lookup and are never thrown.
        this.mSPEMainControllerSystem.ResolveException(ce);
      }
    }

    //------------------------------------------------------------------------
    [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
    public void SetSelectedPressurePathGains(DirectionalValveSettings path,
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

      inputArguments[0] = GlobalObjects.Utils.ConvertDirectionalValveSettingsToEnumValue(path);
      try
      {
        // This overload combines the caller's timeout, truncated to whole milliseconds (a 250 ms
        // TimeSpan gives 250), with the warning handling of the out-parameter overload.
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
    public CAxis Axis
    {
      // Returns the instance built in the constructor; since the field is never reassigned,
      // repeated reads yield the same object.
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
