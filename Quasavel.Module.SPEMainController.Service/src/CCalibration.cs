/*
 * Builds one COM-visible calibration object that owns four calibration sub-objects and hands them
 * out through read-only properties. The constructor creates each child with the parent's
 * communication link, address and error tables and the same device address, naming each child
 * after the parent plus a dotted suffix. After construction the children are never replaced, so
 * callers always receive the instances created here.
 */
namespace Quasavel.SPEMainController.Service {
using System;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.SPEMainController.Service.ICalibrationNamespace;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

/// <summary>
/// AutoDual exposes the public members to COM clients through a dual interface, and the fixed Guid
/// keeps the class identifier the same between builds.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true), Guid("4D7777C6-CAAC-4BE6-8A23-4F32888569E4")]
public class CCalibration : HoiServer, ICalibrationNamespace.ICalibration {   
//########################################################################
// Private Members
//########################################################################
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]CPlateShuttleCalibration mPlateShuttleCalibration;
   /// <summary>
   /// This and the three neighbouring fields are assigned only in the constructor.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]CHighPressureSensorCalibration mHighPressureSensorCalibration;
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]CLowPressureSensorCalibration mLowPressureSensorCalibration;
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]CPressureCalibrationBlob mPressureCalibrationBlob;
//########################################################################
// Constructor
//########################################################################
    internal CCalibration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) 
        :base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address) {
      string tmpObjectName = null; 
      // The name comes from the inherited mObjectName rather than the objectName argument; for
      // example, a parent named "Calibration" yields "Calibration.PlateShuttleCalibration".
      tmpObjectName = (string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "PlateShuttleCalibration"));
      // Children get the inherited mComLink rather than the comLink argument, while the tables and
      // address are passed through unchanged, so all four talk to the same device address.
      this.mPlateShuttleCalibration = new CPlateShuttleCalibration(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, tmpObjectName, address);
      tmpObjectName = (string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "HighPressureSensorCalibration"));
      this.mHighPressureSensorCalibration = new CHighPressureSensorCalibration(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, tmpObjectName, address);
      tmpObjectName = (string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "LowPressureSensorCalibration"));
      this.mLowPressureSensorCalibration = new CLowPressureSensorCalibration(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, tmpObjectName, address);
      tmpObjectName = (string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "PressureCalibrationBlob"));
      this.mPressureCalibrationBlob = new CPressureCalibrationBlob(sPEMainControllerSystem, this.mComLink, addressTable, errorLookup, tmpObjectName, address);
   }//end constructor
//########################################################################
// Public properties
//########################################################################
    public CPlateShuttleCalibration PlateShuttleCalibration {
     // Returns the stored instance itself, so changes made through it are seen by every other
     // holder of this object.
     get {return this.mPlateShuttleCalibration;}
   }//end property
    public CHighPressureSensorCalibration HighPressureSensorCalibration {
     get {return this.mHighPressureSensorCalibration;}
   }//end property
    public CLowPressureSensorCalibration LowPressureSensorCalibration {
     get {return this.mLowPressureSensorCalibration;}
   }//end property
    public CPressureCalibrationBlob PressureCalibrationBlob {
     get {return this.mPressureCalibrationBlob;}
   }//end property
}//end class
}//end namespace
