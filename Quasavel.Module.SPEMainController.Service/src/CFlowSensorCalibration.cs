using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.Service;
using static Quasavel.SPEMainController.GlobalObjects;
using Quasavel.SPEMainController.Service.IFlowSensorCalibrationNamespace;
using Quasavel.SPEMainController.Service.IFlowSensorCalibrationEx05Namespace;
using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;


namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// COM clients bind to this class through its Guid and its AutoDual class interface. Changing
    /// the Guid, or reordering or removing public members, changes the dual interface they were
    /// built against. The class-level Obsolete text only raises compiler warnings for .NET callers.
    /// Every method here still builds and sends a packet through mComLink. Methods in the Ex05
    /// region address interface number 0x5, and all the others address interface 0x1.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("D22213AC-0588-42A3-A26E-2A868EB16A7F"), Obsolete("Use of the flow sensor has been deprecated. All command calls to this object will result in success but no action will be taken. All status requests to this object will result in success and will return zero.")]
    public class CFlowSensorCalibration : HoiServer, IFlowSensorCalibration, IFlowSensorCalibrationEx05
    {
        #region Constructor
        /// <summary>
        /// The constructor is internal, so only this assembly creates instances. All state goes to
        /// HoiServer, from which mComLink, mDstAddress, mErrorLookup and mSPEMainControllerSystem
        /// are inherited.
        /// </summary>
        internal CFlowSensorCalibration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        { }
        #endregion

        #region Command Methods
        /// <summary>CalibrateFlowSensor command.</summary>
        /// <returns>None</returns>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void CalibrateFlowSensor()
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // Both references are checked before any parameters are built, so nothing is sent
                // from an object that was never given a link and a destination.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            // Command 0x1 carries no arguments, so an empty array is sent, never null. The array
            // is passed by ref, so afterwards methodParams refers to whatever the transport left
            // in it.
            object[] methodParams = new object[] {};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // With no timeout argument, the system-wide SystemTimeout of the owning system
                // object applies. Interface 0x1 with command 0x1 must agree with the
                // HoiTypeAttribute on this method.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Transport failures go to the system object. Whether the caller then sees an
                // exception depends on ResolveException. A command returns no value, so retParams
                // is never read.
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>CalibrateFlowSensor command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// </params>
        /// <returns>None</returns>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void CalibrateFlowSensor(TimeSpan timeout)
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // This overload is the same as CalibrateFlowSensor() except that the caller's
                // timeout replaces SystemTimeout.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // The timeout is truncated to whole milliseconds. For example, 2.5 s becomes 2500,
                // and 1.9996 ms becomes 1.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>CalibrateFlowSensor command.</summary>
        /// <params>
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void CalibrateFlowSensor(out HoiResult warnings)
        {
            // Assigned first so that, if the send throws and ResolveException returns instead of
            // rethrowing, the caller receives null. The null checks below may throw before any
            // packet is built.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // The warnings variant checks the same two references. Because warnings is already
                // null, it stays null if either check throws.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // The overload of SendAndReceive with an out HoiResult is used so that device
                // warnings come back alongside the reply instead of being dropped.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // A null or empty warning set skips resolution and logging. In that case the out
                // value is whatever SendAndReceive returned.
                if (warnings != null && warnings.Count > 0)
                {
                    // The warnings are wrapped in an exception only so they can pass through the
                    // same error lookup used for real failures. This exception is never thrown.
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    // The caller receives the result as it stands after ResolveError has processed
                    // it, not the raw set the device returned.
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        // Each ';' in the resolved message becomes a line break, so a message
                        // "A;B" is logged as two lines. If resolution leaves neither errors nor
                        // warnings, nothing is logged.
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>CalibrateFlowSensor command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void CalibrateFlowSensor(TimeSpan timeout, out HoiResult warnings)
        {
            // This variant combines a caller timeout with warning resolution. The out value starts
            // as null for the same reason as in the overload without a timeout.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // Same exchange as the SystemTimeout variant, but bounded by the caller's timeout
                // truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, out warnings, (int)timeout.TotalMilliseconds);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    // Logging happens only when resolution still reports errors or warnings. A set
                    // that resolves to nothing leaves the log untouched, but it is still returned
                    // to the caller.
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>GetFlowSensorCalibration command.</summary>
        /// <returns>No Description.</returns>
        /// <params>None</params>
        [HoiTypeAttribute(0x1, 0x2, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlowSensorCalibration()
        {
            // default(float) is 0. It is always replaced by the reply value before a normal
            // return, because a reply without exactly one element throws.
            float retValue = default(float);
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // Status 0x2 on interface 0x1 reads the stored offset. It sends no arguments and
                // expects exactly one value back.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x2, ref localParams, out receivedParams, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                // A reply that is empty or carries extra values is reported as a ComLinkException
                // with a parameter error. That is the same exception type the transport raises, so
                // callers can handle a malformed reply and a failed exchange the same way.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // This cast unboxes, so the reply element must be a boxed float exactly. A boxed
            // double or int throws InvalidCastException here instead of being converted. The
            // length check above only guarantees one element, not its type.
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetFlowSensorCalibration command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x2, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlowSensorCalibration(TimeSpan timeout)
        {
            // This is the timeout variant of GetFlowSensorCalibration. The reply must still hold
            // exactly one boxed float.
            float retValue = default(float);
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // The caller's timeout replaces SystemTimeout. For example,
                // TimeSpan.FromSeconds(3) gives 3000.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x2, ref localParams, out receivedParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetFlowSensorCalibration command.</summary>
        /// <params>
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x2, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlowSensorCalibration(out HoiResult warnings)
        {
            // The return value starts at 0 and warnings starts as null. Both are set before the
            // null checks so that every exit path has defined values.
            float retValue = default(float);
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x2, ref localParams, out receivedParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Warnings are resolved and logged before the reply length is checked. A malformed
                // reply therefore still leaves its warnings in the log before the parameter error
                // is thrown.
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                // The length check runs after warning handling and outside the try block, so this
                // parameter error is not passed to ResolveException.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetFlowSensorCalibration command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x2, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlowSensorCalibration(TimeSpan timeout, out HoiResult warnings)
        {
            // This variant combines a caller timeout with warning resolution. Otherwise it behaves
            // like GetFlowSensorCalibration(out HoiResult).
            float retValue = default(float);
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x2, ref localParams, out receivedParams, out warnings, (int)timeout.TotalMilliseconds);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <returns>None</returns>
        /// <params>float offset</params>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void SetFlowSensorCalibration(float offset)
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            // The offset is boxed as a float and is the only argument of command 0x3 on interface
            // 0x1.
            object[] methodParams = new object[] {offset};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref methodParams, out retParams, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// </params>
        /// <returns>None</returns>
        /// <params>float offset</params>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void SetFlowSensorCalibration(float offset, TimeSpan timeout)
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // Same checks as the SystemTimeout variant. Only the wait bound on the exchange
                // differs.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            // The offset is the only argument. The timeout is not sent; it only limits how long
            // the call waits for a reply.
            object[] methodParams = new object[] {offset};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref methodParams, out retParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <params>
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        /// <params>float offset</params>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void SetFlowSensorCalibration(float offset, out HoiResult warnings)
        {
            // The out value is null until SendAndReceive assigns it.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            // The argument array is built the same way as in the variants without warnings. Only
            // the overload of SendAndReceive differs.
            object[] methodParams = new object[] {offset};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref methodParams, out retParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        /// <params>float offset</params>
        /// <remarks>This version of method is obsolete, please use the version that takes a DateTime.</remarks>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Command)] [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
        public void SetFlowSensorCalibration(float offset, TimeSpan timeout, out HoiResult warnings)
        {
            // This variant combines the offset, a caller timeout and warning resolution. Parameter
            // order in the signature places the timeout after the offset.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {offset};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x3, ref methodParams, out retParams, out warnings, (int)timeout.TotalMilliseconds);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>GetFlow command.</summary>
        /// <returns>No Description.</returns>
        /// <params>None</params>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlow()
        {
            // Status 0x4 on interface 0x1 returns the calibrated flow reading as one float. It
            // sends no arguments.
            float retValue = default(float);
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // Must agree with HoiTypeAttribute(0x1, 0x4) on this method. Changing one without
                // the other makes the attribute describe a different call than the one sent.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x4, ref localParams, out receivedParams, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetFlow command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlow(TimeSpan timeout)
        {
            // This is the timeout variant of GetFlow. The reply rules are the same.
            float retValue = default(float);
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x4, ref localParams, out receivedParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetFlow command.</summary>
        /// <params>
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlow(out HoiResult warnings)
        {
            // The warnings variant of GetFlow. The return value and warnings both start at their
            // empty values.
            float retValue = default(float);
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x4, ref localParams, out receivedParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                // Only a non-empty warning set is resolved. An empty set is returned to the caller
                // unchanged.
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetFlow command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetFlow(TimeSpan timeout, out HoiResult warnings)
        {
            // This variant combines a caller timeout with warning resolution for GetFlow.
            float retValue = default(float);
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x4, ref localParams, out receivedParams, out warnings, (int)timeout.TotalMilliseconds);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetRawFlow command.</summary>
        /// <returns>No Description.</returns>
        /// <params>None</params>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetRawFlow()
        {
            // This is status 0x5 on interface 0x1. The 0x5 here is a method number and is
            // unrelated to the Ex05 interface number used further down.
            float retValue = default(float);
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // The raw reading uses the same reply shape as GetFlow: exactly one boxed float.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x5, ref localParams, out receivedParams, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetRawFlow command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetRawFlow(TimeSpan timeout)
        {
            // This is the timeout variant of GetRawFlow.
            float retValue = default(float);
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x5, ref localParams, out receivedParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetRawFlow command.</summary>
        /// <params>
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetRawFlow(out HoiResult warnings)
        {
            // The warnings variant of GetRawFlow. Null is returned for warnings if the send throws
            // and ResolveException returns.
            float retValue = default(float);
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x5, ref localParams, out receivedParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }

        /// <summary>GetRawFlow command.</summary>
        /// <params>
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>No Description.</returns>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetRawFlow(TimeSpan timeout, out HoiResult warnings)
        {
            // This variant combines a caller timeout with warning resolution for GetRawFlow.
            float retValue = default(float);
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] localParams = new object[] {};
            object[] receivedParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x5, ref localParams, out receivedParams, out warnings, (int)timeout.TotalMilliseconds);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
            // Attempt to parse the received parameters.
            if(receivedParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retValue = (float)receivedParams[0];
            return retValue;
        }
        #endregion

        #region Command Methods Ex05
        /// <summary>CalibrateFlowSensor command.</summary>
        /// <params>
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateFlowSensor(SDateTime dateTime)
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // The DateTime variant checks the same references before the date is converted, so
                // an object that is not wired up never calls the converter.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            // The SDateTime is converted to the protocol struct before boxing. The converted
            // value, not the caller's struct, is what goes into the packet.
            object[] methodParams = new object[] {GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // This is interface 0x5, command 0x1, which is the DateTime-taking variant that
                // the obsolete CalibrateFlowSensor overloads point callers to.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>CalibrateFlowSensor command.</summary>
        /// <params>
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateFlowSensor(SDateTime dateTime, TimeSpan timeout)
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // This is the timeout variant of the DateTime calibration. The date is still
                // converted the same way.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // The timeout only bounds the wait for the reply; it is not part of the packet.
                // Only the converted date is sent.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>CalibrateFlowSensor command.</summary>
        /// <params>
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateFlowSensor(SDateTime dateTime, out HoiResult warnings)
        {
            // The out value starts as null. Warning handling follows the same rules as the
            // interface 0x1 variants.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // Interface 0x5 is used here as well, so warnings come from the Ex05 command, not
                // from the obsolete one.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>CalibrateFlowSensor command.</summary>
        /// <params>
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateFlowSensor(SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
        {
            // This variant combines a caller timeout with warning resolution for the DateTime
            // calibration.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x1, ref methodParams, out retParams, out warnings, (int)timeout.TotalMilliseconds);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <params>
        /// float offset: Flow sensor offset.
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetFlowSensorCalibration(float offset, SDateTime dateTime)
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // The DateTime variant of SetFlowSensorCalibration. Both references must be set
                // before the offset and date are packed.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            // Argument order follows the method signature: the offset first, then the converted
            // date. Swapping them changes what is sent in each slot of command 0x2 on interface
            // 0x5.
            object[] methodParams = new object[] {offset, GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // Command 0x2 on interface 0x5 is a different method number than the obsolete 0x3
                // on interface 0x1, although both set the offset.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref methodParams, out retParams, this.mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <params>
        /// float offset: Flow sensor offset.
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetFlowSensorCalibration(float offset, SDateTime dateTime, TimeSpan timeout)
        {
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                // This is the timeout variant. The argument order stays offset first, then date.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {offset, GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref methodParams, out retParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <params>
        /// float offset: Flow sensor offset.
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetFlowSensorCalibration(float offset, SDateTime dateTime, out HoiResult warnings)
        {
            // The out value is null until SendAndReceive assigns it.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {offset, GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref methodParams, out retParams, out warnings, this.mSPEMainControllerSystem.SystemTimeout);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }

        /// <summary>SetFlowSensorCalibration command.</summary>
        /// <params>
        /// float offset: Flow sensor offset.
        /// GlobalObjects.SDateTime dateTime: A date and time structure, for example: sDateTime.Now
        /// TimeSpan timeout: Timeout to use when waiting for reply.
        /// out HoiResult warnings: Warning(s) received during command execution.
        /// </params>
        /// <returns>None</returns>
        [HoiTypeAttribute(0x5, 0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetFlowSensorCalibration(float offset, SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
        {
            // This variant combines the offset, the date, a caller timeout and warning resolution.
            // Its signature orders these as offset, date, timeout, then warnings.
            warnings = null;
            // Ensure that the object was initailized properly.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }	
            object[] methodParams = new object[] {offset, GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime)};
            object[] retParams = null;
            // Send the HOI packet and receive the response.
            try
            {
                // The caller's timeout is truncated to whole milliseconds. For example, 750.6 ms
                // becomes 750.
                this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, 0x5, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x2, ref methodParams, out retParams, out warnings, (int)timeout.TotalMilliseconds);
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException tempException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(tempException);
                    warnings = tempException.HoiResult;
                    if (tempException.HoiResult.ErrorsExist || tempException.HoiResult.WarningsExist)
                    {
                        // Resolved warnings are logged with each ';' turned into a line break, the
                        // same way as on interface 0x1.
                        this.mComLink.InsertLogEntry(tempException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exception)
            {
                this.mSPEMainControllerSystem.ResolveException(exception);
            }
        }
        #endregion
    }
}
