/*
 * Client-side proxy for a remote pressure-sensor object, also exposed to COM. Each public method
 * turns one call into one request and response over a ComLink. It checks that the link and
 * destination address are present, packs its arguments into an object array and calls
 * SendAndReceive. The call carries the controller's own address as source, a service id, a method
 * id, and either the system timeout or a caller's TimeSpan. Service 1 offers calibrate, set offset
 * and three float reads; service 5 repeats calibrate and set with a date-time argument appended.
 * Transport exceptions go to the controller's ResolveException, and overloads with an out
 * HoiResult also resolve, return and log device warnings.
 */
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System;
using System.Runtime.InteropServices;
namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// The fixed Guid is the COM identity of the class, and AutoDual gives COM clients a dual class
    /// interface built from the public members. Renaming, reordering or changing the signature of a
    /// public method therefore changes what those clients bind to. COM has no overloading, so
    /// interop exposes the extra overloads of each name under decorated names rather than as
    /// overloads.
    /// </summary>
    [Guid("66490D94-60AB-481E-9894-E4C3F6CB905A"), ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisibleAttribute(true)]
    public class CHighPressureCalibration : HoiServer, Quasavel.SPEMainController.Service.IPressureSensorCalibrationNamespace.IPressureSensorCalibration, Quasavel.SPEMainController.Service.IPressureSensorCalibrationEx05Namespace.IPressureSensorCalibrationEx05
    {
        #region C10 methods

        /// <summary>
        /// Internal, so only code in this assembly can create instances. All six arguments go
        /// straight to HoiServer with no checks here. The methods below use the inherited fields
        /// mComLink, mDstAddress, mSPEMainControllerSystem and mErrorLookup, and test the first two
        /// for null on every call instead of in this constructor.
        /// </summary>
        internal
        CHighPressureCalibration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {

        }

        /// <summary>
        /// The attribute's service id 1 and method id 1 must agree with the (byte)1 and (UInt16)1
        /// passed to SendAndReceive below; nothing but care keeps the two in step. Obsolete is set
        /// on every service 1 command overload, so callers get a warning with the message shown,
        /// while the service 1 reads carry no such mark.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            1  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        CalibratePressureSensor()
        {

            // Both guards run before any packet is built, so a missing link or address throws
            // InvalidOperationException straight to the caller and never passes through
            // ResolveException.
            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Calibration takes no arguments, so an empty array is sent. It is passed by ref, and
            // whatever SendAndReceive leaves in it afterwards is not read.
            object[] inParams = new object[]
                {
                };
            // Stays null if SendAndReceive throws; for commands the response is not inspected on
            // either path.
            object[] response = null;
            try
            {
                // Commands that return nothing use CommandRequest throughout this class. The service and
                // method ids here match the ones in the HoiTypeAttribute above.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)1 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // A ComLinkException from the exchange is handed to the controller system instead
                // of being rethrown here, so whether the caller sees an exception is up to
                // ResolveException. Exceptions of other types are not caught and reach the caller
                // unchanged.
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* CalibratePressureSensor */


        /// <summary>
        /// Same request as the parameterless overload; only the timeout differs, taken from the
        /// caller instead of SystemTimeout.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            1  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        CalibratePressureSensor(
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

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // TotalMilliseconds is a double and the int cast drops the fraction toward zero.
                // TimeSpan.FromSeconds(2.5) sends 2500, and a TimeSpan of 0.9 ms sends 0. How a
                // zero or negative value is treated is left to SendAndReceive.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)1 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* CalibratePressureSensor */


        /// <summary>
        /// Variant that hands the device's warnings back through the out HoiResult and uses
        /// SystemTimeout for the wait.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            1  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        CalibratePressureSensor(
                                    out HoiResult warnings)
        {
            // Assigned first because an out parameter must be definitely assigned on every normal
            // return. That includes the path where SendAndReceive throws and ResolveException
            // returns. The caller therefore sees null when no warnings were produced.
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // This SendAndReceive overload also fills warnings, separately from the exception
                // path, so an exchange that completes can still report a non-empty HoiResult.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)1 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            out warnings,
                                            this.mSPEMainControllerSystem.SystemTimeout);

                // A null or empty result is left as returned and nothing is logged; only a result
                // with at least one entry goes through the lookup below.
                if (warnings != null && warnings.Count > 0)
                {
                    // This exception is never thrown. It only wraps the result, so that
                    // mErrorLookup can handle it in the same form as a real transport error.
                    ComLinkException comException = new ComLinkException(warnings);

                    // The lookup runs before warnings is reassigned, so the caller receives the
                    // HoiResult as held by the exception after this call, not the one
                    // SendAndReceive produced.
                    this.mErrorLookup.ResolveError(comException);

                    warnings = comException.HoiResult;

                    // Logging happens only if the resolved result reports errors or warnings; a
                    // result whose entries are neither adds nothing to the log but is still
                    // returned to the caller.
                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        // The message is split on semicolons, so a message "A;B" is written to the
                        // log as the two lines "A" and "B".
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // If the exchange itself throws, the warning handling above is skipped. Warnings
                // then holds null from the start, unless SendAndReceive had already written to it
                // before throwing.
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* CalibratePressureSensor */


        /// <summary>
        /// Combines the caller's timeout with warning reporting; apart from the timeout argument
        /// the body matches the previous overload.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            1  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        CalibratePressureSensor(
                                    TimeSpan timeout,
                                    out HoiResult warnings)
        {
            // Needed here too, since the catch path can return without SendAndReceive having
            // completed its assignment of warnings.
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // Same calibration request with warnings filled and the caller's timeout cut to
                // whole milliseconds; 1500.7 ms is sent as 1500.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)1 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            out warnings,
                                            (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    // From here on, warnings refers to the result held by the resolved exception,
                    // which is what the caller gets back.
                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* CalibratePressureSensor */


        /// <summary>
        /// Service 1, method 2: read the calibration offset as one float. All four reads in this
        /// class use StatusRequest, while the commands use CommandRequest.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            2  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressureSensorCalibration()
        {
            // Starts at 0f and is overwritten before any return, because every path past the call
            // either throws or assigns the cast value of response[0].
            float returnParam1 = new float();

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // StatusRequest with method id 2 and no input arguments; the offset comes back as
                // the only element of response.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)2 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // A transport failure is routed to the controller system here, while the count
                // check below is made outside the try.
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // A read must yield exactly one value. A count of zero or two or more is turned into a
            // ComLinkException carrying ComLinkSizeOfReturnParametersNotValid.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            // This is an unboxing, not a conversion: response[0] must hold a boxed float. A boxed
            // double or int makes the cast throw InvalidCastException instead of converting the
            // number.
            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressureSensorCalibration */


        /// <summary>
        /// Timeout overload of the calibration read; the response count check and the cast are the
        /// same as in the parameterless form.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            2  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressureSensorCalibration(
                                    TimeSpan timeout)
        {
            float returnParam1 = new float();

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // The caller's TimeSpan replaces SystemTimeout; with
                // TimeSpan.FromMilliseconds(250) the link is given 250.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)2 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // The count check sits outside the try, so its ComLinkException goes straight to the
            // caller and does not pass through ResolveException.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressureSensorCalibration */


        /// <summary>
        /// Read that also reports warnings. The warning branch runs inside the try, before the
        /// response is checked, so warnings can be logged even when the read then fails the count
        /// check.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            2  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressureSensorCalibration(
                                    out HoiResult warnings)
        {
            float returnParam1 = new float();
            // The float result starts at 0f and warnings at null; both must be set before the
            // method can complete, and only the cast of response[0] produces the returned value.
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)2 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            out warnings,
                                            this.mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    // The caller gets the post-lookup result, as in the command overloads.
                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // Only the count is checked here; whether the single element really is a float is left
            // to the cast below.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressureSensorCalibration */


        /// <summary>
        /// Last calibration-read overload: caller's timeout plus warning reporting, with the same
        /// response handling as the other three.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            2  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressureSensorCalibration(
                                    TimeSpan timeout,
                                    out HoiResult warnings)
        {
            float returnParam1 = new float();
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // Same service, action and method id as the other reads of the offset; only the
                // trailing timeout argument differs.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)2 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            out warnings,
                                            (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    warnings = comException.HoiResult;

                    // Result entries that are neither errors nor warnings are passed back to the
                    // caller but not logged.
                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // A response with two values, for example, fails here even though the first one might
            // be a usable float.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressureSensorCalibration */


        /// <summary>
        /// Service 1, method 3 sends the offset as the only argument. No values come back, so the
        /// response is not examined.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            3  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        SetPressureSensorCalibration(
            float offset)
        {

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The float is boxed into the array with no range or NaN check here, so any value,
            // such as -0.25f or NaN, is passed to SendAndReceive as is.
            object[] inParams = new object[]
                {
                    offset
                };
            object[] response = null;
            try
            {
                // CommandRequest with method id 3, matching the attribute; the setter and the read
                // of the offset are separate method ids, 3 and 2.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)3 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* SetPressureSensorCalibration */


        /// <summary>
        /// Offset first, timeout second; only the timeout argument to SendAndReceive differs from
        /// the overload above.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            3  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        SetPressureSensorCalibration(
            float offset, 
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

            // One-element array: a call with offset 0.75f sends { 0.75f }.
            object[] inParams = new object[]
                {
                    offset
                };
            object[] response = null;
            try
            {
                // The timeout is cut to whole milliseconds; TimeSpan.FromSeconds(1) gives 1000.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)3 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* SetPressureSensorCalibration */


        /// <summary>
        /// Setter that also returns device warnings; it uses SystemTimeout like the parameterless
        /// form.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            3  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        SetPressureSensorCalibration(
            float offset, 
                                    out HoiResult warnings)
        {
            // Set before the guards so that every completing path, including the catch path,
            // leaves warnings defined.
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                    offset
                };
            object[] response = null;
            try
            {
                // The offset travels in inParams and any warnings come back through the separate
                // out argument.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)3 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            out warnings,
                                            this.mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    // From this point warnings refers to the resolved result, not the one returned
                    // by SendAndReceive.
                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* SetPressureSensorCalibration */


        /// <summary>
        /// Setter with both the caller's timeout and warning reporting; the parameters are offset,
        /// timeout, then the out result.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            3  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Command   /* method type */)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        public
        void
        SetPressureSensorCalibration(
            float offset, 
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

            object[] inParams = new object[]
                {
                    offset
                };
            object[] response = null;
            try
            {
                // Same method id 3 as the other setters in this region; keep the four overloads in
                // step if the id changes.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.CommandRequest,
                                            (UInt16)3 ,  /* method id */
                                            ref inParams,
                                            out response, /* no return params */
                                            out warnings,
                                            (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    warnings = comException.HoiResult;

                    // The log only receives messages whose result holds errors or warnings.
                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        } /* SetPressureSensorCalibration */


        /// <summary>
        /// Service 1, method 4 read. It has the same shape as the calibration read with only the
        /// method id changed, so a change to the response handling has to be repeated in all three
        /// reads and each of their overloads.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            4  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressure()
        {
            // Default 0f, replaced by the cast value before any return.
            float returnParam1 = new float();

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // StatusRequest, method id 4, empty argument list, system timeout.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)4 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // Exactly one returned value is accepted; zero values or more than one raise
            // ComLinkSizeOfReturnParametersNotValid directly to the caller.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            // Needs a boxed float; any other boxed numeric type throws InvalidCastException here.
            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressure */


        /// <summary>
        /// Timeout overload of the pressure read.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            4  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressure(
                                    TimeSpan timeout)
        {
            float returnParam1 = new float();

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // The caller's timeout replaces SystemTimeout for this single exchange only;
                // nothing is stored.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)4 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // Thrown outside the try, so ResolveException does not see this error.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressure */


        /// <summary>
        /// Pressure read that also reports warnings from the exchange.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            4  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressure(
                                    out HoiResult warnings)
        {
            float returnParam1 = new float();
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // Warnings and the single-value response come back from the same call.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)4 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            out warnings,
                                            this.mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    // The caller sees the result as it stands after the lookup.
                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // Warnings have already been handled and logged before this check can throw.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressure */


        /// <summary>
        /// Pressure read with the caller's timeout and warning reporting.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            4  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetPressure(
                                    TimeSpan timeout,
                                    out HoiResult warnings)
        {
            float returnParam1 = new float();
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // Method id 4 again; only the timeout source and the warnings argument set this
                // overload apart.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)4 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            out warnings,
                                            (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // Same single-value rule as every read in this class.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetPressure */


        /// <summary>
        /// Service 1, method 5 read. Apart from the method id it is identical to the other two
        /// reads, including the single-float response rule.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            5  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetRawPressure()
        {
            float returnParam1 = new float();

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // StatusRequest, method id 5, no input arguments.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)5 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // A response of any length other than one is rejected before the cast.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetRawPressure */


        /// <summary>
        /// Timeout overload of the method 5 read.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            5  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetRawPressure(
                                    TimeSpan timeout)
        {
            float returnParam1 = new float();

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // With TimeSpan.FromSeconds(3) the link gets 3000 ms for this exchange.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)5 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // As with the other reads, this error reaches the caller directly.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetRawPressure */


        /// <summary>
        /// Method 5 read that also reports warnings.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            5  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetRawPressure(
                                    out HoiResult warnings)
        {
            float returnParam1 = new float();
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // SystemTimeout is used; warnings come back through the out argument.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)5 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            out warnings,
                                            this.mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    // Reassigned so the caller gets the result after the error lookup.
                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // Checked after the warnings are processed, so they are logged even if this throws.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetRawPressure */


        /// <summary>
        /// Method 5 read with the caller's timeout and warning reporting.
        /// </summary>
        [HoiTypeAttribute(1   /* service id */,                    // C10
                            5  /* method id */,                    // C10
            HoiTypeAttribute.HoiMethodType.Status   /* method type */)]
        public
        float
        GetRawPressure(
                                    TimeSpan timeout,
                                    out HoiResult warnings)
        {
            float returnParam1 = new float();
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                };
            object[] response = null;
            try
            {
                // The only differences from the overload above are the timeout and the method id
                // shared by all four method 5 overloads.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)1,  /* service id */
                                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            (UInt16)5 ,  /* method id */
                                            ref inParams,
                                            out response,
                                            out warnings,
                                            (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }

            // One value exactly; the cast below then requires that value to be a boxed float.
            if (response.Length != 1) throw new ComLinkException(new HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));


            returnParam1 = (float)response[0];

            return returnParam1;
        } /* GetRawPressure */

        #endregion // C10 methods

        #region C05 methods

        /// <summary>
        /// Service 5, method 1: calibration with a date-time argument. These overloads carry no
        /// Obsolete mark, and because the service id differs, this request is distinct from service
        /// 1 method 1 even though both method ids are 1.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
            1,  // CalibratePressureSensor
            HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibratePressureSensor(GlobalObjects.SDateTime dateTime)
        {
            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The SDateTime is converted by GlobalObjects.Utils before it is boxed. The trailing
            // comma is allowed by C#, so the array still holds exactly one element.
            object[] inParams = new object[]
                {
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // (byte)5 here, unlike the (byte)1 of the first region; the attribute above
                // carries the same 5 and 1.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)1,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Failures are routed to the controller system exactly as in the service 1
                // commands.
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Date-time calibration with the caller's timeout; the converted date-time is built the
        /// same way.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
            1,  // CalibratePressureSensor
            HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibratePressureSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // Whole milliseconds only; TimeSpan.FromMilliseconds(99.9) sends 99.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)1,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Date-time calibration that also returns device warnings, using SystemTimeout.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
                            1,  // CalibratePressureSensor
            HoiTypeAttribute.HoiMethodType.Command)]
        public
        void
        CalibratePressureSensor(
            GlobalObjects.SDateTime dateTime,
            out HoiResult warnings)
        {
            // Defined before anything can throw or return, as every out-result overload requires.
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // Service 5, method 1 with warnings returned through the extra out argument.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)1,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    out warnings,
                    this.mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    // The caller gets the result as it stands after mErrorLookup has handled it.
                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Date-time calibration with the caller's timeout and warning reporting; the parameter
        /// order is date-time, timeout, out result.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
                            1,  // CalibratePressureSensor
            HoiTypeAttribute.HoiMethodType.Command)]
        public
        void
        CalibratePressureSensor(
            GlobalObjects.SDateTime dateTime,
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

            object[] inParams = new object[]
                {
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // Same service and method ids as the other three service 5 calibration overloads.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)1,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    out warnings,
                    (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    warnings = comException.HoiResult;

                    // Messages are logged only when errors or warnings remain after the lookup.
                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Service 5, method 2: the offset and the converted date-time are sent in that order, so
        /// SetPressureSensorCalibration(1.5f, dt) sends the two-element array { 1.5f, converted dt
        /// }. Service 1 uses method id 3 for setting the offset; here it is 2.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
                            2,  // SetPressureSensorCalibration
            HoiTypeAttribute.HoiMethodType.Command)]
        public void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime)
        {
            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Order matters to the receiver: the offset comes first, then the date-time.
            object[] inParams = new object[]
                {
                    offset, 
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // Method id 2 under service 5; it shares no id with the service 1 setter, which
                // uses 3.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)2,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Setter with date-time and the caller's timeout; the array contents match the overload
        /// above.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
                            2,  // SetPressureSensorCalibration
            HoiTypeAttribute.HoiMethodType.Command)]
        public void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                    offset, 
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // The timeout is cut to whole milliseconds before sending.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)2,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Setter with date-time that also returns device warnings, using SystemTimeout.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
                            2,  // SetPressureSensorCalibration
            HoiTypeAttribute.HoiMethodType.Command)]
        public
        void
        SetPressureSensorCalibration(
            float offset,
            GlobalObjects.SDateTime dateTime,
                                    out HoiResult warnings)
        {
            // Set up front, so the out result is defined on every completing path.
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] inParams = new object[]
                {
                    offset, 
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // Offset and date-time go out together; warnings come back separately from the
                // empty response.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)2,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    out warnings,
                    this.mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    // From here warnings holds the resolved result handed back to the caller.
                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// The most complete setter: offset, date-time, the caller's timeout and warning reporting.
        /// </summary>
        [HoiTypeAttribute(5,  // C05
                            2,  // SetPressureSensorCalibration
            HoiTypeAttribute.HoiMethodType.Command)]
        public
        void
        SetPressureSensorCalibration(
            float offset,
            GlobalObjects.SDateTime dateTime,
                                    TimeSpan timeout,
                                    out HoiResult warnings)
        {
            // Assigned before the guards, like the other out-result overloads.
            warnings = null;

            if (this.mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Two elements, offset then converted date-time, as in the other service 5 setters.
            object[] inParams = new object[]
                {
                    offset, 
                    GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime),
                };
            object[] response = null;
            try
            {
                // Service 5, method 2 with no return values, so CommandRequest is used, as for the other
                // commands.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)5,  /* service id */
                    HoiPacket2Constants.Hoi2Action.CommandRequest,
                    (UInt16)2,  /* method id */
                    ref inParams,
                    out response, /* no return params */
                    out warnings,
                    (int)timeout.TotalMilliseconds);

                // Only a non-empty result is resolved and possibly logged; a null or empty one is
                // returned as it is.
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(warnings);

                    this.mErrorLookup.ResolveError(comException);

                    warnings = comException.HoiResult;

                    if (comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(
                            comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // A failed exchange skips the warning handling above, and the outcome for the
                // caller then rests with ResolveException.
                this.mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        #endregion //C05 methods
    }
}
