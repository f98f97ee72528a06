/*
 * Exposes the plate shuttle axis as a COM-visible object. Each of its commands and status reads
 * becomes one request-response exchange over the shared ComLink, sent to the axis's HARP address.
 * Every member first checks that the link and destination address are set. It then sends an empty
 * parameter array with the byte 2 and a member id that matches its HoiType attribute: 2 and 3 for
 * the two moves, 4 and 5 for the two sensor reads. Overloads differ only in using the system-wide
 * timeout or a caller TimeSpan, and in whether a warnings result is handed back. ComLink failures
 * go to the system object's ResolveException, and the constructor also builds a child stepper
 * object on the same link and address.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.SPEMainController.Service.IPlateShuttleAxisNamespace;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// AutoDual plus a fixed Guid give COM clients a stable class identity. Changing the Guid
    /// changes the identity they bind to.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("27BE4280-BF3E-4555-8480-67A3840273BF")]
    public class CPlateShuttleAxis : CL6470Axis, IPlateShuttleAxis
    {
        /// <summary>
        /// The base constructor runs first, so the child stepper is built from the inherited
        /// mObjectName and mComLink, whatever values the base stored there.
        /// </summary>
        internal CPlateShuttleAxis(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
            string plateShuttleStepperObjectName = null;
            // The child name is the parent name plus ".PlateShuttleStepper", so a parent named
            // "Shuttle" gives "Shuttle.PlateShuttleStepper". The fixed "en" culture keeps the
            // result independent of the machine's regional settings.
            plateShuttleStepperObjectName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "PlateShuttleStepper");
            // The stepper gets the same HARP address as the axis, so both objects send to the same
            // destination.
            this.mPlateShuttleStepper = new CPlateShuttleStepper(sPEMainControllerSystem, mComLink, addressTable, errorLookup, plateShuttleStepperObjectName, address);
        }


        /// <summary>
        /// Sends command id 2 and waits up to the system-wide timeout. The reply's return values
        /// are received but never read.
        /// </summary>
        [HoiType((byte)2, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToIntegrationArea()
        {
            // Both guards run before any traffic, so a missing link or address surfaces as
            // InvalidOperationException rather than as a transport error.
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The command takes no parameters. The empty array exists only because SendAndReceive
            // takes it by ref.
            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref hoiParams, out retVals, mSPEMainControllerSystem.SystemTimeout);

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                // Transport failures are not rethrown here, so what the caller sees depends
                // entirely on ResolveException.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }


        /// <summary>
        /// Same exchange as the parameterless overload, but with the caller's timeout in whole
        /// milliseconds. For example, 2.5 s becomes 2500 and 1.0009 s truncates to 1000.
        /// </summary>
        [HoiType((byte)2, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToIntegrationArea(TimeSpan timeout)
        {
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref hoiParams, out retVals, (int)timeout.TotalMilliseconds);

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }


        /// <param name="warnings">Result class containing warning messages.</param>
        [HoiType((byte)2, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToIntegrationArea(out HoiResult warnings)
        {
            // The out value is assigned before the guards, so it has a definite value on every
            // normal return, including after the catch block handles a transport failure.
            warnings = null;
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                // This SendAndReceive overload also returns a HoiResult carrying any warnings from
                // the reply.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref hoiParams, out retVals, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // check for warnings
                if (((warnings != null) && (warnings.Count > 0)))
                {
                    // Non-empty warnings are wrapped in a ComLinkException only so the error
                    // lookup can process them. This exception is never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException cex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(cex);
                    // The caller receives the resolved result, not the raw warnings from the
                    // reply.
                    warnings = cex.HoiResult;
                    if ((cex.HoiResult.ErrorsExist || cex.HoiResult.WarningsExist))
                    {
                        // Logged only when the resolved result still reports errors or warnings.
                        // Semicolons become line breaks, so a message "A;B" is logged as two
                        // lines.
                        mComLink.InsertLogEntry(cex.Message.Replace(';', '\n'));
                    }

                }

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                // Reached only when SendAndReceive itself throws. Warnings delivered through the
                // out value never come here.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }


        /// <param name="warnings">Result class containing warning messages.</param>
        [HoiType((byte)2, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToIntegrationArea(TimeSpan timeout, out HoiResult warnings)
        {
            // Combines the caller timeout with warning resolution. Otherwise the steps match the
            // overload that takes only warnings.
            warnings = null;
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                // The timeout is truncated to whole milliseconds, exactly as in the timeout-only
                // overload.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref hoiParams, out retVals, out warnings, (int)timeout.TotalMilliseconds);
                // check for warnings
                if (((warnings != null) && (warnings.Count > 0)))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException cex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The lookup may change the result's contents, which is why the error and
                    // warning flags are checked after it runs.
                    mErrorLookup.ResolveError(cex);
                    warnings = cex.HoiResult;
                    if ((cex.HoiResult.ErrorsExist || cex.HoiResult.WarningsExist))
                    {
                        mComLink.InsertLogEntry(cex.Message.Replace(';', '\n'));
                    }

                }

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }


        /// <summary>
        /// Same pattern as MoveToIntegrationArea, but with command id 3. The literal id in each
        /// call must stay equal to the one in the HoiType attribute.
        /// </summary>
        [HoiType((byte)2, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToProcessArea()
        {
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref hoiParams, out retVals, mSPEMainControllerSystem.SystemTimeout);

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }


        /// <summary>
        /// Caller-supplied timeout variant of command id 3.
        /// </summary>
        [HoiType((byte)2, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToProcessArea(TimeSpan timeout)
        {
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref hoiParams, out retVals, (int)timeout.TotalMilliseconds);

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }


        /// <param name="warnings">Result class containing warning messages.</param>
        [HoiType((byte)2, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToProcessArea(out HoiResult warnings)
        {
            // Assigned up front so a normal return always yields either null or the resolved
            // result.
            warnings = null;
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref hoiParams, out retVals, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // check for warnings
                if (((warnings != null) && (warnings.Count > 0)))
                {
                    // As for the integration move, warnings are only resolved and logged, never
                    // thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException cex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(cex);
                    warnings = cex.HoiResult;
                    if ((cex.HoiResult.ErrorsExist || cex.HoiResult.WarningsExist))
                    {
                        mComLink.InsertLogEntry(cex.Message.Replace(';', '\n'));
                    }

                }

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }


        /// <param name="warnings">Result class containing warning messages.</param>
        [HoiType((byte)2, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveToProcessArea(TimeSpan timeout, out HoiResult warnings)
        {
            // Timeout-plus-warnings variant of command id 3, following the same order as the other
            // overloads: guards, exchange, warning resolution.
            warnings = null;
            if ((mComLink == null))
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if ((mDstAddress == null))
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] hoiParams = new object[0];
            object[] retVals = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref hoiParams, out retVals, out warnings, (int)timeout.TotalMilliseconds);
                // check for warnings
                if (((warnings != null) && (warnings.Count > 0)))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException cex = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(cex);
                    warnings = cex.HoiResult;
                    if ((cex.HoiResult.ErrorsExist || cex.HoiResult.WarningsExist))
                    {
                        mComLink.InsertLogEntry(cex.Message.Replace(';', '\n'));
                    }

                }

            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        #region IPlateShuttleAxis Methods
        /// <summary>
        /// Initialize is hidden behind the interface and always throws GenericNotSupported; no
        /// request is sent to the instrument.
        /// </summary>
        [HoiType((byte)2, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        void IPlateShuttleAxis.Initialize()
        {
            // Thrown directly rather than through ResolveException, so every caller receives a
            // ComLinkException carrying GenericNotSupported.
            throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.GenericNotSupported));
        }


        [HoiType((byte)2, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        void IPlateShuttleAxis.Initialize(TimeSpan timeout)
        {
            // The timeout is ignored, because nothing is sent.
            throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.GenericNotSupported));
        }


        [HoiType((byte)2, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        void IPlateShuttleAxis.Initialize(out HoiResult warnings)
        {
            // The exception leaves before warnings is assigned, which the language allows on a
            // throwing path.
            throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.GenericNotSupported));
        }


        [HoiType((byte)2, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        void IPlateShuttleAxis.Initialize(TimeSpan timeout, out HoiResult warnings)
        {
            throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.GenericNotSupported));
        }
        #endregion IPlateShuttleAxis Methods

        #region IPlateShuttleAxis Properties

        /// <summary>
        /// Each read is a live StatusRequest with id 4, and nothing is cached, so every access
        /// costs a round trip. Hiding it from the debugger stops variable windows from evaluating
        /// the getter and sending a request.
        /// </summary>
        [HoiType((byte)2, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool FlagInIntegrationSensor
        {
            get
            {
                // Overwritten with the reply value before any return. The initial false is never
                // returned.
                bool retVal = false;
                if ((mComLink == null))
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if ((mDstAddress == null))
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] hoiParams = new object[0];
                object[] retVals = null;
                try
                {
                    // Status reads always use the system-wide timeout, since a property getter has
                    // no timeout parameter.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref hoiParams, out retVals, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // The reply must hold exactly one value. Any other count throws a ComLinkException
                // with ComLinkSizeOfReturnParametersNotValid.
                if ((retVals.Length != 1))
                {
                    throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // The cast expects the single value to be a boxed bool. Any other type throws
                // InvalidCastException.
                retVal = (bool)(retVals[0]);
                return retVal;
            }

        }


        /// <summary>
        /// Same live read as FlagInIntegrationSensor, but with status id 5.
        /// </summary>
        [HoiType((byte)2, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool FlagInProcessSensor
        {
            get
            {
                bool retVal = false;
                if ((mComLink == null))
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if ((mDstAddress == null))
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] hoiParams = new object[0];
                object[] retVals = null;
                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref hoiParams, out retVals, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // The same exactly-one-value rule as the integration sensor read.
                if ((retVals.Length != 1))
                {
                    throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                retVal = (bool)(retVals[0]);
                return retVal;
            }

        }

        /// <summary>
        /// Returns the stepper created in the constructor, the same instance on every access,
        /// without sending any request.
        /// </summary>
        public CPlateShuttleStepper PlateShuttleStepper
        {
            get { return mPlateShuttleStepper; }
        }
        #endregion IPlateShuttleAxis Properties
        #region members
        /// <summary>
        /// Assigned only in the constructor and never replaced afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private CPlateShuttleStepper mPlateShuttleStepper;
        #endregion members

    }

}
