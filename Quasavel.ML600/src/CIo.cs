/*
 * Wraps an I/O module as a COM-visible object whose methods each turn into one request/reply
 * exchange over a ComLink, addressed by the HARP address held by the object. Every operation
 * follows the same path. It checks that the link and address are set, boxes its arguments into an
 * object array, and calls SendAndReceive with a StatusRequest or CommandRequest action and a
 * method id that matches its HoiType attribute. It then checks the reply count and unboxes the
 * values. Transfer errors go to ML600System.ResolveException. Each operation comes in four
 * overloads: the shared ML600System.mSystemTimeout or a caller TimeSpan as the transfer timeout,
 * each with or without an out warnings result, which is resolved through mErrorLookup and logged
 * on the link.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.ML600.IIoNamespace;

namespace Quasavel.ML600 {
	/// <summary>
	/// ClassInterfaceType.AutoDual makes COM clients see a dual interface built from the public
	/// members, so their order and signatures become part of what those clients bind to. The fixed
	/// Guid keeps the COM class identity across builds, so registered clients stop finding the
	/// class if it changes. Instances come only from the internal constructor, which passes the
	/// link, address table, error lookup, object name and HARP address straight to HoiServer and
	/// adds no state of its own.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("2CCDE643-E8A7-4B48-87E9-3A85080B5310")]
	[ComVisible(true)]
	public class CIo : HoiServer, IIo {
		/// <summary>
		/// Create a new IO object
		/// </summary>
		/// <param name="comLink">The ComLink used for communicating with the module</param>
		/// <param name="addressTable">The local address table</param>
		/// <param name="errorLookup">The error lookup used to resolve errors and warnings</param>
		/// <param name="objectName">The logical name of the object</param>
		/// <param name="address">The HARP address.</param>
		internal CIo(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			:base(comLink, addressTable, errorLookup, objectName, address){
		}
		/// <summary>
		/// Reads the next event from the module, method 1 with StatusRequest. Returns the event code and
		/// fills Param1 and Param2 from a reply of exactly three values.
		/// </summary>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public byte GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2) {
			// The out bytes must be assigned before the method can return normally. Every path
			// that reaches the return overwrites these zeros with reply values, so a successful
			// call never hands them back.
			byte	eEvent = 0;
			Param1 = 0;
			Param2 = 0;
			// Both references are checked before any packet is built, so a missing link or address
			// fails here with a NullReferenceException and nothing reaches the module. The same
			// pair of checks opens every operation in this class.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The request carries a single value, the TimeOutMS argument boxed as a uint. It is a
			// request argument for the module and is separate from the transfer timeout given to
			// SendAndReceive as the last argument.
			object[] param = new object[1];
			// hoiReturns starts null and is filled through the ref argument. The length check
			// after the try block is the first place that reads it.
			object[] hoiReturns = null;
			param[0] = TimeOutMS;
			try {
				// The action and id here (StatusRequest, 1) must match the HoiType attribute above. A
				// ComLinkException from the transfer is handed to ML600System.ResolveException.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// The reply must hold exactly three values. A reply with two or four values raises a
			// ComLinkException carrying ComLinkSizeOfReturnParametersNotValid before any element
			// is read.
			if(hoiReturns.Length != 3) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The reply order is Param1, Param2, then the event code, while PostEvent sends the
			// event code first. Each cast is an unbox, so an element boxed as anything but byte,
			// even an int holding 5, throws InvalidCastException.
			Param1 = (byte)hoiReturns[0];
			Param2 = (byte)hoiReturns[1];
			eEvent = (byte)hoiReturns[2];
			return eEvent;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public byte GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2, TimeSpan timeout) {
			// Same exchange as the default overload; only the transfer timeout comes from the
			// caller instead of ML600System.mSystemTimeout.
			byte	eEvent = 0;
			Param1 = 0;
			Param2 = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = TimeOutMS;
			try {
				// The TimeSpan becomes whole milliseconds by casting TotalMilliseconds to int,
				// which truncates: 2.5 seconds gives 2500 and 1.9 ms gives 1. A negative TimeSpan
				// gives a negative value that is passed on unchanged. The TimeOutMS request value
				// is not affected.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// The same three-value rule as the other GetNextEvent overloads applies regardless of
			// which timeout was used.
			if(hoiReturns.Length != 3) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			Param1 = (byte)hoiReturns[0];
			Param2 = (byte)hoiReturns[1];
			eEvent = (byte)hoiReturns[2];
			return eEvent;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public byte GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2, out HoiResult warnings) {
			byte	eEvent = 0;
			Param1 = 0;
			Param2 = 0;
			// warnings must be definitely assigned before it can be passed by ref to
			// SendAndReceive, so it is set to null at the top even though the call is expected to
			// fill it.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = TimeOutMS;
			try {
				// This SendAndReceive overload takes warnings by ref as well and reports the
				// module's warnings through it, next to the normal reply in hoiReturns.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				// When at least one warning came back, the result is wrapped in a ComLinkException
				// only so mErrorLookup.ResolveError can resolve it; that exception is never
				// thrown. warnings is replaced by the resolved result, which is logged on the link
				// with each ';' turned into a newline, so "A;B" is logged as two lines.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				// A ComLinkException raised by ResolveError lands here as well, because the
				// warning handling sits inside the same try block as the transfer.
				ML600System.ResolveException(ex);
			}
			// Warnings do not stop the call. The reply is still checked and unpacked, and the
			// caller receives both the event values and the resolved warnings.
			if(hoiReturns.Length != 3) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			Param1 = (byte)hoiReturns[0];
			Param2 = (byte)hoiReturns[1];
			eEvent = (byte)hoiReturns[2];
			return eEvent;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 1, HoiType.HoiMethodType.Status)]
		public byte GetNextEvent(uint TimeOutMS, out byte Param1, out byte Param2, TimeSpan timeout, out HoiResult warnings) {
			// Combines the caller timeout with warning handling. The request and reply layout
			// match the other three GetNextEvent overloads, so a change to one layout has to be
			// made in all four.
			byte	eEvent = 0;
			Param1 = 0;
			Param2 = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = TimeOutMS;
			try {
				// The transfer timeout is the truncated millisecond count of the TimeSpan, for
				// example 750 for TimeSpan.FromMilliseconds(750.6), and warnings are filled by the
				// same call.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				// Warning resolution and logging work as in the overload without a timeout; only
				// the time limit of the exchange differs.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				// Any ComLinkException from the transfer or from warning resolution goes to
				// ML600System.ResolveException before the reply count is checked.
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 3) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			Param1 = (byte)hoiReturns[0];
			Param2 = (byte)hoiReturns[1];
			eEvent = (byte)hoiReturns[2];
			// The event code is returned and Param1 and Param2 reach the caller through the out
			// parameters, all three taken from the same reply.
			return eEvent;
		}

		/// <summary>
		/// Sends an event code and two parameter bytes as method 2 with CommandRequest. No return values
		/// are read, so the reply count is not checked.
		/// </summary>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void PostEvent(byte eEvent, byte Param1, byte Param2) {
			// PostEvent sends data but reads none back, yet it still requires both references
			// before anything is sent.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The request holds three boxed bytes in the order event, Param1, Param2. The module
			// reads them by position, so swapping two assignments changes what it receives without
			// any error here.
			object[] param = new object[3];
			// hoiReturns is passed only because SendAndReceive takes it by ref. No method in the
			// PostEvent group reads it afterwards.
			object[] hoiReturns = null;
			param[0] = eEvent;
			param[1] = Param1;
			param[2] = Param2;
			try {
				// CommandRequest with id 2 must stay in step with HoiType(1, 2, Command) on this
				// method; a mismatch would send the arguments to a different module method.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				// The method returns normally after ResolveException, with no reply data to check.
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void PostEvent(byte eEvent, byte Param1, byte Param2, TimeSpan timeout) {
			// Same null checks as every other operation; with a TimeSpan the exchange is otherwise
			// identical to the default PostEvent.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The argument layout matches the default overload exactly: event, Param1, Param2.
			object[] param = new object[3];
			object[] hoiReturns = null;
			param[0] = eEvent;
			param[1] = Param1;
			param[2] = Param2;
			try {
				// Only the transfer timeout differs; it is the truncated TotalMilliseconds of the
				// TimeSpan, for example 3000 for three seconds.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void PostEvent(byte eEvent, byte Param1, byte Param2, out HoiResult warnings) {
			// warnings starts as null so it can be passed by ref below. It stays null for the
			// caller if the method throws before the transfer.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[3];
			object[] hoiReturns = null;
			param[0] = eEvent;
			param[1] = Param1;
			param[2] = Param2;
			try {
				// The warnings-reporting SendAndReceive overload is used so that module warnings
				// for the posted event reach the caller.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				// Warnings are resolved through mErrorLookup, handed back through warnings and
				// written to the link log with one warning per line; the posted event counts as
				// sent either way.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				// Both transfer failures and a ComLinkException from ResolveError are handed to
				// ML600System.ResolveException.
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 2, HoiType.HoiMethodType.Command)]
		public void PostEvent(byte eEvent, byte Param1, byte Param2, TimeSpan timeout, out HoiResult warnings) {
			// The fourth PostEvent form; the three request bytes, the action and the id are the
			// same as in the other three.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[3];
			object[] hoiReturns = null;
			param[0] = eEvent;
			param[1] = Param1;
			param[2] = Param2;
			try {
				// The caller's TimeSpan, truncated to whole milliseconds, limits this exchange,
				// and warnings are collected by the same call.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				// Warning handling matches the other warning overloads, so the caller gets the
				// resolved result and the log gets a copy split on ';'.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Clears the event queue on the module, method 3 with CommandRequest. It sends no parameters and
		/// reads no reply values.
		/// </summary>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void PurgeEventQueue() {
			// PurgeEventQueue carries no arguments, but the link and address checks still run
			// before the request is built.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// An empty array stands for a request with no arguments; every parameterless operation
			// in this class builds one the same way instead of passing null.
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// CommandRequest with id 3 selects the purge on the module. No reply values are
				// read, so the method gives no sign of how many events were dropped.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				// A failed purge surfaces only through ResolveException; nothing else here reports
				// the outcome.
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void PurgeEventQueue(TimeSpan timeout) {
			// Same checks as the default overload before the timed purge is sent.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// The TimeSpan is cast to whole milliseconds; for example 0.5 seconds becomes 500.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void PurgeEventQueue(out HoiResult warnings) {
			// Assigned first so it is definitely assigned for the ref argument in the call below.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// The purge request also returns any module warnings through warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				// Warnings are resolved and logged, and the resolved result replaces the raw one
				// before it reaches the caller.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 3, HoiType.HoiMethodType.Command)]
		public void PurgeEventQueue(TimeSpan timeout, out HoiResult warnings) {
			// Timed purge with warnings; the request is still an empty argument array with id 3.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// Both the caller timeout and the warnings out value travel through this one call.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				// With no warnings, the result returned by the link is left untouched and returned
				// as is.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Reads the missed-event counter, method 4 with StatusRequest. The reply must hold exactly one
		/// boxed ushort.
		/// </summary>
		[HoiType(1, 4, HoiType.HoiMethodType.Status)]
		public ushort GetMissedEventCounter() {
			// The counter starts at zero and is overwritten from the reply on every path that
			// returns.
			ushort	nValue = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The counter read takes no arguments, so an empty array is sent with StatusRequest id
			// 4.
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// StatusRequest id 4 must stay matched with HoiType(1, 4, Status) above.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// One value is required; an empty reply or one with extra values raises
			// ComLinkSizeOfReturnParametersNotValid.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The unbox requires a boxed ushort exactly; a boxed int or byte holding a small count
			// still throws InvalidCastException. The counter can report 0 to 65535.
			nValue = (ushort)hoiReturns[0];
			return nValue;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 4, HoiType.HoiMethodType.Status)]
		public ushort GetMissedEventCounter(TimeSpan timeout) {
			// Timed form of the counter read, with the same request and reply rules.
			ushort	nValue = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// The transfer timeout is the caller TimeSpan in whole milliseconds; the request
				// itself stays empty.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Same ushort unbox as the default overload.
			nValue = (ushort)hoiReturns[0];
			return nValue;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 4, HoiType.HoiMethodType.Status)]
		public ushort GetMissedEventCounter(out HoiResult warnings) {
			// warnings is set before the ref call, and the counter starts at zero until the reply
			// arrives.
			ushort	nValue = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// The counter read also collects module warnings through warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// Warnings do not replace the count check; a bad reply size still throws after any
			// warnings were resolved and logged.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The count is returned even when warnings were reported, so a caller must inspect
			// warnings itself to notice them.
			nValue = (ushort)hoiReturns[0];
			return nValue;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 4, HoiType.HoiMethodType.Status)]
		public ushort GetMissedEventCounter(TimeSpan timeout, out HoiResult warnings) {
			// Timed counter read with warnings; the request is still empty and the id is 4.
			ushort	nValue = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// Caller timeout and warning collection in one call.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// The one-value reply rule holds here as in the other three counter overloads.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			nValue = (ushort)hoiReturns[0];
			return nValue;
		}

		/// <summary>
		/// Resets the missed-event counter, method 5 with CommandRequest. It sends no parameters and
		/// reads no reply values.
		/// </summary>
		[HoiType(1, 5, HoiType.HoiMethodType.Command)]
		public void ResetMissedEventCounter() {
			// ResetMissedEventCounter sends no arguments and reads no reply, but still needs both
			// references set.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// Empty argument array, as for the purge.
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// CommandRequest id 5 matches HoiType(1, 5, Command). The module's counter value
				// after the reset can be read back with GetMissedEventCounter.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 5, HoiType.HoiMethodType.Command)]
		public void ResetMissedEventCounter(TimeSpan timeout) {
			// Timed reset, same checks.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// Only the transfer timeout differs from the default reset.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 5, HoiType.HoiMethodType.Command)]
		public void ResetMissedEventCounter(out HoiResult warnings) {
			// Assigned before use as a ref argument.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// Warnings from the reset are returned through warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				// Resolved and logged warnings replace the raw result; the reset itself is not
				// reported as failed because of them.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 5, HoiType.HoiMethodType.Command)]
		public void ResetMissedEventCounter(TimeSpan timeout, out HoiResult warnings) {
			// Timed reset with warnings; same empty request and id 5.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// Caller timeout and warnings collected in one exchange.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Writes a whole I/O byte, method 6 with CommandRequest. Value is sent as a single boxed byte,
		/// and any value from 0 to 255 is passed through as given.
		/// </summary>
		[HoiType(1, 6, HoiType.HoiMethodType.Command)]
		public void WriteIOByte(byte Value) {
			// WriteIOByte needs both references set before the byte can be sent.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// A single boxed byte is sent, so the whole I/O byte is replaced in one command rather
			// than bit by bit.
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Value;
			try {
				// CommandRequest id 6; no reply values are read.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 6, HoiType.HoiMethodType.Command)]
		public void WriteIOByte(byte Value, TimeSpan timeout) {
			// Timed form of the byte write.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Value;
			try {
				// The byte is sent unchanged; only the transfer timeout comes from the caller.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 6, HoiType.HoiMethodType.Command)]
		public void WriteIOByte(byte Value, out HoiResult warnings) {
			// warnings is assigned so it can be passed by ref.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Value;
			try {
				// Any warnings raised by the write come back through warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 6, HoiType.HoiMethodType.Command)]
		public void WriteIOByte(byte Value, TimeSpan timeout, out HoiResult warnings) {
			// Timed byte write with warnings.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Value;
			try {
				// Caller timeout and warnings collected in one call; the written byte is the same
				// as in the other overloads.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <summary>
		/// Sets one I/O bit, method 7 with CommandRequest. Offset is not range-checked here; the module
		/// receives whatever byte is given.
		/// </summary>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public void WriteIOBit(byte Offset, bool State) {
			// WriteIOBit checks both references before sending.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// Two arguments: the bit offset as a boxed byte, then the state as a boxed bool. The
			// module reads them by position.
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = Offset;
			// State is boxed as bool, not as a byte 0 or 1, so the link sends a boolean value.
			param[1] = State;
			try {
				// CommandRequest id 7 sets one bit; the other bits are not sent, unlike
				// WriteIOByte, which sends all eight.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public void WriteIOBit(byte Offset, bool State, TimeSpan timeout) {
			// Timed form of the bit write.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = Offset;
			param[1] = State;
			try {
				// The offset and state are the same as in the default overload; only the timeout
				// changes.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public void WriteIOBit(byte Offset, bool State, out HoiResult warnings) {
			// warnings is assigned before the ref call.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = Offset;
			param[1] = State;
			try {
				// Warnings from the bit write come back through warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 7, HoiType.HoiMethodType.Command)]
		public void WriteIOBit(byte Offset, bool State, TimeSpan timeout, out HoiResult warnings) {
			// Timed bit write with warnings.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = Offset;
			param[1] = State;
			try {
				// Caller timeout and warnings handled in one exchange, with offset and state in
				// the same order.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Reads the whole I/O byte, method 8. Unlike the status reads in this class it is sent as
		/// a CommandRequest, and its attribute says Command, yet it still expects exactly one boxed
		/// byte back. The action in the call and the attribute must agree.
		/// </summary>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public byte ReadIOByte() {
			// Starts at zero and is replaced by the reply byte on any normal return.
			byte	nValue = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// No arguments: the module returns the full byte.
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// CommandRequest id 8, matching the attribute above.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// Exactly one reply value is required even though the action is a command.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The value must be a boxed byte; any other boxed type throws InvalidCastException.
			nValue = (byte)hoiReturns[0];
			return nValue;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public byte ReadIOByte(TimeSpan timeout) {
			// Timed form of ReadIOByte.
			byte	nValue = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// The TimeSpan is truncated to whole milliseconds; the request stays empty.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			nValue = (byte)hoiReturns[0];
			return nValue;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public byte ReadIOByte(out HoiResult warnings) {
			// warnings is set before the ref call, and the byte starts at zero.
			byte	nValue = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// The byte read also collects module warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// The reply count is checked after any warnings were resolved and logged.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			nValue = (byte)hoiReturns[0];
			return nValue;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 8, HoiType.HoiMethodType.Command)]
		public byte ReadIOByte(TimeSpan timeout, out HoiResult warnings) {
			// Timed byte read with warnings.
			byte	nValue = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[0];
			object[] hoiReturns = null;
			try {
				// Caller timeout and warnings in one exchange.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The same single-byte unbox as the other three ReadIOByte overloads.
			nValue = (byte)hoiReturns[0];
			return nValue;
		}

		/// <summary>
		/// Reads one I/O bit, method 9, also as a CommandRequest. The offset is sent as given
		/// without a range check, and the reply must be one boxed bool.
		/// </summary>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public bool ReadIOBit(byte Offset) {
			// Starts false and is replaced by the reply value on any normal return.
			bool	bState = false;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// One argument: the bit offset as a boxed byte, in the same form WriteIOBit sends it.
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Offset;
			try {
				// CommandRequest id 9, matching the attribute.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// Exactly one reply value is required.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The reply must be a boxed bool; a boxed byte 0 or 1 would throw InvalidCastException
			// rather than being read as false or true.
			bState = (bool)hoiReturns[0];
			return bState;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public bool ReadIOBit(byte Offset, TimeSpan timeout) {
			// Timed form of ReadIOBit.
			bool	bState = false;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Offset;
			try {
				// The offset is the same; only the transfer timeout comes from the caller.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Same bool unbox as the default overload.
			bState = (bool)hoiReturns[0];
			return bState;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public bool ReadIOBit(byte Offset, out HoiResult warnings) {
			// warnings is set before the ref call, and the state starts false.
			bool	bState = false;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Offset;
			try {
				// The bit read also reports module warnings through warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The bit state is returned even when warnings were reported.
			bState = (bool)hoiReturns[0];
			return bState;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 9, HoiType.HoiMethodType.Command)]
		public bool ReadIOBit(byte Offset, TimeSpan timeout, out HoiResult warnings) {
			// Timed bit read with warnings.
			bool	bState = false;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = Offset;
			try {
				// Caller timeout and warnings in one call.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Same bool unbox as the other ReadIOBit overloads.
			bState = (bool)hoiReturns[0];
			return bState;
		}

		/// <summary>
		/// Reads the probe type for one side, method 10 with StatusRequest. Both the side and the result
		/// are raw bytes; no enum mapping happens in this class.
		/// </summary>
		[HoiType(1, 10, HoiType.HoiMethodType.Status)]
		public byte GetProbeType(byte eProbeSide) {
			// Starts at zero and is replaced by the reply byte.
			byte	eProbeType = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The probe side is the only argument, sent as a boxed byte.
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// StatusRequest id 10, matching HoiType(1, 10, Status).
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// One reply value is required; the probe type comes back as a raw byte.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The reply must be boxed as byte; the value is returned without mapping or checks.
			eProbeType = (byte)hoiReturns[0];
			return eProbeType;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 10, HoiType.HoiMethodType.Status)]
		public byte GetProbeType(byte eProbeSide, TimeSpan timeout) {
			// Timed form of GetProbeType.
			byte	eProbeType = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// The probe side is unchanged; the TimeSpan is truncated to whole milliseconds for
				// the transfer.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			eProbeType = (byte)hoiReturns[0];
			return eProbeType;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 10, HoiType.HoiMethodType.Status)]
		public byte GetProbeType(byte eProbeSide, out HoiResult warnings) {
			// warnings is set before it is passed by ref.
			byte	eProbeType = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// The probe type query also collects module warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// The reply count is still checked after warnings are handled.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			eProbeType = (byte)hoiReturns[0];
			return eProbeType;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 10, HoiType.HoiMethodType.Status)]
		public byte GetProbeType(byte eProbeSide, TimeSpan timeout, out HoiResult warnings) {
			// Timed probe type query with warnings.
			byte	eProbeType = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// Caller timeout and warnings in one exchange.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Same raw byte result as the other GetProbeType overloads.
			eProbeType = (byte)hoiReturns[0];
			return eProbeType;
		}

		/// <summary>
		/// Sets the LED colour of one probe side, method 11 with CommandRequest. Both values are raw
		/// bytes and are sent without checks.
		/// </summary>
		[HoiType(1, 11, HoiType.HoiMethodType.Command)]
		public void SetProbeLed(byte eProbeSide, byte eProbeLedColor) {
			// SetProbeLed checks both references before anything is sent.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The side comes first and the colour second, each a boxed byte. Swapping them would
			// send the colour as the side without any error here.
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			param[1] = eProbeLedColor;
			try {
				// CommandRequest id 11; no reply values are read.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 11, HoiType.HoiMethodType.Command)]
		public void SetProbeLed(byte eProbeSide, byte eProbeLedColor, TimeSpan timeout) {
			// Timed form of SetProbeLed.
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			param[1] = eProbeLedColor;
			try {
				// The side and colour are the same; only the transfer timeout differs.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 11, HoiType.HoiMethodType.Command)]
		public void SetProbeLed(byte eProbeSide, byte eProbeLedColor, out HoiResult warnings) {
			// warnings is assigned before the ref call.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			param[1] = eProbeLedColor;
			try {
				// Warnings from setting the LED come back through warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				// Warnings are resolved, logged one per line and returned; the LED command counts
				// as sent either way.
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 11, HoiType.HoiMethodType.Command)]
		public void SetProbeLed(byte eProbeSide, byte eProbeLedColor, TimeSpan timeout, out HoiResult warnings) {
			// Timed LED set with warnings.
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[2];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			param[1] = eProbeLedColor;
			try {
				// Caller timeout and warnings in one call, with side and colour in the same order.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Reads the LED colour of one probe side, method 12 with StatusRequest. It returns the same raw
		/// byte form that SetProbeLed sends.
		/// </summary>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public byte GetProbeLed(byte eProbeSide) {
			// Starts at zero and is replaced by the reply byte.
			byte	eProbeLedColor = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// Only the side is sent; the module answers with that side's colour.
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// StatusRequest id 12, matching the attribute.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The reply must be boxed as byte. For example, a colour set with SetProbeLed(0, 3)
			// would be read back as 3 for side 0 if the module keeps it.
			eProbeLedColor = (byte)hoiReturns[0];
			return eProbeLedColor;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public byte GetProbeLed(byte eProbeSide, TimeSpan timeout) {
			// Timed form of GetProbeLed.
			byte	eProbeLedColor = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// The side is the same; only the transfer timeout comes from the caller.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			eProbeLedColor = (byte)hoiReturns[0];
			return eProbeLedColor;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public byte GetProbeLed(byte eProbeSide, out HoiResult warnings) {
			// warnings is set before it is passed by ref.
			byte	eProbeLedColor = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// The colour query also collects module warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			eProbeLedColor = (byte)hoiReturns[0];
			return eProbeLedColor;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 12, HoiType.HoiMethodType.Status)]
		public byte GetProbeLed(byte eProbeSide, TimeSpan timeout, out HoiResult warnings) {
			// Timed colour query with warnings.
			byte	eProbeLedColor = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// Caller timeout and warnings in one exchange.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Same byte unbox as the other GetProbeLed overloads.
			eProbeLedColor = (byte)hoiReturns[0];
			return eProbeLedColor;
		}

		/// <summary>
		/// Reads the smart probe version for one side, method 13 with StatusRequest. The version is a
		/// single byte, so only 0 to 255 can be reported.
		/// </summary>
		[HoiType(1, 13, HoiType.HoiMethodType.Status)]
		public byte GetSmartProbeVersion(byte eProbeSide) {
			// Starts at zero and is replaced by the reply byte.
			byte	eVersion = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The probe side is the only argument.
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// StatusRequest id 13, matching the attribute.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 13, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The reply must be one boxed byte; a version sent in any wider type would fail the
			// unbox.
			eVersion = (byte)hoiReturns[0];
			return eVersion;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 13, HoiType.HoiMethodType.Status)]
		public byte GetSmartProbeVersion(byte eProbeSide, TimeSpan timeout) {
			// Timed form of GetSmartProbeVersion.
			byte	eVersion = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// Only the transfer timeout differs from the default overload.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 13, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			eVersion = (byte)hoiReturns[0];
			return eVersion;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 13, HoiType.HoiMethodType.Status)]
		public byte GetSmartProbeVersion(byte eProbeSide, out HoiResult warnings) {
			// warnings is set before the ref call.
			byte	eVersion = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// The version query also collects module warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 13, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			eVersion = (byte)hoiReturns[0];
			return eVersion;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 13, HoiType.HoiMethodType.Status)]
		public byte GetSmartProbeVersion(byte eProbeSide, TimeSpan timeout, out HoiResult warnings) {
			// Timed version query with warnings.
			byte	eVersion = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// Caller timeout and warnings in one call.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 13, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Same single-byte result as the other version overloads.
			eVersion = (byte)hoiReturns[0];
			return eVersion;
		}

		/// <summary>
		/// Reads the probe decoder value for one side, method 14 with StatusRequest. The reply must hold
		/// exactly one boxed byte.
		/// </summary>
		[HoiType(1, 14, HoiType.HoiMethodType.Status)]
		public byte GetProbeDecoderValue(byte eProbeSide) {
			// Starts at zero and is replaced by the reply byte.
			byte	nValue = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			// The probe side is sent as a boxed byte, the same form used by the other probe
			// operations.
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// StatusRequest id 14, matching HoiType(1, 14, Status).
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref param, ref hoiReturns, ML600System.mSystemTimeout);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// One reply value is required; any other count throws
			// ComLinkSizeOfReturnParametersNotValid.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The decoder value is unboxed as byte and returned as it is.
			nValue = (byte)hoiReturns[0];
			return nValue;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		[HoiType(1, 14, HoiType.HoiMethodType.Status)]
		public byte GetProbeDecoderValue(byte eProbeSide, TimeSpan timeout) {
			// Timed form of GetProbeDecoderValue.
			byte	nValue = 0;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// The side is unchanged; the TimeSpan is truncated to whole milliseconds for the
				// transfer.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref param, ref hoiReturns, (int)timeout.TotalMilliseconds);
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			nValue = (byte)hoiReturns[0];
			return nValue;
		}
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 14, HoiType.HoiMethodType.Status)]
		public byte GetProbeDecoderValue(byte eProbeSide, out HoiResult warnings) {
			// warnings is set before it is passed by ref.
			byte	nValue = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// The decoder query also collects module warnings.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref param, ref hoiReturns, ref warnings, ML600System.mSystemTimeout);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			// The reply size is checked after warning handling, as in every warning overload that
			// reads a value.
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			nValue = (byte)hoiReturns[0];
			return nValue;
		}
		/// <param name="timeout">A <see cref="System.TimeSpan"/> that specifies the timeout value.</param>
		/// <param name="warnings">Returns the warnings.</param>
		[HoiType(1, 14, HoiType.HoiMethodType.Status)]
		public byte GetProbeDecoderValue(byte eProbeSide, TimeSpan timeout, out HoiResult warnings) {
			// Timed decoder query with warnings.
			byte	nValue = 0;
			warnings = null;
			if(mComLink == null) {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(mAddress == null) {
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			object[] param = new object[1];
			object[] hoiReturns = null;
			param[0] = eProbeSide;
			try {
				// Caller timeout and warnings collected in one exchange.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref param, ref hoiReturns, ref warnings, (int)timeout.TotalMilliseconds);
				if(warnings.Count > 0) {
					ComLinkException hEX = new ComLinkException(warnings);
					mErrorLookup.ResolveError(hEX);
					warnings = hEX.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}catch(ComLinkException ex) {
				ML600System.ResolveException(ex);
			}
			if(hoiReturns.Length != 1) {
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Same byte unbox as the other three GetProbeDecoderValue overloads.
			nValue = (byte)hoiReturns[0];
			return nValue;
		}

  }
}
