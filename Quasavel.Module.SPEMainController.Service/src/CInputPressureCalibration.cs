/*
 * Wraps the pressure sensor calibration commands and pressure readings in COM-visible methods,
 * each of which packs its arguments into an object array and sends one request through mComLink to
 * mDstAddress. Every public method runs the same sequence: check that mComLink and mDstAddress are
 * set, build the input array, call SendAndReceive with a number pair and an action that match its
 * HoiType attribute, and hand any ComLinkException to mSPEMainControllerSystem.ResolveException.
 * Overloads vary in three ways: the system timeout or a caller TimeSpan; with or without an out
 * HoiResult of warnings; and, for the two commands, pair (1, n) without a date-time or pair (5, n)
 * with one. Status getters also require exactly one returned value and unbox it as a float. The
 * class declares no fields and enforces no call order; the link, address, error lookup and system
 * object it reads are held by the HoiServer base.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service
   {
   /// <summary>
   /// COM clients find this class through the fixed GUID and an AutoDual class interface. Adding,
   /// removing, reordering or re-signing public members therefore changes the dual interface that
   /// already-built COM clients were compiled against.
   /// </summary>
   [GuidAttribute("57D77591-E455-423A-B2E4-8888CF1C3447")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   [ComVisibleAttribute(true)]
   public class CInputPressureCalibration : HoiServer, IPressureSensorCalibrationNamespace.IPressureSensorCalibration, IPressureSensorCalibrationEx05Namespace.IPressureSensorCalibrationEx05
      {
      #region constructors

      /// <summary>
      /// Passes every argument to HoiServer unchanged and adds nothing of its own. The members
      /// below read mComLink, mDstAddress, mErrorLookup and mSPEMainControllerSystem, none of which
      /// are declared here. Because the constructor is internal, instances can only be created
      /// inside this assembly.
      /// </summary>
      internal CInputPressureCalibration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) :
         base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
         {
         }

      #endregion
      #region various

      /// <summary>
      /// Calibration command with no inputs, sent as pair (1, 1) with CommandRequest and waiting up
      /// to SystemTimeout. Any values in the reply are ignored. The Obsolete attribute only makes
      /// the compiler warn callers; the request itself goes out unchanged.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor()
         {
         // Both guards run before an array is built or anything is sent. A missing link or
         // destination therefore surfaces as InvalidOperationException rather than as a transport
         // error.
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[0];

         // Only ComLinkException is caught here. Exceptions of any other type from SendAndReceive
         // propagate straight to the caller.
         try
            {
            // Passes the controller system's Address, mDstAddress, the first HoiType number, the
            // action, the second HoiType number, the inputs, the outputs and a timeout in
            // milliseconds. When changing the attribute, keep the two numbers and the
            // Command/CommandRequest pairing in step with it.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
         catch (ComLinkException ex)
            {
            // The exception goes to the controller system instead of leaving this method directly.
            // What the caller finally sees depends on ResolveException.
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Same request as the parameterless overload, except that the caller chooses how long to
      /// wait.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor(TimeSpan timeout)
         {
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            // TotalMilliseconds is a double, and the cast truncates toward zero.
            // TimeSpan.FromSeconds(2.5) becomes 2500, and a 1.9 ms span becomes 1. Spans longer
            // than int.MaxValue milliseconds (about 24.8 days) do not fit the int parameter.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Same command as the parameterless overload, but the warnings reported with the reply go
      /// back to the caller after passing through mErrorLookup. If a send failure is handled in the
      /// catch, the caller gets null.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor(out HoiResult warnings)
         {
         // Set first so that the out argument holds null on every path that returns normally. That
         // includes a failed send whose exception is absorbed by the catch below.
         warnings = null;

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            // This SendAndReceive overload takes an extra out argument, which receives the
            // HoiResult that came back with the reply. It sits just before the timeout.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            // A null or empty result skips all warning handling, so warnings stays exactly as
            // SendAndReceive set it.
            if (warnings != null && warnings.Count > 0)
               {
               // Wrapping the result in a ComLinkException lets mErrorLookup.ResolveError handle
               // warnings the same way it handles thrown errors. The exception object is only a
               // carrier and is not thrown here.
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               // The caller receives the HoiResult read back from the exception after ResolveError
               // has run, not the one SendAndReceive returned.
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  // Only results that still report errors or warnings are logged. Each ';' in the
                  // message becomes a newline, so a message "A;B" is logged as two lines, "A" and
                  // "B".
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            // This catch also covers a ComLinkException raised while the warnings are being
            // handled above, because that handling runs inside the same try.
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Combines the caller's timeout with the warning handling. The two features are independent,
      /// so each behaves as in the single-feature overloads above.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor(TimeSpan timeout, out HoiResult warnings)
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

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            // In this SendAndReceive overload the warnings argument comes before the timeout,
            // which here is the caller's span in whole milliseconds.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Status request for pair (1, 2) with no inputs. The reply must hold exactly one value,
      /// which is returned as a float. No unit conversion happens here; the value is returned as
      /// received.
      /// </summary>
      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressureSensorCalibration()
         {
         // Starts at 0, but it is overwritten from the reply before the only return. The default
         // is therefore never what the caller receives.
         float pressureSensorCalibrationInMillibar = default(float);

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         // outputParameters was initialized to null above because it is read after the try-catch,
         // and the compiler needs it definitely assigned on the path through the catch.
         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         // This throw sits outside the try, so it reaches the caller directly and is not passed to
         // ResolveException.
         if (outputParameters.Length != 1)
            {
            // A reply with zero values, or with more than one, is reported as
            // ComLinkSizeOfReturnParametersNotValid, so callers can handle it like any other
            // ComLinkException.
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         // This is an unboxing cast, not a conversion. It succeeds only when the element is a
         // boxed float; a boxed double or int raises InvalidCastException instead.
         pressureSensorCalibrationInMillibar = (float)outputParameters[0];
         return pressureSensorCalibrationInMillibar;
         }

      /// <summary>
      /// Same status request and single-value rule as the parameterless getter, but it waits for
      /// the caller's span instead of SystemTimeout.
      /// </summary>
      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressureSensorCalibration(TimeSpan timeout)
         {
         float pressureSensorCalibrationInMillibar = default(float);

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         // The count check and the unboxing at index 0 go together. Supporting a second returned
         // value means changing both.
         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureSensorCalibrationInMillibar = (float)outputParameters[0];
         return pressureSensorCalibrationInMillibar;
         }

      /// <summary>
      /// Getter for pair (1, 2) that also returns the reply's warnings after they pass through
      /// mErrorLookup and, when errors or warnings remain, into the ComLink log.
      /// </summary>
      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressureSensorCalibration(out HoiResult warnings)
         {
         float pressureSensorCalibrationInMillibar = default(float);

         // Assigned before the guards so that the out argument holds null when the send fails and
         // the catch handles it.
         warnings = null;

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               // The HoiResult returned to the caller is the one held by the wrapping exception
               // after ResolveError.
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         // Out arguments write straight to the caller's variable. If this check throws, the caller
         // catching the exception still sees the warnings already stored.
         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureSensorCalibrationInMillibar = (float)outputParameters[0];
         return pressureSensorCalibrationInMillibar;
         }

      /// <summary>
      /// Both options together for pair (1, 2): the caller's timeout and the returned warnings.
      /// </summary>
      [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressureSensorCalibration(TimeSpan timeout, out HoiResult warnings)
         {
         float pressureSensorCalibrationInMillibar = default(float);

         warnings = null;

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            // Differs from the overload above only in its last argument: the caller's span in
            // milliseconds, truncated, instead of SystemTimeout.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureSensorCalibrationInMillibar = (float)outputParameters[0];
         return pressureSensorCalibrationInMillibar;
         }

      /// <summary>
      /// Command for pair (1, 3) that carries the offset as its only input and no date-time. The
      /// attribute message points callers to a date-time overload; the pair (5, 2) methods below
      /// take a GlobalObjects.SDateTime along with the offset.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset)
         {
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         // The offset is boxed into the array as a float. No range check is made here, so NaN or
         // infinity is passed on as given.
         inputParameters[0] = offset;

         try
            {
            // Method number 3 with CommandRequest matches HoiType(1, 3, Command). The reply's
            // values are not read.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Same pair (1, 3) command with the caller's timeout.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset, TimeSpan timeout)
         {
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         inputParameters[0] = offset;

         try
            {
            // The caller's span is truncated to whole milliseconds; for example, 750.6 ms is sent
            // as 750.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (1, 3) command that returns its warnings. The warning steps match those of the
      /// calibration command: wrap, resolve, copy back, and log if anything remains.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset, out HoiResult warnings)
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

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         inputParameters[0] = offset;

         try
            {
            // The offset goes in as the only input, the warnings come back through the extra out
            // argument, and the wait is SystemTimeout.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  // Each ';' in the resolved message becomes a newline, so every entry in the
                  // message is logged on its own line.
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (1, 3) command with both the caller's timeout and the returned warnings.
      /// </summary>
      [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
      [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset, TimeSpan timeout, out HoiResult warnings)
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

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         inputParameters[0] = offset;

         try
            {
            // Inputs, outputs, warnings and the truncated millisecond timeout are passed in that
            // order.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Status request for pair (1, 4), with the same single-float reply rule as the calibration
      /// getter. It and GetRawPressure differ only in the method number sent, 4 against 5; any
      /// difference in their results comes from the replying side.
      /// </summary>
      [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressure()
         {
         float pressureInMillibar = default(float);

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            // StatusRequest rather than CommandRequest, matching the Status method type in
            // HoiType(1, 4, ...).
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         // The boxed element must be a float for this cast to succeed.
         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      /// <summary>
      /// Pair (1, 4) reading with the caller's timeout.
      /// </summary>
      [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressure(TimeSpan timeout)
         {
         float pressureInMillibar = default(float);

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            // A TimeSpan.Zero argument sends a timeout of 0; no minimum is enforced here.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      /// <summary>
      /// Pair (1, 4) reading that also returns the reply's resolved warnings.
      /// </summary>
      [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressure(out HoiResult warnings)
         {
         float pressureInMillibar = default(float);

         warnings = null;

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         // Runs only after the try-catch, so warning handling is already complete when a reply of
         // the wrong size is rejected.
         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      /// <summary>
      /// Pair (1, 4) reading with the caller's timeout and the returned warnings.
      /// </summary>
      [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetPressure(TimeSpan timeout, out HoiResult warnings)
         {
         float pressureInMillibar = default(float);

         warnings = null;

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      /// <summary>
      /// Status request for pair (1, 5), with the same single-float rule. The local reuses the name
      /// pressureInMillibar; this class does not convert between raw and calibrated values.
      /// </summary>
      [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetRawPressure()
         {
         float pressureInMillibar = default(float);

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            // Method number 5 is the only argument that differs from the matching GetPressure
            // call.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      /// <summary>
      /// Pair (1, 5) reading with the caller's timeout.
      /// </summary>
      [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetRawPressure(TimeSpan timeout)
         {
         float pressureInMillibar = default(float);

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      /// <summary>
      /// Pair (1, 5) reading that also returns the reply's resolved warnings.
      /// </summary>
      [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetRawPressure(out HoiResult warnings)
         {
         float pressureInMillibar = default(float);

         warnings = null;

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      /// <summary>
      /// Pair (1, 5) reading with the caller's timeout and the returned warnings.
      /// </summary>
      [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
      public float GetRawPressure(TimeSpan timeout, out HoiResult warnings)
         {
         float pressureInMillibar = default(float);

         warnings = null;

         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters = null;

         // in arguments
         object[] inputParameters = new object[0];

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }

         if (outputParameters.Length != 1)
            {
            HoiResult unexpectedResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
            throw new ComLinkException(unexpectedResult);
            }

         pressureInMillibar = (float)outputParameters[0];
         return pressureInMillibar;
         }

      #endregion
      #region various

      /// <summary>
      /// Calibration command on pair (5, 1), which carries a date-time as its single input. The
      /// caller's SDateTime is converted by
      /// GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct, so the array holds the
      /// converted struct rather than the caller's value.
      /// </summary>
      [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor(GlobalObjects.SDateTime dateTime)
         {
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         // The conversion runs after the guards and before the try. An exception from it is not
         // caught by the ComLinkException handler and goes straight to the caller.
         inputParameters[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            // The number pair is (5, 1). Method number 1 is the same as in the obsolete overloads,
            // but the first number, 5, addresses a different HoiType entry.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (5, 1) command with the caller's timeout.
      /// </summary>
      [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout)
         {
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         inputParameters[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            // The converted date-time is the only input; the timeout is the caller's span
            // truncated to milliseconds.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (5, 1) command that returns its resolved warnings, logging them when errors or
      /// warnings remain.
      /// </summary>
      [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor(GlobalObjects.SDateTime dateTime, out HoiResult warnings)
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

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         inputParameters[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            // Passes the controller system's Address and mDstAddress, as every method here does,
            // with number 5 in place of 1.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (5, 1) command with the caller's timeout and the returned warnings.
      /// </summary>
      [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
      public void CalibratePressureSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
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

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[1];
         inputParameters[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Command for pair (5, 2) that carries two inputs, the offset and a converted date-time. The
      /// method number is 2 here, not the 3 used by the pair (1, 3) offset command, so both numbers
      /// must change together if this is rewired.
      /// </summary>
      [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime)
         {
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[2];
         // The array order is the order handed to SendAndReceive: the offset at index 0, the
         // converted date-time at index 1. Swapping them changes which value the receiving side
         // gets first.
         inputParameters[0] = offset;
         inputParameters[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            // The array has two elements, so the request carries both values in a single call.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (5, 2) command with the caller's timeout.
      /// </summary>
      [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout)
         {
         if (mComLink == null)
            {
            throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

         if (mDstAddress == null)
            {
            throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[2];
         inputParameters[0] = offset;
         inputParameters[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (5, 2) command that returns its resolved warnings.
      /// </summary>
      [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, out HoiResult warnings)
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

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[2];
         inputParameters[0] = offset;
         inputParameters[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            // Both inputs go in a single request, and the warnings come back through the extra out
            // argument.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }

      /// <summary>
      /// Pair (5, 2) command with the caller's timeout and the returned warnings. This is the
      /// fullest overload of the set.
      /// </summary>
      [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
      public void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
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

         // out arguments
         object[] outputParameters;

         // in arguments
         object[] inputParameters = new object[2];
         inputParameters[0] = offset;
         inputParameters[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

         try
            {
            // The truncated millisecond timeout is the last argument, after the warnings.
            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);

            if (warnings != null && warnings.Count > 0)
               {
               ComLinkException warningException = new ComLinkException(warnings);
               mErrorLookup.ResolveError(warningException);
               warnings = warningException.HoiResult;
               if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                  {
                  mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                  }
               }
            }
         catch (ComLinkException ex)
            {
            // A ComLinkException from either the send or the warning handling ends up here.
            mSPEMainControllerSystem.ResolveException(ex);
            }
         }
      #endregion
      }
   }
