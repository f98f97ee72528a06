/*
 * Exposes a remote pressure controller as a COM-visible object, where each method and property
 * becomes one request and response over the shared ComLink to the device at mDstAddress. Every
 * member checks that the link and address are set, packs its arguments into an object array and
 * calls SendAndReceive with the system's source address, a command or status request kind, and an
 * item number that matches the second number in the member's HoiType attribute. Transport failures
 * arrive as ComLinkException and go to the parent system's ResolveException. The overloads differ
 * only in using the system default timeout or a caller TimeSpan, and in whether device warnings
 * are resolved and handed back. The LostPIDControl event and the COM listener list share one
 * device subscription, which is requested on each add and dropped only when both are empty;
 * RaiseEvent passes incoming message 1 to both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants;

namespace Quasavel.SPEMainController.Service
{
   using Quasavel.SPEMainController.Service.IPressureControlNamespace;

   /// <summary>
   /// The fixed Guid gives the COM class a stable identity, and AutoDual makes its public members
   /// callable both early- and late-bound from COM. The class is abstract, so only a subclass can
   /// be created, and only through the internal constructor. That constructor passes its arguments
   /// unchanged to HoiServer, which supplies mComLink, mDstAddress, mErrorLookup and
   /// mSPEMainControllerSystem to every member below.
   /// </summary>
   [Guid("7C239A8E-04D3-4D38-A9C8-F170D75D2DD7")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   [ComVisible(true)]
   public abstract class PressureControl : HoiServer, IPressureControlNamespace.IPressureControl
   {
      /// <summary>
      /// Helper class constructor.
      /// </summary>
      /// <param name="sPEMainControllerSystem">A reference to the parent SPEMainControllerSystem instance.</param>
      /// <param name="comLink">A reference to a ComLink instance associated with this instrument.</param>
      /// <param name="addressTable">A reference to a hoiAddressTable instance that contains network address and timeout information.</param>
      /// <param name="errorLookup">Reference to an HOIErrorLookup instance for error resolution.</param>
      /// <param name="objectName">The string ID of the object.</param>
      /// <param name="address">The network address for this particular instrument.</param>
      internal PressureControl(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
         : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
      {
      }

      #region Methods

      /// <summary>
      /// The first argument to SendAndReceive and the item number repeat the two numbers in this
      /// attribute (1 and 1). A change to either must be made in both places, and in all four
      /// overloads.
      /// </summary>
      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void StepDesiredPressure(float pressure)
      {
         // Both guards run before anything is sent. They throw InvalidOperationException, not
         // ComLinkException, so a missing link or address goes straight to the caller and never
         // reaches ResolveException.
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         // A command carries exactly one argument. It is passed by ref because SendAndReceive
         // takes the argument array by reference.
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressure;

         try
         {
            // A command returns no result here, so outParameters is received and then ignored. The
            // timeout is the system-wide SystemTimeout shared by every member that takes no
            // TimeSpan.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 1, ref thePropertyValues, out outParameters, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException e)
         {
            // Only ComLinkException is routed to the parent system; any other exception from
            // SendAndReceive reaches the caller unchanged.
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void StepDesiredPressure(float pressure, TimeSpan timeout)
      {
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressure;

         try
         {
            // TotalMilliseconds is a double, and the cast truncates it: TimeSpan.FromSeconds(2.5)
            // gives 2500, and a 1.9 ms span gives 1.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 1, ref thePropertyValues, out outParameters, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void StepDesiredPressure(float pressure, out HoiResult warnings)
      {
         // The out parameter refers to the caller's variable, so it already reads null if one of
         // the guards below throws.
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressure;


         try
         {
            // This SendAndReceive overload also fills warnings with the result the device reported
            // alongside a successful reply.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 1, ref thePropertyValues, out outParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            // If HCOL warnings were returned they are resolved through a new exception,
            // the resolved result is handed back and any errors or warnings are logged.
            if ((warnings != null) && (warnings.Count > 0))
            {
               // Wrapping the raw result in an exception lets the shared error lookup resolve it,
               // even though nothing is thrown.
               ComLinkException exception = new ComLinkException(warnings);

               mErrorLookup.ResolveError(exception);

               // The caller receives the resolved result, not the raw one. A null or empty result
               // skips this block and is returned as it came from the device.
               warnings = exception.HoiResult;

               if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
               {
                  // Entries in the message are separated by ';'. Replacing each one gives one log
                  // line per entry, so "A;B" is logged as "A" and "B" on separate lines.
                  mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void StepDesiredPressure(float pressure, TimeSpan timeout, out HoiResult warnings)
      {
         // Set first so that the caller's variable is null on every early exit.
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressure;


         try
         {
            // The caller's TimeSpan replaces SystemTimeout, truncated to whole milliseconds as in
            // the two-argument overload.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 1, ref thePropertyValues, out outParameters, out warnings, (int)timeout.TotalMilliseconds);

            // If HCOL warnings were returned they are resolved through a new exception,
            // the resolved result is handed back and any errors or warnings are logged.
            if ((warnings != null) && (warnings.Count > 0))
            {
               ComLinkException exception = new ComLinkException(warnings);

               mErrorLookup.ResolveError(exception);

               warnings = exception.HoiResult;

               if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
               {
                  mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      /// <summary>
      /// Item 2 is a separate command from StepDesiredPressure. It sends one float,
      /// pressureAdjustment, through the same request path.
      /// </summary>
      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void AdjustDesiredPressure(float pressureAdjustment)
      {
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressureAdjustment;

         try
         {
            // This call differs from StepDesiredPressure only in item number 2 and the value that
            // is packed.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 2, ref thePropertyValues, out outParameters, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void AdjustDesiredPressure(float pressureAdjustment, TimeSpan timeout)
      {
         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressureAdjustment;

         try
         {
            // The timeout cast truncates as in the other TimeSpan overloads, so 750.6 ms is sent
            // as 750.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 2, ref thePropertyValues, out outParameters, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void AdjustDesiredPressure(float pressureAdjustment, out HoiResult warnings)
      {
         // Cleared before the guards so the caller never keeps a stale warnings object from an
         // earlier call.
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressureAdjustment;


         try
         {
            // Warnings from item 2 are resolved and logged by the same steps used for
            // StepDesiredPressure.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 2, ref thePropertyValues, out outParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            // If HCOL warnings were returned they are resolved through a new exception,
            // the resolved result is handed back and any errors or warnings are logged.
            if ((warnings != null) && (warnings.Count > 0))
            {
               ComLinkException exception = new ComLinkException(warnings);

               mErrorLookup.ResolveError(exception);

               warnings = exception.HoiResult;

               if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
               {
                  mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void AdjustDesiredPressure(float pressureAdjustment, TimeSpan timeout, out HoiResult warnings)
      {
         // Only the timeout source sets this overload apart from the one before it.
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[1];
         object[] outParameters;

         thePropertyValues[0] = pressureAdjustment;


         try
         {
            // The HoiResult passed back replaces whatever the caller's variable held before.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 2, ref thePropertyValues, out outParameters, out warnings, (int)timeout.TotalMilliseconds);

            // If HCOL warnings were returned they are resolved through a new exception,
            // the resolved result is handed back and any errors or warnings are logged.
            if ((warnings != null) && (warnings.Count > 0))
            {
               ComLinkException exception = new ComLinkException(warnings);

               mErrorLookup.ResolveError(exception);

               warnings = exception.HoiResult;

               if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
               {
                  mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }
      }

      /// <summary>
      /// A status read of item 3 that returns the device's range as two floats, minimum first and
      /// maximum second.
      /// </summary>
      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
      public void DesiredPressureRange(out float minPressure, out float maxPressure)
      {
         // Both outputs start at 0f. A caller that catches an exception therefore sees zeros, not
         // values from an earlier call.
         minPressure = default(float);
         maxPressure = default(float);

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         // Status requests carry no arguments, so an empty array is sent.
         object[] thePropertyValues = new object[0];
         object[] outParameters = null;

         try
         {
            // Uses StatusRequest instead of CommandRequest, and outParameters is the result that
            // matters here.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 3, ref thePropertyValues, out outParameters, mSPEMainControllerSystem.SystemTimeout);
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }

         // Exactly two values, minimum then maximum, must come back. Any other count, more or
         // fewer, is reported as ComLinkSizeOfReturnParametersNotValid.
         if (outParameters.Length != 2)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         // An unboxing cast needs the value boxed as exactly a float. A boxed double or int raises
         // InvalidCastException, not a size error.
         minPressure = (float)outParameters[0];
         maxPressure = (float)outParameters[1];
      }

      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
      public void DesiredPressureRange(out float minPressure, out float maxPressure, TimeSpan timeout)
      {
         // Same defaults as the first overload; only the timeout source differs.
         minPressure = default(float);
         maxPressure = default(float);

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[0];
         object[] outParameters = null;

         try
         {
            // The caller's TimeSpan is sent in whole milliseconds; for example, 3 seconds is sent
            // as 3000.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 3, ref thePropertyValues, out outParameters, (int)timeout.TotalMilliseconds);
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }

         // Same two-value rule as the first overload: a reply of one or three values throws before
         // either output is written.
         if (outParameters.Length != 2)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         minPressure = (float)outParameters[0];
         maxPressure = (float)outParameters[1];
      }

      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
      public void DesiredPressureRange(out float minPressure, out float maxPressure, out HoiResult warnings)
      {
         // All three outputs start cleared, so a failed call leaves 0f, 0f and null.
         minPressure = default(float);
         maxPressure = default(float);
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[0];
         object[] outParameters = null;


         try
         {
            // Besides the two values, this call returns warnings, which are resolved and logged
            // before the range is unpacked.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 3, ref thePropertyValues, out outParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            // If HCOL warnings were returned they are resolved through a new exception,
            // the resolved result is handed back and any errors or warnings are logged.
            if ((warnings != null) && (warnings.Count > 0))
            {
               ComLinkException exception = new ComLinkException(warnings);

               mErrorLookup.ResolveError(exception);

               warnings = exception.HoiResult;

               if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
               {
                  mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }

         // The count check runs after the warnings are handled, so a reply with the wrong size
         // still has its warnings logged first.
         if (outParameters.Length != 2)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         minPressure = (float)outParameters[0];
         maxPressure = (float)outParameters[1];
      }

      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
      public void DesiredPressureRange(out float minPressure, out float maxPressure, TimeSpan timeout, out HoiResult warnings)
      {
         // This overload combines the caller timeout with resolved warnings, and its outputs start
         // at 0f, 0f and null.
         minPressure = default(float);
         maxPressure = default(float);
         warnings = null;

         if (mComLink == null)
         {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
         }
         if (mDstAddress == null)
         {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
         }
         object[] thePropertyValues = new object[0];
         object[] outParameters = null;


         try
         {
            // Values, warnings and the truncated millisecond timeout are all handled as in the
            // earlier overloads.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 3, ref thePropertyValues, out outParameters, out warnings, (int)timeout.TotalMilliseconds);

            // If HCOL warnings were returned they are resolved through a new exception,
            // the resolved result is handed back and any errors or warnings are logged.
            if ((warnings != null) && (warnings.Count > 0))
            {
               ComLinkException exception = new ComLinkException(warnings);

               mErrorLookup.ResolveError(exception);

               warnings = exception.HoiResult;

               if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
               {
                  mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
               }
            }
         }
         catch (ComLinkException e)
         {
            mSPEMainControllerSystem.ResolveException(e);
         }

         // The two-value rule is the same in all four overloads.
         if (outParameters.Length != 2)
         {
            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
         }

         minPressure = (float)outParameters[0];
         maxPressure = (float)outParameters[1];
      }


      #endregion


      #region Properties


      /// <summary>
      /// The getter and setter use different items: a read is a status request for item 5, and a
      /// write is a command to item 4. Setting 12.5f sends {12.5f} to item 4, and a later read asks
      /// item 5, so the value read back is whatever the device reports there.
      /// </summary>
      [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
      [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public float DesiredPressure
      {
         get
         {
            // The getter sends one status request per read; no value is cached between reads.
            float value = default(float);

            if (mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] theOutValues = new object[0];
            object[] inParameters = null;

            try
            {
               // Item 5 matches the Status attribute on this property.
               mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 5, ref theOutValues, out inParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
               mSPEMainControllerSystem.ResolveException(e);
            }

            // The read must yield exactly one value. Any other count is reported as
            // ComLinkSizeOfReturnParametersNotValid.
            if (inParameters.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The single value must be boxed as a float, or the unboxing cast throws
            // InvalidCastException.
            value = (float)inParameters[0];

            return value;
         }
         set
         {
            // The setter returns nothing, and any reply values in outParameters are ignored.
            if (mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] thePropertyValues = new object[1];
            object[] outParameters;

            thePropertyValues[0] = value;

            try
            {
               // The written value goes to item 4, which is the Command attribute on this property.
               mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 4, ref thePropertyValues, out outParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
               mSPEMainControllerSystem.ResolveException(e);
            }
         }
      }

      /// <summary>
      /// A read-only status value from item 6. There is no setter because the attributes declare no
      /// command for it.
      /// </summary>
      [HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Status)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public float ActualPressure
      {
         get
         {
            float value = default(float);

            if (mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] theOutValues = new object[0];
            object[] inParameters = null;

            try
            {
               // Each read queries the device again, so two reads in a row can return different
               // values.
               mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 6, ref theOutValues, out inParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
               mSPEMainControllerSystem.ResolveException(e);
            }

            if (inParameters.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // As with the other float reads, anything boxed other than a float fails the cast.
            value = (float)inParameters[0];

            return value;
         }
      }

      /// <summary>
      /// Here the command item 7 is listed before the status item 8, the reverse of
      /// DesiredPressure. The getter reads 8 and the setter writes 7.
      /// </summary>
      [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
      [HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Status)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool PIDControlEnabled
      {
         get
         {
            bool value = default(bool);

            if (mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] theOutValues = new object[0];
            object[] inParameters = null;

            try
            {
               // Item 8 is the status side of this property.
               mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 8, ref theOutValues, out inParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
               mSPEMainControllerSystem.ResolveException(e);
            }

            if (inParameters.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The returned value must be a boxed bool.
            value = (bool)inParameters[0];

            return value;
         }
         set
         {
            if (mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] thePropertyValues = new object[1];
            object[] outParameters;

            // The bool is sent as the single command argument, so true is sent as {true}.
            thePropertyValues[0] = value;

            try
            {
               // Item 7 is the command side; it is not the item the getter reads.
               mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.CommandRequest, 7, ref thePropertyValues, out outParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
               mSPEMainControllerSystem.ResolveException(e);
            }
         }
      }

       /// <summary>
       /// Reads item 9 as a network-encoded result structure and converts it to a protocol
       /// HoiResult.
       /// </summary>
       [HoiType( 1, 9, HoiTypeAttribute.HoiMethodType.Status )]
       [DebuggerBrowsable( DebuggerBrowsableState.Never )]
       public HoiResult AccumulatedErrors
       {
           get
           {
               // Stays null only if an exception leaves the getter; a reply of the right size
               // always replaces it.
               HoiResult value = null;

               if ( mComLink == null )
               {
                    throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
               }
               if ( mDstAddress == null )
               {
                    throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
               }
               object[] theOutValues = new object[ 0 ];
               object[] inParameters = null;

               try
               {
                    mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 9, ref theOutValues, out inParameters, mSPEMainControllerSystem.SystemTimeout );
               }
               catch( ComLinkException e )
               {
                    mSPEMainControllerSystem.ResolveException( e );
               }

               // A reply must contain exactly one wrapped structure.
               if ( inParameters.Length != 1 )
               {
                    throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
               }

               // inParameters[0] must be a StructureWrapper; the conversion then builds the
               // HoiResult that is returned.
               value = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((StructureWrapper)inParameters[ 0 ]);

               // The result is passed through ResolveException so the parent system processes it,
               // but every exception from that step is discarded. Reading the property therefore
               // returns the converted result and never throws for the errors it contains.
               try
               {
                  mSPEMainControllerSystem.ResolveException(new ComLinkException(value));
               }
               catch (Exception)
               { }

               return value;
            }
       }

      /// <summary>
      /// A status read of item 10 whose single reply value is a whole float array.
      /// </summary>
      [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public float[] PreviousPressureReadings
      {
         get
         {
            float[] value = null;

            if (mComLink == null)
            {
               throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
               throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] theOutValues = new object[0];
            object[] inParameters = null;

            try
            {
               // The device decides how many readings are in the array; nothing here checks or
               // limits its length.
               mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Hoi2Action.StatusRequest, 10, ref theOutValues, out inParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
               mSPEMainControllerSystem.ResolveException(e);
            }

            // The count of one refers to the one element that holds the array, not to the number
            // of readings.
            if (inParameters.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The cast needs an actual float[]; a different array type raises
            // InvalidCastException.
            value = (float[])inParameters[0];

            return value;
         }
      }
      #endregion



      #region Events

      /// <summary>
      /// Represents the delegate method used to handle the LostPIDControl event.
      /// </summary>
      /// <param name="sender">The sender of the event.</param>
      /// <param name="e">Event arguments associated with the event.</param>
      public delegate void LostPIDControlEventHandler(object sender, EventArgs e);

      /// <summary>
      /// The backing delegate for LostPIDControl, shared with InternalLostPIDControl; RaiseEvent
      /// reads it when message 1 arrives.
      /// </summary>
      private LostPIDControlEventHandler lostPIDControl;
      /// <summary>
      /// COM-side subscribers, kept apart from the delegate handlers. Each one holds the device
      /// subscription as long as it is in the list.
      /// </summary>
      private List<IPressureControlCom> mListeners = new List<IPressureControlCom>();

      /// <summary>
      /// The public accessors tie handler changes to the device subscription, so attaching or
      /// detaching a handler can cause network traffic.
      /// </summary>
      public event LostPIDControlEventHandler LostPIDControl
      {
         add
         {
            // Registration runs before the handler is stored. If it throws, the handler is not
            // attached. It is also sent again on every add, even when a subscription already
            // exists.
            RegisterForEvent(true, 1, 1);
            lostPIDControl += value;
         }
         remove
         {
            // Removing the last handler sets the delegate to null, which the check below treats as
            // having no handlers.
            lostPIDControl -= value;
            // The device subscription is dropped only once no delegate handlers remain, and a
            // failure to unregister is swallowed so that detaching a handler always succeeds
            // locally. The subscription is also kept while any COM listener is in mListeners.
            if ((lostPIDControl == null || lostPIDControl.GetInvocationList().Length == 0) && mListeners.Count == 0)
            {
               try
               {
                  RegisterForEvent(false, 1, 1);
               }
               catch (Exception)
               {
               }
            }
         }
      }

      /// <summary>
      /// This private event changes the same backing delegate as LostPIDControl but sends no
      /// register or unregister request to the device.
      /// </summary>
      private event LostPIDControlEventHandler InternalLostPIDControl
      {
         // Synchronized locks the whole instance for the add or remove, so concurrent changes
         // through this event apply one at a time.
         [MethodImpl(MethodImplOptions.Synchronized)]
         add { lostPIDControl += value; }
         [MethodImpl(MethodImplOptions.Synchronized)]
         remove { lostPIDControl -= value; }
      }

      /// <summary>
      /// Raises the occurred event to the registered handlers and listeners.
      /// </summary>
      protected internal override void RaiseEvent(InstrumentEventArgs e)
      {
         // The Id selects which of this object's events the incoming notification stands for.
         byte theMessageId = e.Id;

         switch (theMessageId)
         {
            // Message 1 is the only one handled. Every other Id reaches the default branch and is
            // dropped without error.
            case 1: // LostPIDControl:
               // One EventArgs instance is shared by the delegate handlers and by every COM
               // listener for this notification.
               EventArgs thisLostPIDControlEventArgs = new EventArgs();
               if (lostPIDControl != null)
               {
                  // The delegate handlers go to SendEvent together as one invocation list, and the
                  // sender is this object.
                  mSPEMainControllerSystem.SendEvent(lostPIDControl.GetInvocationList(), this, thisLostPIDControlEventArgs);
               }
               // Each COM listener gets its own SendEvent call, in the order the listeners were
               // added.
               foreach (IPressureControlCom listener in mListeners)
               {
                  // The listener's OnLostPIDControl method is turned into a GenericEventHandler so
                  // it can go through the same SendEvent path.
                  GenericEventHandler<System.EventArgs> handler = listener.OnLostPIDControl;
                  mSPEMainControllerSystem.SendEvent(handler, this, thisLostPIDControlEventArgs);
               }
               break;
            default:
               break;
         }
      }

      /// <summary>
      /// Registers a COM subscriber and requests the device subscription. A null listener is
      /// ignored and sends nothing.
      /// </summary>
      public void AddListener(IPressureControlCom listener)
      {
         if (listener == null) return;

         // Registration comes first, so a failed request leaves the list unchanged. The request is
         // sent again for every listener added.
         RegisterForEvent(true, 1, 1);
         // The list allows duplicates. A listener added twice is notified twice and must be
         // removed twice.
         mListeners.Add(listener);
      }

      /// <summary>
      /// Removes one occurrence of a COM subscriber and drops the device subscription once nothing
      /// else is listening. A null listener is ignored.
      /// </summary>
      public void RemoveListener(IPressureControlCom listener)
      {
         if (listener == null) return;

         // List.Remove removes only the first match. A listener that was never added is ignored,
         // but the unregister check below still runs.
         mListeners.Remove(listener);
         // The device stays subscribed while at least one COM listener is still in the list or a
         // delegate handler is attached. Only when neither remains is the unregister request sent,
         // and any failure there is ignored.
         if (mListeners.Count > 0 || lostPIDControl != null) return;

         try
         {
            RegisterForEvent(false, 1, 1);
         }
         catch (Exception)
         {
         }
      }

      #endregion
   }
}
