/*
 * Exposes a COM-visible proxy that forwards axis operations to a remote node over a ComLink, so
 * callers use plain method calls instead of building request packets. Every public method follows
 * one path: it checks that mComLink and mDstAddress are set, boxes its arguments into an object
 * array, and calls SendAndReceive. That call uses the system's own address as source, the same two
 * codes given in its HoiType attribute, and either the system-wide timeout or one from the caller.
 * ComLinkExceptions go to mSPEMainControllerSystem.ResolveException, and status methods unbox a
 * single reply value. Most operations come in four overloads: with or without a caller timeout,
 * and with or without a warnings result.
 */
namespace Quasavel.SPEMainController.Service
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.SPEMainController.Service.IAXISNamespace;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;


    [Guid("B94E7A24-54A9-438A-99F6-BF976D950F79")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public partial class CAxis : global::Quasavel.SPEMainController.Service.HoiServer, global::Quasavel.SPEMainController.IAXISNamespace.IAXIS
    {
        #region Constructors
        /// <summary>
        /// Passes every argument straight to the HoiServer base constructor and adds no state of
        /// its own. The comLink and address given here are what the methods below depend on, since
        /// each call first checks mComLink and mDstAddress.
        /// </summary>
        internal CAxis(Quasavel.SPEMainController.Service.SPEMainControllerSystem sPEMainControllerSystem, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base (sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }
        #endregion

        #region Public properties

        #region Methods

        /// <summary>
        /// Sends a command request that carries one Boolean and expects no reply value. It waits
        /// for the timeout held in mSPEMainControllerSystem.SystemTimeout. The two codes in the
        /// attribute, 0x01 and 0x0001, are the same literals passed to SendAndReceive below, so a
        /// change to one must be copied to the other.
        /// </summary>
        [HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetServoEnable (System.Boolean enable)
        {
            // Both guards run before anything is packed or sent, so a proxy with no link or no
            // destination fails at once with InvalidOperationException and puts nothing on the
            // wire.
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // SendAndReceive takes the inputs by ref as a boxed object array, so the Boolean is
            // boxed into a one-element array. The element order must match the order the remote
            // side expects.
            object[] objInputParams = new object[] {enable};
            // Commands read nothing back, so the output array is only declared to satisfy the out
            // parameter and is never inspected here.
            object[] objOutputParams = null;
            try
            {
                // Source address, destination, the 0x01 code, CommandRequest, the 0x0001 code, the
                // packed inputs and the system timeout go through in this order. The call blocks
                // until a reply comes back or the link gives up.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref objInputParams, out objOutputParams, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                // Link failures are not rethrown here. They go to the system object, which decides
                // how a ComLinkException reaches the caller. If that call returns, this method
                // returns as if the command had succeeded.
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Same request as the overload above, but the wait time comes from the caller instead of
        /// the system-wide timeout.
        /// </summary>
        [HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetServoEnable (System.Boolean enable, System.TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[] {enable};
            object[] objOutputParams = null;
            try
            {
                // The TimeSpan becomes whole milliseconds by truncation. For example, 2.5 seconds
                // gives TotalMilliseconds 2500.0 and so 2500, while 1.9 ms gives 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref objInputParams, out objOutputParams, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Same command as the first overload, but SendAndReceive also returns a warnings result.
        /// That result is run through the error lookup, logged, and handed back to the caller.
        /// </summary>
        [HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetServoEnable (System.Boolean enable, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // The out parameter is assigned before the try block because SendAndReceive may throw
            // before it sets warnings. If ResolveException then returns, C# still needs warnings
            // to be definitely assigned on that path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[] {enable};
            object[] objOutputParams = null;
            try
            {
                // This SendAndReceive overload takes an extra out parameter for warnings that came
                // with a reply which otherwise succeeded. Those warnings are reported here instead
                // of being thrown.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref objInputParams, out objOutputParams, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // A null or empty warnings result skips all post-processing, and the caller gets
                // back whatever SendAndReceive set, which may be null.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // The warnings are wrapped in a ComLinkException so that
                    // mErrorLookup.ResolveError can work on them. The exception is never thrown;
                    // it only carries the result through the lookup.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // ResolveError works on the exception object in place. The result read back
                    // through exHoi.HoiResult on the next line is therefore what the caller
                    // receives, not the raw warnings.
                    mErrorLookup.ResolveError(exHoi);
                    // The caller's warnings now point to the result held by the exception after
                    // the lookup, replacing the object SendAndReceive returned.
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        // The exception message keeps separate entries joined by semicolons. Each
                        // one is written to the link's log on its own line, so "A;B" is logged as
                        // "A", a line break, then "B". Nothing is logged unless errors or warnings
                        // exist.
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Combines a caller timeout with the warnings result. The flow is identical to the
        /// warnings overload above apart from the timeout argument.
        /// </summary>
        [HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetServoEnable (System.Boolean enable, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[] {enable};
            object[] objOutputParams = null;
            try
            {
                // A caller timeout here is truncated to whole milliseconds, exactly as in the
                // timeout-only overload.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref objInputParams, out objOutputParams, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(exHoi);
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Sends a status request with no inputs and expects exactly one Boolean in the reply. The
        /// status code 0x0002 in the attribute matches the literal passed to SendAndReceive.
        /// </summary>
        [HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public System.Boolean GetServoEnable ()
        {
            // Starts at false, the default for Boolean, but it is always overwritten from the
            // reply before any return.
            System.Boolean valGetServoEnable = default(System.Boolean);
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // A status request carries no arguments, so an empty array is sent rather than null.
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                // Unlike the commands, this uses StatusRequest and reads the reply values from
                // objOutputParams.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref objInputParams, out objOutputParams, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            // Any reply with more or fewer than one value is turned into a ComLinkException built
            // from the code 0x043b. For example, an empty reply or a two-element reply both throw.
            // This throw sits outside the try, so it goes straight to the caller and does not pass
            // through ResolveException.
            if (objOutputParams.Length != 1)
            {
                // The HcResult is made by casting the integer literal, and that code is the only
                // content of the HoiResult in the thrown exception.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            // Unboxing needs the single element to be a boxed Boolean. Any other boxed type makes
            // the cast throw InvalidCastException instead of a ComLinkException.
            valGetServoEnable = (System.Boolean)objOutputParams[0];
            return valGetServoEnable;
        }

        /// <summary>
        /// Same status query as above, with a caller timeout truncated to whole milliseconds
        /// instead of the system timeout.
        /// </summary>
        [HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public System.Boolean GetServoEnable (System.TimeSpan timeout)
        {
            System.Boolean valGetServoEnable = default(System.Boolean);
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                // Only the timeout argument differs from the parameterless overload. The length
                // check and unboxing that follow are the same.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref objInputParams, out objOutputParams, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            if (objOutputParams.Length != 1)
            {
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            valGetServoEnable = (System.Boolean)objOutputParams[0];
            return valGetServoEnable;
        }

        /// <summary>
        /// Adds the warnings result to the status query. Warnings are resolved and logged before
        /// the single-value check, so a reply can give both a value and warnings.
        /// </summary>
        [HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public System.Boolean GetServoEnable (out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            System.Boolean valGetServoEnable = default(System.Boolean);
            // Set before the call so that warnings is definitely assigned on the path where
            // SendAndReceive throws and ResolveException returns.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                // Warnings are collected along with the reply values in this one round trip, and
                // no second request is needed.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref objInputParams, out objOutputParams, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(exHoi);
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            // This check runs after warnings are handled, so warnings from a malformed reply are
            // still logged before the 0x043b exception is thrown.
            if (objOutputParams.Length != 1)
            {
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            valGetServoEnable = (System.Boolean)objOutputParams[0];
            return valGetServoEnable;
        }

        /// <summary>
        /// Combines a caller timeout and a warnings result for the Boolean status query, with the
        /// same order of steps as the warnings-only overload.
        /// </summary>
        [HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public System.Boolean GetServoEnable (System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            System.Boolean valGetServoEnable = default(System.Boolean);
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                // The timeout is truncated to whole milliseconds, and warnings come back through
                // the extra out parameter.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref objInputParams, out objOutputParams, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(exHoi);
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            if (objOutputParams.Length != 1)
            {
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            valGetServoEnable = (System.Boolean)objOutputParams[0];
            return valGetServoEnable;
        }

        /// <summary>
        /// Sends a command that carries one signed byte, so the accepted values run from -128 to
        /// 127. Command code 0x0003 appears in both the attribute and the call.
        /// </summary>
        [HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetProfile (System.SByte profile)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // The profile is boxed as SByte, so the remote side gets the value typed as a signed
            // byte and not widened to int.
            object[] objInputParams = new object[] {profile};
            object[] objOutputParams = null;
            try
            {
                // Same call shape as SetServoEnable, differing only in the 0x0003 code and the
                // boxed argument.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref objInputParams, out objOutputParams, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Sends the profile with a caller timeout truncated to whole milliseconds.
        /// </summary>
        [HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetProfile (System.SByte profile, System.TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[] {profile};
            object[] objOutputParams = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref objInputParams, out objOutputParams, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Sends the profile with the system timeout and returns any warnings after they pass
        /// through the error lookup and the log.
        /// </summary>
        [HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetProfile (System.SByte profile, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[] {profile};
            object[] objOutputParams = null;
            try
            {
                // Any warnings from this reply are resolved and logged by the block below before
                // the caller sees them.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref objInputParams, out objOutputParams, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(exHoi);
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Sends the profile with both a caller timeout and a warnings result, and handles warnings
        /// the same way as the other warnings overloads.
        /// </summary>
        [HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetProfile (System.SByte profile, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[] {profile};
            object[] objOutputParams = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref objInputParams, out objOutputParams, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(exHoi);
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Reads back a signed byte with a status request under code 0x0004. The reply must hold
        /// exactly one value, or a ComLinkException is thrown.
        /// </summary>
        [HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public System.SByte GetProfile ()
        {
            // Starts at 0 but is always replaced by the reply value before returning.
            System.SByte valGetProfile = default(System.SByte);
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                // A status request with an empty input array; the value comes back in
                // objOutputParams.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref objInputParams, out objOutputParams, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            // The reply must hold exactly one value, as in GetServoEnable. For example, a reply
            // with one element passes, and any other length throws the 0x043b ComLinkException.
            if (objOutputParams.Length != 1)
            {
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            // Unboxing needs a boxed SByte exactly. A boxed Int32 or Byte holding the same number
            // would throw InvalidCastException.
            valGetProfile = (System.SByte)objOutputParams[0];
            return valGetProfile;
        }

        /// <summary>
        /// Same query with a caller timeout in place of the system timeout.
        /// </summary>
        [HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public System.SByte GetProfile (System.TimeSpan timeout)
        {
            System.SByte valGetProfile = default(System.SByte);
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref objInputParams, out objOutputParams, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            if (objOutputParams.Length != 1)
            {
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            valGetProfile = (System.SByte)objOutputParams[0];
            return valGetProfile;
        }

        /// <summary>
        /// Same query that also returns warnings, resolved and logged before the length check.
        /// </summary>
        [HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public System.SByte GetProfile (out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            System.SByte valGetProfile = default(System.SByte);
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref objInputParams, out objOutputParams, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(exHoi);
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            if (objOutputParams.Length != 1)
            {
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            valGetProfile = (System.SByte)objOutputParams[0];
            return valGetProfile;
        }

        /// <summary>
        /// Same query with both a caller timeout and a warnings result.
        /// </summary>
        [HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public System.SByte GetProfile (System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            System.SByte valGetProfile = default(System.SByte);
            warnings = null;
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[0];
            object[] objOutputParams = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref objInputParams, out objOutputParams, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exHoi = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    mErrorLookup.ResolveError(exHoi);
                    warnings = exHoi.HoiResult;
                    // Log all reported warnings.
                    if (exHoi.HoiResult.ErrorsExist || exHoi.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(exHoi.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
            if (objOutputParams.Length != 1)
            {
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult((Quasavel.Components.TransportLayer.Protocols.HcResult)0x043b));
            }
            // The value returned can only lie between -128 and 127, which matches the range
            // SetProfile accepts.
            valGetProfile = (System.SByte)objOutputParams[0];
            return valGetProfile;
        }

        /// <summary>
        /// Sends one Int32 as a command under code 0x0005 with the system timeout. Only two
        /// overloads exist for this operation, so no warnings result is available for it.
        /// </summary>
        [HoiType(0x01, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
        public void DefineByEncPos (System.Int32 pos)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // The Int32 is boxed as is, so the full signed 32-bit range can be sent without
            // conversion.
            object[] objInputParams = new object[] {pos};
            object[] objOutputParams = null;
            try
            {
                // Same command call shape as the other commands, with code 0x0005 and no reply
                // values read.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref objInputParams, out objOutputParams, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        /// <summary>
        /// Sends the value with a caller timeout, which is truncated to whole milliseconds before
        /// the call.
        /// </summary>
        [HoiType(0x01, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
        public void DefineByEncPos (System.Int32 pos, System.TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] objInputParams = new object[] {pos};
            object[] objOutputParams = null;
            try
            {
                // Failures from this call go to ResolveException like every other method here.
                // With no warnings overload, any warnings on the reply are not handed back to the
                // caller.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref objInputParams, out objOutputParams, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exc)
            {
                mSPEMainControllerSystem.ResolveException(exc);
            }
        }

        #endregion

        #endregion
    }
}
