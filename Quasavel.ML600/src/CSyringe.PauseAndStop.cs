/*
 * Wraps five numbered commands (14, 15, 16, 17, 19) and two numbered status queries (18, 20) as
 * overloads on the ML600 syringe. Each overload checks that mComLink and mAddress are set, packs
 * its arguments into an object array and makes one blocking SendAndReceive call to the device at
 * mAddress. The overloads differ only in timeout and warnings: overloads without a TimeSpan use
 * the shared ML600System.mSystemTimeout, and overloads with `out HoiResult warnings` resolve and
 * log any warnings the device returns. ComLinkExceptions caught from the call go to
 * ML600System.ResolveException. The two queries then require exactly one return value and unbox it
 * to bool or uint.
 */
using System;
using System.Runtime.CompilerServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

using Quasavel.ML600.ISyringeNamespace;

namespace Quasavel.ML600
{
	public partial class CSyringe : HoiServer, ISyringe
	{
        /// <summary>
        /// Sends command 14 in group 1 with no arguments and waits up to the caller's timeout. The
        /// attribute's byte and ushort values match the group and code passed to SendAndReceive, so
        /// changing one without the other makes them disagree.
        /// </summary>
        [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Command)]
        public void Empty(TimeSpan timeout)
        {
            // Both references are checked before any array is built or packet sent, so a
            // half-configured instance fails here with a NullReferenceException. mComLink is
            // checked before mAddress, so when both are missing the message names the ComLink.
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // An empty argument array means the command carries no parameters. It is passed by
            // ref, so SendAndReceive may replace it.
            object[] methodArgs = { };
            // Starts as null and is filled in by reference by SendAndReceive. Command overloads
            // never read it.
            object[] methodReturn = null;
            try
            {
                // The timeout is cut to whole milliseconds, not rounded: 1.5 seconds gives 1500
                // and 2.9 milliseconds gives 2. A TimeSpan under one millisecond gives 0. Because
                // the double is cast to int, the timeout must stay below int.MaxValue
                // milliseconds, about 24.8 days, to convert to a meaningful value.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref methodArgs, ref methodReturn, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException HoiEx)
            {
                // Only ComLinkException is caught, and it is passed to the shared resolver rather
                // than rethrown here. Any other exception type propagates unchanged.
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Same command 14, but it waits for the shared ML600System.mSystemTimeout instead of a
        /// caller timeout, and it reports device warnings through the out parameter.
        /// </summary>
        [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Command)]
        public void Empty(out HoiResult warnings)
        {
            // warnings must be definitely assigned before it can be passed as a ref argument
            // below, so it is set to null first. It is also set before the null checks, so it
            // holds null if those checks throw.
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                // This SendAndReceive overload takes warnings by ref and fills it with the warning
                // results of the exchange.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref methodArgs, ref methodReturn, ref warnings, ML600System.mSystemTimeout);

                // When the result holds no entries, warnings is returned as filled by
                // SendAndReceive and nothing is logged.
                if (warnings.Count > 0)
                {
                    // Wrapping the warnings in an exception object lets the same error lookup used
                    // for failures rewrite them.
                    ComLinkException ComEx = new ComLinkException(warnings);
                    // ResolveError works on ComEx in place. Its updated HoiResult is read back on
                    // the next line.
                    mErrorLookup.ResolveError(ComEx);
                    // The caller receives the resolved result, not the raw one SendAndReceive
                    // produced.
                    warnings = ComEx.HoiResult;
                    // Each ';' in the text form becomes a line break, so a result printing as
                    // "A;B" is logged as two lines, "A" and "B".
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                // This block also covers the warning handling above, so a ComLinkException raised
                // by ResolveError or the logging step ends up here too, not just one from the
                // transfer.
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Combines the caller timeout of the first overload with the warning handling of the
        /// second. The timeout is truncated to whole milliseconds in the same way.
        /// </summary>
        [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Command)]
        public void Empty(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                // (int)timeout.TotalMilliseconds replaces the system timeout here. Otherwise the
                // call is identical to the one in the previous overload.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref methodArgs, ref methodReturn, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Sends command 15 with no arguments and the shared system timeout. Warnings are not
        /// reported by this form.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void Pause()
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;
            try
            {
                // Like every call in this file, this blocks until the device replies or the
                // timeout elapses, and no return values are read.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref methodArgs, ref methodReturn, ML600System.mSystemTimeout);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 15 with a caller timeout. A TimeSpan of 250 ms becomes 250 on the wire call.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void Pause(TimeSpan timeout)
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;
            try
            {
                // The only difference from the Pause() call is the millisecond count passed last.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref methodArgs, ref methodReturn, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 15 with the system timeout, returning resolved warnings. warnings is null only
        /// if a null check throws before the call.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void Pause(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                // If the reply has warnings, they are resolved and logged below before the method
                // returns.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref methodArgs, ref methodReturn, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 15 with both a caller timeout and resolved warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void Pause(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                // Truncated millisecond timeout plus the warnings reference, the same shape as the
                // third Empty overload.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref methodArgs, ref methodReturn, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Sends command 16 with no arguments and the shared system timeout.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause()
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;
            try
            {
                // The code value 16 must match the attribute above.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref methodArgs, ref methodReturn, ML600System.mSystemTimeout);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 16 with a caller timeout converted to whole milliseconds.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(TimeSpan timeout)
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref methodArgs, ref methodReturn, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 16 with the system timeout. Warnings with at least one entry are rewritten
        /// through mErrorLookup and logged.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                // warnings is set by reference here. The Count check below reads it directly.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref methodArgs, ref methodReturn, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 16 with a caller timeout and resolved warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref methodArgs, ref methodReturn, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Sends command 17 with one boolean argument and the shared system timeout.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void EnableProbePauseMode(bool ProbeReleasePauses)
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // The bool is boxed into a one-element array, the only argument sent with this
            // command.
            object[] methodArgs = {ProbeReleasePauses};
            object[] methodReturn = null;
            try
            {
                // The argument array is passed by ref, like the empty ones used elsewhere.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref methodArgs, ref methodReturn, ML600System.mSystemTimeout);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 17 with the same boolean argument and a caller timeout truncated to whole
        /// milliseconds.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void EnableProbePauseMode(bool ProbeReleasePauses, TimeSpan timeout)
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = {ProbeReleasePauses};
            object[] methodReturn = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref methodArgs, ref methodReturn, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 17 with the system timeout and resolved warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void EnableProbePauseMode(bool ProbeReleasePauses, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = {ProbeReleasePauses};
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref methodArgs, ref methodReturn, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 17 with the boolean argument, a caller timeout and resolved warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void EnableProbePauseMode(bool ProbeReleasePauses, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = {ProbeReleasePauses};
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref methodArgs, ref methodReturn, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Queries status 18 and returns a single boolean. It uses StatusRequest instead of
        /// CommandRequest and reads methodReturn after the exchange.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public bool IsProbePauseModeEnabled()
        {

            // The local has the same name as the method, which C# allows. The initial false is
            // always overwritten before the value is returned.
            bool IsProbePauseModeEnabled = false;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                // The system timeout is used here. methodReturn is filled by reference by the
                // call.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref methodArgs, ref methodReturn, ML600System.mSystemTimeout);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }

            // The reply must carry exactly one value. A reply of zero or two values throws a
            // ComLinkException built from HcResult.ComLinkSizeOfReturnParametersNotValid, and that
            // exception is thrown after the catch block, so it is not routed through
            // ResolveException.
            if (methodReturn.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The cast unboxes, so the returned object must be a boxed bool. Any other boxed type
            // raises InvalidCastException.
            IsProbePauseModeEnabled = (bool)methodReturn[0];
            return IsProbePauseModeEnabled;
        }

        /// <summary>
        /// Status 18 with a caller timeout. The single-value check and bool unboxing are the same
        /// as above.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public bool IsProbePauseModeEnabled(TimeSpan timeout)
        {

            bool IsProbePauseModeEnabled = false;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                // The timeout is truncated, so 0.5 ms becomes 0.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref methodArgs, ref methodReturn, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }

            if (methodReturn.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            IsProbePauseModeEnabled = (bool)methodReturn[0];
            return IsProbePauseModeEnabled;
        }

        /// <summary>
        /// Status 18 with the system timeout. Warnings are resolved and logged before the return
        /// value is checked.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public bool IsProbePauseModeEnabled(out HoiResult warnings)
        {

            bool IsProbePauseModeEnabled = false;
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref methodArgs, ref methodReturn, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }

            // The size check runs after any warnings are logged, so a reply with warnings but the
            // wrong value count still throws.
            if (methodReturn.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            IsProbePauseModeEnabled = (bool)methodReturn[0];
            return IsProbePauseModeEnabled;
        }

        /// <summary>
        /// Status 18 with a caller timeout and resolved warnings. It otherwise follows the previous
        /// overload step for step.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public bool IsProbePauseModeEnabled(TimeSpan timeout, out HoiResult warnings)
        {

            bool IsProbePauseModeEnabled = false;
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref methodArgs, ref methodReturn, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }

            if (methodReturn.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The unbox here expects a boxed bool, as in the other overloads of this query.
            IsProbePauseModeEnabled = (bool)methodReturn[0];
            return IsProbePauseModeEnabled;
        }

        /// <summary>
        /// Sends command 19 with one boolean argument and the shared system timeout.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Command)]
        public void Stop(bool IsHardStop)
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            // IsHardStop is the only value sent. Both true and false go through the same call, and
            // the method does nothing else with the flag.
            object[] methodArgs = {IsHardStop};
            object[] methodReturn = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref methodArgs, ref methodReturn, ML600System.mSystemTimeout);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 19 with the boolean argument and a caller timeout converted to whole
        /// milliseconds.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Command)]
        public void Stop(bool IsHardStop, TimeSpan timeout)
        {
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = {IsHardStop};
            object[] methodReturn = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref methodArgs, ref methodReturn, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 19 with the system timeout and resolved warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Command)]
        public void Stop(bool IsHardStop, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = {IsHardStop};
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref methodArgs, ref methodReturn, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Command 19 with the boolean argument, a caller timeout and resolved warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Command)]
        public void Stop(bool IsHardStop, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = {IsHardStop};
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref methodArgs, ref methodReturn, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException ComEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ComEx);
                    warnings = ComEx.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }
        }

        /// <summary>
        /// Queries status 20 and returns one unsigned value, using the shared system timeout.
        /// </summary>
        [HoiType((byte)1, (ushort)20, HoiType.HoiMethodType.Status)]
        public uint GetRemainingVolume()
        {

            // The initial 0 is overwritten before return.
            uint RemainingVolume = 0;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref methodArgs, ref methodReturn, ML600System.mSystemTimeout);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }

            // As with status 18, any count other than one throws the size-mismatch
            // ComLinkException outside the catch block.
            if (methodReturn.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // This is an unbox to uint, so the reply must hold a boxed uint exactly. A boxed int
            // or long raises InvalidCastException, even for a value like 5 that would fit.
            RemainingVolume = (uint)methodReturn[0];
            return RemainingVolume;
        }

        /// <summary>
        /// Status 20 with a caller timeout truncated to whole milliseconds. The checks and unboxing
        /// are the same as the overload above.
        /// </summary>
        [HoiType((byte)1, (ushort)20, HoiType.HoiMethodType.Status)]
        public uint GetRemainingVolume(TimeSpan timeout)
        {

            uint RemainingVolume = 0;
            if (mComLink == null) throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null) throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            object[] methodArgs = { };
            object[] methodReturn = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref methodArgs, ref methodReturn, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException HoiEx)
            {
                ML600System.ResolveException(HoiEx);
            }

            if (methodReturn.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The same exact-type unbox as above.
            RemainingVolume = (uint)methodReturn[0];
            return RemainingVolume;
        }
	}
}
