/*
 * Exposes one object of a controller device, with vacuum and waste-container functions, to .NET
 * and COM callers over a HOI transport link. Every command or status call follows the same path:
 * check the link and destination address, pack the arguments into an object array, and send a
 * request with interface number 1 and a command or status id. The call then waits for the reply,
 * using either the system-wide timeout or one the caller supplies, and any ComLinkException is
 * passed to the owning system's ResolveException. Overloads with an out HoiResult also run
 * non-fatal results through the error lookup and log them. Device events with ids 1 and 2 arrive
 * through RaiseEvent and go to both public event handlers and registered COM listeners.
 * Subscription to those device events is requested when a handler or listener is added, and
 * released once none of either kind remains.
 */
namespace Quasavel.SPEMainController
{
   using System;
   using System.Collections.Generic;
   using System.Diagnostics;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   using Quasavel.Components.TransportLayer.Protocols;
   using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
   using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
   using Quasavel.SPEMainController.IWasteSystemNamespace;

   
   /// <summary>
   /// The fixed Guid and the AutoDual class interface make the public members of this class
   /// callable from COM clients under a stable identity, next to the IWasteSystem interface it
   /// implements.
   /// </summary>
   [Guid("89A6AF75-DDE5-487A-96A1-A8373EE04828")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   [ComVisible(true)]

   public class CWasteSystem : HoiServer, IWasteSystem
   {
      #region Delegates

      /// <summary>
      /// Signature for vacuum-failure notifications; RaiseEvent builds a new empty EventArgs for
      /// each one, so handlers get no data beyond the sender.
      /// </summary>
      public delegate void VacuumFailureEventHandler(object sender, EventArgs e);

      /// <summary>
      /// Signature for waste-container notifications; the args wrap WasteStatusEventData that
      /// RaiseEvent converts from the raw data of device event 1.
      /// </summary>
      public delegate void WasteContainerStatusEventHandler(object sender, WasteStatusEventDataEventArgs e);

      #endregion

      #region Methods

      /// <summary>
      /// Internal, so only code in this assembly creates instances; every argument goes straight to
      /// the HoiServer base, and the class adds no setup of its own. The mComLink, mDstAddress and
      /// mErrorLookup fields used below are not declared here, so they come from the base.
      /// </summary>
      internal CWasteSystem(
         SPEMainControllerSystem sPEMainControllerSystem,
         global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink,
         HOIAddressTable addressTable,
         HOIErrorLookup errorLookup,
         string objectName,
         HarpAddress address)
         : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
      {
      }

      /// <summary>
      /// Sends command 1 with the run time as its only argument and waits for the system timeout.
      /// The HoiType numbers match the interface byte and command id passed to SendAndReceive.
      /// Because Obsolete is given false, callers get a compiler warning rather than an error.
      /// </summary>
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      [HoiType(1, 1, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StartVacuum(uint time)
      {
         // Both guards run before any packet is built, so a missing link or address surfaces as
         // InvalidOperationException and never reaches ResolveException.
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         // The command takes exactly one argument, so the array has one slot; its position is what
         // the packet carries.
         object[] parameters = new object[1];
         object[] response = null;
         parameters[0] = time;
         try
         {
            // Source is the owning system's address and destination is this object's address.
            // Command 1 returns nothing the method uses, so the reply array is filled but ignored.
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               1,
               ref parameters,
               out response,
               this.mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            // Transport failures go to the system-wide handler. If that handler returns instead of
            // throwing, this method returns normally to its caller.
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Same command 1 as the overload above, but the wait is set by the caller instead of the
      /// system timeout.
      /// </summary>
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      [HoiType(1, 1, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StartVacuum(uint time, TimeSpan timeout)
      {
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] parameters = new object[1];
         object[] response = null;
         parameters[0] = time;
         try
         {
            // The int cast truncates the TimeSpan's milliseconds toward zero, e.g. 2.5 s gives
            // 2500 and 0.9 ms gives 0.
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               1,
               ref parameters,
               out response,
               (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 1 with the system timeout, also handing back the non-fatal result the device
      /// reported alongside its reply.
      /// </summary>
      [HoiType(1, 1, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      public void StartVacuum(uint time, out HoiResult warnings)
      {
         // Assigned first so the out parameter is definitely set on every path, including the
         // catch path where SendAndReceive may not have set it.
         warnings = null;
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] parameters = new object[1];
         object[] response = null;
         parameters[0] = time;
         try
         {
            // This SendAndReceive overload also hands back a HoiResult holding the warnings or
            // errors that came with the reply.
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               1,
               ref parameters,
               out response,
               out warnings,
               this.mSPEMainControllerSystem.SystemTimeout);
            // A null or empty result skips the post-processing, so the caller gets that null or
            // empty value unchanged.
            if (warnings != null && warnings.Count > 0)
            {
               // The result is wrapped in an exception only so the error lookup can resolve it;
               // the exception is never thrown. The caller then receives the resolved HoiResult
               // rather than the raw one.
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  // Entries are logged only when the resolved result still holds errors or
                  // warnings. Each ';' becomes a newline, e.g. a message "A;B" is logged as two
                  // lines A and B.
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 1 with both a caller-given wait and the returned HoiResult; apart from the timeout
      /// it behaves like the overload above.
      /// </summary>
      [HoiType(1, 1, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      public void StartVacuum(uint time, TimeSpan timeout, out HoiResult warnings)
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
         object[] parameters = new object[1];
         object[] response = null;
         parameters[0] = time;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               1,
               ref parameters,
               out response,
               out warnings,
               (int)timeout.TotalMilliseconds);
            // Same handling as the other warning overloads: the result is resolved, handed back
            // and logged, but the method still returns normally.
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Sends command 2, which takes no arguments, and waits for the system timeout. This family
      /// of overloads is not marked Obsolete.
      /// </summary>
      [HoiType(1, 2, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StopVacuum()
      {
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         // Command 2 has no arguments, so a zero-length array is sent rather than null.
         object[] parameters = new object[0];
         object[] response = null;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               2,
               ref parameters,
               out response,
               this.mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 2 with a caller-given wait; the TimeSpan is truncated to whole milliseconds.
      /// </summary>
      [HoiType(1, 2, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StopVacuum(TimeSpan timeout)
      {
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] parameters = new object[0];
         object[] response = null;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               2,
               ref parameters,
               out response,
               (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 2 with the system timeout, returning the resolved non-fatal result through
      /// warnings.
      /// </summary>
      [HoiType(1, 2, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StopVacuum(out HoiResult warnings)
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
         object[] parameters = new object[0];
         object[] response = null;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               2,
               ref parameters,
               out response,
               out warnings,
               this.mSPEMainControllerSystem.SystemTimeout);
            // Only a non-empty result is resolved and logged; null or empty passes through as is.
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 2 with a caller-given wait and the resolved result returned through warnings.
      /// </summary>
      [HoiType(1, 2, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StopVacuum(TimeSpan timeout, out HoiResult warnings)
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
         object[] parameters = new object[0];
         object[] response = null;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               2,
               ref parameters,
               out response,
               out warnings,
               (int)timeout.TotalMilliseconds);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Sends command 11 with two arguments, the run time followed by the flag that disables the
      /// upper limit check, and waits for the system timeout.
      /// </summary>
      [HoiType(1, 11, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      public void StartVacuum(uint time, bool disableUpperLimitCheck)
      {
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] parameters = new object[2];
         object[] response = null;
         // Argument order is time at index 0 and flag at index 1; swapping them changes what the
         // device receives.
         parameters[0] = time;
         parameters[1] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               11,
               ref parameters,
               out response,
               this.mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 11 with the same two arguments and a caller-given wait in truncated milliseconds.
      /// </summary>
      [HoiType(1, 11, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      public void StartVacuum(uint time, bool disableUpperLimitCheck, TimeSpan timeout)
      {
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] parameters = new object[2];
         object[] response = null;
         parameters[0] = time;
         parameters[1] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               11,
               ref parameters,
               out response,
               (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 11 with the system timeout, returning the resolved non-fatal result through
      /// warnings.
      /// </summary>
      [HoiType(1, 11, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      public void StartVacuum(uint time, bool disableUpperLimitCheck, out HoiResult warnings)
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
         object[] parameters = new object[2];
         object[] response = null;
         parameters[0] = time;
         parameters[1] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               11,
               ref parameters,
               out response,
               out warnings,
               this.mSPEMainControllerSystem.SystemTimeout);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 11 with a caller-given wait plus the resolved result; the warning handling matches
      /// the other out-warnings overloads.
      /// </summary>
      [HoiType(1, 11, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      [Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
      public void StartVacuum(uint time, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings)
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
         object[] parameters = new object[2];
         object[] response = null;
         parameters[0] = time;
         parameters[1] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               11,
               ref parameters,
               out response,
               out warnings,
               (int)timeout.TotalMilliseconds);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Sends command 12, which carries only the upper-limit flag and no run time, and waits for
      /// the system timeout. It is not marked Obsolete, unlike the timed command 11 overloads.
      /// </summary>
      [HoiType(1, 12, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StartVacuum(bool disableUpperLimitCheck)
      {
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] parameters = new object[1];
         object[] response = null;
         // The flag is the only argument, at index 0.
         parameters[0] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               12,
               ref parameters,
               out response,
               this.mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 12 with a caller-given wait in truncated milliseconds.
      /// </summary>
      [HoiType(1, 12, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StartVacuum(bool disableUpperLimitCheck, TimeSpan timeout)
      {
         if (this.mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (this.mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] parameters = new object[1];
         object[] response = null;
         parameters[0] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               12,
               ref parameters,
               out response,
               (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 12 with the system timeout, returning the resolved non-fatal result through
      /// warnings.
      /// </summary>
      [HoiType(1, 12, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StartVacuum(bool disableUpperLimitCheck, out HoiResult warnings)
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
         object[] parameters = new object[1];
         object[] response = null;
         parameters[0] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               12,
               ref parameters,
               out response,
               out warnings,
               this.mSPEMainControllerSystem.SystemTimeout);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Command 12 with a caller-given wait and the resolved result returned through warnings.
      /// </summary>
      [HoiType(1, 12, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      public void StartVacuum(bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings)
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
         object[] parameters = new object[1];
         object[] response = null;
         parameters[0] = disableUpperLimitCheck;
         try
         {
            this.mComLink.SendAndReceive(
               this.mSPEMainControllerSystem.Address,
               this.mDstAddress,
               (byte)1,
               HoiPacket2Constants.Hoi2Action.CommandRequest,
               12,
               ref parameters,
               out response,
               out warnings,
               (int)timeout.TotalMilliseconds);
            if (warnings != null && warnings.Count > 0)
            {
               ComLinkException ex = new ComLinkException(warnings);
               this.mErrorLookup.ResolveError(ex);
               warnings = ex.HoiResult;
               if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
               {
                  this.mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
               }

            }
         }
         catch (ComLinkException ex)
         {
            this.mSPEMainControllerSystem.ResolveException(ex);
         }
      }

      /// <summary>
      /// Entry point for events from the device. Each event is fanned out to the public event
      /// handlers and to every COM listener, all through the owning system's SendEvent.
      /// </summary>
      protected internal override void RaiseEvent(InstrumentEventArgs e)
      {
         // Only ids 1 and 2 are handled; any other id falls out of the switch and is dropped.
         switch (e.Id)
         {
            case 1:
            {
               // The raw data is converted once, and the same args object goes to every public
               // handler and listener.
               WasteStatusEventData waste = IWasteSystemNamespace.Utils.ConvertProtocolStructToWasteStatusEventDataStruct(e.Data);
               WasteStatusEventDataEventArgs arg1 = new WasteStatusEventDataEventArgs(waste);
               // The delegate is null when no public handler is attached, so this guard skips that
               // step.
               if (this.mWasteContainerStatus != null)
               {
                  // The whole invocation list is handed to SendEvent in one call, with this object
                  // as sender.
                  this.mSPEMainControllerSystem.SendEvent(this.mWasteContainerStatus.GetInvocationList(), this, arg1);
               }


               // Each listener's callback is wrapped in its own GenericEventHandler and sent
               // separately. A listener added twice is called twice.
               foreach (IWasteSystemCom mListener in this.mListeners)
               {
                  global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.GenericEventHandler<WasteStatusEventDataEventArgs> d1 = new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.GenericEventHandler<WasteStatusEventDataEventArgs>(mListener.OnWasteContainerStatus);
                  this.mSPEMainControllerSystem.SendEvent(d1, this, arg1);
               }

               break;
            }
            case 2:
            {
               // Vacuum failure has no data, so a single empty EventArgs is shared by all
               // recipients.
               EventArgs arg2 = new EventArgs();
               if (this.mVacuumFailure != null)
               {
                  this.mSPEMainControllerSystem.SendEvent(this.mVacuumFailure.GetInvocationList(), this, arg2);
               }


               // Listeners get OnVacuumFailure the same way they get waste status in case 1.
               foreach (IWasteSystemCom mListener in this.mListeners)
               {
                  global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.GenericEventHandler<EventArgs> d2 = new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.GenericEventHandler<EventArgs>(mListener.OnVacuumFailure);
                  this.mSPEMainControllerSystem.SendEvent(d2, 
                     this, 
                     arg2);
               }

               break;
            }
         }
      }

      /// <summary>
      /// A null listener is ignored.
      /// </summary>
      public void AddListener(IWasteSystemCom listener)
      {
         if (listener == null)
         {
            return;
         }
         // Device events 1 and 2 are both registered on every call, before the list changes, so a
         // registration failure leaves the listener out of the list. Adding the same listener
         // again creates a duplicate entry.
         this.RegisterForEvent(true, 1, 1);
         this.RegisterForEvent(true, 1, 2);
         this.mListeners.Add(listener);
      }

      /// <summary>
      /// A null listener is ignored. Device events stay registered while any listener remains.
      /// </summary>
      public void RemoveListener(IWasteSystemCom listener)
      {
         if (listener == null)
         {
            return;
         }
         // List.Remove drops only the first match. An unknown listener is not an error, and the
         // count check below still runs.
         this.mListeners.Remove(listener);
         // While other listeners remain, both device events stay registered and nothing else
         // happens.
         if (this.mListeners.Count > 0)
            return;
         // Each unregistration sits in its own try block so a failure on event 1 still lets event
         // 2 be unregistered, and neither failure stops the removal. An event that still has a
         // public handler stays registered.
         try
         {
            if (this.mWasteContainerStatus == null)
               this.RegisterForEvent(false, 1, 1);
         }
         catch (Exception)
         {
         }
         try
         {
            if (this.mVacuumFailure == null)
               this.RegisterForEvent(false, 1, 2);
         }
         catch (Exception)
         {
         }
      }

      #endregion

      #region Properties

      /// <summary>
      /// Reads through status 4 and writes through command 3, matching its two HoiType attributes.
      /// DebuggerBrowsable Never keeps the debugger from showing it, so inspecting an instance does
      /// not send a request.
      /// </summary>
      [HoiType(1, 3, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
      [HoiType(1, 4, 0)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public GlobalObjects.WasteContainerSelect SelectedWasteContainer
      {
         get
         {
            // The initial value is replaced before every normal return; it only satisfies definite
            // assignment.
            GlobalObjects.WasteContainerSelect returnValue = GlobalObjects.WasteContainerSelect.WasteContainer1;

            if (this.mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[0];
            object[] response = null;
            try
            {
               // Reads use StatusRequest while the setter uses CommandRequest.
               this.mComLink.SendAndReceive(
                  this.mSPEMainControllerSystem.Address,
                  this.mDstAddress,
                  (byte)1,
                  HoiPacket2Constants.Hoi2Action.StatusRequest,
                  4,
                  ref parameters,
                  out response,
                  this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
               this.mSPEMainControllerSystem.ResolveException(ex);
            }
            // Exactly one returned value is required; an empty or longer reply throws
            // ComLinkException directly, without going through ResolveException.
            if (response.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The single reply value is converted to the enum by the shared utility.
            returnValue = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(response[0]);
            return returnValue;
         }
         // Writes are one-way: the reply is ignored and the value is not read back.
         set
         {
            if (this.mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[1];
            object[] response = null;
            // The enum is passed through the same utility before being placed as the only
            // argument.
            parameters[0] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(value);
            try
            {
               this.mComLink.SendAndReceive(
                  this.mSPEMainControllerSystem.Address,
                  this.mDstAddress,
                  (byte)1,
                  HoiPacket2Constants.Hoi2Action.CommandRequest,
                  3,
                  ref parameters,
                  out response,
                  this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
               this.mSPEMainControllerSystem.ResolveException(ex);
            }
         }
      }

      /// <summary>
      /// Read-only flag fetched with status 5 on every access; nothing is cached.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [HoiType(1, 5, 0)]
      public bool WasteMultiplexOverCurrent
      {
         get
         {
            bool returnValue = false;
            if (this.mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[0];
            object[] response = null;
            try
            {
               this.mComLink.SendAndReceive(
                  this.mSPEMainControllerSystem.Address,
                  this.mDstAddress,
                  (byte)1,
                  HoiPacket2Constants.Hoi2Action.StatusRequest,
                  5,
                  ref parameters,
                  out response,
                  this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
               this.mSPEMainControllerSystem.ResolveException(ex);
            }
            if (response.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The unboxing cast throws InvalidCastException if the device returns anything other
            // than a boxed bool.
            returnValue = (bool)response[0];
            return returnValue;
         }
      }

      /// <summary>
      /// Read-only status of the first container, fetched with status 8 on every access.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [HoiType(1, 8, 0)]
      public WasteStatus Waste1Status
      {
         get
         {
            WasteStatus returnValue = default(WasteStatus);
            if (this.mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[0];
            object[] response = null;
            try
            {
               this.mComLink.SendAndReceive(
                  this.mSPEMainControllerSystem.Address,
                  this.mDstAddress,
                  (byte)1,
                  HoiPacket2Constants.Hoi2Action.StatusRequest,
                  8,
                  ref parameters,
                  out response,
                  this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
               this.mSPEMainControllerSystem.ResolveException(ex);
            }
            if (response.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The single value must be a StructureWrapper; the utility then turns it into a
            // WasteStatus.
            returnValue = IWasteSystemNamespace.Utils.ConvertProtocolStructToWasteStatusStruct((StructureWrapper)response[0]);
            return returnValue;
         }
      }

      /// <summary>
      /// Second container, fetched with status 9 and decoded exactly as Waste1Status.
      /// </summary>
      [HoiType(1, 9, 0)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public WasteStatus Waste2Status
      {
         get
         {
            WasteStatus returnValue = default(WasteStatus);
            if (this.mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[0];
            object[] response = null;
            try
            {
               this.mComLink.SendAndReceive(
                  this.mSPEMainControllerSystem.Address,
                  this.mDstAddress,
                  (byte)1,
                  HoiPacket2Constants.Hoi2Action.StatusRequest,
                  9,
                  ref parameters,
                  out response,
                  this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
               this.mSPEMainControllerSystem.ResolveException(ex);
            }
            if (response.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            returnValue = IWasteSystemNamespace.Utils.ConvertProtocolStructToWasteStatusStruct((StructureWrapper)response[0]);
            return returnValue;
         }
      }

      /// <summary>
      /// Read-only vacuum state fetched with status 10; like the other getters, it needs exactly
      /// one boxed bool in the reply.
      /// </summary>
      [HoiType(1, 10, 0)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool VacuumState
      {
         get
         {
            bool returnValue = false;
            if (this.mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[0];
            object[] response = null;
            try
            {
               this.mComLink.SendAndReceive(
                  this.mSPEMainControllerSystem.Address,
                  this.mDstAddress,
                  (byte)1,
                  HoiPacket2Constants.Hoi2Action.StatusRequest,
                  10,
                  ref parameters,
                  out response,
                  this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
               this.mSPEMainControllerSystem.ResolveException(ex);
            }
            if (response.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            returnValue = (bool)response[0];
            return returnValue;
         }
      }
      #endregion

      #region Events

      /// <summary>
      /// Public event for device event 1, which shares its device registration with the COM
      /// listeners.
      /// </summary>
      public event WasteContainerStatusEventHandler WasteContainerStatus
      {
         add
         {
            // Registration comes first, so if it throws, the handler is not attached. Adding a
            // handler when one is already attached registers again.
            this.RegisterForEvent(true, 1, 1);
            this.mWasteContainerStatus += value;
         }

         remove
         {
            this.mWasteContainerStatus -= value;
            // The device is unsubscribed only when no public handlers and no listeners remain. A
            // null check covers the delegate becoming empty after the last removal.
            if ((this.mWasteContainerStatus == null || this.mWasteContainerStatus.GetInvocationList().Length == 0) && this.mListeners.Count == 0)
            {
               // Failures while unregistering are swallowed, so removing a handler never throws;
               // the handler has already been detached locally.
               try
               {
                  this.RegisterForEvent(false, 1, 1);
               }
               catch (Exception)
               {

               }
            }
         }
      }


      /// <summary>
      /// Changes the same backing delegate as WasteContainerStatus but never registers or
      /// unregisters with the device. Synchronized makes each accessor lock on this instance.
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
      /// Public event for device event 2, with the same registration rules as WasteContainerStatus.
      /// </summary>
      public event VacuumFailureEventHandler VacuumFailure
      {
         add
         {
            // Registered before the handler is stored, so a failed registration leaves the handler
            // unattached.
            this.RegisterForEvent(true, 1, 2);
            this.mVacuumFailure += value;
         }

         remove
         {
            this.mVacuumFailure -= value;
            // The device is unsubscribed only when the last public handler is removed and no
            // listener remains.
            if ((this.mVacuumFailure == null || this.mVacuumFailure.GetInvocationList().Length == 0) && this.mListeners.Count == 0)
            {
               // Any exception from unregistering is ignored, and the removal itself stands.
               try
               {
                  this.RegisterForEvent(false, 1, 2);
               }
               catch (Exception)
               {

               }
            }
         }
      }


      /// <summary>
      /// Same backing delegate as VacuumFailure, without device registration, with accessors that
      /// lock on this instance.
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
      #endregion

      /// <summary>
      /// Backing delegate for VacuumFailure and InternalVacuumFailure, read by RaiseEvent case 2
      /// and by the listener removal check.
      /// </summary>
      private VacuumFailureEventHandler mVacuumFailure;
      /// <summary>
      /// Backing delegate for WasteContainerStatus and InternalWasteContainerStatus, read by
      /// RaiseEvent case 1.
      /// </summary>
      private WasteContainerStatusEventHandler mWasteContainerStatus;
      /// <summary>
      /// Created with the object and never reassigned, so it is never null. RaiseEvent iterates it,
      /// and RemoveListener and both remove accessors check its count before unregistering.
      /// </summary>
      private List<IWasteSystemCom> mListeners = new List<IWasteSystemCom>();
   }
}
