/*
 * Exposes interface 1 of an instrument as a COM-visible .NET class. Each method sends one request
 * over the inherited mComLink to the inherited mAddress and turns the reply into typed results.
 * Every operation pairs a method number with a kind: commands pack their arguments in wire order
 * and read nothing back, while status reads send an empty argument array and require an exact
 * count of reply values before casting them. Each operation comes in four overloads that differ
 * only in the wait (the shared ML600System.mSystemTimeout or a caller TimeSpan cut to whole
 * milliseconds) and in whether reported results come back through an out HoiResult. All overloads
 * check the link and the address before building a request, and they hand a ComLinkException from
 * the exchange to ML600System.ResolveException. The warnings overloads also pass any reported
 * results through mErrorLookup and write them to the link's log.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

using IRemoting = Quasavel.ML600.IRemotingNamespace.IRemoting;
using IRemoting2 = Quasavel.ML600.IRemoting2Namespace.IRemoting2;

namespace Quasavel.ML600
{
    /// <summary>
    /// COM sees this class through an AutoDual class interface built from its public members, under
    /// the fixed GUID given here, so renaming, reordering or adding public methods changes the
    /// layout that early-bound COM clients depend on. COM has no overloading, so the type library
    /// exporter gives the later overloads decorated names such as SetDhcpEnable_2. The class
    /// declares no fields of its own: mComLink, mAddress and mErrorLookup are read here but not
    /// declared, so they come from HoiServer, whose constructor receives all five constructor
    /// arguments unchanged.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true), GuidAttribute("448880DB-C30E-4B7D-BFAA-18362D426FC9")]
    public class CML600Remoting : HoiServer, IRemoting2, IRemoting
    {

//
// Constructors
//
        internal CML600Remoting(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, String objectName, HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {

        }


//
// Public methods
//

        [HoiType((byte)1, (ushort)1, HoiType.HoiMethodType.Command)]
        public void SetDhcpEnable(
            System.Boolean EnableDHCP           )
        {
            // Sends command 1 of interface 1 with EnableDHCP as its only argument and waits up to
            // ML600System.mSystemTimeout for the reply. The HoiType attribute repeats the
            // interface number, method number and kind that are passed to SendAndReceive below, so
            // change both together. The two null checks run before any array is built, so a proxy
            // with no link or address fails locally with a NullReferenceException and nothing is
            // sent.
            if (mComLink == null)
            {
                // Thrown before the try, so it never passes through ML600System.ResolveException.
                // It is also not a ComLinkException, so a caller that handles only
                // ComLinkException lets it propagate.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            // The link is tested before the address, so when both fields are null the caller gets
            // the ComLink message, not the address one.
            if (mAddress == null)
            {
                // No call has reached mComLink at this point, so a missing address produces
                // neither a request nor a log entry.
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Each call builds its own argument array, so two calls on the same object never share
            // one list of arguments.
            object[] pInParams = new object[1];
            // pOutParams must be assigned before it can be passed by ref. A command expects no
            // values back, so its contents are never read afterwards.
            object[] pOutParams = null;

            // Slot 0 carries the flag, boxed as bool. The array length and slot order form the
            // argument list the instrument receives, so a second argument would need new object[2]
            // and slot 1.
            pInParams[0] = EnableDHCP;


            // Only SendAndReceive sits inside the try. The null checks and the packing of
            // pInParams stay outside it, so their failures reach the caller unchanged.
            try
            {
                // The default-timeout overloads all take this value from
                // ML600System.mSystemTimeout, a single shared setting. It fills the same int
                // parameter that the TimeSpan overloads fill with a millisecond count.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Only ComLinkException goes through ML600System.ResolveException; any other
                // exception type from the link reaches the caller unchanged.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 1 as above, but the wait is bounded by the caller's TimeSpan instead of the
        /// shared default.
        /// </summary>
        [HoiType((byte)1, (ushort)1, HoiType.HoiMethodType.Command)]
        public void SetDhcpEnable(
            System.Boolean EnableDHCP,             System.TimeSpan timeout             )
        {
            // The same two guards as the default-timeout overload, in the same order. They run
            // before timeout is read, so a zero or negative TimeSpan does not change which
            // exception a missing link or address produces.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot, as in every SetDhcpEnable overload; the TimeSpan never enters the argument
            // array and only reaches SendAndReceive as the wait.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Only the flag is boxed. If this overload packed its slots differently from its three
            // siblings, the same command 1 would reach the instrument with a different argument
            // list depending on which overload was called.
            pInParams[0] = EnableDHCP;


            // Same try scope as the default-timeout overload; the only difference in the call is
            // its last argument.
            try
            {
                // TotalMilliseconds is a double, and the cast truncates toward zero.
                // TimeSpan.FromSeconds(2.5) gives 2500, and a span of 0.9 ms gives 0.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Control reaches the end of the method after this call only if ResolveException
                // returns instead of throwing.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 1 with the default timeout. Results that the link reports without failing
        /// the call are handed back through warnings instead of being dropped.
        /// </summary>
        [HoiType((byte)1, (ushort)1, HoiType.HoiMethodType.Command)]
        public void SetDhcpEnable(
            System.Boolean EnableDHCP,            out HoiResult warnings            )
        {
            // The out parameter starts unassigned, and C# only lets a definitely assigned variable
            // be passed by ref, so this null has to be set before the SendAndReceive call below.
            // An out parameter shares the caller's storage, so a caller that catches one of the
            // NullReferenceExceptions below also sees null here.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // The same one-slot request as the plain overload, so asking for warnings changes
            // nothing in what command 1 sends.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            pInParams[0] = EnableDHCP;


            // The warning handling sits inside this try. A ComLinkException raised by ResolveError
            // or InsertLogEntry is therefore routed through ResolveException in the same way as a
            // failure of the exchange itself.
            try
            {
                // This SendAndReceive overload also fills warnings with the results the reply
                // carried alongside its data.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // An empty result set skips both the lookup and the log entry. In that case
                // warnings goes back to the caller exactly as the link filled it.
                if (warnings.Count > 0)
                {
                    // The results are wrapped in an exception only so the error lookup can work on
                    // them; this exception is never thrown.
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup works on the exception's result set. The caller then receives the
                    // HoiResult read back from the exception, so whatever the lookup changes
                    // reaches both the returned warnings and the log.
                    mErrorLookup.ResolveError(oException);

                    // From here on warnings refers to the exception's HoiResult, which can be a
                    // different object from the one the link returned. The log line then gets one
                    // entry per line: a result text "A;B" is written as "A\nB".
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // warnings is not reset in this handler, so a caller that regains control sees
                // whatever reference it held when the exception was raised, which may already be
                // the link's or the lookup's result set.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 1 with both an explicit timeout and warnings. It combines the cast rule of
        /// the TimeSpan overload with the warning handling of the one above.
        /// </summary>
        [HoiType((byte)1, (ushort)1, HoiType.HoiMethodType.Command)]
        public void SetDhcpEnable(
            System.Boolean EnableDHCP,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Must precede the by-ref pass below, for the same definite-assignment reason as in
            // the previous overload.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // pInParams and pOutParams are locals, so this overload keeps no state between calls
            // and every call starts with no reply.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            pInParams[0] = EnableDHCP;


            try
            {
                // The timeout is truncated to whole milliseconds before the call, as in the other
                // TimeSpan overloads.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // The lookup, reassignment and logging that follow are only done when at least one
                // result was reported.
                if (warnings.Count > 0)
                {
                    // The wrapper receives the HoiResult that SendAndReceive wrote through ref
                    // warnings, so the lookup starts from exactly the results the reply carried.
                    ComLinkException oException = new ComLinkException(warnings);

                    // mErrorLookup is an instance member from HoiServer, separate from the static
                    // ML600System.ResolveException used in the catch. Here it sees only results
                    // reported alongside an exchange that did not throw.
                    mErrorLookup.ResolveError(oException);

                    // HoiResult is read after ResolveError has run. Reading it first, or keeping
                    // the link's reference, would hand back a result set the lookup had not
                    // processed.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Same static handler as every other overload; an explicit timeout makes no
                // difference to how failures are resolved.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 2 of interface 1. A status request sends an empty argument array and
        /// expects a reply of exactly one value.
        /// </summary>
        [HoiType((byte)1, (ushort)2, HoiType.HoiMethodType.Status)]
        public System.Boolean GetDhcpEnable(             )
        {
            // This initial value is never returned. Every path that reaches the return statement
            // overwrites it from the reply first.
            System.Boolean pVar = false;
            // Both guards throw before any request is made, so on these paths pVar is never
            // returned.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // There are no arguments, but the array must still exist because SendAndReceive takes
            // it by ref; it holds zero elements.
            object[] pInParams = new object[0];
            // Stays null until SendAndReceive writes through its ref parameter; the length check
            // below is its first read.
            object[] pOutParams = null;


            // Only the request sits in the try. The length check and the cast follow the catch, so
            // their exceptions go straight to the caller.
            try
            {
                // StatusRequest rather than CommandRequest marks this as a read; the number 2 must
                // match the attribute above.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // If ResolveException returns here, execution continues to the length check with
                // whatever pOutParams holds.
                ML600System.ResolveException(oException);
            }

            // Replies that are too short and replies that are too long are both rejected. The
            // check runs before indexing, so a short reply becomes ComLinkSizeOfReturnParametersNotValid instead of
            // an IndexOutOfRangeException.
            if (pOutParams.Length != 1)
            {
                // This exception is raised outside the try, so it reaches the caller directly and
                // does not pass through ResolveException.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // This is an unboxing cast, so the element must be a boxed bool exactly. A null
            // element throws NullReferenceException, and a boxed int or string throws
            // InvalidCastException, even if it reads as true or false.
            pVar = (System.Boolean)pOutParams[0];


            // Reached only when the reply held exactly one boxed bool, so a false here comes from
            // the instrument and not from the initializer.
            return pVar;
        }

        /// <summary>
        /// Same status 2, with the wait bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)2, HoiType.HoiMethodType.Status)]
        public System.Boolean GetDhcpEnable(
            System.TimeSpan timeout             )
        {
            System.Boolean pVar = false;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            // Same status request as the default-timeout overload, with the caller's TimeSpan in
            // place of ML600System.mSystemTimeout; TimeSpan.FromMinutes(1) becomes 60000.
            try
            {
                // The TimeSpan is truncated to whole milliseconds, so 1.9 ms becomes 1.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // The length check that follows runs only if this handler returns.
                ML600System.ResolveException(oException);
            }

            // The count is tested before the index, as in the default-timeout overload; a reply of
            // zero values and one of three values are rejected alike.
            if (pOutParams.Length != 1)
            {
                // Built from the ComLinkSizeOfReturnParametersNotValid code alone, not from the
                // reply, so the exception does not tell the caller how many values arrived.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A reply element of another type fails here after an exchange that succeeded, so the
            // caller gets an exception even though the instrument did answer.
            pVar = (System.Boolean)pOutParams[0];


            // Returns the instrument's flag; the truncated timeout affected only how long the call
            // waited.
            return pVar;
        }

        /// <summary>
        /// Same status 2 with the default timeout, also returning any results the reply reported.
        /// </summary>
        [HoiType((byte)1, (ushort)2, HoiType.HoiMethodType.Status)]
        public System.Boolean GetDhcpEnable(
            out HoiResult warnings            )
        {
            System.Boolean pVar = false;
            // Assigned before the by-ref pass; it stays null if a null check below throws.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            // This try covers the exchange and the warning steps but not the reply checks, which
            // stay after the catch.
            try
            {
                // The link fills pOutParams and warnings in the same call, so a status reply can
                // carry a value and reported results together.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Results are looked up and logged only when at least one was reported; with Count
                // 0 the reply value is still checked and returned as usual.
                if (warnings.Count > 0)
                {
                    // Wrapping the results in a ComLinkException is how they reach mErrorLookup,
                    // whose ResolveError takes an exception rather than a bare HoiResult.
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs once per call that reported results, so repeating the call
                    // with the same warning sends it through the lookup and into the log again.
                    mErrorLookup.ResolveError(oException);

                    // The caller gets the result set as it stands after the lookup, and the log
                    // entry below is written from this same object.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // After a failure that this handler survives, pVar is still false and pOutParams
                // is whatever the link left; the length check decides what happens next.
                ML600System.ResolveException(oException);
            }

            // The reply length is checked even when warnings were reported, so a warning never
            // makes up for a missing value.
            if (pOutParams.Length != 1)
            {
                // Raised after the warning handling, so a caller can receive this exception for a
                // request whose reported results were already written to the log.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The bool is unboxed only after the warnings and the value count have both been dealt
            // with.
            pVar = (System.Boolean)pOutParams[0];


            // Both channels return together: the flag as the return value and the looked-up
            // results through warnings.
            return pVar;
        }

        /// <summary>
        /// Same status 2 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)2, HoiType.HoiMethodType.Status)]
        public System.Boolean GetDhcpEnable(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            System.Boolean pVar = false;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Joins the truncated TimeSpan with the warnings form of SendAndReceive; a wait of
                // 2.5 s is passed as 2500, exactly as in the command overloads.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // A result set with Count 0 skips both mErrorLookup and the log write, and
                // warnings returns as the link filled it.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the default-timeout overload; only the wait before it
                    // differs.
                    mErrorLookup.ResolveError(oException);

                    // From here warnings is the exception's HoiResult, and the log line below is
                    // built from it.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // When the exchange itself throws, the warning block above never runs, so this
                // call adds no log entry of its own.
                ML600System.ResolveException(oException);
            }

            // One bool value is still required after the warning handling above.
            if (pOutParams.Length != 1)
            {
                // Same size rule as every status 2 overload: exactly one value, whatever the
                // timeout or warnings.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed after the warnings handling; a boxed value of another type throws here even
            // though the results were already logged.
            pVar = (System.Boolean)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 3 with HostName as its single string argument. This method does not check
        /// the string's length or characters, so the instrument alone decides what it accepts.
        /// </summary>
        [HoiType((byte)1, (ushort)3, HoiType.HoiMethodType.Command)]
        public void SetHostName(
            System.String HostName            )
        {
            // Same guards as command 1. A null HostName does not trip them; only a missing link or
            // address does.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot for the host name; an empty string and null are both placed in it without
            // change.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // The string is stored in slot 0 as given, and the link encodes it from there.
            pInParams[0] = HostName;


            try
            {
                // Command 3 of interface 1. Changing the 3 here without the HoiType attribute
                // would send a different command from the one the attribute declares.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch: a command returns no value, so there is no reply to
                // size or cast.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 3, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)3, HoiType.HoiMethodType.Command)]
        public void SetHostName(
            System.String HostName,             System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted, so an invalid timeout never hides a
            // missing link or address.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // A fresh one-slot array, the same shape as the default-timeout overload builds.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // HoiName is not altered on the way into the slot; whitespace and case reach the link
            // exactly as the caller wrote them.
            pInParams[0] = HostName;


            try
            {
                // The wait for this exchange is the truncated millisecond count of the caller's
                // TimeSpan.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // The same static handler as the other command 3 overloads; a truncated wait of 0
                // ms goes through this path like any other failure the link reports.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 3 with the default timeout, returning any results reported by the reply.
        /// </summary>
        [HoiType((byte)1, (ushort)3, HoiType.HoiMethodType.Command)]
        public void SetHostName(
            System.String HostName,            out HoiResult warnings            )
        {
            // Needed before the by-ref pass of warnings below.
            warnings = null;
            // Both guards come after warnings has been set, so the caller's variable is null if
            // either one throws.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot, so this overload and the plain one send the same request for command 3.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // The host name is the only argument; warnings and the timeout are never part of the
            // data sent.
            pInParams[0] = HostName;


            try
            {
                // A command fills no output values, but it can still report results through
                // warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // A command reply carries no values, so Count here reflects only the results the
                // link reported for this request.
                if (warnings.Count > 0)
                {
                    // Created only when at least one result was reported, so a clean reply
                    // allocates no exception object.
                    ComLinkException oException = new ComLinkException(warnings);

                    // Runs before the log write, so the log records the results after the lookup,
                    // not as they arrived.
                    mErrorLookup.ResolveError(oException);

                    // Replaces the link's reference with the one held by the exception; the
                    // caller's warnings now points to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures of the exchange and of the warning steps end here alike, and nothing
                // after the catch inspects the reply.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 3 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)3, HoiType.HoiMethodType.Command)]
        public void SetHostName(
            System.String HostName,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set first so warnings can be passed by ref and so the caller sees null if a null
            // check throws.
            warnings = null;
            // Link first, then address, as in every overload; warnings is already null when either
            // check throws.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Local to this call, like the reply array beside it.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Slot 0 again; the position is what tells the instrument which argument this is.
            pInParams[0] = HostName;


            try
            {
                // The caller's TimeSpan is cut to whole milliseconds, so
                // TimeSpan.FromMilliseconds(750.9) waits 750.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)3, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup and a log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup works on the wrapped results before they are read back.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult, the object the caller and
                    // the log both receive.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Any ComLinkException raised inside the try, including one from the log write, is
                // handed on here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 4 of interface 1, one string value. A reference cast on a null element
        /// yields null rather than throwing, so this method can return null. An element of any
        /// other type throws InvalidCastException.
        /// </summary>
        [HoiType((byte)1, (ushort)4, HoiType.HoiMethodType.Status)]
        public System.String GetHostName(             )
        {
            // Overwritten from the reply before every return.
            System.String pVar = null;
            // Both guards throw before pVar can be returned, so null from this method always comes
            // from the reply.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Status 4 takes no arguments; the empty array only satisfies the by-ref parameter.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // StatusRequest with number 4, matching the HoiType attribute; GetCurrentHostName
                // and GetDefaultHostName differ from this call only in that number.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // If this handler returns, pOutParams is checked as the link left it.
                ML600System.ResolveException(oException);
            }

            // Exactly one value is required; any other count raises ComLinkSizeOfReturnParametersNotValid.
            if (pOutParams.Length != 1)
            {
                // A wrong count is reported with the same ComLinkSizeOfReturnParametersNotValid
                // code as in the bool and integer getters.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A reference cast, not an unboxing: null passes through and any non-string element
            // throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            // The returned string is the reply element itself; a null element comes back as null.
            return pVar;
        }

        /// <summary>
        /// Same status 4, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)4, HoiType.HoiMethodType.Status)]
        public System.String GetHostName(
            System.TimeSpan timeout             )
        {
            // Null until the reply has been checked and cast.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Empty argument list, as for every status read in this class.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 4 request with the truncated caller wait; a TimeSpan of 90 s becomes
                // 90000.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value only; a reply with two strings is refused rather than having its second
            // value dropped.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast: a string passes, null passes as null, and any boxed value type
            // throws.
            pVar = (System.String)pOutParams[0];


            // Returns the reply string; the timeout affected only the wait.
            return pVar;
        }

        /// <summary>
        /// Same status 4 with the default timeout, also returning reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)4, HoiType.HoiMethodType.Status)]
        public System.String GetHostName(
            out HoiResult warnings            )
        {
            // Assigned before warnings so both the return value and the out parameter hold a
            // defined state before the guards.
            System.String pVar = null;
            // Must be set before the guards, since the by-ref pass below needs it assigned and the
            // caller sees it if a guard throws.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // The warnings form of the status 4 request; the value and any reported results
                // return together.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // The reply value is still read when Count is 0, with no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup sees the results before the caller does.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings now refers to the exception's result set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // When the exchange itself fails, no result set was logged by this method.
                ML600System.ResolveException(oException);
            }

            // The length check still applies after warnings were handled.
            if (pOutParams.Length != 1)
            {
                // Checked after the warnings block, so results can be logged and this exception
                // still thrown for the same call.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A reference cast, so a null reply element returns null together with any warnings.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 4 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)4, HoiType.HoiMethodType.Status)]
        public System.String GetHostName(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Returned only after the reply has passed the length check and the cast.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Truncated TimeSpan and ref warnings together; a wait of 1999.9 ms is passed as
                // 1999.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // No results means no lookup, no log entry and warnings as the link left it.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings is replaced by the exception's HoiResult before the log entry is
                    // written.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Lookup and log failures reach this handler together with failures of the
                // exchange.
                ML600System.ResolveException(oException);
            }

            // A single string is still required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // null is a possible result; any non-string element throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Reads status 5, a single string. It has the same reply shape as GetHostName but a
        /// different method number, so the two calls cannot be swapped by changing only the method
        /// name.
        /// </summary>
        [HoiType((byte)1, (ushort)5, HoiType.HoiMethodType.Status)]
        public System.String GetCurrentHostName(             )
        {
            // The same null start as GetHostName; only the reply supplies a value.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments; status 5 is a pure read.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 5 with StatusRequest; changing only the method name would not change
                // which value the instrument returns.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value; a longer reply is refused as well as a shorter one.
            if (pOutParams.Length != 1)
            {
                // Same size failure as every single-value getter.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The element must be a string or null; a boxed number throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            // Returns the status 5 string as the reply held it.
            return pVar;
        }

        /// <summary>
        /// Same status 5, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)5, HoiType.HoiMethodType.Status)]
        public System.String GetCurrentHostName(
            System.TimeSpan timeout             )
        {
            // Assigned from the reply before return.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 5 request with the caller's wait; TimeSpan.FromSeconds(10) becomes
                // 10000.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value is required; the count is tested before the index.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A null element returns null.
            pVar = (System.String)pOutParams[0];


            // The caller receives the reply string unchanged.
            return pVar;
        }

        /// <summary>
        /// Same status 5 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)5, HoiType.HoiMethodType.Status)]
        public System.String GetCurrentHostName(
            out HoiResult warnings            )
        {
            // The initial null is replaced from the reply on every path that returns.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 5 in its warnings form; results can come back even when the value is
                // present.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Lookup and logging are skipped when the link reports no results.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Looked-up results feed both warnings and the log.
                    mErrorLookup.ResolveError(oException);

                    // Read after the lookup so the caller sees the resolved set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // The reply must still carry exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast after warnings are settled; an InvalidCastException here follows any logging
            // already done.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 5 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)5, HoiType.HoiMethodType.Status)]
        public System.String GetCurrentHostName(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Null until the reply passes the checks.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Explicit wait and warnings together for status 5.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)5, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Count 0 leaves warnings exactly as the link filled it.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before log, as everywhere in this class.
                    mErrorLookup.ResolveError(oException);

                    // warnings now points to the exception's result set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value still required.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast, so null passes through.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Reads status 6, a single string. Its number sits next to those of GetHostName and
        /// GetCurrentHostName, and each of the three must keep its own number.
        /// </summary>
        [HoiType((byte)1, (ushort)6, HoiType.HoiMethodType.Status)]
        public System.String GetDefaultHostName(             )
        {
            // A null start, overwritten from the reply before return.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 6, a neighbour of 4 and 5; the attribute above must name the same number.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value only; otherwise ComLinkSizeOfReturnParametersNotValid is raised outside the try.
            if (pOutParams.Length != 1)
            {
                // Raised outside the try, so the size failure reaches the caller without passing
                // through ResolveException.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast: a string or null is accepted.
            pVar = (System.String)pOutParams[0];


            // Returns the status 6 string.
            return pVar;
        }

        /// <summary>
        /// Same status 6, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)6, HoiType.HoiMethodType.Status)]
        public System.String GetDefaultHostName(
            System.TimeSpan timeout             )
        {
            // Only the reply assigns a real value.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 6 request with the truncated wait; 0.5 ms becomes 0.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value, as in the default-timeout overload.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A non-string element throws InvalidCastException here.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 6 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)6, HoiType.HoiMethodType.Status)]
        public System.String GetDefaultHostName(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined so the guards can throw with no partial state.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 6 with ref warnings; results and value arrive in the same reply.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Skips lookup and logging for an empty result set.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup sees the wrapped results before they go back to the caller.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // The value count is still enforced after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast to string after the warnings handling.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 6 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)6, HoiType.HoiMethodType.Status)]
        public System.String GetDefaultHostName(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Null until the reply passes its checks.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Caller wait and warnings combined for status 6.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)6, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set is looked up and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same per-object lookup as the other overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required here too.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // null is returned as null; other types throw.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 7 with two string arguments. The slot order is the wire order, IpAddress
        /// in 0 and SubnetMask in 1. Both are strings, so swapping the two assignments would go
        /// unnoticed here and the instrument would receive the mask as the address. This method
        /// checks neither string's format.
        /// </summary>
        [HoiType((byte)1, (ushort)7, HoiType.HoiMethodType.Command)]
        public void SetStaticIpAddress(
            System.String IpAddress,             System.String SubnetMask            )
        {
            // Guards first, so a missing link or address fails before either string is stored.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Two slots, one per argument; the array length has to match the number of assignments
            // below.
            object[] pInParams = new object[2];
            // Never read after the call; command 7 returns no values.
            object[] pOutParams = null;

            pInParams[0] = IpAddress;
            // The mask goes second, and GetStaticIpAddress reads it back from the same position.
            pInParams[1] = SubnetMask;


            try
            {
                // Command 7 carries both strings in one request, so the instrument receives
                // address and mask together.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)7, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing after the catch reads a reply; command 7 returns no values.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 7, bounded by the caller's TimeSpan; the TimeSpan comes after both strings.
        /// </summary>
        [HoiType((byte)1, (ushort)7, HoiType.HoiMethodType.Command)]
        public void SetStaticIpAddress(
            System.String IpAddress,             System.String SubnetMask,             System.TimeSpan timeout             )
        {
            // The two guards run before the strings and the TimeSpan are used.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Two slots, the same shape as every SetStaticIpAddress overload.
            object[] pInParams = new object[2];
            object[] pOutParams = null;

            // Address in slot 0, as in the default-timeout overload.
            pInParams[0] = IpAddress;
            // Mask in slot 1; a null mask is stored as a null element.
            pInParams[1] = SubnetMask;


            try
            {
                // The wait is the caller's TimeSpan in whole milliseconds; a span of 3.7 s becomes
                // 3700.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)7, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler; the strings are not checked before or after the exchange.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 7 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)7, HoiType.HoiMethodType.Command)]
        public void SetStaticIpAddress(
            System.String IpAddress,             System.String SubnetMask,            out HoiResult warnings            )
        {
            // Assigned before the by-ref pass below.
            warnings = null;
            // Set before the guards, so either guard leaves the caller's warnings null.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Two slots, so this overload sends the same argument list as the plain one.
            object[] pInParams = new object[2];
            object[] pOutParams = null;

            // Address first, then mask, as in every overload of command 7.
            pInParams[0] = IpAddress;
            pInParams[1] = SubnetMask;


            try
            {
                // A command with two arguments and ref warnings; the reply fills no values, only
                // results.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)7, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // With Count 0 neither the lookup nor the log is touched.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs on the wrapped results before they are read back.
                    mErrorLookup.ResolveError(oException);

                    // The caller receives the exception's HoiResult, not the link's reference.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from the exchange, the lookup or the log end here alike.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 7 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)7, HoiType.HoiMethodType.Command)]
        public void SetStaticIpAddress(
            System.String IpAddress,             System.String SubnetMask,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Must precede the guards and the by-ref pass, as in the other warnings overloads.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Two slots for two strings.
            object[] pInParams = new object[2];
            object[] pOutParams = null;

            // Address first; the caller's TimeSpan plays no part in the data.
            pInParams[0] = IpAddress;
            pInParams[1] = SubnetMask;


            try
            {
                // Both strings, the truncated wait and ref warnings in one call.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)7, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // An empty result set skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before log, so the log records the resolved results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 7 has no reply value to check.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 8, which returns the address and mask as two strings in the order that
        /// command 7 sends them.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Status)]
        public void GetStaticIpAddress(
            out System.String IpAddress,             out System.String SubnetMask            )
        {
            // Both outputs are cleared first. Because out parameters share the caller's storage, a
            // caller that catches an exception from this method sees nulls rather than values left
            // from an earlier call.
            IpAddress = null;
            // Cleared together with IpAddress so both outputs hold a defined value before either
            // guard can throw.
            SubnetMask = null;
            // A guard that throws here leaves both outputs null.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Status 8 sends no arguments.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // The reply array replaces the null above through the ref parameter.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // If this returns, pOutParams is checked as the link left it.
                ML600System.ResolveException(oException);
            }

            // Exactly two values are required. With one value the mask would be missing, and with
            // three the extra value would have no output to go to; both are refused.
            if (pOutParams.Length != 2)
            {
                // The outputs stay null when this is thrown, because they are only assigned after
                // the check.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Slot 0 is the address and slot 1 the mask. Each is a reference cast, so a null
            // element becomes a null output.
            IpAddress = (System.String)pOutParams[0];
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Same status 8, bounded by the caller's TimeSpan. In this overload the timeout follows
        /// the two outputs instead of coming first.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Status)]
        public void GetStaticIpAddress(
            out System.String IpAddress,             out System.String SubnetMask,             System.TimeSpan timeout            )
        {
            // Cleared before the guards, as in the default-timeout overload.
            IpAddress = null;
            // Both outputs are null if a guard throws.
            SubnetMask = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for status 8.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 8 request with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly two values.
            if (pOutParams.Length != 2)
            {
                // Raised before either output is assigned, so both remain null.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Slot 0 goes to the address.
            IpAddress = (System.String)pOutParams[0];
            // Slot 1 goes to the mask; a null element gives a null output.
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Same status 8 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Status)]
        public void GetStaticIpAddress(
            out System.String IpAddress,             out System.String SubnetMask,             out HoiResult warnings            )
        {
            // Output cleared first; a failure anywhere before the final assignments leaves it
            // null.
            IpAddress = null;
            // Cleared with the address so the pair never mixes values from two calls.
            SubnetMask = null;
            // warnings needs its own assignment before the by-ref pass; the two outputs above are
            // not enough.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 8 with ref warnings; the two strings and any results arrive in one reply.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // With no results the outputs are still set from the reply below.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Both outputs are still null if this handler returns after a failed exchange.
                ML600System.ResolveException(oException);
            }

            // Two values are required here too, whatever warnings reported.
            if (pOutParams.Length != 2)
            {
                // Raised after warnings may already have been logged for this call.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Address from slot 0 after both checks.
            IpAddress = (System.String)pOutParams[0];
            // Mask from slot 1.
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Same status 8 with an explicit timeout and warnings; the parameters run outputs,
        /// timeout, warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiType.HoiMethodType.Status)]
        public void GetStaticIpAddress(
            out System.String IpAddress,             out System.String SubnetMask,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Output cleared before the guards.
            IpAddress = null;
            SubnetMask = null;
            // The third out parameter needs the same clearing before the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 8 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // An empty result set leaves warnings as the link filled it.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before reading the results back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's result set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Two values are still required.
            if (pOutParams.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Address first.
            IpAddress = (System.String)pOutParams[0];
            // Mask second; a cast failure here leaves IpAddress already set.
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Reads status 9, two strings in the same order as status 8. This class has no setter that
        /// uses method number 9.
        /// </summary>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Status)]
        public void GetCurrentIpAddress(
            out System.String IpAddress,             out System.String SubnetMask            )
        {
            // Cleared before the guards, as for status 8.
            IpAddress = null;
            SubnetMask = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for status 9.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 9 with StatusRequest; the reply has the same shape as status 8 but comes
                // from a different number.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)9, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly two values, address first and mask second.
            if (pOutParams.Length != 2)
            {
                // Neither output is assigned when this is thrown.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Slot 0 holds the address.
            IpAddress = (System.String)pOutParams[0];
            // Slot 1 holds the mask; a null element gives a null output.
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Same status 9, bounded by the caller's TimeSpan, which comes after the outputs.
        /// </summary>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Status)]
        public void GetCurrentIpAddress(
            out System.String IpAddress,             out System.String SubnetMask,             System.TimeSpan timeout            )
        {
            // Both outputs start null.
            IpAddress = null;
            SubnetMask = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 9 with the truncated caller wait; 250.6 ms becomes 250.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)9, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // The two-value rule applies whatever the timeout.
            if (pOutParams.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Address from slot 0.
            IpAddress = (System.String)pOutParams[0];
            // Mask from slot 1, assigned after the address.
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Same status 9 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Status)]
        public void GetCurrentIpAddress(
            out System.String IpAddress,             out System.String SubnetMask,             out HoiResult warnings            )
        {
            // Cleared before anything can throw.
            IpAddress = null;
            SubnetMask = null;
            // Set before the by-ref pass below.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 9 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)9, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log but not the reply checks.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Two values required after warnings.
            if (pOutParams.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The outputs are filled only here, after every check.
            IpAddress = (System.String)pOutParams[0];
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Same status 9 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)9, HoiType.HoiMethodType.Status)]
        public void GetCurrentIpAddress(
            out System.String IpAddress,             out System.String SubnetMask,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Cleared before the guards.
            IpAddress = null;
            SubnetMask = null;
            // Needed before the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Explicit wait and ref warnings for status 9.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)9, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set is looked up and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same per-object lookup.
                    mErrorLookup.ResolveError(oException);

                    // The looked-up set replaces the link's reference.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Two values still required.
            if (pOutParams.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Address from slot 0, then the mask below from slot 1.
            IpAddress = (System.String)pOutParams[0];
            SubnetMask = (System.String)pOutParams[1];

        }

        /// <summary>
        /// Reads status 10, one string. This class sends no command that writes this value.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Status)]
        public System.String GetMacAddress(             )
        {
            // Null until the reply supplies the string.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 10 with StatusRequest and no arguments.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value only.
            if (pOutParams.Length != 1)
            {
                // A reply without exactly one value fails here, outside the try.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast: a string or null passes; any other type throws.
            pVar = (System.String)pOutParams[0];


            // Returns the reply string unchanged.
            return pVar;
        }

        /// <summary>
        /// Same status 10, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Status)]
        public System.String GetMacAddress(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 10 request with the caller's wait; TimeSpan.FromSeconds(30) becomes
                // 30000.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A non-string element throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 10 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Status)]
        public System.String GetMacAddress(
            out HoiResult warnings            )
        {
            // Both pVar and warnings start defined before the guards.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 10 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast after the warnings handling.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 10 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)10, HoiType.HoiMethodType.Status)]
        public System.String GetMacAddress(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Null until the reply passes the checks.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 10 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)10, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // null passes through; other types throw.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 11 with one Int32. DhcpTimeout is data stored on the instrument. It is
        /// unrelated to the timeout parameter of the overloads below, which only limits how long
        /// this host waits for the reply. This class does not fix its unit or range.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void SetDhcpTimeout(
            System.Int32 DhcpTimeout            )
        {
            // Guards run before DhcpTimeout is boxed.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot for the stored value.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as Int32, the same type that GetDhcpTimeout unboxes, so the setter and getter
            // agree on it.
            pInParams[0] = DhcpTimeout;


            try
            {
                // Command 11; every Int32 from -2147483648 to 2147483647 is sent without a range
                // check here.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)11, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing after the catch; command 11 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 11. Here DhcpTimeout is sent to the instrument while timeout limits the
        /// local wait, and the two are never combined.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void SetDhcpTimeout(
            System.Int32 DhcpTimeout,             System.TimeSpan timeout             )
        {
            // Guards run before either timeout is used.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot; only DhcpTimeout is sent.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as Int32, as in the default-timeout overload.
            pInParams[0] = DhcpTimeout;


            try
            {
                // The local wait is the caller's TimeSpan in whole milliseconds; DhcpTimeout is
                // unaffected by it.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)11, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 11 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 11 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void SetDhcpTimeout(
            System.Int32 DhcpTimeout,            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot, as in the plain overload.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // The stored value is boxed as Int32.
            pInParams[0] = DhcpTimeout;


            try
            {
                // Command 11 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)11, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Only a non-empty result set leads to the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup sees the results before the caller.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures of the exchange, lookup or log reach this handler.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 11 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)11, HoiType.HoiMethodType.Command)]
        public void SetDhcpTimeout(
            System.Int32 DhcpTimeout,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as Int32; the TimeSpan below is a separate argument to SendAndReceive.
            pInParams[0] = DhcpTimeout;


            try
            {
                // Command 11 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)11, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 12, one Int32.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public System.Int32 GetDhcpTimeout(             )
        {
            // Overwritten from the reply before every return.
            System.Int32 pVar = 0;
            // Both guards throw before pVar can be returned.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 12 with StatusRequest and no arguments.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            if (pOutParams.Length != 1)
            {
                // A wrong count fails here with ComLinkSizeOfReturnParametersNotValid.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxing requires a boxed Int32. A reply holding a UInt16 or Int64 would throw
            // InvalidCastException even though the number fits.
            pVar = (System.Int32)pOutParams[0];


            // Returns the Int32 from the reply; 0 here is an answer from the instrument, not the
            // initializer.
            return pVar;
        }

        /// <summary>
        /// Same status 12, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public System.Int32 GetDhcpTimeout(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.Int32 pVar = 0;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 12 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed as Int32, the same type SetDhcpTimeout boxes.
            pVar = (System.Int32)pOutParams[0];


            // Returns the stored value as the reply held it.
            return pVar;
        }

        /// <summary>
        /// Same status 12 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public System.Int32 GetDhcpTimeout(
            out HoiResult warnings            )
        {
            // Both pVar and warnings start defined before the guards.
            System.Int32 pVar = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 12 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Int32 exactly; a boxed Int16 throws InvalidCastException here after any logging.
            pVar = (System.Int32)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 12 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)12, HoiType.HoiMethodType.Status)]
        public System.Int32 GetDhcpTimeout(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Zero until the reply supplies a value.
            System.Int32 pVar = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 12 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)12, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set is looked up and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's result set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed to Int32 after the checks.
            pVar = (System.Int32)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 13 with one string, stored in slot 0 as given.
        /// </summary>
        [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Command)]
        public void SetLocation(
            System.String Location            )
        {
            // Guards run before Location is stored.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot for the string.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Stored without a length or character check; null is stored as a null element.
            pInParams[0] = Location;


            try
            {
                // Command 13 with CommandRequest; the number must match the attribute above.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)13, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 13 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 13, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Command)]
        public void SetLocation(
            System.String Location,             System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Only Location is sent; the TimeSpan is the local wait.
            pInParams[0] = Location;


            try
            {
                // Command 13 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)13, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 13 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 13 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Command)]
        public void SetLocation(
            System.String Location,            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Slot 0 holds the string as given.
            pInParams[0] = Location;


            try
            {
                // Command 13 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)13, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 13 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)13, HoiType.HoiMethodType.Command)]
        public void SetLocation(
            System.String Location,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Same single slot as the other overloads.
            pInParams[0] = Location;


            try
            {
                // Command 13 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)13, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 14, one string. A null element yields a null return.
        /// </summary>
        [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
        public System.String GetLocation(             )
        {
            // Null until the reply supplies the string.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 14 with StatusRequest; it reads back what command 13 sends.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)14, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value only.
            if (pOutParams.Length != 1)
            {
                // A wrong count fails here, outside the try.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast: a string or null passes.
            pVar = (System.String)pOutParams[0];


            // Returns the reply string unchanged.
            return pVar;
        }

        /// <summary>
        /// Same status 14, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
        public System.String GetLocation(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 14 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)14, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A non-string element throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 14 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
        public System.String GetLocation(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined before the guards.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 14 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)14, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast after the warnings handling.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 14 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)14, HoiType.HoiMethodType.Status)]
        public System.String GetLocation(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Null until the reply passes the checks.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 14 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)14, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // null passes through; other types throw.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 15 with one string, stored in slot 0 as given.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void SetComment(
            System.String Comment            )
        {
            // Guards run before Comment is stored.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot for the string.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Stored as given; an empty string and null both reach the link without a check here.
            pInParams[0] = Comment;


            try
            {
                // Command 15 with CommandRequest.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)15, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 15 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 15, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void SetComment(
            System.String Comment,             System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Only Comment is sent; the TimeSpan is the local wait.
            pInParams[0] = Comment;


            try
            {
                // Command 15 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)15, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 15 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 15 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void SetComment(
            System.String Comment,            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Slot 0 holds the string as given.
            pInParams[0] = Comment;


            try
            {
                // Command 15 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)15, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 15 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)15, HoiType.HoiMethodType.Command)]
        public void SetComment(
            System.String Comment,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Same single slot as the other overloads.
            pInParams[0] = Comment;


            try
            {
                // Command 15 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)15, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 16, one string. A null element yields a null return.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Status)]
        public System.String GetComment(             )
        {
            // Null until the reply supplies the string.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 16 with StatusRequest; it reads back what command 15 sends.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)16, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value only.
            if (pOutParams.Length != 1)
            {
                // A wrong count fails here, outside the try.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast: a string or null passes.
            pVar = (System.String)pOutParams[0];


            // Returns the reply string unchanged.
            return pVar;
        }

        /// <summary>
        /// Same status 16, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Status)]
        public System.String GetComment(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 16 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)16, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A non-string element throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 16 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Status)]
        public System.String GetComment(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined before the guards.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 16 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)16, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast after the warnings handling.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 16 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)16, HoiType.HoiMethodType.Status)]
        public System.String GetComment(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Null until the reply passes the checks.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 16 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)16, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // null passes through; other types throw.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 17 with one string, stored in slot 0 as given.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void SetInstrumentID(
            System.String InstrumentID            )
        {
            // Guards run before InstrumentID is stored.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot for the string.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Stored without a check on length or characters.
            pInParams[0] = InstrumentID;


            try
            {
                // Command 17 with CommandRequest.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)17, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 17 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 17, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void SetInstrumentID(
            System.String InstrumentID,             System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Only InstrumentID is sent; the TimeSpan is the local wait.
            pInParams[0] = InstrumentID;


            try
            {
                // Command 17 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)17, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 17 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 17 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void SetInstrumentID(
            System.String InstrumentID,            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Slot 0 holds the string as given.
            pInParams[0] = InstrumentID;


            try
            {
                // Command 17 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)17, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 17 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)17, HoiType.HoiMethodType.Command)]
        public void SetInstrumentID(
            System.String InstrumentID,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Same single slot as the other overloads.
            pInParams[0] = InstrumentID;


            try
            {
                // Command 17 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)17, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 18, one string. A null element yields a null return.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentID(             )
        {
            // Null until the reply supplies the string.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 18 with StatusRequest; it reads back what command 17 sends.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)18, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value only.
            if (pOutParams.Length != 1)
            {
                // A wrong count fails here, outside the try.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast: a string or null passes.
            pVar = (System.String)pOutParams[0];


            // Returns the reply string unchanged.
            return pVar;
        }

        /// <summary>
        /// Same status 18, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentID(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 18 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)18, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A non-string element throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 18 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentID(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined before the guards.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 18 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)18, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast after the warnings handling.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 18 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)18, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentID(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Null until the reply passes the checks.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 18 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)18, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // null passes through; other types throw.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Reads status 19, one string. No command in this class writes this value.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentType(             )
        {
            // Null until the reply supplies the string.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 19 with StatusRequest and no arguments.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)19, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value only.
            if (pOutParams.Length != 1)
            {
                // A wrong count fails here, outside the try.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Reference cast: a string or null passes.
            pVar = (System.String)pOutParams[0];


            // Returns the reply string unchanged.
            return pVar;
        }

        /// <summary>
        /// Same status 19, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentType(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.String pVar = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 19 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)19, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A non-string element throws InvalidCastException.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 19 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentType(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined before the guards.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 19 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)19, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Cast after the warnings handling.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 19 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)19, HoiType.HoiMethodType.Status)]
        public System.String GetInstrumentType(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Null until the reply passes the checks.
            System.String pVar = null;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 19 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)19, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // null passes through; other types throw.
            pVar = (System.String)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 20 with no arguments and expects no values back.
        /// </summary>
        [HoiType((byte)1, (ushort)20, HoiType.HoiMethodType.Command)]
        public void SaveSettings(             )
        {
            // Guards run before any request is built.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // The empty array is still required because SendAndReceive takes it by ref.
            object[] pInParams = new object[0];
            // Never read after the call; command 20 returns no values.
            object[] pOutParams = null;


            try
            {
                // Command 20 with CommandRequest and no arguments.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)20, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 20, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)20, HoiType.HoiMethodType.Command)]
        public void SaveSettings(
            System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Empty argument array, as in the default-timeout overload.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 20 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)20, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 20 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 20 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)20, HoiType.HoiMethodType.Command)]
        public void SaveSettings(
            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for command 20.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 20 with ref warnings; the reply carries results only.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)20, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 20 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)20, HoiType.HoiMethodType.Command)]
        public void SaveSettings(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Empty argument array.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 20 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)20, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Sends command 21 with no arguments and expects no values back. Its number follows
        /// SaveSettings and must not be confused with it.
        /// </summary>
        [HoiType((byte)1, (ushort)21, HoiType.HoiMethodType.Command)]
        public void RecallSettings(             )
        {
            // Guards run before any request is built.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for command 21.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 21 with CommandRequest; only the number distinguishes this request from
                // command 20.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)21, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 21 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 21, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)21, HoiType.HoiMethodType.Command)]
        public void RecallSettings(
            System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Empty argument array.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 21 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)21, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 21 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 21 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)21, HoiType.HoiMethodType.Command)]
        public void RecallSettings(
            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for command 21.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 21 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)21, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 21 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)21, HoiType.HoiMethodType.Command)]
        public void RecallSettings(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Empty argument array.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 21 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)21, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Sends command 22 with no arguments and expects no values back.
        /// </summary>
        [HoiType((byte)1, (ushort)22, HoiType.HoiMethodType.Command)]
        public void InvalidateSettings(             )
        {
            // Guards run before any request is built.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for command 22.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 22 with CommandRequest; the number must match the attribute above.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)22, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 22 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 22, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)22, HoiType.HoiMethodType.Command)]
        public void InvalidateSettings(
            System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Empty argument array.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 22 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)22, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 22 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 22 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)22, HoiType.HoiMethodType.Command)]
        public void InvalidateSettings(
            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for command 22.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 22 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)22, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 22 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)22, HoiType.HoiMethodType.Command)]
        public void InvalidateSettings(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Empty argument array.
            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Command 22 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)22, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 23, one bool.
        /// </summary>
        [HoiType((byte)1, (ushort)23, HoiType.HoiMethodType.Status)]
        public System.Boolean AreStoredSettingsValid(             )
        {
            // Overwritten from the reply before return; false here is never the initializer's
            // value.
            System.Boolean pVar = false;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Method 23 with StatusRequest and no arguments.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)23, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // If this returns, pOutParams is checked as the link left it.
                ML600System.ResolveException(oException);
            }

            // One value only.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The element must be a boxed bool. A null element throws NullReferenceException and
            // any other type throws InvalidCastException.
            pVar = (System.Boolean)pOutParams[0];


            // Returns the flag from the reply.
            return pVar;
        }

        /// <summary>
        /// Same status 23, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)23, HoiType.HoiMethodType.Status)]
        public System.Boolean AreStoredSettingsValid(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.Boolean pVar = false;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 23 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)23, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed to bool exactly.
            pVar = (System.Boolean)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 23 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)23, HoiType.HoiMethodType.Status)]
        public System.Boolean AreStoredSettingsValid(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined before the guards.
            System.Boolean pVar = false;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 23 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)23, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed after the warnings handling.
            pVar = (System.Boolean)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 23 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)23, HoiType.HoiMethodType.Status)]
        public System.Boolean AreStoredSettingsValid(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // False until the reply passes the checks.
            System.Boolean pVar = false;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 23 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)23, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed to bool; any other element type throws.
            pVar = (System.Boolean)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// From here on the numbering of a pair flips. The getter takes 24 and the setter 25,
        /// whereas earlier pairs put the setter first (SetHostName is 3, GetHostName 4). Keep both
        /// numbers as written; deriving them from the Set-then-Get pattern would swap the two calls
        /// on the wire. Status 24 returns one value, which must be a boxed UInt16.
        /// </summary>
        [HoiType((byte)1, (ushort)24, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetTCPPort(             )
        {
            // Zero until the reply supplies the port; a returned 0 comes from the instrument.
            System.UInt16 pVar = 0;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 24, the lower number of the TCP pair, with StatusRequest.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)24, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // If this returns, pOutParams is checked as the link left it.
                ML600System.ResolveException(oException);
            }

            if (pOutParams.Length != 1)
            {
                // A wrong count fails here, outside the try.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The reply must hold a boxed UInt16, which covers every port from 0 to 65535. The
            // same number boxed as Int32 would throw InvalidCastException.
            pVar = (System.UInt16)pOutParams[0];


            // Returns the port as a UInt16.
            return pVar;
        }

        /// <summary>
        /// Same status 24, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)24, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetTCPPort(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.UInt16 pVar = 0;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 24 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)24, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // UInt16 exactly, the type SetTCPPort boxes.
            pVar = (System.UInt16)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 24 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)24, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetTCPPort(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined before the guards.
            System.UInt16 pVar = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 24 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)24, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed to UInt16 after the warnings handling.
            pVar = (System.UInt16)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 24 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)24, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetTCPPort(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Zero until the reply passes the checks.
            System.UInt16 pVar = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 24 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)24, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // UInt16 exactly; a boxed Int32 throws InvalidCastException.
            pVar = (System.UInt16)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 25, one above its getter; see GetTCPPort for the order of the pair.
        /// </summary>
        [HoiType((byte)1, (ushort)25, HoiType.HoiMethodType.Command)]
        public void SetTCPPort(
            System.UInt16 Port            )
        {
            // Guards run before Port is boxed.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot for the port.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Port is boxed as UInt16, the type GetTCPPort expects back.
            pInParams[0] = Port;


            try
            {
                // Command 25, one above the getter's 24; swapping the two numbers would send a
                // write where a read was meant.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)25, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 25 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 25, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)25, HoiType.HoiMethodType.Command)]
        public void SetTCPPort(
            System.UInt16 Port,             System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot; only the port is sent.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as UInt16, as in the default-timeout overload; the type allows every value
            // from 0 to 65535.
            pInParams[0] = Port;


            try
            {
                // Command 25 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)25, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 25 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 25 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)25, HoiType.HoiMethodType.Command)]
        public void SetTCPPort(
            System.UInt16 Port,            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as UInt16.
            pInParams[0] = Port;


            try
            {
                // Command 25 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)25, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 25 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)25, HoiType.HoiMethodType.Command)]
        public void SetTCPPort(
            System.UInt16 Port,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Same UInt16 slot as the other overloads.
            pInParams[0] = Port;


            try
            {
                // Command 25 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)25, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Reads status 26, one boxed UInt16. As with the TCP pair, the getter takes the lower
        /// number and SetUDPPort the next.
        /// </summary>
        [HoiType((byte)1, (ushort)26, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetUDPPort(             )
        {
            // Zero until the reply supplies the port.
            System.UInt16 pVar = 0;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 26, the lower number of the UDP pair, with StatusRequest.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)26, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // If this returns, pOutParams is checked as the link left it.
                ML600System.ResolveException(oException);
            }

            if (pOutParams.Length != 1)
            {
                // A wrong count fails here, outside the try.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxing requires UInt16 exactly; a boxed Int32 of the same value throws
            // InvalidCastException.
            pVar = (System.UInt16)pOutParams[0];


            // Returns the port as a UInt16.
            return pVar;
        }

        /// <summary>
        /// Same status 26, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)26, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetUDPPort(
            System.TimeSpan timeout             )
        {
            // Overwritten from the reply before return.
            System.UInt16 pVar = 0;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Same status 26 request with the truncated caller wait.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)26, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // UInt16 exactly, the type SetUDPPort boxes.
            pVar = (System.UInt16)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 26 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)26, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetUDPPort(
            out HoiResult warnings            )
        {
            // pVar and warnings both start defined before the guards.
            System.UInt16 pVar = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 26 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)26, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // No results means no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup first.
                    mErrorLookup.ResolveError(oException);

                    // warnings now holds the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // One value required after warnings.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed to UInt16 after the warnings handling.
            pVar = (System.UInt16)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Same status 26 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)26, HoiType.HoiMethodType.Status)]
        public System.UInt16 GetUDPPort(
            System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Zero until the reply passes the checks.
            System.UInt16 pVar = 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[0];
            object[] pOutParams = null;


            try
            {
                // Status 26 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)26, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Empty result sets skip the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Same lookup step as the other warnings overloads.
                    mErrorLookup.ResolveError(oException);

                    // warnings switches to the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                ML600System.ResolveException(oException);
            }

            // Exactly one value.
            if (pOutParams.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // UInt16 exactly; any other element type throws.
            pVar = (System.UInt16)pOutParams[0];


            return pVar;
        }

        /// <summary>
        /// Sends command 27 with one UInt16 port, one above GetUDPPort.
        /// </summary>
        [HoiType((byte)1, (ushort)27, HoiType.HoiMethodType.Command)]
        public void SetUDPPort(
            System.UInt16 Port            )
        {
            // Guards run before Port is boxed.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot for the port.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as UInt16, the type GetUDPPort expects back.
            pInParams[0] = Port;


            try
            {
                // Command 27, one above GetUDPPort's 26; the number must match the attribute
                // above.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)27, ref pInParams, ref pOutParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch; command 27 returns no value.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 27, bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType((byte)1, (ushort)27, HoiType.HoiMethodType.Command)]
        public void SetUDPPort(
            System.UInt16 Port,             System.TimeSpan timeout             )
        {
            // The guards run before the TimeSpan is converted.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One slot; only the port is sent.
            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as UInt16, as in the default-timeout overload.
            pInParams[0] = Port;


            try
            {
                // Command 27 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)27, ref pInParams, ref pOutParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException oException)
            {
                // Same static handler as the other command 27 overloads.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 27 with the default timeout and reported results.
        /// </summary>
        [HoiType((byte)1, (ushort)27, HoiType.HoiMethodType.Command)]
        public void SetUDPPort(
            System.UInt16 Port,            out HoiResult warnings            )
        {
            // Set before the guards and the by-ref pass.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Boxed as UInt16.
            pInParams[0] = Port;


            try
            {
                // Command 27 with ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)27, ref pInParams, ref pOutParams, ref warnings, ML600System.mSystemTimeout);

                // Count 0 skips the lookup and the log.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // The lookup runs before the caller sees the results.
                    mErrorLookup.ResolveError(oException);

                    // warnings now refers to the looked-up set.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Failures from any step inside the try end here.
                ML600System.ResolveException(oException);
            }

        }

        /// <summary>
        /// Same command 27 with an explicit timeout and warnings.
        /// </summary>
        [HoiType((byte)1, (ushort)27, HoiType.HoiMethodType.Command)]
        public void SetUDPPort(
            System.UInt16 Port,             System.TimeSpan timeout,             out HoiResult warnings            )
        {
            // Set before anything can throw.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] pInParams = new object[1];
            object[] pOutParams = null;

            // Same UInt16 slot as the other overloads.
            pInParams[0] = Port;


            try
            {
                // Command 27 with the caller's wait and ref warnings.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)27, ref pInParams, ref pOutParams, ref warnings, (int)timeout.TotalMilliseconds);

                // Only a non-empty result set leads to the lookup.
                if (warnings.Count > 0)
                {
                    ComLinkException oException = new ComLinkException(warnings);

                    // Lookup before read-back.
                    mErrorLookup.ResolveError(oException);

                    // The caller's warnings becomes the exception's HoiResult.
                    warnings = oException.HoiResult;

                    // Persist the error log in the ComLink's log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException oException)
            {
                // Nothing follows the catch.
                ML600System.ResolveException(oException);
            }

        }

    }

}
