/*
 * Wraps six numbered device functions of one remote object in blocking request/reply calls over a
 * ComLink. The functions save, load and invalidate a configuration, check whether it is valid, and
 * set or read a signed calibration offset. Every function has four overloads: default timeout or
 * caller timeout, each with or without a warnings result. Each overload checks that the inherited
 * mComLink and mAddress fields are set, then sends a CommandRequest. If there is a
 * ComLinkException, it goes to ML600System.ResolveException. The query functions also require
 * exactly one reply value and unbox it to the return type.
 */
namespace Quasavel.ML600
{
    using System;
    using Quasavel.Components;
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.ML600.INVValveCalibrationNamespace;

    /// <summary>
    /// The fixed Guid gives the COM class a stable identity across builds. AutoDual makes COM
    /// expose a class interface built from the public members, so changing their order or
    /// signatures changes the layout that early-bound COM clients were built against.
    /// </summary>
    [
    global::System.Runtime.InteropServices.GuidAttribute("F4741D6B-19C4-4316-89C5-00F73335A041"),
    global::System.Runtime.InteropServices.ComVisible(true),
    global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.AutoDual)
    ]
    public class CNVValveCalibration : HoiServer, INVValveCalibration
    {
        /// <summary>
        /// Only code in this assembly can create instances. All five arguments go straight to
        /// HoiServer, which holds the link, address and error lookup that every command below
        /// reads.
        /// </summary>
        internal CNVValveCalibration(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : 
                base(comLink, addressTable, errorLookup, objectName, address)
        {
        }

        /// <summary>
        /// The attribute pair (1, 1) matches the literal 1 and function number 1 passed to
        /// SendAndReceive below. Any renumbering must change both so that the attribute and the
        /// request stay in step.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration()
        {
            // Both references are checked before any payload is built. A missing link or address
            // therefore fails with a descriptive NullReferenceException and nothing is sent.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The save command takes no arguments, so the request payload is an empty array rather
            // than null. SendAndReceive fills resultData by reference, but this overload ignores
            // it.
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // Arguments in order: target address, the constant 1, the request kind, function
                // number 1, the payload, the reply slot, and the shared default timeout from
                // ML600System.mSystemTimeout.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, ref resultData, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Transport and device errors are caught only as ComLinkException and handed to
                // ML600System.ResolveException. What reaches the caller depends on that method,
                // not on this one.
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same command as the parameterless overload. The only difference is that the caller
        /// chooses how long to wait instead of using ML600System.mSystemTimeout.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // TotalMilliseconds is a double and the cast truncates toward zero. For example,
                // TimeSpan.FromSeconds(2.5) gives 2500 and a 1.9 ms span gives 1. Spans above
                // int.MaxValue milliseconds, about 24.8 days, are outside int range for the
                // conversion.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, ref resultData, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Adds a warnings result to the default-timeout save. The device can report conditions
        /// without failing, and this overload passes them back to the caller as well as logging
        /// them.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(out HoiResult warnings)
        {
            // The assignment is required before warnings can be passed by ref to SendAndReceive.
            // It also means an early NullReferenceException from the guards leaves a defined null
            // in the out argument.
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, ref resultData, ref warnings, ML600System.mSystemTimeout);
                // A non-empty result means the reply carried warnings. They are processed here
                // rather than thrown, so the call still completes normally.
                if (warnings.Count > 0)
                {
                    // The exception is never thrown. It only wraps the warnings so that
                    // mErrorLookup.ResolveError can work on them in the same form it uses for real
                    // errors.
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Reading HoiResult back after ResolveError means the caller gets whatever the
                    // lookup left in the exception, not the raw result from the device.
                    warnings = ex.HoiResult;
                    // Each semicolon becomes a newline, so a result text "A;B" is logged as two
                    // lines, "A" then "B".
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Combines a caller timeout with the warnings result. It follows the same steps as the
        /// default-timeout warnings overload; only the wait time given to SendAndReceive differs.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref data, ref resultData, ref warnings, (int) timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Function number 2, with attribute pair (1, 2). Like save, it sends an empty payload,
        /// ignores any reply values and returns nothing.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration()
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // The same call shape as the save command. Only the function number differs, so
                // the device tells the two operations apart by that number alone.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, ref resultData, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Load with a caller timeout. It converts the TimeSpan to whole milliseconds the same way
        /// the save overload does.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // The truncating cast applies here too. A TimeSpan of 750.6 ms waits 750 ms.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, ref resultData, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Load with the default timeout and a warnings result. Warnings are resolved through
        /// mErrorLookup and logged, not thrown.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // The warnings variant of SendAndReceive takes warnings by ref between the reply
                // slot and the timeout. This is why warnings must already hold null at this point.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, ref resultData, ref warnings, ML600System.mSystemTimeout);
                // Warnings alone do not end the call. The command is still treated as done, and
                // only a thrown ComLinkException reaches ResolveException.
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Load with both a caller timeout and a warnings result. It follows the same steps as the
        /// other load overloads.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // Same request as the default-timeout warnings load, waiting for the caller's
                // converted millisecond count instead.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref data, ref resultData, ref warnings, (int) timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Function number 3, with attribute pair (1, 3). It sends no arguments and reads no reply
        /// values. A later call to IsConfigurationValid, function 4, can show the result on the
        /// device.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration()
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // The request uses the default system timeout and an empty payload. Any reply
                // values placed in resultData are discarded.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref data, ref resultData, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Invalidate with a caller timeout, otherwise the same as the parameterless form.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref data, ref resultData, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Invalidate with the default timeout and a warnings result. Logged warnings have their
        /// semicolons split into separate lines.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // Function number 3 again. The warnings result passed by ref is the only extra
                // output compared with the plain overload.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref data, ref resultData, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Invalidate with a caller timeout and a warnings result, the fourth overload of function
        /// 3.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // The converted caller timeout takes the place of ML600System.mSystemTimeout. The
                // rest of the call matches the default-timeout warnings variant.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref data, ref resultData, ref warnings, (int) timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Function number 4 is a query. It sends an empty payload and expects one boolean back in
        /// resultData.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid()
        {
            // The initial false is always overwritten by the unboxed reply before the return.
            bool configurationValid = false;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                // Unlike the commands above, this call's resultData matters. It is checked and
                // read after the try block.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref data, ref resultData, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // The reply must hold exactly one value. Zero or several values raise
            // ComLinkSizeOfReturnParametersNotValid before any cast is tried.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxing needs the reply element to be a boxed bool. Any other boxed type, such as a
            // boxed int 1, causes an InvalidCastException rather than a conversion.
            configurationValid = (bool) resultData[0];
            return configurationValid;
        }

        /// <summary>
        /// The validity query with a caller timeout. The reply count check and unboxing are the
        /// same as in the default form.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid(TimeSpan timeout)
        {
            bool configurationValid = false;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref data, ref resultData, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // Zero or several reply values raise ComLinkSizeOfReturnParametersNotValid as a
            // ComLinkException. That exception is thrown outside the try, so it is not passed to
            // ResolveException.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed bool, as in the default-timeout form.
            configurationValid = (bool) resultData[0];
            return configurationValid;
        }

        /// <summary>
        /// The validity query with warnings. Warnings are resolved and logged inside the try,
        /// before the reply count is checked.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid(out HoiResult warnings)
        {
            bool configurationValid = false;
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref data, ref resultData, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // The size check runs after warnings handling. A reply with warnings but the wrong
            // number of values still throws, and the caller then does not get the out result
            // through a normal return.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            configurationValid = (bool) resultData[0];
            return configurationValid;
        }

        /// <summary>
        /// The validity query with a caller timeout and a warnings result, the last overload of
        /// function 4.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid(TimeSpan timeout, out HoiResult warnings)
        {
            bool configurationValid = false;
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref data, ref resultData, ref warnings, (int) timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // A reply of exactly one value passes. An empty or longer reply throws
            // ComLinkSizeOfReturnParametersNotValid.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            configurationValid = (bool) resultData[0];
            return configurationValid;
        }

        /// <summary>
        /// Function number 5 sends two arguments, a 16-bit signed offset and a 32-bit unsigned
        /// Password. Nothing is read back from the reply.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetCalibrationOffset(short Offset, uint Password)
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Element order fixes argument order on the wire: Offset first, then Password. Both
            // are boxed with their declared types, short and uint, so callers passing literals get
            // those exact types.
            object[] data = new object[] { Offset, Password };
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref data, ref resultData, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Sets the offset with a caller timeout. The two-value payload is built the same way as in
        /// the default form.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetCalibrationOffset(short Offset, uint Password, TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Same payload as the default-timeout overload. Only the wait time differs between the
            // two.
            object[] data = new object[] { Offset, Password };
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref data, ref resultData, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Sets the offset with the default timeout and a warnings result. Warnings are resolved
        /// and logged, not thrown.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetCalibrationOffset(short Offset, uint Password, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Offset and Password are sent in the same order and with the same types as in the
            // other overloads of function 5.
            object[] data = new object[] { Offset, Password };
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref data, ref resultData, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Sets the offset with both a caller timeout and a warnings result.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetCalibrationOffset(short Offset, uint Password, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[] { Offset, Password };
            object[] resultData = null;
            try
            {
                // Function number 5 with the converted caller timeout and the warnings result
                // passed by ref.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref data, ref resultData, ref warnings, (int) timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Function number 6 reads the offset back. It sends an empty payload and expects one boxed
        /// short in the reply.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public short GetCalibrationOffset()
        {
            // The initial zero is always replaced by the unboxed reply before the return.
            short Offset = 0;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref data, ref resultData, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // Exactly one reply value is required. Any other count throws ComLinkSizeOfReturnParametersNotValid.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxing needs exactly a boxed short. A reply holding a boxed int, even one in short
            // range such as 12, causes an InvalidCastException.
            Offset = (short) resultData[0];
            return Offset;
        }

        /// <summary>
        /// Reads the offset with a caller timeout, converted to whole milliseconds by truncation.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public short GetCalibrationOffset(TimeSpan timeout)
        {
            short Offset = 0;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref data, ref resultData, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // Any reply count other than one throws before the cast, the same rule as in the
            // default-timeout read.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Offset = (short) resultData[0];
            return Offset;
        }

        /// <summary>
        /// Reads the offset with the default timeout and a warnings result. Warnings are processed
        /// before the reply size is checked.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public short GetCalibrationOffset(out HoiResult warnings)
        {
            short Offset = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref data, ref resultData, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // The single-value check applies here too. Warnings handling does not relax it.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Offset = (short) resultData[0];
            return Offset;
        }

        /// <summary>
        /// Reads the offset with both a caller timeout and a warnings result, the last overload of
        /// function 6.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public short GetCalibrationOffset(TimeSpan timeout, out HoiResult warnings)
        {
            short Offset = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] data = new object[0];
            object[] resultData = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref data, ref resultData, ref warnings, (int) timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
            // Exactly one returned value is required, as in every other query overload.
            if (resultData.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The offset is unboxed as a short, so the device's reply must carry that exact type.
            Offset = (short) resultData[0];
            return Offset;
        }
    }
}
