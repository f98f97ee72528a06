/*
 * Client-side proxy that forwards each manifold setup operation to a remote object over a ComLink
 * and turns the replies back into typed values. Every remote member follows the same path. It
 * checks that mComLink and mDstAddress are set, packs the arguments into an object array and calls
 * SendAndReceive with an interface number, an action kind and a method number. Any
 * ComLinkException goes to the parent system's ResolveException. For reads, it then checks the
 * reply count and casts or converts each returned element. Most operations come in four overloads
 * that differ only in two ways: whether the wait limit is the parent's SystemTimeout or a caller
 * TimeSpan, and whether warnings from the reply are resolved, logged and handed back. The
 * interface, action and method numbers in each call match the HoiType attribute on the member, so
 * the two have to be changed together.
 */
namespace Quasavel.SPEMainController.Service
{
    using System;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    using QuasavelGlob = GlobalObjects;
    using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;

    /// <summary><p>A module used to store manifold setup data in an EEPROM that is located in the manifold.</p><p>The following data can be stored in the manifold: Calibration flow table with up to 30 individual points to calibrate the manifold.Calibration gain tables to tune up each valve connected to the process ports of the manifold.Serial number of the manifold, date of calibration and manifold number of rows and columns.</p></summary>

    [System.Runtime.InteropServices.Guid("B132AE05-6BCF-4D1B-B4CB-2C6A38D0D5F1"), System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class CManifoldCalibrationAndConfiguration : HoiServer, Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.IManifoldCalibration, Quasavel.SPEMainController.Service.IManifoldCalibrationEx05Namespace.IManifoldCalibrationEx05
    {
        /// <summary>Internal constructor.</summary>
        /// <param name="sPEMainControllerSystem">The parent SPEMainControllerSystem component object.</param>
        /// <param name="comLink">The ComLink instance that communicates with the object.</param>
        /// <param name="addressTable">The associated HOI address table.</param>
        /// <param name="errorLookup">The associated HOI error lookup object.</param>
        /// <param name="objectName">The name of the object we are connecting to.</param>
        /// <param name="address">The ComLink address that represents the object.</param>
        internal CManifoldCalibrationAndConfiguration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base (sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        { 
	    }

        /// <summary>
        /// <p>Clears valve's high pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearHighPressureValvePIDParams()
        {
            // The link is checked before anything is built. If mComLink is null, the method stops
            // with InvalidOperationException before any parameter array exists or any request is
            // sent.
            if (mComLink == null)
            {
                // This throw sits outside the try block, so it reaches the caller directly and is
                // never passed to ResolveException.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // The destination address is checked second. With both fields null, the caller only
            // ever sees the ComLink message, because that check comes first.
            if (mDstAddress == null)
            {
                // As with the link check, nothing has been sent yet, so no remote state has
                // changed when this exception is raised.
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // return_data is never read afterwards. This command has no return value, so whatever
            // the reply carries is ignored and no length check follows.
            object[] return_data = null;
            // Only ComLinkException is caught below. Any other exception type from SendAndReceive
            // propagates to the caller unchanged.
            try
            {
                // The arguments, in order, are: the sender address taken from the parent system,
                // the destination, interface 1, the CommandRequest action, method 3 (the clear
                // operation named in the attribute), the empty parameter array, the reply slot and
                // the parent's SystemTimeout as the wait limit.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 3, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Link failures are handed to the parent system instead of being thrown here. What
                // the caller then sees, an exception or a normal return, depends on
                // ResolveException.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve's high pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearHighPressureValvePIDParams(TimeSpan timeout)
        {
            // This overload guards and sends exactly like the SystemTimeout version. Only the wait
            // limit passed to SendAndReceive differs.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // The same ordering as the other overloads applies: the link first, then the address,
            // each failing before any request exists.
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // As in the other clear commands, the reply array is received but never inspected.
            object[] return_data = null;
            try
            {
                // The caller's TimeSpan replaces SystemTimeout. TotalMilliseconds is a double, and
                // the cast to int drops the fraction, so TimeSpan.FromSeconds(2.5) becomes 2500
                // and FromMilliseconds(0.9) becomes 0.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 3, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // A failure within the caller's timeout window is routed through the same
                // ResolveException as every other overload, so timeout choice does not change
                // error handling.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve's high pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearHighPressureValvePIDParams(out HoiResult warnings)
        {
            // warnings is set first because C# requires an out parameter to be assigned on every
            // normal return. If SendAndReceive throws and ResolveException returns normally,
            // nothing else on that path assigns it.
            warnings = null;
            // The guard checks run after warnings has been cleared, but they throw, so the caller
            // never reads warnings on those paths.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // The reply data is discarded just as in the plain overload. Only the warnings output
            // carries information back.
            object[] return_data = null;
            // The warning inspection sits inside the try block. A ComLinkException raised by the
            // lookup or the logging is therefore also handed to ResolveException.
            try
            {
                // This SendAndReceive overload also fills warnings from the reply. Method number,
                // action and timeout are the same as in the plain version.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 3, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // A null or empty result skips the lookup and the logging, and the caller gets
                // back exactly what SendAndReceive produced.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The exception object is built only to carry the result into the lookup. It
                    // is never thrown, so warnings do not interrupt the call.
                    ComLinkException w = new ComLinkException(warnings);
                    // The lookup works on the exception object, and everything below reads from w
                    // afterwards. Anything it fills in on w is what gets returned and logged.
                    mErrorLookup.ResolveError(w);
                    // The caller receives the result held by w after the lookup, not the raw
                    // result that came off the link.
                    warnings = w.HoiResult;
                // Logging happens only when the looked-up result still flags an error or a
                // warning. A non-empty result that flags neither is returned but not logged.
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Each ';' in the message becomes a line break so every entry lands on its own
                    // log line. For example, "A;B" is logged as "A" and "B" on two lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures take this path and skip the warning handling entirely. In that
                // case warnings keeps the null assigned at the top, or whatever SendAndReceive set
                // before it threw.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve's high pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearHighPressureValvePIDParams(TimeSpan timeout, out HoiResult warnings)
        {
            // Same reason as the other warnings overload: a handled failure returns normally, and
            // warnings must already hold a value then.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Both options are combined here: the wait is the caller's TimeSpan in whole
                // milliseconds (FromMinutes(1) gives 60000) and warnings are reported back.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 3, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty result goes through the lookup. With Count 0 the caller gets
                // that empty result back as is.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The wrapper exists only so the error lookup can enrich the result. It never
                    // leaves this method as an exception.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value is replaced after the lookup, so callers see the resolved form
                    // of each entry.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // The log text is split at ';' so a result with three entries produces three
                    // log lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // A ComLinkException from the send, the lookup or the logging all end up here,
                // because all three sit in the same try block.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve's low pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearLowPressureValvePIDParams()
        {
            // The low pressure clear uses the same guards as the high pressure clear. The two
            // differ only in the method number sent.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // No reply values are expected from method 6. The array is left unread.
            object[] return_data = null;
            try
            {
                // Method 6 on interface 1 is the low pressure clear. Its neighbours are method 4,
                // which the LowPressureValvePIDParams setter writes, and method 5, which its
                // getter reads.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 6, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // As in every command here, failures are not rethrown locally and are left to the
                // parent system's ResolveException.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve's low pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearLowPressureValvePIDParams(TimeSpan timeout)
        {
            // The guard order is the same as in the SystemTimeout form: ComLink first, then the
            // destination address.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The wait limit comes from the caller. FromMilliseconds(750.6) is sent as 750,
                // since the int cast drops the fraction rather than rounding.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 6, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // A timeout reported as a ComLinkException is resolved by the parent just like any
                // other link failure.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve's low pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearLowPressureValvePIDParams(out HoiResult warnings)
        {
            // warnings must be assigned before the call, because a failure handled by
            // ResolveException leaves SendAndReceive's out value unset on that path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The warning-reporting form of the method 6 command. The timeout is the parent's
                // SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 6, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // A result with no entries, or none at all, skips both the lookup and the log.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The result is wrapped so mErrorLookup can process it. The wrapper is never
                    // thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller gets the looked-up result, not the raw one.
                    warnings = w.HoiResult;
                // Only entries that still count as errors or warnings after the lookup cause a log
                // write.
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Semicolons separate entries in the message, and each becomes a newline so
                    // the log shows one entry per line.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // A link failure skips the warning block and is passed to the parent system.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve's low pressure PID parameters that are stored in the manifold.</p>
        /// </summary>
        [HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearLowPressureValvePIDParams(TimeSpan timeout, out HoiResult warnings)
        {
            // It is assigned up front so the out parameter is set even when the send fails and
            // ResolveException returns.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout and warning reporting are combined. A TimeSpan of 1.9999 ms is
                // sent as 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 6, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Empty results skip the lookup, so nothing is logged for a clean reply.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // warnings now refers to the result carried by w after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry in the message.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures of the send, the lookup or the log write all reach the parent's
                // ResolveException.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Fetches the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId)
        {
            // It starts as null and is replaced by the converted reply before the return. Any path
            // that fails the length check throws instead of returning this null.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] _ret_val_ = null;
            // As in the commands, the link is checked before the parameter array is filled.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // The destination check comes after the link check and before the table id is
            // converted.
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The table id is not sent as the enum itself. The value
            // ConvertValveGainTableIdToEnumValue produces goes into the only parameter slot.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            // Only the send is protected. The count check and the conversion below run outside the
            // try block, so their exceptions are not routed to ResolveException.
            try
            {
                // This is a StatusRequest rather than a CommandRequest: method 7 reads the table,
                // method 8 writes it and method 9 clears it.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 7, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // If ResolveException returns instead of throwing, execution continues to the
                // count check with whatever return_data holds.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // A reply with no values or several values is rejected as ComLinkSizeOfReturnParametersNotValid
                // before any cast is attempted.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The single reply element must be a StructureWrapper array, or the cast throws
            // InvalidCastException. Utils.ConvertProtocolStructArrayToPredictiveGainStructArray
            // turns it into the returned PredictiveGain array.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToPredictiveGainStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout)
        {
            // Same null starting value as the SystemTimeout form. It is replaced before any normal
            // return.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] _ret_val_ = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The table id goes through the same Utils conversion as in every other predictive
            // gain overload, so all of them send identical parameter values.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            try
            {
                // The caller's TimeSpan is the wait limit. FromSeconds(3) is sent as 3000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 7, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // A failed read is resolved by the parent, the same as a failed command.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Any reply count but one, including zero, raises
                // ComLinkSizeOfReturnParametersNotValid. It is thrown outside the try block, so
                // this error bypasses ResolveException.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The conversion runs only after the count check has confirmed exactly one element.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToPredictiveGainStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, out HoiResult warnings)
        {
            // Both outputs start empty: the table as null and warnings as null.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] _ret_val_ = null;
            // warnings must hold a value before the send, because a handled failure reaches the
            // count check without SendAndReceive having assigned it.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The table id is converted before the try block, so an exception from the conversion
            // helper is not routed to ResolveException.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            try
            {
                // The read with warning reporting. The table itself still comes back through
                // return_data, and warnings only carries the status result.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 7, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Only a non-empty result is looked up and possibly logged. An empty result
                // returns unchanged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The wrapper carries the result through the error lookup and is never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the looked-up result, so warnings returned with the table
                    // are already resolved.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Each ';' becomes a newline, giving one log line per reported entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block and go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // The reply still has to hold exactly one value. Warnings do not relax this check.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The table is converted only after the warning handling and the count check are done,
            // so a bad reply is reported before any conversion.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToPredictiveGainStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout, out HoiResult warnings)
        {
            // Both return channels start empty so each is defined on every normal exit.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] _ret_val_ = null;
            // Needed for the same reason as in the other warning overloads: a handled failure
            // leaves no other assignment on that path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The converted table id fills the single parameter slot.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            try
            {
                // Caller timeout and warnings together. FromMilliseconds(1500.5) is sent as 1500.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 7, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty warning result is returned untouched and nothing is logged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It is used only as a carrier for the lookup.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value is the post-lookup result held by w.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // The message is split at ';' into separate log lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // A failure here leaves warnings as set before the failure and goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Any count other than one is refused here, outside the try, so ResolveException
                // is not involved.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The reply's StructureWrapper array becomes the PredictiveGain array returned to the
            // caller.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToPredictiveGainStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Sets the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        /// <param name="gains">Predictive Gains.</param>
        [HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] gains)
        {
            // The guards run before either argument is converted, so a missing link fails even if
            // gains would not convert.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[2];
            object[] return_data = null;
            // Slot 0 carries the table id and slot 1 the gains. Swapping them would send each
            // value in the other's position.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            // The whole gains array is converted in one call and sent as a single parameter, so
            // the table is written in one request whatever its length.
            call_parameters[1] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertPredictiveGainStructArrayToProtocolStructArray(gains);
            try
            {
                // Method 8 with CommandRequest writes the table that method 7 reads. The reply
                // array is not inspected.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 8, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A write that fails on the link is handed to the parent system. Nothing here
                // tells the caller whether part of the table was stored.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Sets the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        /// <param name="gains">Predictive Gains.</param>
        [HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] gains, TimeSpan timeout)
        {
            // This overload differs from the first only in the wait limit.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[2];
            object[] return_data = null;
            // Same slot layout as the other setters: table id first.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            // Gains are converted to protocol structures before the send, and outside the try
            // block.
            call_parameters[1] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertPredictiveGainStructArrayToProtocolStructArray(gains);
            try
            {
                // A TimeSpan of 10 seconds becomes a 10000 ms wait for the write.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 8, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent, as in every overload.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Sets the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        /// <param name="gains">Predictive Gains.</param>
        [HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] gains, out HoiResult warnings)
        {
            // warnings is assigned before the guards and the send, so it is defined even if a
            // handled failure skips the call's own assignment.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[2];
            object[] return_data = null;
            // The table id in slot 0 is converted the same way as for reads, so a read and a write
            // of the same id address the same table.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            // The gains in slot 1 are converted in one call for the whole array.
            call_parameters[1] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertPredictiveGainStructArrayToProtocolStructArray(gains);
            try
            {
                // The write with warning reporting. The parent's SystemTimeout limits the wait.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 8, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Warnings are processed only when the result has entries.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The wrapper exists so mErrorLookup can work on the result. It is never
                    // thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries separated by ';' are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // A failed write and any failure in the warning block end up here.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Sets the contents of the valve predictive gain table.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        /// <param name="gains">Predictive Gains.</param>
        [HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PredictiveGain[] gains, TimeSpan timeout, out HoiResult warnings)
        {
            // The out parameter is set first, so every normal return has a value.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[2];
            object[] return_data = null;
            // Slot 0 gets the converted table id.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            // Slot 1 gets the whole converted gains array.
            call_parameters[1] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertPredictiveGainStructArrayToProtocolStructArray(gains);
            try
            {
                // Caller timeout plus warnings. A TimeSpan of 0.5 s is sent as 500.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 8, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // No lookup and no log for an empty warning result.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The returned warnings reflect the lookup, not the raw reply.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for link failures, including those raised inside the warning
                // block.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve predictive gain table that are stored in the manifold.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId)
        {
            // The guard checks come before the table id is converted.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The clear takes only the table id. It is converted the same way as for the read and
            // the write, so all three address the same table.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            try
            {
                // Method 9 with CommandRequest clears the selected table. No reply values are
                // read.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 9, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed clear is passed to the parent system.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve predictive gain table that are stored in the manifold.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout)
        {
            // This overload is the same clear with a caller-chosen wait.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The same single converted parameter as the other clear overloads.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            try
            {
                // The TimeSpan is truncated to whole milliseconds, so 2.999 ms becomes 2.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 9, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve predictive gain table that are stored in the manifold.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, out HoiResult warnings)
        {
            // The out value is assigned before the send for the usual definite-assignment reason.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The table id is converted before the try, so a conversion exception propagates
            // directly.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            try
            {
                // The clear with warning reporting under the parent's SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 9, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty or null result skips the lookup and the log.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The wrapper is only a carrier for the lookup.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The looked-up result replaces the raw one in the out value.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry in the message.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures are handed to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears valve predictive gain table that are stored in the manifold.</p>
        /// </summary>
        /// <param name="gainTableId">Selectable valve gain table.</param>
        [HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearValvePredictiveGainTable(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned before anything can throw or be caught.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The single parameter slot holds the converted table id.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertValveGainTableIdToEnumValue(gainTableId);
            try
            {
                // Caller timeout and warnings combined. FromSeconds(1.25) is sent as 1250.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 9, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller gets the result as it stands after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Each ';'-separated entry is logged on its own line.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // A failure in the send or the warning block is resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts)
        {
            // The outputs start as null, null and 0. Every normal return overwrites all three from
            // the reply.
            serialNumber = null;
            calibrationDate = null;
            numberOfPorts = (uint)0;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Interface 1, method 10, StatusRequest, with no parameters: this read returns the
                // date as text, unlike the interface 5 forms that return an SDateTime.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 10, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // If the parent handles a failure without throwing, execution goes on to the count
                // check below.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // Exactly three values are expected. Any other count is reported as
                // ComLinkSizeOfReturnParametersNotValid.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The positions are fixed: 0 is the serial number, 1 the date text, 2 the port count.
            // A null element casts to a null string without error.
            serialNumber = (string)return_data[0];
            // The date comes back as a plain string. It is cast, not parsed, so its format is
            // whatever the reply holds.
            calibrationDate = (string)return_data[1];
            // Unboxing needs a boxed uint exactly. A boxed int or any other numeric type throws
            // InvalidCastException rather than being converted.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts, TimeSpan timeout)
        {
            // These defaults are returned only if nothing is read. Every normal exit replaces
            // them.
            serialNumber = null;
            calibrationDate = null;
            numberOfPorts = (uint)0;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The same method 10 read with the caller's wait. FromSeconds(4) becomes 4000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 10, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Failures go to the parent before the count check is reached.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // Exactly three values are required here too. This throw is outside the try and is
                // not passed to ResolveException.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Slot 0 is the serial number.
            serialNumber = (string)return_data[0];
            // Slot 1 is the calibration date as text.
            calibrationDate = (string)return_data[1];
            // Slot 2 must be a boxed uint for the unbox to succeed.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts, out HoiResult warnings)
        {
            // Four outputs are defaulted: the three values plus warnings.
            serialNumber = null;
            calibrationDate = null;
            numberOfPorts = (uint)0;
            // warnings needs this assignment because a handled failure skips SendAndReceive's own
            // assignment on that path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 10 read with warning reporting. The values still arrive in
                // return_data.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 10, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Only a non-empty result is looked up.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the error lookup, never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller gets the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries separated by ';' go to separate log lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // A link failure skips the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // Three values are required. Warnings do not change that.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The three fields are taken in the same positions as in every method 10 overload.
            serialNumber = (string)return_data[0];
            calibrationDate = (string)return_data[1];
            // As elsewhere, the port count must unbox as uint.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts, TimeSpan timeout, out HoiResult warnings)
        {
            // Every output starts empty, so the caller gets a defined value for each on a normal
            // return.
            serialNumber = null;
            calibrationDate = null;
            numberOfPorts = (uint)0;
            // Set before the send so it is definitely assigned on a handled-failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout and warnings combined for the method 10 read.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 10, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result is returned unchanged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It wraps the result for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value takes the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for any ComLinkException raised in the try.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // The reply must hold exactly three values, checked outside the try.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Serial number from slot 0.
            serialNumber = (string)return_data[0];
            // Date text from slot 1.
            calibrationDate = (string)return_data[1];
            // The port count unboxed from slot 2.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            // The serial number goes in slot 0 as is. A null string is packed without any check
            // here.
            call_parameters[0] = serialNumber;
            // The date is sent as a plain string in slot 1, matching the method 10 read, which
            // returns it the same way.
            call_parameters[1] = calibrationDate;
            // numberOfPorts is boxed as uint in slot 2, the same type the method 10 read unboxes.
            call_parameters[2] = numberOfPorts;
            try
            {
                // Method 11 with CommandRequest writes the three values that method 10 reads back.
                // The reply is ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 11, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed write is handed to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts, TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            // The same three-slot layout as the other method 11 overloads.
            call_parameters[0] = serialNumber;
            call_parameters[1] = calibrationDate;
            // The port count is boxed as uint.
            call_parameters[2] = numberOfPorts;
            try
            {
                // The caller's TimeSpan, truncated to whole milliseconds, is the wait limit.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 11, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts, out HoiResult warnings)
        {
            // The out parameter is assigned first so it is set on every normal exit.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            // Slot 0 holds the serial number.
            call_parameters[0] = serialNumber;
            call_parameters[1] = calibrationDate;
            // Slot 2 holds the port count as a boxed uint.
            call_parameters[2] = numberOfPorts;
            try
            {
                // The method 11 write with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 11, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // The lookup and the log are skipped for an empty result.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The result is wrapped for the lookup and never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Each ';' starts a new log line.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures in the send or the warning block go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="calibrationDate">Date when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts, TimeSpan timeout, out HoiResult warnings)
        {
            // Set before anything can fail.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            // The same slot order as the other method 11 forms: serial, date, ports.
            call_parameters[0] = serialNumber;
            call_parameters[1] = calibrationDate;
            call_parameters[2] = numberOfPorts;
            try
            {
                // Caller timeout plus warnings. FromMilliseconds(200.9) becomes 200.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 11, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty result is processed.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration.</p>
        /// </summary>
        [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationInfo()
        {
            // The clear takes no arguments, so the guards are the only checks before the send.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // Method 12 returns nothing, so the reply is not read.
            object[] return_data = null;
            try
            {
                // Method 12 with CommandRequest clears what method 11 (string date) and interface
                // 5 method 2 or 4 store. Whether it clears both forms is decided remotely.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 12, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed clear is passed to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration.</p>
        /// </summary>
        [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationInfo(TimeSpan timeout)
        {
            // The same guards as in the SystemTimeout clear.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The wait limit is the caller's TimeSpan in whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 12, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Failures go to the parent as usual.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration.</p>
        /// </summary>
        [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationInfo(out HoiResult warnings)
        {
            // The out value is assigned first because a handled failure leaves no other
            // assignment.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 12 clear with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 12, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result is returned unchanged and not logged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged one per line.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration.</p>
        /// </summary>
        [HoiType(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationInfo(TimeSpan timeout, out HoiResult warnings)
        {
            // Set up front for the definite-assignment rule on the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout and warnings together. FromSeconds(0.25) becomes 250.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 12, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are looked up.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller gets the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // ';' separators become newlines in the log.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Any ComLinkException in the try goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Fetches manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints()
        {
            // It starts as null and is replaced by the converted reply before the return.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Method 13 with StatusRequest reads the flow calibration points. It takes no
                // parameters.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 13, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Exactly one element, the points array, must come back. Any other count throws
                // outside the try.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The reply element must be a StructureWrapper array.
            // Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray produces the
            // returned FlowCalibrationPoint array.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints(TimeSpan timeout)
        {
            // A null placeholder that is overwritten before any normal return.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The same method 13 read with the caller's wait. FromSeconds(5) becomes 5000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 13, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Failures reach the parent before the count check.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Any count other than one is refused, and the parent is not involved.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The points array is converted only after the count check passes.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints(out HoiResult warnings)
        {
            // The points start as null, and warnings is also cleared on the next line.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            // It must be assigned before the send because a handled failure leaves it otherwise
            // unset.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 13 read with warning reporting. The points still arrive through
                // return_data.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 13, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Only non-empty results go through the lookup.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It wraps the result for the lookup and is never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Warnings do not relax the one-value rule.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The points conversion runs after the warnings have been handled.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 13, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints(TimeSpan timeout, out HoiResult warnings)
        {
            // Both outputs start empty.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            // Assigned first for the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings. FromMilliseconds(99.99) becomes 99.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 13, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result skips the lookup.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The looked-up result replaces the raw one.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for link failures.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Exactly one reply value is required.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The StructureWrapper array becomes FlowCalibrationPoint values.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Stores manifold calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationPoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points)
        {
            // The guards run before the points are converted, so a missing link is reported before
            // any conversion error.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // All points are converted in one call and sent as a single parameter, so the whole
            // set is written in one request.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // Method 14 with CommandRequest writes what method 13 reads. The reply is ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 14, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed write goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores manifold calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationPoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout)
        {
            // This overload differs only in the wait limit.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The points are converted outside the try, so a converter exception propagates
            // directly.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // The caller's TimeSpan, truncated to whole milliseconds, limits the wait.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 14, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores manifold calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationPoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, out HoiResult warnings)
        {
            // The out value is set before anything can fail.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The whole points array goes into the single slot.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // The method 14 write with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 14, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // The lookup and the log run only for a non-empty result.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It is only a carrier for the error lookup.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller receives the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Any ComLinkException from the try goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores manifold calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationPoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned up front for the handled-failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The single slot holds the converted points.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // Caller timeout plus warnings. FromSeconds(1) becomes 1000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 14, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result returns unchanged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value is replaced after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // ';' becomes a newline in the log.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationPoints()
        {
            // No parameters, so only the guards precede the send.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // Method 15 returns nothing, and the reply is not read.
            object[] return_data = null;
            try
            {
                // Method 15 with CommandRequest clears the points set by method 14.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 15, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed clear goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationPoints(TimeSpan timeout)
        {
            // The same guards as the SystemTimeout clear.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The wait is the caller's TimeSpan in whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 15, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationPoints(out HoiResult warnings)
        {
            // Set before the send because a handled failure leaves no other assignment.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 15 clear with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 15, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result skips the lookup and the log.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It wraps the result for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears details of the manifold calibration points.</p>
        /// </summary>
        [HoiType(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearManifoldCalibrationPoints(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned first for the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings. FromMinutes(0.5) becomes 30000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 15, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are looked up.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for any ComLinkException in the try.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Fetches manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints()
        {
            // Overwritten by the converted reply before any normal return.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Method 16 reads the standard curve points. It uses the same FlowCalibrationPoint
                // type and converter as the calibration points read by method 13, but a separate
                // method number.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 16, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // The reply must hold exactly one value. This throw bypasses ResolveException.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The same converter as the method 13 reads turns the StructureWrapper array into
            // FlowCalibrationPoint values.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints(TimeSpan timeout)
        {
            // A null placeholder, replaced before the return.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 16 read with the caller's wait. FromSeconds(2) becomes 2000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 16, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Failures are resolved by the parent before the count check.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Any count but one is refused outside the try.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The standard curve points are converted after the count check.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints(out HoiResult warnings)
        {
            // The points start as null, and warnings is cleared next.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            // Needed because a handled failure skips SendAndReceive's assignment.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 16 read with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 16, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // The lookup runs only for a non-empty result.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the lookup, never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // Exactly one reply value is still required.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The curve points are converted after the warnings are handled.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Fetches manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints(TimeSpan timeout, out HoiResult warnings)
        {
            // Both outputs start empty.
            Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] _ret_val_ = null;
            // Assigned first for the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings for the method 16 read.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 16, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result returns unchanged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // ';' becomes a newline in the log.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for link failures.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got a return value.
            if (return_data.Length != 1)
            {
                // One reply value is required, checked outside the try.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The StructureWrapper array becomes the returned points.
            _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructArrayToFlowCalibrationPointStructArray((StructureWrapper[])return_data[0]);

            // Return the value.
            return _ret_val_;
        }
        /// <summary>
        /// <p>Stores manifold standard curve calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetStandardCurvePoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points)
        {
            // The guards come before the points are converted.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The whole standard curve is converted and sent as one parameter.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // Method 17 with CommandRequest writes what method 16 reads. The reply is ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 17, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed write goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores manifold standard curve calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetStandardCurvePoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout)
        {
            // Only the wait limit differs from the first overload.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The points are converted outside the try, so a converter exception propagates
            // directly.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // The caller's TimeSpan, truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 17, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores manifold standard curve calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetStandardCurvePoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, out HoiResult warnings)
        {
            // Set before anything can fail.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The single slot holds the converted curve.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // The method 17 write with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 17, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Only a non-empty result is processed.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures in the send or the warning block go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores manifold standard curve calibration points.</p>
        /// </summary>
        /// <param name="points">Calibration points.</param>
        [HoiType(1, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetStandardCurvePoints(Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned up front for the handled-failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[1];
            object[] return_data = null;
            // The converted curve goes into slot 0.
            call_parameters[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertFlowCalibrationPointStructArrayToProtocolStructArray(points);
            try
            {
                // Caller timeout plus warnings. FromMilliseconds(333.3) becomes 333.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 17, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result skips the lookup.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The looked-up result replaces the raw one.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for any ComLinkException in the try.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearStandardCurvePoints()
        {
            // No parameters, so only the guards precede the send.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // Method 18 returns nothing, and the reply is not read.
            object[] return_data = null;
            try
            {
                // Method 18 with CommandRequest clears the curve written by method 17.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 18, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed clear goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearStandardCurvePoints(TimeSpan timeout)
        {
            // The same guards as the SystemTimeout clear.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The wait is the caller's TimeSpan in whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 18, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearStandardCurvePoints(out HoiResult warnings)
        {
            // Set first because a handled failure leaves no other assignment.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 18 clear with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 18, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result skips the lookup and the log.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It wraps the result for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Clears manifold standard curve calibration points.</p>
        /// </summary>
        [HoiType(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClearStandardCurvePoints(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned first for the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings. FromSeconds(7) becomes 7000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 18, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are looked up.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for link failures.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for high pressure valves. For more information, see SetHighPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultHighPressureValveMaximum()
        {
            // No arguments: the remote side decides what the default is. This proxy sends no
            // value.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // Method 21 returns nothing, and the reply is ignored.
            object[] return_data = null;
            try
            {
                // Method 21 with CommandRequest restores the default. After it, the read-only
                // HighPressureValveMaximum property (method 20) reports whatever the remote side
                // now holds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 21, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed restore goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for high pressure valves. For more information, see SetHighPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultHighPressureValveMaximum(TimeSpan timeout)
        {
            // Only the wait limit differs from the first restore overload.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The caller's TimeSpan, truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 21, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for high pressure valves. For more information, see SetHighPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultHighPressureValveMaximum(out HoiResult warnings)
        {
            // Set before the send so it is assigned on every normal exit.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 21 restore with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 21, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result skips the lookup.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the lookup, never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures in the send or the warning block go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for high pressure valves. For more information, see SetHighPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultHighPressureValveMaximum(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned up front for the handled-failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings. FromSeconds(0.001) becomes 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 21, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are processed.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // ';' becomes a newline in the log.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for any ComLinkException in the try.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure valves. For more information, see SetLowPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureValveMaximum()
        {
            // No value is sent. The default is chosen remotely.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // Method 24 returns nothing, and the reply is not read.
            object[] return_data = null;
            try
            {
                // Method 24 with CommandRequest restores the value that LowPressureValveMaximum
                // reads with method 23 and writes with method 22.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 24, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed restore goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure valves. For more information, see SetLowPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureValveMaximum(TimeSpan timeout)
        {
            // Only the wait limit differs.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The caller's TimeSpan in whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 24, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure valves. For more information, see SetLowPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureValveMaximum(out HoiResult warnings)
        {
            // Set first because a handled failure leaves no other assignment.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 24 restore with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 24, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result skips the lookup and the log.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It wraps the result for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure valves. For more information, see SetLowPressureValveMaximum.</p>
        /// </summary>
        [HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureValveMaximum(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned first for the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings. FromMilliseconds(5000) stays 5000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 24, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are looked up.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for link failures.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure inputs. For more information, see SetLowPressureInput.</p>
        /// </summary>
        [HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureInput()
        {
            // No value is sent. The default is chosen remotely.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            // Method 27 returns nothing, and the reply is not read.
            object[] return_data = null;
            try
            {
                // Method 27 with CommandRequest restores the value that LowPressureInput reads
                // with method 26 and writes with method 25.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 27, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed restore goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure inputs. For more information, see SetLowPressureInput.</p>
        /// </summary>
        [HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureInput(TimeSpan timeout)
        {
            // Only the wait limit differs.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The caller's TimeSpan in whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 27, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure inputs. For more information, see SetLowPressureInput.</p>
        /// </summary>
        [HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureInput(out HoiResult warnings)
        {
            // Set before the send so it is assigned on every normal exit.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The method 27 restore with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 27, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result skips the lookup.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the lookup, never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures in the send or the warning block go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Restores the default dynamic maximum for low pressure inputs. For more information, see SetLowPressureInput.</p>
        /// </summary>
        [HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
        public void RestoreDefaultLowPressureInput(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned up front for the handled-failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with no parameters and no return value.
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings. FromSeconds(12.3456) becomes 12345.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 27, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are processed.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // ';' becomes a newline in the log.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for any ComLinkException in the try.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out uint numberOfPorts)
        {
            // The outputs start as null, a default SDateTime and 0. All three are replaced on a
            // normal return.
            serialNumber = null;
            // A struct cannot be null, so a freshly constructed SDateTime stands in as the empty
            // value.
            dateTime = new QuasavelGlob.SDateTime();
            numberOfPorts = (uint)0;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Interface 5 instead of 1: this date-aware form is method 1 of interface 5, while
                // the string-date form is method 10 of interface 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 1, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Failures go to the parent before the count check.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // Exactly three values are required, checked outside the try.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Slot 0 is the serial number, cast directly.
            serialNumber = (string)return_data[0];
            // Slot 1 must be a single StructureWrapper, not an array. QuasavelGlob.Utils converts
            // it into the SDateTime handed back.
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // Slot 2 must be a boxed uint, or the unbox throws InvalidCastException.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out uint numberOfPorts, TimeSpan timeout)
        {
            // Every output starts with a defined empty value.
            serialNumber = null;
            dateTime = new QuasavelGlob.SDateTime();
            numberOfPorts = (uint)0;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The interface 5, method 1 read with the caller's wait. FromSeconds(6) becomes
                // 6000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 1, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // Any count but three is refused, and ResolveException is not involved.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The serial number comes from slot 0.
            serialNumber = (string)return_data[0];
            // The date structure in slot 1 is converted to SDateTime.
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // The port count is unboxed from slot 2.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out uint numberOfPorts, out HoiResult warnings)
        {
            // Four outputs are defaulted, including warnings.
            serialNumber = null;
            dateTime = new QuasavelGlob.SDateTime();
            numberOfPorts = (uint)0;
            // warnings needs its own assignment because a handled failure skips the one made by
            // SendAndReceive.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The interface 5, method 1 read with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 1, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Only non-empty results are looked up.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It wraps the result for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // Three values are required regardless of warnings.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The values are taken in the same positions as in the other interface 5, method 1
            // overloads.
            serialNumber = (string)return_data[0];
            // The date comes from a single StructureWrapper in slot 1.
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // The port count must be a boxed uint.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out uint numberOfPorts, TimeSpan timeout, out HoiResult warnings)
        {
            // Every output starts empty.
            serialNumber = null;
            dateTime = new QuasavelGlob.SDateTime();
            numberOfPorts = (uint)0;
            // Assigned first for the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings for the interface 5, method 1 read.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 1, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result returns unchanged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for link failures.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 3)
            {
                // Exactly three reply values are required.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The serial number comes from slot 0.
            serialNumber = (string)return_data[0];
            // The date is converted from slot 1.
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // The port count is unboxed from slot 2.
            numberOfPorts = (uint)return_data[2];
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, uint numberOfPorts)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            // The serial number goes in slot 0 unchanged.
            call_parameters[0] = serialNumber;
            // The date struct is converted to its protocol form before packing. The other two
            // values are packed as they are.
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            // The port count is boxed as uint, the type the interface 5, method 1 read expects
            // back.
            call_parameters[2] = numberOfPorts;
            try
            {
                // Interface 5, method 2 with CommandRequest writes what interface 5, method 1
                // reads. The reply is ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 2, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed write goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, uint numberOfPorts, TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            // The same three-slot layout as the other interface 5, method 2 overloads.
            call_parameters[0] = serialNumber;
            // The date is converted outside the try, so a converter exception propagates directly.
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            call_parameters[2] = numberOfPorts;
            try
            {
                // The caller's TimeSpan, truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 2, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, uint numberOfPorts, out HoiResult warnings)
        {
            // Set first so it is assigned on every normal exit.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            // Slot order: serial, converted date, ports.
            call_parameters[0] = serialNumber;
            // The SDateTime is turned into a protocol structure for slot 1.
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            call_parameters[2] = numberOfPorts;
            try
            {
                // The interface 5, method 2 write with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 2, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result skips the lookup.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the lookup, never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures in the send or the warning block go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="numberOfPorts">Number of ports in the manifold switchbox.</param>
        [System.Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, uint numberOfPorts, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned up front for the handled-failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[3];
            object[] return_data = null;
            call_parameters[0] = serialNumber;
            // The date is converted for slot 1.
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            call_parameters[2] = numberOfPorts;
            try
            {
                // Caller timeout plus warnings. FromSeconds(8.0004) becomes 8000.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 2, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are processed.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // ';' becomes a newline in the log.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for any ComLinkException in the try.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows)
        {
            // This is the current read that replaces the port count with separate column and row
            // counts. All outputs start empty.
            serialNumber = null;
            dateTime = new QuasavelGlob.SDateTime();
            // Both counts start at 0 and are replaced from the reply on a normal return.
            manifoldColumns = (byte)0;
            manifoldRows = (byte)0;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Interface 5, method 3 with StatusRequest returns four values and takes no
                // parameters.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 3, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Failures go to the parent before the count check.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 4)
            {
                // Exactly four values are required here, one more than the port-count forms.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Slot 0 holds the serial number.
            serialNumber = (string)return_data[0];
            // Slot 1 holds the date structure, converted to SDateTime.
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // Columns come before rows in the reply. Each must unbox as a byte exactly, so at most
            // 255 of each can be reported.
            manifoldColumns = (byte)return_data[2];
            // The row count from slot 3, also unboxed as byte.
            manifoldRows = (byte)return_data[3];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows, TimeSpan timeout)
        {
            // Every output starts with a defined empty value.
            serialNumber = null;
            dateTime = new QuasavelGlob.SDateTime();
            manifoldColumns = (byte)0;
            manifoldRows = (byte)0;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The interface 5, method 3 read with the caller's wait. FromSeconds(1.5) becomes
                // 1500.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 3, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 4)
            {
                // Any count but four is refused outside the try.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The serial number comes from slot 0.
            serialNumber = (string)return_data[0];
            // The date is converted from slot 1.
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // The columns come from slot 2 as a byte.
            manifoldColumns = (byte)return_data[2];
            // The rows come from slot 3 as a byte.
            manifoldRows = (byte)return_data[3];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows, out HoiResult warnings)
        {
            // Five outputs are defaulted, including warnings.
            serialNumber = null;
            dateTime = new QuasavelGlob.SDateTime();
            manifoldColumns = (byte)0;
            manifoldRows = (byte)0;
            // Set because a handled failure leaves SendAndReceive's assignment undone.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // The interface 5, method 3 read with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 3, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Only non-empty results are looked up.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // It wraps the result for the lookup only.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per ';'-separated entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Link failures skip the warning block.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 4)
            {
                // Four values are required regardless of warnings.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The positions match the other interface 5, method 3 reads.
            serialNumber = (string)return_data[0];
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // Columns are at slot 2.
            manifoldColumns = (byte)return_data[2];
            // Rows are at slot 3.
            manifoldRows = (byte)return_data[3];
        }
        /// <summary>
        /// <p>Fetches the manifold calibration details.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetManifoldCalibrationInfo(out string serialNumber, out QuasavelGlob.SDateTime dateTime, out byte manifoldColumns, out byte manifoldRows, TimeSpan timeout, out HoiResult warnings)
        {
            // Every output starts empty.
            serialNumber = null;
            dateTime = new QuasavelGlob.SDateTime();
            manifoldColumns = (byte)0;
            manifoldRows = (byte)0;
            // Assigned first for the failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call with parameter(s) and return values(s).
            object[] call_parameters = new object[0];
            object[] return_data = null;
            try
            {
                // Caller timeout plus warnings for the interface 5, method 3 read.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.StatusRequest, 3, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result returns unchanged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // Entries are logged on separate lines.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for link failures.
                mSPEMainControllerSystem.ResolveException(e);
            }

            // Verify that we got the right number of return values.
            if (return_data.Length != 4)
            {
                // Exactly four reply values are required.
                throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The serial number comes from slot 0.
            serialNumber = (string)return_data[0];
            // The date is converted from slot 1.
            dateTime = QuasavelGlob.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)return_data[1]);
            // Columns are unboxed from slot 2.
            manifoldColumns = (byte)return_data[2];
            // Rows are unboxed from slot 3.
            manifoldRows = (byte)return_data[3];
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 4, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, byte manifoldColumns, byte manifoldRows)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[4];
            object[] return_data = null;
            // The serial number goes in slot 0 unchanged.
            call_parameters[0] = serialNumber;
            // The date is converted to its protocol structure for slot 1.
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            // Columns go in slot 2 and rows in slot 3, the same order the interface 5, method 3
            // reply uses.
            call_parameters[2] = manifoldColumns;
            // Rows are boxed as byte, matching the byte unbox on the read side.
            call_parameters[3] = manifoldRows;
            try
            {
                // Interface 5, method 4 with CommandRequest writes what interface 5, method 3
                // reads. The reply is ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 4, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed write goes to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 4, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, byte manifoldColumns, byte manifoldRows, TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[4];
            object[] return_data = null;
            // The same four-slot layout as the other interface 5, method 4 overloads.
            call_parameters[0] = serialNumber;
            // The date is converted outside the try, so a converter exception propagates directly.
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            call_parameters[2] = manifoldColumns;
            call_parameters[3] = manifoldRows;
            try
            {
                // The caller's TimeSpan, truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 4, ref call_parameters, out return_data, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Link failures are resolved by the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 4, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, byte manifoldColumns, byte manifoldRows, out HoiResult warnings)
        {
            // Set first so it is assigned on every normal exit.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[4];
            object[] return_data = null;
            // Slot order: serial, date, columns, rows.
            call_parameters[0] = serialNumber;
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            // Columns are boxed as byte in slot 2.
            call_parameters[2] = manifoldColumns;
            // Rows are boxed as byte in slot 3.
            call_parameters[3] = manifoldRows;
            try
            {
                // The interface 5, method 4 write with warning reporting.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 4, ref call_parameters, out return_data, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // An empty result skips the lookup.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A carrier for the lookup, never thrown.
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The out value becomes the looked-up result.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // One log line per entry.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Failures in the send or the warning block go to the parent.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary>
        /// <p>Stores details of the manifold calibration.</p>
        /// </summary>
        /// <param name="serialNumber">Serialnumber of the manifold.</param>
        /// <param name="dateTime">Date and time when the manifold was calibrated.</param>
        /// <param name="manifoldColumns">Number of manifold columns.</param>
        /// <param name="manifoldRows">Number of manifold rows.</param>
        [HoiType(5, 4, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetManifoldCalibrationInfo(string serialNumber, QuasavelGlob.SDateTime dateTime, byte manifoldColumns, byte manifoldRows, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned up front for the handled-failure path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Call the method with parameters and no return value.
            object[] call_parameters = new object[4];
            object[] return_data = null;
            call_parameters[0] = serialNumber;
            // The SDateTime is converted for slot 1.
            call_parameters[1] = QuasavelGlob.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
            call_parameters[2] = manifoldColumns;
            call_parameters[3] = manifoldRows;
            try
            {
                // Caller timeout plus warnings. FromMilliseconds(2048.75) becomes 2048.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 5, Hoi2Action.CommandRequest, 4, ref call_parameters, out return_data, out warnings, (int)timeout.TotalMilliseconds);
                // Only non-empty results are processed.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException w = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(w);
                    // The caller sees the result after the lookup.
                    warnings = w.HoiResult;
                if (w.HoiResult.ErrorsExist || w.HoiResult.WarningsExist)
                {
                    // ';' becomes a newline in the log.
                    mComLink.InsertLogEntry(w.Message.Replace(';', '\n'));
                    }
}            }
            catch (ComLinkException e)
            {
                // Parent resolution for any ComLinkException in the try.
                mSPEMainControllerSystem.ResolveException(e);
            }
        }
        /// <summary><p>Stores PID parameters for the valve connected on the high pressure regulator.</p></summary>
        [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PIDParameters HighPressureValvePIDParams
        {
            // Every read makes a fresh remote call. Nothing is cached, so two reads in a row can
            // return different values.
            get
            {
                // A default PIDParameters is created and then replaced by the converted reply. The
                // default is never what a normal return hands back.
                Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PIDParameters _ret_val_ = new Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PIDParameters();
                // Property accessors use the same guards as the methods, so reading the property
                // without a link throws InvalidOperationException.
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "get" method that reads a property.
                object[] call_parameters = new object[0];
                object[] return_data = null;
                try
                {
                    // The read uses the StatusRequest action with method 2, as named in the Status
                    // attribute.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 2, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // A read failure goes to the parent. Unlike the methods, the property has no
                    // warnings channel.
                    mSPEMainControllerSystem.ResolveException(e);
                }

                // Verify that we got the property value.
                if (return_data.Length != 1)
                {
                    // The reply must hold exactly one value. This throw is outside the try and
                    // bypasses ResolveException.
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The single StructureWrapper in the reply is converted into the PIDParameters
                // struct returned to the caller.
                _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructToPIDParametersStruct((StructureWrapper)return_data[0]);

                // Return the requested value.
                return _ret_val_;
            }
            // A setter cannot take a TimeSpan or an out parameter, so writes always use
            // SystemTimeout and report no warnings.
            set
            {
                // The guards run before the value is converted.
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "set" method that writes a property.
                object[] setValue = new object[1];
                // The reply is not read after the write.
                object[] return_data = null;
                // The value is converted to a protocol structure. The write is sent as a call
                // action with method 1, as named in the Command attribute.
                setValue[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertPIDParametersStructToProtocolStruct(value);
                try
                {
                    // Method 1 with CommandRequest writes what the getter reads with method 2.
                    // Clearing the stored parameters is a separate command, method 3.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 1, ref setValue, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // A failed write goes to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }
            }
        }
        /// <summary><p>Stores PID parameters for the valve connected on the low pressure regulator.</p></summary>
        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PIDParameters LowPressureValvePIDParams
        {
            // Each read is a separate remote call on method 5.
            get
            {
                // A default PIDParameters that the converted reply replaces.
                Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PIDParameters _ret_val_ = new Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.PIDParameters();
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "get" method that reads a property.
                object[] call_parameters = new object[0];
                object[] return_data = null;
                try
                {
                    // Method 5 with StatusRequest reads the low pressure PID parameters, paired
                    // with method 4 for writes and method 6 for clearing.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 5, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // Read failures go to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }

                // Verify that we got the property value.
                if (return_data.Length != 1)
                {
                    // Exactly one value is required, checked outside the try.
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The single StructureWrapper becomes the returned PIDParameters.
                _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructToPIDParametersStruct((StructureWrapper)return_data[0]);

                // Return the requested value.
                return _ret_val_;
            }
            // Like the high pressure setter, this uses SystemTimeout and has no warnings output.
            set
            {
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "set" method that writes a property.
                object[] setValue = new object[1];
                object[] return_data = null;
                // The struct is converted to its protocol form before the send.
                setValue[0] = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertPIDParametersStructToProtocolStruct(value);
                try
                {
                    // Method 4 with CommandRequest writes what the getter reads. The reply is
                    // ignored.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 4, ref setValue, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // A failed write goes to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }
            }
        }
        /// <summary><p>Fetches details about the manifold calibration.</p></summary>
        [HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ManifoldCalibrationDataInfo ManifoldCalibrationStorageInformation
        {
            // Read-only: only method 19 is listed in the attribute and only a getter is defined.
            get
            {
                // A default ManifoldCalibrationDataInfo that the converted reply replaces.
                Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ManifoldCalibrationDataInfo _ret_val_ = new Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.ManifoldCalibrationDataInfo();
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "get" method that reads a property.
                object[] call_parameters = new object[0];
                object[] return_data = null;
                try
                {
                    // Method 19 with StatusRequest and no parameters.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 19, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // Read failures go to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }

                // Verify that we got the property value.
                if (return_data.Length != 1)
                {
                    // Exactly one reply value is required.
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The single StructureWrapper is converted into the ManifoldCalibrationDataInfo
                // struct.
                _ret_val_ = global::Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace.Utils.ConvertProtocolStructToManifoldCalibrationDataInfoStruct((StructureWrapper)return_data[0]);

                // Return the requested value.
                return _ret_val_;
            }
        }
        /// <summary><p>Gets the Rated High Pressure max value for valves.</p><p>The dynamic maximum is how it is currently operating. The rated maximum is how it is initialized and reset back to. It may sometimes be higher or lower than the initial value because it can be adjusted to meet calibration requirements.</p><p> Rated is for high pressure valves </p></summary>
        [HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public float HighPressureValveMaximum
        {
            // Read-only here. It is reset by RestoreDefaultHighPressureValveMaximum (method 21),
            // and no setter is defined in this class.
            get
            {
                // Starts at 0 and is replaced by the reply before any normal return.
                float _ret_val_ = (float)0;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "get" method that reads a property.
                object[] call_parameters = new object[0];
                object[] return_data = null;
                try
                {
                    // Method 20 with StatusRequest reads the high pressure valve maximum.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 20, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // Read failures go to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }

                // Verify that we got the property value.
                if (return_data.Length != 1)
                {
                    // Exactly one reply value is required.
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The element must be a boxed float. A boxed double would fail the unbox even if
                // its value fits in a float.
                _ret_val_ = (float)return_data[0];

                // Return the requested value.
                return _ret_val_;
            }
        }
        /// <summary><p>Gets the Rated Low Pressure max value for valves.</p><p>The dynamic maximum is how it is currently operating. The rated maximum is how it is initialized and reset back to. It may sometimes be higher or lower than the initial value because it can be adjusted to meet calibration requirements.</p><p> Rated is for low pressure valves </p></summary>
        [HoiType(1, 22, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public float LowPressureValveMaximum
        {
            // A get with method 23 and a set with method 22. RestoreDefaultLowPressureValveMaximum
            // (method 24) resets it.
            get
            {
                // Starts at 0 and is replaced by the reply.
                float _ret_val_ = (float)0;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "get" method that reads a property.
                object[] call_parameters = new object[0];
                object[] return_data = null;
                try
                {
                    // Method 23 with StatusRequest reads the low pressure valve maximum.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 23, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // Read failures go to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }

                // Verify that we got the property value.
                if (return_data.Length != 1)
                {
                    // Exactly one reply value is required.
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The element must unbox as a float exactly.
                _ret_val_ = (float)return_data[0];

                // Return the requested value.
                return _ret_val_;
            }
            // Writes use SystemTimeout and have no warnings channel.
            set
            {
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "set" method that writes a property.
                object[] setValue = new object[1];
                object[] return_data = null;
                // The value is boxed as float and sent as is. No range check is made on this side.
                setValue[0] = value;
                try
                {
                    // Method 22 with CommandRequest. A later read through method 23 shows what the
                    // remote side kept.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 22, ref setValue, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // A failed write goes to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }
            }
        }
        /// <summary><p>Gets the Rated Low Pressure max value for inputs (used by Inline regulators).</p><p>The dynamic maximum is how it is currently operating. The rated maximum is how it is initialized and reset back to. It may sometimes be higher or lower than the initial value because it can be adjusted to meet calibration requirements.</p><p> Rated is for low pressure inputs </p></summary>
        [HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public float LowPressureInput
        {
            // A get with method 26 and a set with method 25. RestoreDefaultLowPressureInput
            // (method 27) resets it.
            get
            {
                // Starts at 0 and is replaced by the reply.
                float _ret_val_ = (float)0;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "get" method that reads a property.
                object[] call_parameters = new object[0];
                object[] return_data = null;
                try
                {
                    // Method 26 with StatusRequest reads the low pressure input value.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.StatusRequest, 26, ref call_parameters, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    // Read failures go to the parent.
                    mSPEMainControllerSystem.ResolveException(e);
                }

                // Verify that we got the property value.
                if (return_data.Length != 1)
                {
                    // Exactly one reply value is required.
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The element must unbox as a float exactly.
                _ret_val_ = (float)return_data[0];

                // Return the requested value.
                return _ret_val_;
            }
            // Writes use SystemTimeout and have no warnings channel.
            set
            {
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // Call the "set" method that writes a property.
                object[] setValue = new object[1];
                object[] return_data = null;
                // The float is boxed and sent unchanged. No local range check is made.
                setValue[0] = value;
                try
                {
                    // Method 25 with CommandRequest writes what method 26 reads. The reply is
                    // ignored.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, Hoi2Action.CommandRequest, 25, ref setValue, out return_data, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException e)
                {
                    mSPEMainControllerSystem.ResolveException(e);
                }
            }
        }
    }
}
