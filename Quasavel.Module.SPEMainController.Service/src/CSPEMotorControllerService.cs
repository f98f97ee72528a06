/*
 * Exposes the motor controller service to callers by turning each method and property into one
 * blocking HOI status request sent over a ComLink. The class attributes also expose it to COM
 * clients through a dual class interface. Every member follows the same path: it checks that a
 * link and a destination address are set, packs its inputs into an object array, and calls
 * SendAndReceive with object number 1 and its own method number. Any ComLinkException goes to the
 * controller system's ResolveException, and members that return data then check the reply's
 * element count before unboxing each element by position. Overloads differ only in whether the
 * timeout comes from the system or the caller, and whether device warnings are collected, resolved
 * through the error lookup and logged. The class declares no fields of its own, so calls need no
 * particular order.
 */
#pragma warning disable 1591 // Suppress warnings for missing XML documentation

using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service
{
    using Ns = ISPEMotorControllerServiceNamespace;

    /// <summary>
    /// Auto-coded template for generated object interface files. 
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("C1101D5E-A92F-48DF-8B31-24197CF164DF")]
    public class CSPEMotorControllerService : HoiServer, Ns.ISPEMotorControllerService
    {
        #region Constructors
        /// <summary>
        /// All six arguments go unchanged to the HoiServer base constructor. The members below use
        /// mComLink, mDstAddress, mSPEMainControllerSystem and mErrorLookup afterwards, and only
        /// the first two are null-checked before use. The constructor is internal, so only code in
        /// this assembly can create instances.
        /// </summary>
        internal CSPEMotorControllerService(SPEMainControllerSystem cSPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(cSPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }
        #endregion

        #region Ns.ISPEMotorControllerService Members
        /// <param enumType="ISPEMotorControllerService.VoltageID" name="voltage" direction="((byte)1)" />
        /// <param name="rawData" direction="((byte)2)" enumType="ushort" />
        /// <param name="actualVoltage" direction="((byte)2)" enumType="float" />
        /// <param name="minimum" direction="((byte)2)" enumType="float" />
        /// <param name="maximum" direction="((byte)2)" enumType="float" />
        /// <returns enumType="bool" />
        [HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetVoltage(Ns.VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum)
        {
            
            // The out values are set to zero before anything else. Out parameters are passed by
            // reference, so a caller whose request later throws sees zeros rather than its earlier
            // values.
            rawData = 0;
            actualVoltage = 0;
            minimum = 0;
            maximum = 0;
            
            // returnValue is only a placeholder: the one return statement comes after get[4] has
            // overwritten it.
            bool returnValue = false;
            // Both checks run before anything is packed or sent. A missing link or destination
            // therefore fails with InvalidOperationException and no request leaves the process.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // The request carries exactly one argument, the voltage selector. get stays null until
            // SendAndReceive fills it.
            object[] set = new object[1];
            object[] get = null;

            // The interface enum is not boxed directly but passed through
            // Ns.Utils.ConvertVoltageIDToEnumValue, so the value sent is whatever that helper
            // returns for the chosen VoltageID.
            set[0] = Ns.Utils.ConvertVoltageIDToEnumValue(voltage);

            try
            {
                // The arguments are, in order: the controller system's address as source, the
                // destination address, object number 1, the StatusRequest action, and method
                // number 1. The object and method numbers match the pair in the HoiType attribute
                // above and should be changed together. Then come the request array by ref, the
                // reply array, and the system-wide timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException cle)
            {
                // Link failures are not rethrown here directly. The controller system's
                // ResolveException decides what the caller ends up seeing.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            // The reply must hold exactly five values. Four or six both raise a ComLinkException
            // carrying ComLinkSizeOfReturnParametersNotValid before any out value is overwritten.
            if (get.Length != 5)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
            }

            
            // Reply slots map by position: 0 is the raw reading, 1 the measured voltage, 2 the
            // minimum, 3 the maximum and 4 the returned flag. These are unboxing casts, so each
            // element must be boxed as exactly ushort, float or bool. For example, a boxed int in
            // slot 0 throws InvalidCastException even when its value fits in a ushort.
            rawData = (ushort)get[0];
            actualVoltage = (float)get[1];
            minimum = (float)get[2];
            maximum = (float)get[3];
            returnValue = (bool)get[4];
            
            return returnValue;
        }
        
        /// <param enumType="ISPEMotorControllerService.VoltageID" name="voltage" direction="((byte)1)" />
        /// <param name="timeout" direction="((byte)1)" enumType="TimeSpan" />
        /// <param name="rawData" direction="((byte)2)" enumType="ushort" />
        /// <param name="actualVoltage" direction="((byte)2)" enumType="float" />
        /// <param name="minimum" direction="((byte)2)" enumType="float" />
        /// <param name="maximum" direction="((byte)2)" enumType="float" />
        /// <returns enumType="bool" />
        [HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetVoltage(Ns.VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, TimeSpan timeout)
        {
            
            // This overload does the same zeroing and precondition checks as the one above; only
            // the source of the timeout differs.
            rawData = 0;
            actualVoltage = 0;
            minimum = 0;
            maximum = 0;
            
            // As in the first overload, this placeholder is always replaced by slot 4 before the
            // method returns.
            bool returnValue = false;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] set = new object[1];
            object[] get = null;

            // The selector is converted the same way as in the first overload, so both send
            // identical request payloads.
            set[0] = Ns.Utils.ConvertVoltageIDToEnumValue(voltage);

            try
            {
                // The caller's TimeSpan is truncated, not rounded, to whole milliseconds.
                // TimeSpan.FromSeconds(2.5) is sent as 2500, and a span of 250.9 ms is sent as
                // 250.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref set, out get, (int)timeout.TotalMilliseconds); // NOTE: TimeSpans passed to ComLink should be an integer number of milliseconds.
            }
            catch (ComLinkException cle)
            {
                // A timeout that expires is expected to surface as a ComLinkException and is
                // routed the same way as any other link failure.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            // The same five-value rule applies as for the overload without a timeout.
            if (get.Length != 5)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
            }

            
            // The slot order matches the first overload. Changing the reply layout means editing
            // all four GetVoltage overloads together.
            rawData = (ushort)get[0];
            actualVoltage = (float)get[1];
            minimum = (float)get[2];
            maximum = (float)get[3];
            returnValue = (bool)get[4];
            
            return returnValue;
        }
        
        /// <param enumType="ISPEMotorControllerService.VoltageID" name="voltage" direction="((byte)1)" />
        /// <param name="rawData" direction="((byte)2)" enumType="ushort" />
        /// <param name="actualVoltage" direction="((byte)2)" enumType="float" />
        /// <param name="minimum" direction="((byte)2)" enumType="float" />
        /// <param name="maximum" direction="((byte)2)" enumType="float" />
        /// <param name="warnings" direction="((byte)2)" enumType="HoiResult" array="true" />
        /// <returns enumType="bool" />
        [HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetVoltage(Ns.VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out HoiResult warnings)
        {
            
            // The zeroing here matches the other overloads. The extra warnings output is handled
            // separately just below.
            rawData = 0;
            actualVoltage = 0;
            minimum = 0;
            maximum = 0;
            
            bool returnValue = false;
            // warnings starts as null and is then passed as out to SendAndReceive. The value that
            // call supplies is what the following check inspects.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] set = new object[1];
            object[] get = null;

            set[0] = Ns.Utils.ConvertVoltageIDToEnumValue(voltage);

            try
            {
                // This SendAndReceive overload reports device warnings apart from the reply values
                // and still uses the system timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref set, out get, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // Check for Warnings
                if (warnings != null && warnings.Count > 0)
                {
                    // Non-empty warnings are wrapped in a ComLinkException only so mErrorLookup
                    // can resolve them. This method does not throw that exception itself.
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    // The caller receives the resolved HoiResult taken from the exception, not the
                    // raw list that SendAndReceive returned.
                    warnings = cle.HoiResult;
                    if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
                    {
                        // Only results that still report errors or warnings after resolution are
                        // logged. Semicolons in the message become line breaks, so a message "A;B"
                        // is written as two lines.
                        mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
                    }
                }                
            }
            catch (ComLinkException cle)
            {
                // The warning handling sits inside the try block. A ComLinkException raised while
                // resolving or logging warnings therefore also ends up in ResolveException.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            // Warnings do not replace the reply: even when warnings were present, exactly five
            // values are still required.
            if (get.Length != 5)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
            }

            
            // The unpacking is the same as in the other overloads. Warnings affect only the
            // warnings output, never these values.
            rawData = (ushort)get[0];
            actualVoltage = (float)get[1];
            minimum = (float)get[2];
            maximum = (float)get[3];
            returnValue = (bool)get[4];
            
            return returnValue;
        }
        /// <param enumType="ISPEMotorControllerService.VoltageID" name="voltage" direction="((byte)1)" />
        /// <param name="timeout" direction="((byte)1)" enumType="TimeSpan" />
        /// <param name="rawData" direction="((byte)2)" enumType="ushort" />
        /// <param name="actualVoltage" direction="((byte)2)" enumType="float" />
        /// <param name="minimum" direction="((byte)2)" enumType="float" />
        /// <param name="maximum" direction="((byte)2)" enumType="float" />
        /// <param name="warnings" direction="((byte)2)" enumType="HoiResult" array="true" />
        /// <returns enumType="bool" />
        [HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetVoltage(Ns.VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, TimeSpan timeout, out HoiResult warnings)
        {
            
            // This is the most complete GetVoltage overload: it combines the caller-supplied
            // timeout with warning collection, and starts from the same zeroed outputs.
            rawData = 0;
            actualVoltage = 0;
            minimum = 0;
            maximum = 0;
            
            bool returnValue = false;
            // Cleared before the call for the same reason as in the overload above.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] set = new object[1];
            object[] get = null;

            // The request payload is the same single converted selector as in every GetVoltage
            // overload.
            set[0] = Ns.Utils.ConvertVoltageIDToEnumValue(voltage);

            try
            {
                // This call differs from the previous overload only in using the caller's timeout,
                // truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)1, ref set, out get, out warnings, (int)timeout.TotalMilliseconds); // NOTE: TimeSpans passed to ComLink should be an integer number of milliseconds.

                // Check for Warnings
                if (warnings != null && warnings.Count > 0)
                {
                    // Warnings are resolved, published and logged exactly as in the system-timeout
                    // overload.
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;
                    if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
                    }
                }                
            }
            catch (ComLinkException cle)
            {
                // Exceptions from the exchange and from the warning handling both reach the
                // system's resolver.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            // The reply count check follows the exchange regardless of whether any warnings were
            // reported.
            if (get.Length != 5)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
            }

            
            // Same slot order as the other three GetVoltage overloads.
            rawData = (ushort)get[0];
            actualVoltage = (float)get[1];
            minimum = (float)get[2];
            maximum = (float)get[3];
            returnValue = (bool)get[4];
            
            return returnValue;
        }
        
        /// <summary>
        /// Method number 2 sends no arguments and reads nothing back. Callers learn the outcome
        /// only through exceptions or whatever ResolveException does with a failure.
        /// </summary>
        [HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages()
        {
            // The same link and destination preconditions hold even though no data is exchanged.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // An empty array, not null, is passed because the method has no inputs.
            object[] set = new object[0];
            object[] get = null;

            try
            {
                // get is filled but never examined. Unlike the data-returning members, there is no
                // element-count check, so any reply shape is accepted.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException cle)
            {
                // This is the only place a failure of the check request is surfaced.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            
        }
        
        /// <param name="timeout" direction="((byte)1)" enumType="TimeSpan" />
        [HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages(TimeSpan timeout)
        {
            // This overload is identical to the one above except that the caller supplies the
            // timeout.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // The request payload is again empty.
            object[] set = new object[0];
            object[] get = null;

            try
            {
                // The caller's timeout is truncated to whole milliseconds in the same way as in
                // GetVoltage, so 1.9 ms becomes 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref set, out get, (int)timeout.TotalMilliseconds); // NOTE: TimeSpans passed to ComLink should be an integer number of milliseconds.
            }
            catch (ComLinkException cle)
            {
                // Failures are handled as in the system-timeout overload.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            
        }
        
        /// <param name="warnings" direction="((byte)2)" enumType="HoiResult" array="true" />
        [HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages(out HoiResult warnings)
        {
            
            
            // Cleared first, then set by SendAndReceive. The caller gets null back if the link
            // check throws before the call.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // There are no inputs, so the request array is empty as in the other CheckVoltages
            // overloads.
            object[] set = new object[0];
            object[] get = null;

            try
            {
                // Warnings are the only information this overload returns, since the reply array
                // is still ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref set, out get, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // Check for Warnings
                if (warnings != null && warnings.Count > 0)
                {
                    // Wrapping lets the error lookup translate the raw warning codes. The resolved
                    // copy is what reaches the caller and the log.
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;
                    if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
                    {
                        // Only resolved results that still report an error or warning are written
                        // to the link's log, one line per semicolon-separated part.
                        mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
                    }
                }                
            }
            catch (ComLinkException cle)
            {
                // Exceptions from the warning handling inside the try block also reach this
                // handler.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            
        }
        /// <param name="timeout" direction="((byte)1)" enumType="TimeSpan" />
        /// <param name="warnings" direction="((byte)2)" enumType="HoiResult" array="true" />
        [HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        public void CheckVoltages(TimeSpan timeout, out HoiResult warnings)
        {
            
            
            // This overload combines caller timeout and warning output; warnings is reset before
            // the preconditions run.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] set = new object[0];
            object[] get = null;

            try
            {
                // Same exchange as the overload above, with the caller's timeout truncated to
                // whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref set, out get, out warnings, (int)timeout.TotalMilliseconds); // NOTE: TimeSpans passed to ComLink should be an integer number of milliseconds.

                // Check for Warnings
                if (warnings != null && warnings.Count > 0)
                {
                    // Resolution and logging here duplicate the other warning-collecting overloads
                    // and should be changed together.
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;
                    if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
                    }
                }                
            }
            catch (ComLinkException cle)
            {
                // As everywhere in this class, ComLinkExceptions go to the controller system
                // instead of propagating directly.
                mSPEMainControllerSystem.ResolveException(cle);
            }

            
        }
        
        /// <value enumtype="byte"/>
        /// <returns enumtype="byte"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public byte HardwareVersion
        {
            // Every read is a fresh round trip using method number 3. The DebuggerBrowsable
            // setting above keeps debugger windows from evaluating the property, so inspecting the
            // object does not send requests.
            get
            {
                byte returnValue = 0 ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                // Property reads send an empty request; only the method number selects what is
                // read.
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    // The system-wide timeout applies because property getters cannot take a
                    // timeout argument.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                // Property replies must contain exactly one value, otherwise the same size error
                // as in GetVoltage is thrown.
                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                // The single element must be boxed as exactly byte for this unboxing cast to
                // succeed.
                returnValue = (byte)get[0];
                
                return returnValue;
            }
        }
        
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        public bool PlateShuttlePresentationPositionSensor
        {
            // This getter reads method number 4 and follows the same request, count check and
            // unboxing pattern as HardwareVersion.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                // The element must be a boxed bool; other types throw InvalidCastException.
                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [HoiType((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool PlateShuttleCollectionPositionSensor
        {
            // This getter reads method number 5; the shape is the same as the sensor property
            // above.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    // Only the method number distinguishes this request from the neighbouring
                    // sensor reads.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
        public bool CollectionPlateLifterHomeSensor
        {
            // This getter reads method number 6 with the same one-value reply rule.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [HoiType((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool FilterPlateLifterHomeSensor
        {
            // This getter reads method number 7 with the same one-value reply rule.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
        public bool FilterAdapterSensor
        {
            // This getter reads method number 8 with the same one-value reply rule.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [HoiType((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool WasteTraySensor
        {
            // This getter reads method number 9 with the same one-value reply rule.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)9, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Status)]
        public bool PressureManifoldPresentSensor
        {
            // This getter reads method number 10 with the same one-value reply rule.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Status)]
        public bool SensorBackplanePresentSensor
        {
            // This getter reads method number 11 with the same one-value reply rule.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)11, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Status)]
        public bool IntrusionSensor1
        {
            // This getter reads method number 12 and differs from IntrusionSensor2 only in that
            // number.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Status)]
        public bool IntrusionSensor2
        {
            // This getter reads method number 13 and otherwise repeats IntrusionSensor1.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)13, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="byte"/>
        /// <returns enumtype="byte"/>
        [HoiType((byte)1, (ushort)14, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte IntrusionSensorQuantity
        {
            // This getter reads method number 14. Like HardwareVersion it returns a byte, so the
            // reply element must be a boxed byte rather than a bool.
            get
            {
                byte returnValue = 0 ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)14, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                // A boxed int or bool here would throw InvalidCastException even for small values.
                returnValue = (byte)get[0];
                
                return returnValue;
            }
        }
        /// <value enumtype="bool"/>
        /// <returns enumtype="bool"/>
        [HoiType((byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool DispenserArmHomeSensor
        {
            // This getter reads method number 15, the highest method number used by this class,
            // with the same one-value reply rule.
            get
            {
                bool returnValue = false ;
                if (mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] set = new object[0];
                object[] get = null;

                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)15, ref set, out get, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException cle)
                {
                    mSPEMainControllerSystem.ResolveException(cle);
                }

                // A reply that is not exactly one element raises the size error before any cast is
                // attempted.
                if (get.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));  // HC_ARGUMENT_COUNT_ERROR
                }

                // The element must be a boxed bool, as for the other sensor properties.
                returnValue = (bool)get[0];
                
                return returnValue;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
