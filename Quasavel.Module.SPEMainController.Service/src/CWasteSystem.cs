/*
 * Exposes a waste-system device to .NET and COM callers and forwards each operation as a request
 * through the shared ComLink. Every command, status read and property write first requires a
 * ComLink and a destination HARP address. It then packs its arguments into an object array and
 * calls SendAndReceive with the numeric id given in its HoiType attribute. A ComLinkException is
 * handed to the owning controller's ResolveException, and overloads with an out HoiResult also
 * pass returned warnings through the error lookup and log them. Incoming device events reach
 * RaiseEvent and are fanned out to delegate handlers and to COM listeners, and each event id stays
 * registered with the device while either kind of subscriber remains.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service {
/// <summary>
/// AutoDual with a fixed GUID exposes every public member of the class to COM clients; COM clients
/// bind by this GUID, so it has to stay the same for them to keep working.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual), Guid("83AD9217-04D1-4F53-A36B-9B6601EA79E9"), ComVisible(true)]
public class CWasteSystem : HoiServer, IWasteSystemNamespace.IWasteSystem {

/// <summary>
/// mObjectName and mComLink, read below, are base-class fields; they are read here after the base
/// constructor has already run with the same arguments.
/// </summary>
internal CWasteSystem(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address) {
string vacuumObjectName = null;
// The child name is this object's name followed by ".Vacuum"; for example, a parent named
// "WasteSystem" gives "WasteSystem.Vacuum".
vacuumObjectName = String.Format(new System.Globalization.CultureInfo("en"),  "{0}.{1}", mObjectName, "Vacuum");
// The vacuum is given the same HARP address, link, address table and error lookup as this object,
// so both reach the same destination.
this.mVacuum = new CVacuum(sPEMainControllerSystem, mComLink, addressTable, errorLookup, vacuumObjectName, address);
}


/// <summary>
/// COM listeners added by AddListener. RaiseEvent calls each entry for every event, so a listener
/// added twice is notified twice. A non-empty list also keeps both device event registrations
/// alive.
/// </summary>
private List<IWasteSystemNamespace.IWasteSystemCom> mListeners = new List<IWasteSystemNamespace.IWasteSystemCom>();

/// <summary>
/// Handler type for event id 1; the args wrap the converted status payload.
/// </summary>
public delegate void WasteContainerStatusEventHandler(object sender, IWasteSystemNamespace.WasteStatusEventDataEventArgs e);
/// <summary>
/// Handler type for event id 2; that event carries no payload.
/// </summary>
public delegate void VacuumFailureEventHandler(object sender, EventArgs e);

/// <summary>
/// Command id 1; the second HoiType value matches the id passed to SendAndReceive below. Obsolete
/// with error set to false, so callers only get a compiler warning.
/// </summary>
[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false),
HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(uint time){
    // Both guards throw InvalidOperationException before any data is built, so a call on an
    // unconnected object never reaches the link.
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    // The time is sent, boxed, as the only argument.
    data[0] = time;
    try{
        // Source is the controller's address and destination is mDstAddress, followed by 1, a
        // command request and id 1. The reply parameters land in runTimeObjects and are not read,
        // and the wait is bounded by the controller's SystemTimeout.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
    }catch(ComLinkException ex) {
       // The exception is not rethrown here; whether the caller sees a failure depends on
       // ResolveException.
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false),
HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(uint time,TimeSpan timeout){
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    data[0] = time;
    try{
        // The cast keeps whole milliseconds only: 1.9 ms is sent as 1, and TimeSpan.FromSeconds(2)
        // as 2000.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, out runTimeObjects, (int)timeout.TotalMilliseconds);
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
public void StartVacuum(uint time,out HoiResult warnings){
    // Starts as null; it only becomes non-null if the reply delivers a HoiResult.
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    data[0] = time;
    try{
        // This SendAndReceive overload also returns the device's result list through warnings.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, out runTimeObjects, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
        // A null or empty result is returned to the caller unchanged and nothing is logged.
        if (warnings != null && warnings.Count > 0)
      {
        // The result is wrapped in an exception only so the error lookup can resolve it; the
        // exception is not thrown here.
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         // The caller receives the HoiResult as it stands after ResolveError, not the raw reply.
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            // Semicolons become line breaks, so a message "A;B" is logged as two lines.
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false),
HoiType(1,1,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(uint time,TimeSpan timeout,out HoiResult warnings){
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    data[0] = time;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, out runTimeObjects, out warnings, (int)timeout.TotalMilliseconds);
        // Same warning handling as the overload without a timeout.
        if (warnings != null && warnings.Count > 0)
      {
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

/// <summary>
/// Command id 2 takes no arguments, so an empty data array is sent. Not marked obsolete.
/// </summary>
[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
public void StopVacuum(){
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[0];
    object[] runTimeObjects = null;
    try{
        // The reply parameters are ignored; a stop reports problems only through ComLinkException.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
public void StopVacuum(TimeSpan timeout){
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[0];
    object[] runTimeObjects = null;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, out runTimeObjects, (int)timeout.TotalMilliseconds);
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
public void StopVacuum(out HoiResult warnings){
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[0];
    object[] runTimeObjects = null;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, out runTimeObjects, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
        // Empty or null results skip resolution and logging.
        if (warnings != null && warnings.Count > 0)
      {
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,2,HoiTypeAttribute.HoiMethodType.Command)]
public void StopVacuum(TimeSpan timeout,out HoiResult warnings){
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[0];
    object[] runTimeObjects = null;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, out runTimeObjects, out warnings, (int)timeout.TotalMilliseconds);
        // Any warning or error left after resolution is written to the link's log as well as
        // returned.
        if (warnings != null && warnings.Count > 0)
      {
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

/// <summary>
/// Command id 11 sends two arguments in order, the time first and the flag second; the device sees
/// a different id than the one-argument overload.
/// </summary>
[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false),
HoiType(1,11,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(uint time, bool disableUpperLimitCheck){
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[2];
    object[] runTimeObjects = null;
    data[0] = time;
    data[1] = disableUpperLimitCheck;
    try{
        // The reply is ignored, as in the other command overloads.
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false),
HoiType(1,11,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(uint time, bool disableUpperLimitCheck,TimeSpan timeout){
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[2];
    object[] runTimeObjects = null;
    data[0] = time;
    data[1] = disableUpperLimitCheck;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref data, out runTimeObjects, (int)timeout.TotalMilliseconds);
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,11,HoiTypeAttribute.HoiMethodType.Command)]
[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
public void StartVacuum(uint time, bool disableUpperLimitCheck,out HoiResult warnings){
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[2];
    object[] runTimeObjects = null;
    data[0] = time;
    data[1] = disableUpperLimitCheck;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref data, out runTimeObjects, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
        // Warnings follow the same resolve-then-log path as the other out-HoiResult overloads.
        if (warnings != null && warnings.Count > 0)
      {
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false),
HoiType(1,11,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(uint time, bool disableUpperLimitCheck,TimeSpan timeout,out HoiResult warnings){
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[2];
    object[] runTimeObjects = null;
    data[0] = time;
    data[1] = disableUpperLimitCheck;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref data, out runTimeObjects, out warnings, (int)timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
      {
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

/// <summary>
/// Command id 12 is not obsolete and sends only the flag, with no time argument.
/// </summary>
[HoiType(1,12,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(bool disableUpperLimitCheck){
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    // The single argument is the boxed bool.
    data[0] = disableUpperLimitCheck;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,12,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(bool disableUpperLimitCheck,TimeSpan timeout){
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    data[0] = disableUpperLimitCheck;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref data, out runTimeObjects, (int)timeout.TotalMilliseconds);
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,12,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(bool disableUpperLimitCheck,out HoiResult warnings){
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    data[0] = disableUpperLimitCheck;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref data, out runTimeObjects, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
        // Only a result with at least one entry is resolved and possibly logged.
        if (warnings != null && warnings.Count > 0)
      {
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

[HoiType(1,12,HoiTypeAttribute.HoiMethodType.Command)]
public void StartVacuum(bool disableUpperLimitCheck,TimeSpan timeout,out HoiResult warnings){
    warnings = null;
    if (mComLink == null){
        throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
    }
    
    if (mDstAddress == null){
        throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
    }

    object[] data = new object[1];
    object[] runTimeObjects = null;
    data[0] = disableUpperLimitCheck;
    try{
        mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref data, out runTimeObjects, out warnings, (int)timeout.TotalMilliseconds);
        if (warnings != null && warnings.Count > 0)
      {
        ComLinkException e = new ComLinkException(warnings); 
         mErrorLookup.ResolveError(e);
         warnings = e.HoiResult;
         if (e.HoiResult.ErrorsExist || e.HoiResult.WarningsExist)
         {
            mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
         }
      }
    }catch(ComLinkException ex) {
       mSPEMainControllerSystem.ResolveException(ex);
    }

}

/// <summary>
/// One property uses two ids: a read sends status request 4 and a write sends command 3. Hidden
/// from the debugger so that inspecting the object does not trigger device traffic.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never),
HoiType(1,3,HoiTypeAttribute.HoiMethodType.Command),HoiType(1,4,HoiTypeAttribute.HoiMethodType.Status)]
   public GlobalObjects.WasteContainerSelect SelectedWasteContainer {
      get {
// This initial value is never returned: the only path to the return assigns from the reply first.
GlobalObjects.WasteContainerSelect returnValue = GlobalObjects.WasteContainerSelect.WasteContainer1;
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[0];
   object[] runTimeObjects = null;
   try{
      // Status reads use a StatusRequest action, an empty argument array and the controller's
      // SystemTimeout; no overload takes a caller timeout.
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

   // The reply must carry exactly one value. Zero values, or two or more, throw a ComLinkException
   // with ComLinkSizeOfReturnParametersNotValid directly, without passing it to ResolveException.
   if (runTimeObjects.Length != 1)
   {
      throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
   }

        // A helper converts the raw reply value to the enum; the setter calls the same helper name
        // to convert the enum back before sending.
        returnValue = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(runTimeObjects[0]);
    
    return returnValue;
   }

    set {
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[1];
        // The enum is converted before sending; the reply to a write is not read.
        data[0] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(value);
   object[] runTimeObjects = null;
   try{
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

       }
   }

   /// <summary>
   /// Read-only: only status id 5 is declared, and there is no command id, so there is no setter.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never),
HoiType(1,5,HoiTypeAttribute.HoiMethodType.Status)]
   public bool WasteMultiplexOverCurrent {
      get {
      bool returnValue = false;
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[0];
   object[] runTimeObjects = null;
   try{
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

   if (runTimeObjects.Length != 1)
   {
      throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
   }

      // A direct cast, so a reply value that is not a boxed bool throws InvalidCastException.
      returnValue = (bool) runTimeObjects[0];
    
    return returnValue;
   }

    }

   /// <summary>
   /// Read through status id 7; written through command id 6 with the bool as the only argument.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never),
HoiType(1,6,HoiTypeAttribute.HoiMethodType.Command),HoiType(1,7,HoiTypeAttribute.HoiMethodType.Status)]
   public bool DisableWasteSystem {
      get {
      bool returnValue = false;
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[0];
   object[] runTimeObjects = null;
   try{
      // Each read queries the device; no value is cached.
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

   if (runTimeObjects.Length != 1)
   {
      throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
   }

      returnValue = (bool) runTimeObjects[0];
    
    return returnValue;
   }

    set {
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[1];
        // The bool is sent as is, with no conversion helper, unlike SelectedWasteContainer.
        data[0] = value;
   object[] runTimeObjects = null;
   try{
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

       }
   }

   /// <summary>
   /// Status id 8 returns container 1's status; container 2 uses id 9 with the same conversion.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never),
HoiType(1,8,HoiTypeAttribute.HoiMethodType.Status)]
   public IWasteSystemNamespace.WasteStatus Waste1Status {
      get {
      // Replaced by the converted reply before the return.
      IWasteSystemNamespace.WasteStatus returnValue = new IWasteSystemNamespace.WasteStatus();
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[0];
   object[] runTimeObjects = null;
   try{
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

   if (runTimeObjects.Length != 1)
   {
      throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
   }

      // The reply value must be a StructureWrapper, or the cast throws InvalidCastException; a
      // helper builds the WasteStatus from it.
      returnValue = IWasteSystemNamespace.Utils.ConvertProtocolStructToWasteStatusStruct((StructureWrapper) runTimeObjects[0]);
    
    return returnValue;
   }

    }

   /// <summary>
   /// Identical to Waste1Status apart from status id 9.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never),
HoiType(1,9,HoiTypeAttribute.HoiMethodType.Status)]
   public IWasteSystemNamespace.WasteStatus Waste2Status {
      get {
      IWasteSystemNamespace.WasteStatus returnValue = new IWasteSystemNamespace.WasteStatus();
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[0];
   object[] runTimeObjects = null;
   try{
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 9, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

   if (runTimeObjects.Length != 1)
   {
      throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
   }

      // The same conversion as container 1, applied to this container's reply.
      returnValue = IWasteSystemNamespace.Utils.ConvertProtocolStructToWasteStatusStruct((StructureWrapper) runTimeObjects[0]);
    
    return returnValue;
   }

    }

   /// <summary>
   /// Status id 10, read from the device on every access.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never),
HoiType(1,10,HoiTypeAttribute.HoiMethodType.Status)]
   public bool VacuumState {
      get {
      bool returnValue = false;
   if (mComLink == null){
       throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
   }

   if (mDstAddress == null){
       throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
   }
   object[] data = new object[0];
   object[] runTimeObjects = null;
   try{
      mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref data, out runTimeObjects, this.mSPEMainControllerSystem.SystemTimeout);
   }
   catch(ComLinkException ex) {
      mSPEMainControllerSystem.ResolveException(ex);
   }

   if (runTimeObjects.Length != 1)
   {
      throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
   }

      // As with the other bool reads, a non-bool reply value fails the cast.
      returnValue = (bool) runTimeObjects[0];
    
    return returnValue;
   }

    }
   
   /// <summary>
   /// Set once in the constructor and not reassigned in this class, so Vacuum returns the same
   /// instance each time.
   /// </summary>
   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private CVacuum mVacuum;
   public CVacuum Vacuum
   {
     get
     {
       return mVacuum;
     }
   }
   
/// <summary>
/// Dispatches an incoming device event by its id: 1 is the container status and 2 is the vacuum
/// failure, and any other id is ignored. In each case the delegate handlers are called first and
/// then each COM listener, all through SendEvent with one shared args object.
/// </summary>
internal protected override void RaiseEvent(InstrumentEventArgs e)
{
   switch (e.Id)
   {
      case 1:
         // The payload is converted once, and every recipient gets the same
         // WasteStatusEventDataEventArgs instance.
         IWasteSystemNamespace.WasteStatusEventData WasteContainerStatusEventData = IWasteSystemNamespace.Utils.ConvertProtocolStructToWasteStatusEventDataStruct(e.Data);
         IWasteSystemNamespace.WasteStatusEventDataEventArgs WasteContainerStatusEventDataArgs = new IWasteSystemNamespace.WasteStatusEventDataEventArgs(WasteContainerStatusEventData);
         if (this.mWasteContainerStatus != null)
         {
            // GetInvocationList returns an array of the handlers attached at this moment, and that
            // array is what SendEvent receives.
            this.mSPEMainControllerSystem.SendEvent(this.mWasteContainerStatus.GetInvocationList(), this, WasteContainerStatusEventDataArgs);
         }
                  foreach (IWasteSystemNamespace.IWasteSystemCom wasteSystemComListener in this.mListeners)
         {
           // Each listener's OnWasteContainerStatus is wrapped in a GenericEventHandler so that
           // SendEvent can deliver to it like any other handler.
           GenericEventHandler<IWasteSystemNamespace.WasteStatusEventDataEventArgs> wasteSystemCominternalListener = new GenericEventHandler<IWasteSystemNamespace.WasteStatusEventDataEventArgs>(wasteSystemComListener.OnWasteContainerStatus);
           mSPEMainControllerSystem.SendEvent(wasteSystemCominternalListener, this, WasteContainerStatusEventDataArgs);
         }
         

         
         break;
      case 2:
         // This event has no payload, so e.Data is not read and a new empty EventArgs is sent.
         EventArgs VacuumFailureEventDataArgs = new EventArgs();
         if (this.mVacuumFailure != null)
         {
            this.mSPEMainControllerSystem.SendEvent(this.mVacuumFailure.GetInvocationList(), this, VacuumFailureEventDataArgs);
         }
                  foreach (IWasteSystemNamespace.IWasteSystemCom wasteSystemComListener in this.mListeners)
         {
           // The same wrapping as case 1, here around OnVacuumFailure.
           GenericEventHandler<EventArgs> wasteSystemCominternalListener = new GenericEventHandler<EventArgs>(wasteSystemComListener.OnVacuumFailure);
           mSPEMainControllerSystem.SendEvent(wasteSystemCominternalListener, this, VacuumFailureEventDataArgs);
         }
         

         
         break;
   }
}
/// <summary>
/// Backing delegate shared by the public and private WasteContainerStatus events and read by
/// RaiseEvent.
/// </summary>
private WasteContainerStatusEventHandler mWasteContainerStatus;
public event WasteContainerStatusEventHandler WasteContainerStatus
{
   add
   {
      // Every add registers event (1, 1) with the device again, even when it is already
      // registered. The registration comes before the handler is stored, so if it throws, the
      // handler is not added.
      this.RegisterForEvent(true, 1, 1);
      this.mWasteContainerStatus += value;
   }
   remove
   {
      // The device is unregistered only after the last handler is gone and no listener remains.
      this.mWasteContainerStatus -= value;
      if((mWasteContainerStatus == null || mWasteContainerStatus.GetInvocationList().Length == 0) && this.mListeners.Count == 0)
      {
         try
         {
            // A failed unregistration is swallowed, so removing a handler never throws from here.
            this.RegisterForEvent(false, 1, 1);
         }
         catch(System.Exception)
         {}
      }
   }
}
/// <summary>
/// A private event over the same backing field. Synchronized makes add and remove lock on this
/// instance, and unlike the public event it never touches device registration.
/// </summary>
private event WasteContainerStatusEventHandler InternalWasteContainerStatus
{
   [MethodImpl(MethodImplOptions.Synchronized)]
   add
   {
      this.mWasteContainerStatus += value;
   }
   [MethodImpl(MethodImplOptions.Synchronized)]
   remove
   {
      this.mWasteContainerStatus -= value;
   }
}
/// <summary>
/// Backing delegate for VacuumFailure, invoked by RaiseEvent case 2.
/// </summary>
private VacuumFailureEventHandler mVacuumFailure;
public event VacuumFailureEventHandler VacuumFailure
{
   add
   {
      // As with WasteContainerStatus, this registers event (1, 2) on every add, before the handler
      // is stored.
      this.RegisterForEvent(true, 1, 2);
      this.mVacuumFailure += value;
   }
   remove
   {
      this.mVacuumFailure -= value;
      // A listener still in mListeners keeps event (1, 2) registered even after the last handler
      // has been removed.
      if((mVacuumFailure == null || mVacuumFailure.GetInvocationList().Length == 0) && this.mListeners.Count == 0)
      {
         try
         {
            this.RegisterForEvent(false, 1, 2);
         }
         catch(System.Exception)
         {}
      }
   }
}
/// <summary>
/// A synchronized private event over mVacuumFailure, with no device registration.
/// </summary>
private event VacuumFailureEventHandler InternalVacuumFailure
{
   [MethodImpl(MethodImplOptions.Synchronized)]
   add
   {
      this.mVacuumFailure += value;
   }
   [MethodImpl(MethodImplOptions.Synchronized)]
   remove
   {
      this.mVacuumFailure -= value;
   }
}
#region Additional listener implementation

/// <summary>
/// Adds a listener to be notified of all events of the object.
/// </summary>
/// <param name="listener">The listener object added to the listener list of this object.</param>
public void AddListener(IWasteSystemNamespace.IWasteSystemCom listener)
{
  //Allows null to be passed in
  if (listener == null) return;

  // Both events are registered before the listener is stored, because a listener receives every
  // event. If the second registration throws, the first has already been made, but the listener is
  // not added.
  this.RegisterForEvent(true, 1, 1);

  this.RegisterForEvent(true, 1, 2);

  // There is no duplicate check: adding the same listener twice means two notifications per event
  // and two RemoveListener calls before the list is empty.
  this.mListeners.Add(listener);
}

/// <summary>
/// Removes an listener from the list of listeners of this object.
/// </summary>
/// <param name="listener">The listener object removed from the listener list of this object.</param>
public void RemoveListener(IWasteSystemNamespace.IWasteSystemCom listener)
{
  //Allows null to be passed in
  if (listener == null) return;

  // List.Remove drops only the first match and does nothing for a listener that is absent; the
  // cleanup below still runs whenever the list is empty.
  this.mListeners.Remove(listener);

  // Both registrations are dropped only when no listener is left, each only if no handler is
  // attached to its event. Each is tried on its own, so a failure on the first does not skip the
  // second.
  if(this.mListeners.Count == 0)
  {

    try
    {
      // Only null is checked here; removing the last handler with -= leaves the field null, so
      // that is the state this check finds.
      if(this.mWasteContainerStatus == null)
        this.RegisterForEvent(false, 1, 1);
    }
    catch(System.Exception)
    {}
    try
    {
      // Event (1, 2) stays registered while any VacuumFailure handler is still attached.
      if(this.mVacuumFailure == null)
        this.RegisterForEvent(false, 1, 2);
    }
    catch(System.Exception)
    {}
  }
}
#endregion
}

}
