/*
 * Groups five child objects for one HARP-addressed node under a single object and defines no
 * commands of its own. The constructor creates each child with this object's system, link, address
 * table, error lookup and address, naming it by appending a fixed suffix to this object's name.
 * Read-only properties return those same instances for the object's lifetime.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using Quasavel;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

using static Quasavel.SPEMainController.GlobalObjects;

namespace Quasavel.SPEMainController.Service
{
  //------------------------------------------------------------------------
  [ComVisible(true)]
  [Guid("44BDFBDB-2A5C-4615-86BE-3F021E5F27DD")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class CManifoldPressureControl : PressureControl
  {
    /// <summary>
    /// These fields are assigned only in the constructor and are read through the public
    /// properties, so they stay reachable in the debugger although the fields are hidden.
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
    internal CManifoldPressureControl(SPEMainControllerSystem sPEMainControllerSystem,
                                            ComLink comLink,
                                            HOIAddressTable addressTable,
                                            HOIErrorLookup errorLookup,
                                            string objectName,
                                            HarpAddress address)
      : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
    {
      // The children share every constructor input except the name, so all of them send to the
      // same HARP address through the same link.
      string newMemberName = null;

      // The fixed "en" culture keeps names independent of machine settings. An object name of
      // "Man" yields "Man.Axis", "Man.AxisConfig", "Man.AxisFilter", "Man.AxisPwm" and
      // "Man.AxisTuning".
      newMemberName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Axis");
      // mComLink is read from the base class after its constructor has stored it, and it is passed
      // on in place of the comLink parameter.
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
    public CAxis Axis
    {
      // Returns the instance built in the constructor; the field is never reassigned, so repeated
      // reads give the same object.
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
