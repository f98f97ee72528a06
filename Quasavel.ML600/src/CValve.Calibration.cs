/*
 * Sends valve commands and status queries to an ML600 device over a shared communication link, one
 * request and one reply per call. Every public method first checks that mComLink and mAddress are
 * set, then packs its arguments into an object array and calls mComLink.SendAndReceive with
 * interface 1 and the id from its HoiType attribute: 7 stop, 8 and 10 prepare, 9 and 11 calibrate,
 * 12 and 13 read positions. Each operation has overloads that use either
 * ML600System.mSystemTimeout or a caller's TimeSpan, and that either ignore or return the device's
 * warnings. The warning overloads pass non-empty warnings through mErrorLookup and write them to
 * the link's log. Link failures caught as ComLinkException go to ML600System.ResolveException, and
 * the position getters also require exactly one returned value, which they unbox to ushort or
 * byte.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants;
using Quasavel.Components.TransportLayer.Protocols;
using System.Resources;

namespace Quasavel.ML600
{
    /// <summary>
    /// ML600 Valve Class
    /// </summary>
    public partial class CValve : HoiServer, IValveNamespace.IValve
    {
        #region Methods:
        /// <summary>
        /// Is called when the switch channel is in the required position.
        /// </summary>
        /// <param name="IsHardStop"> Determines the type of rotation. Hard stop equals 'true', soft stop equals 'false'.</param>
        [HoiType((byte)1, (ushort)7, HoiType.HoiMethodType.Command)]
        public void Stop(bool IsHardStop, out HoiResult warnings)
        {
            // The out parameter gets a defined null before either guard can throw. SendAndReceive
            // then fills it through its ref argument, so the caller sees the device's warnings
            // only after a completed exchange.
            warnings = null;
            // Both references must be set before any exchange. The guards throw before the request
            // array is built, so nothing is sent to the device when either one is missing.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The request array holds the arguments as boxed values in parameter order. Here the
            // single bool selects a hard stop when true and a soft stop when false.
            object[] request = new object[] { IsHardStop };
            object[] response = null;
            try
            {
                // The 1 matches the first HoiType argument and the 7 matches the attribute's id,
                // so a change to either must be made in both places. Overloads without a TimeSpan
                // wait for ML600System.mSystemTimeout.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 7, ref request, ref response, ref warnings, ML600System.mSystemTimeout);
                // Count is read directly after the call, so this step relies on SendAndReceive
                // leaving warnings non-null whenever it returns normally. An empty list skips
                // resolving and logging altogether.
                if (warnings.Count > 0)
                {
                    // The warnings are wrapped in a ComLinkException so that mErrorLookup can
                    // resolve them on the same path it uses for errors. The exception is only a
                    // carrier here and is never thrown.
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    // The caller receives e.HoiResult as read after ResolveError. Whatever
                    // ResolveError changed there is what comes back, not necessarily the raw list
                    // from the device.
                    warnings = e.HoiResult;
                    // Each ';' in the result text becomes a newline before logging, so a text such
                    // as 'A;B' is logged as A and B on separate lines.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                // Only ComLinkException is caught and handed to ML600System.ResolveException. Any
                // other exception type raised by the link passes to the caller unchanged.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Is called when the switch channel is in the required position.
        /// </summary>
        /// <param name="IsHardStop"> Determines the type of rotation. Hard stop equals 'true', soft stop equals 'false'.</param>
        [HoiType((byte)1, (ushort)7, HoiType.HoiMethodType.Command)]
        public void Stop(bool IsHardStop, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[] { IsHardStop };
            object[] response = null;
            try
            {
                // The TimeSpan is converted to whole milliseconds by truncation.
                // TimeSpan.FromSeconds(2.5) gives 2500.0 and then 2500, while 0.9 ms becomes 0.
                // The value must fit in an int, which means staying below about 24.8 days.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 7, ref request, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    // This follows the same carrier pattern as the default-timeout Stop. The only
                    // difference is the caller's timeout, which was already used for the exchange.
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibration()
        {
            // This overload has no warnings argument, so it neither resolves nor logs warnings
            // itself. Anything the device reports is left to the SendAndReceive overload without a
            // warnings parameter.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Command 8 takes no arguments, so an empty array is passed by ref instead of null.
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // The response array is filled by the call but never read, because the command
                // overloads return nothing to the caller.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 8, ref request, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                // A failed exchange reaches ML600System.ResolveException. Whether control then
                // returns normally to the caller depends on that method.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibration(TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The request shape is identical to the default-timeout overload. All four
            // PrepareForCalibration overloads send id 8 with an empty argument list.
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // A negative TimeSpan produces a negative int, which is passed on unchanged. For
                // example, TimeSpan.FromMilliseconds(750) is passed as 750.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 8, ref request, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibration(out HoiResult warnings)
        {
            // warnings is assigned first so that it holds null if either guard below throws.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // This is the same id 8 exchange as the overloads above, but it uses the ref
                // warnings form of SendAndReceive so that device warnings can be inspected
                // afterwards.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 8, ref request, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    // The log entry is written only when at least one warning exists, after
                    // ResolveError has run. An exchange with no warnings leaves the log untouched.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibration(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // Here both the timeout conversion and the warnings handling apply. For example,
                // TimeSpan.FromSeconds(10) waits 10000 ms and then resolves and logs any warnings
                // that came back.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 8, ref request, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                // A ComLinkException from the exchange, or from ResolveError inside the try, ends
                // up here. The out value then holds whatever was assigned to it last.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to true.
        /// </summary>
        /// <param name="Password"> To allow sole access for administrator. </param>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Command)]
        public void Calibrate(uint Password)
        {
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Password is boxed as a uint and sent as the only request element. It is not checked
            // locally, so any value from 0 to 4294967295 is forwarded to the device.
            object[] request = new object[] { Password };
            object[] response = null;
            try
            {
                // Id 9 pairs with the attribute above. The reply is not inspected, so acceptance
                // or rejection of the password shows only through an exception or through the
                // link's own handling.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 9, ref request, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to true.
        /// </summary>
        /// <param name="Password"> To allow sole access for administrator. </param>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Command)]
        public void Calibrate(uint Password, TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The request has the same one-element shape as the default-timeout Calibrate, and
            // only the wait time differs.
            object[] request = new object[] { Password };
            object[] response = null;
            try
            {
                // The timeout is truncated to whole milliseconds, so
                // TimeSpan.FromMilliseconds(1999.9) is passed as 1999.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 9, ref request, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to true.
        /// </summary>
        /// <param name="Password"> To allow sole access for administrator. </param>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Command)]
        public void Calibrate(uint Password, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The request holds the password as its single boxed uint.
            object[] request = new object[] { Password };
            object[] response = null;
            try
            {
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 9, ref request, ref response, ref warnings, ML600System.mSystemTimeout);
                // Warnings returned for id 9 go through mErrorLookup before they reach the caller,
                // so the out value reflects the resolved result.
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    // The resolved result text is logged with one warning per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets the valve's isCalibrated property to true.
        /// </summary>
        /// <param name="Password"> To allow sole access for administrator. </param>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Command)]
        public void Calibrate(uint Password, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Of the four Calibrate forms, this overload alone combines a caller timeout with
            // warnings reporting.
            object[] request = new object[] { Password };
            object[] response = null;
            try
            {
                // For example, TimeSpan.FromSeconds(30) becomes 30000 ms, and this call blocks for
                // at most that long as far as the link honours it.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 9, ref request, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibrationExternal()
        {
            // The guards run in a fixed order, so when both references are missing the ComLink
            // message is the one reported.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Id 10 is a separate command from the id 8 used by PrepareForCalibration, even though
            // both take no arguments.
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // Only the id and the empty argument list reach the device, and the reply is
                // discarded.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 10, ref request, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibrationExternal(TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The argument list is empty, exactly as in the default-timeout overload for id 10.
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // The conversion truncates: 0.5 seconds becomes 500 and 1.4 ms becomes 1.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 10, ref request, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibrationExternal(out HoiResult warnings)
        {
            // The out value starts as null and is replaced by SendAndReceive and, when warnings
            // exist, by e.HoiResult.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // This is the ref warnings form of the id 10 exchange, using the system default
                // wait.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 10, ref request, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    // Logging happens after resolution, so the log shows the resolved warnings
                    // rather than the raw ones.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to false.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Command)]
        public void PrepareForCalibrationExternal(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // The caller's TimeSpan sets the wait for id 10, and warnings are handled as in
                // the other warning overloads.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 10, ref request, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                // ResolveException receives the caught instance, which is either a link failure or
                // one raised while resolving warnings.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to true.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void CalibrateExternal(uint Password, short Offset)
        {
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Password comes first and Offset second, and this order must stay aligned with what
            // the device expects for id 11. Offset is a signed short from -32768 to 32767, so a
            // value of -15 is sent as a boxed short -15.
            object[] request = new object[] { Password, Offset };
            object[] response = null;
            try
            {
                // Id 11 is the external calibration command, and both arguments travel in the
                // single request array.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 11, ref request, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to true.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void CalibrateExternal(uint Password, short Offset, TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The two-element request matches the default-timeout overload, Password then Offset.
            object[] request = new object[] { Password, Offset };
            object[] response = null;
            try
            {
                // The timeout is truncated to an int, so TimeSpan.FromSeconds(1.25) is passed as
                // 1250.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 11, ref request, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to true.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void CalibrateExternal(uint Password, short Offset, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Offset is not range-checked beyond its short type, so 0 and negative values are sent
            // as given.
            object[] request = new object[] { Password, Offset };
            object[] response = null;
            try
            {
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 11, ref request, ref response, ref warnings, ML600System.mSystemTimeout);
                // The request still carries both values when warnings come back, but only the
                // warnings are passed to the caller.
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    // Each ';' in the resolved text becomes a line break in the log entry.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Sets isCalibrated property to true.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void CalibrateExternal(uint Password, short Offset, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // This request is the same two-value array used by the other CalibrateExternal
            // overloads.
            object[] request = new object[] { Password, Offset };
            object[] response = null;
            try
            {
                // This overload uses the caller's wait and the ref warnings form together for id
                // 11.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.CommandRequest, 11, ref request, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                // Link failures from id 11 are handed on, and nothing in this method undoes a
                // calibration step already sent.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Returns the valve's degree position as a positive integer.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public ushort GetDegreePos()
        {
            // The initial 0 never reaches the caller, because every path below either returns
            // response[0] or throws.
            ushort returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Status id 12 takes no input values, so an empty request is sent.
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // Status queries use Hoi2Action.StatusRequest instead of CommandRequest, with id 12 for the
                // degree position and id 13 for the numbered position; each id must match its
                // HoiType attribute.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.StatusRequest, 12, ref request, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Exactly one returned value is accepted. An empty or longer reply throws
            // ComLinkException with ComLinkSizeOfReturnParametersNotValid, and because this
            // happens outside the try, that exception is not routed through
            // ML600System.ResolveException.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The cast is an unboxing, so response[0] must hold a boxed ushort exactly. A boxed
            // int or byte with the same value throws InvalidCastException, so the degree value
            // ranges from 0 to 65535.
            returnValue = (ushort)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the valve's degree position as a positive integer.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public ushort GetDegreePos(TimeSpan timeout)
        {
            ushort returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // The caller's TimeSpan sets the wait for status id 12, truncated to whole
                // milliseconds.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.StatusRequest, 12, ref request, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // The size rule matches the default-timeout overload: one value, or a ComLinkException
            // that propagates directly.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The single value is unboxed as ushort, so the link must deliver that exact type.
            returnValue = (ushort)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the valve's degree position as a positive integer.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public ushort GetDegreePos(out HoiResult warnings)
        {
            // returnValue and warnings both start with defined values before the guards run.
            ushort returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // Status id 12 is sent with the ref warnings form, so warnings can accompany a
                // valid position reply.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.StatusRequest, 12, ref request, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // The size check runs after warnings have been resolved and logged. Those warnings are
            // therefore already in the log even if the reply then fails this check.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The position is returned even when warnings were reported, and the caller must
            // inspect the out value to notice them.
            returnValue = (ushort)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the valve's degree position as a positive integer.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public ushort GetDegreePos(TimeSpan timeout, out HoiResult warnings)
        {
            ushort returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // For example, TimeSpan.FromSeconds(3) gives 3000 ms for this status query.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.StatusRequest, 12, ref request, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // A reply with two values, for example, throws here regardless of any warnings already
            // assigned to the out value.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The unboxing to ushort applies here exactly as in the other GetDegreePos overloads.
            returnValue = (ushort)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the valve's numbered position.
        /// </summary>
        [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Status)]
        public Byte GetNumberedPos()
        {
            // This method returns a byte, so the numbered position ranges from 0 to 255.
            byte returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Status id 13 also takes no input values.
            object[] request = new object[0];
            object[] response = null;
            try
            {
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.StatusRequest, 13, ref request, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // One value is required, and any other count throws ComLinkException directly instead
            // of through ResolveException.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // response[0] must be a boxed byte. A boxed ushort or int, even with a small value
            // such as 3, fails this unboxing with InvalidCastException.
            returnValue = (byte)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the valve's numbered position.
        /// </summary>
        [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Status)]
        public Byte GetNumberedPos(TimeSpan timeout)
        {
            byte returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // The caller's TimeSpan replaces the system default, and for example
                // TimeSpan.FromMilliseconds(500) waits 500 ms.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.StatusRequest, 13, ref request, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // The reply size rule is the same as for the default-timeout overload.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The value is unboxed as byte, so the link must deliver exactly that type.
            returnValue = (byte)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the valve's numbered position.
        /// </summary>
        [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Status)]
        public Byte GetNumberedPos(out HoiResult warnings)
        {
            // The out value gets a defined null before the guards, as in every warning overload.
            byte returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] request = new object[0];
            object[] response = null;
            try
            {
                // This sends status id 13 with the ref warnings form and the system default
                // timeout.
                this.mComLink.SendAndReceive(mAddress, 1, Hoi2Action.StatusRequest, 13, ref request, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException e = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(e);
                    warnings = e.HoiResult;
                    // The resolved warnings are logged one per line before the reply size is
                    // checked.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // A wrong reply size throws here even after warnings were logged and assigned to the
            // out value.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The returned byte comes from the single boxed byte in the reply, and any warnings
            // are available through the out value.
            returnValue = (byte)response[0];
            return returnValue;
        }
        #endregion
    }
}
