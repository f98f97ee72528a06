/*
 * Exposes a gas heater as a COM-visible proxy. Each public method packs its arguments into an
 * object array, sends them through the shared ComLink to the heater's HARP address, and waits for
 * the reply. Enable, Disable and Status each come in four overloads. The overloads differ only in
 * whether the caller supplies the timeout or the system default applies, and whether device
 * warnings come back through an out HoiResult. All of them first require the link and destination
 * address inherited through HoiServer, and they pass caught ComLinkExceptions to the owning
 * system's ResolveException. Status also checks that exactly one value came back and converts it
 * to a HeatingStatus.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEAccessoryController.Service.IHeaterNamespace;

namespace Quasavel.SPEAccessoryController.Service
{
    /// <summary>
    /// The fixed GUID and AutoDual class interface let COM clients bind to this class by a stable
    /// identifier and call its members early- or late-bound. Changing the GUID breaks existing
    /// registrations.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("D0E2EF70-AF18-4C31-894F-11CA7F4C356C")]
    public class CGasHeater : HoiServer, IHeater
    {
        #region

        /// <summary>
        /// Adds no state of its own. The fields every call below relies on (mComLink, mDstAddress,
        /// mErrorLookup, mSPEAccessoryControllerSystem) are inherited through HoiServer, and the
        /// internal constructor keeps creation inside this assembly.
        /// </summary>
        internal CGasHeater(
            SPEAccessoryControllerSystem sPEAccessoryControllerSystem, 
            ComLink comLink,
            HOIAddressTable addressTable, 
            HOIErrorLookup errorLookup,
            string objectName, 
            HarpAddress address)
            : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
            
        }

        #endregion

        #region CGasHeater methods

        /// <summary>
        /// Enable Heater
        /// </summary>
        [HoiType((byte) 1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(float targetTemperature)
        {
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                // Checked before any packet is built, so a proxy without a link fails at once here
                // rather than inside SendAndReceive.
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                // Both checks run outside the try block, so their InvalidOperationExceptions reach
                // the caller directly and never pass through ResolveException.
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            object[] outArgs = null;
            // Enable carries exactly one in-argument, the target temperature as a boxed float in
            // slot 0.
            inArgs[0] = targetTemperature;
            // set up the call
            try
            {
                // The numbers after the two addresses are interface 1 and method 1, matching
                // HoiType(1, 1) above. Action value 3 is used by every Command member in this
                // class, and Disable and Status differ only in their method numbers 2 and 3. The
                // wait uses the system-wide SystemTimeout, and outArgs is not read because Enable
                // returns nothing.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 1, ref inArgs, out  outArgs, mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Only ComLinkException is caught and handed to the owning system, which decides
                // how it surfaces. Any other exception type propagates unchanged.
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Enable Heater
        /// </summary>
        [HoiType((byte) 1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(float targetTemperature, System.TimeSpan timeout)
        {
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            object[] outArgs = null;
            inArgs[0] = targetTemperature;
            // set up the call
            try
            {
                // Same request as the default overload, but the caller's TimeSpan is cut to whole
                // milliseconds. For example, 2.5 s gives 2500 and 0.9 ms gives 0. The span must
                // stay below int.MaxValue milliseconds (about 24.8 days) to fit the int cast.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 1, ref inArgs, out  outArgs, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // Handled the same way as in the overload without a timeout.
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Enable Heater
        /// </summary>
        [HoiType((byte) 1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(float targetTemperature, out HoiResult warnings)
        {
            // initialize all out parameters
            warnings = null;
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            // Argument layout is identical to the overloads without warnings; only the
            // SendAndReceive variant changes.
            object[] outArgs = null;
            inArgs[0] = targetTemperature;
            // set up the call
            try
            {
                // This SendAndReceive variant also returns the device's result entries through
                // warnings. The null assigned at entry keeps the out parameter defined if the
                // catch block below returns without the transport having written it.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 1, ref inArgs, out  outArgs, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
                // A null or empty result skips all post-processing, so warnings goes back exactly
                // as SendAndReceive produced it, for example an empty HoiResult with Count 0.
                if ((warnings != null)
                    && (warnings.Count > 0))
                {
                    // The entries are wrapped in a ComLinkException only so the error lookup can
                    // work on them; this exception is never thrown.
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    // ResolveError receives the wrapper and can act on its HoiResult before that
                    // result is read back on the next line.
                    mErrorLookup.ResolveError(comLinkException);
                    // The caller receives the wrapper's HoiResult as it stands after ResolveError,
                    // not the object SendAndReceive returned.
                    warnings = comLinkException.HoiResult;
                    // A log entry is written only when the resolved result reports errors or
                    // warnings. A non-empty result with neither is returned silently.
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Each semicolon becomes a newline, so a message "A;B" is logged as two
                        // lines, "A" and "B".
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Caught only around the transport call and post-processing. Whatever
                // ResolveException does with it decides whether the caller sees an exception or a
                // normal return.
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Enable Heater
        /// </summary>
        [HoiType((byte) 1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(float targetTemperature, System.TimeSpan timeout, out HoiResult warnings)
        {
            // initialize all out parameters
            warnings = null;
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            object[] outArgs = null;
            inArgs[0] = targetTemperature;
            // set up the call
            try
            {
                // Combines the caller-supplied timeout (truncated to whole milliseconds, as in the
                // other timeout overloads) with the warnings variant of SendAndReceive.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 1, ref inArgs, out  outArgs, out warnings, (int) timeout.TotalMilliseconds);
                // Same post-processing as the overload that uses SystemTimeout: resolve, hand
                // back, and log only when errors or warnings exist.
                if ((warnings != null)
                    && (warnings.Count > 0))
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Disable Heater
        /// </summary>
        [HoiType((byte) 1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void Disable()
        {
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[0];
            object[] outArgs = null;
            // set up the call
            try
            {
                // Method number 2 matches HoiType(1, 2). Interface 1 and action 3 are the same as
                // in Enable.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 2, ref inArgs, out  outArgs, mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Disable Heater
        /// </summary>
        [HoiType((byte) 1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void Disable(System.TimeSpan timeout)
        {
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[0];
            object[] outArgs = null;
            // set up the call
            try
            {
                // The caller's TimeSpan replaces SystemTimeout, truncated to whole milliseconds as
                // in Enable.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 2, ref inArgs, out  outArgs, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Disable Heater
        /// </summary>
        [HoiType((byte) 1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void Disable(out HoiResult warnings)
        {
            // initialize all out parameters
            warnings = null;
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[0];
            object[] outArgs = null;
            // set up the call
            try
            {
                // Warnings variant for Disable. The result is resolved and logged exactly as in
                // the Enable overloads.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 2, ref inArgs, out  outArgs, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
                if ((warnings != null)
                    && (warnings.Count > 0))
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Disable Heater
        /// </summary>
        [HoiType((byte) 1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void Disable(System.TimeSpan timeout, out HoiResult warnings)
        {
            // initialize all out parameters
            warnings = null;
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[0];
            object[] outArgs = null;
            // set up the call
            try
            {
                // Disable with both a caller timeout and returned warnings. Only the method number
                // 2 and the empty argument array differ from the matching Enable overload.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 2, ref inArgs, out  outArgs, out warnings, (int) timeout.TotalMilliseconds);
                if ((warnings != null)
                    && (warnings.Count > 0))
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Heater status
        /// </summary>
        [HoiType((byte) 1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public HeatingStatus Status(bool clearOnRead)
        {
            // This default HeatingStatus is only a placeholder; the converted reply replaces it
            // before any return.
            HeatingStatus retVal = new HeatingStatus();
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            object[] outArgs = null;
            // clearOnRead is the only in-argument, sent as a boxed bool in slot 0.
            inArgs[0] = clearOnRead;
            // set up the call
            try
            {
                // Method number 3 matches HoiType(1, 3). Unlike Enable and Disable, the reply's
                // outArgs is used below.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 3, ref inArgs, out  outArgs, mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // The reply must carry exactly one value. Zero or several values raise a
            // ComLinkException with ComLinkSizeOfReturnParametersNotValid. That exception is
            // thrown outside the try, so it reaches the caller directly rather than through
            // ResolveException.
            if (outArgs.Length != 1)
            {
                HoiResult HoiResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
                throw new ComLinkException(HoiResult);
            }
            // The single out value is cast to StructureWrapper, which throws InvalidCastException
            // for any other type. Utils then converts the protocol structure into the public
            // HeatingStatus type.
            retVal = Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper) outArgs[0]);
            return retVal;
        }

        /// <summary>
        /// Heater status
        /// </summary>
        [HoiType((byte) 1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public HeatingStatus Status(bool clearOnRead, System.TimeSpan timeout)
        {
            HeatingStatus retVal = new HeatingStatus();
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            object[] outArgs = null;
            inArgs[0] = clearOnRead;
            // set up the call
            try
            {
                // Same request as above, with the caller's TimeSpan truncated to whole
                // milliseconds in place of SystemTimeout.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 3, ref inArgs, out  outArgs, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // Same one-value rule as the default Status overload.
            if (outArgs.Length != 1)
            {
                HoiResult HoiResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
                throw new ComLinkException(HoiResult);
            }
            retVal = Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper) outArgs[0]);
            return retVal;
        }

        /// <summary>
        /// Heater status
        /// </summary>
        [HoiType((byte) 1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public HeatingStatus Status(bool clearOnRead, out HoiResult warnings)
        {
            HeatingStatus retVal = new HeatingStatus();
            // The out parameter is cleared before any check so it is defined on every normal
            // return.
            warnings = null;
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            object[] outArgs = null;
            inArgs[0] = clearOnRead;
            // set up the call
            try
            {
                // Warnings variant of the Status request. The device's result entries are
                // processed before the return value is examined.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 3, ref inArgs, out  outArgs, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
                if ((warnings != null)
                    && (warnings.Count > 0))
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // Checked only after the warnings have been resolved and logged, so a size error is
            // raised after any log entry for this call has been written.
            if (outArgs.Length != 1)
            {
                HoiResult HoiResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
                throw new ComLinkException(HoiResult);
            }
            retVal = Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper) outArgs[0]);
            return retVal;
        }

        /// <summary>
        /// Heater status
        /// </summary>
        [HoiType((byte) 1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public HeatingStatus Status(bool clearOnRead, System.TimeSpan timeout, out HoiResult warnings)
        {
            HeatingStatus retVal = new HeatingStatus();
            warnings = null;
            // sanity check: is there a ComLink instance?
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // sanity check: is there a destination HARP address?
            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // call
            object[] inArgs = new object[1];
            object[] outArgs = null;
            inArgs[0] = clearOnRead;
            // set up the call
            try
            {
                // Caller timeout plus returned warnings, still using method number 3 and the
                // single clearOnRead argument.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 3, 3, ref inArgs, out  outArgs, out warnings, (int) timeout.TotalMilliseconds);
                if ((warnings != null)
                    && (warnings.Count > 0))
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // As in the other Status overloads, anything other than exactly one returned value
            // ends in ComLinkSizeOfReturnParametersNotValid.
            if (outArgs.Length != 1)
            {
                HoiResult HoiResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
                throw new ComLinkException(HoiResult);
            }
            // Conversion is identical in all four Status overloads, so a change to HeatingStatus
            // mapping belongs in Utils rather than here.
            retVal = Utils.ConvertProtocolStructToHeatingStatusStruct((StructureWrapper) outArgs[0]);
            return retVal;
        }

        #endregion
    }
}
