/*
 * Sends requests over mComLink from the system object's address to mDstAddress and returns what
 * the remote endpoint answers. Every method checks that mComLink and mDstAddress are set, puts its
 * arguments in an object array and calls SendAndReceive with interface 0x01, a function code and
 * either a StatusRequest or a CommandRequest. Status methods then require exactly one returned
 * value and unbox it. Overloads differ in two ways: the timeout is either the caller's TimeSpan in
 * milliseconds or mSPEMainControllerSystem.SystemTimeout, and the warnings forms pass the
 * exchange's result through mErrorLookup and the log. ComLinkExceptions raised inside the exchange
 * go to mSPEMainControllerSystem.ResolveException.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service
{
	public partial class CAxisFilter : HoiServer, Quasavel.SPEMainController.Service.IFILTERNamespace.IFILTER
	{
		/// <summary>
		/// Reads one unsigned value from the endpoint with status code 0x0012, using the caller's
		/// timeout, and hands back the resolved warnings. The attribute's interface 0x01, code
		/// 0x0012 and Status type match the arguments given to SendAndReceive below, so a change to
		/// one has to be made to the other.
		/// </summary>
		[HoiType(0x01, 0x0012, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetISD(TimeSpan timeout, out HoiResult warnings)
		{
			UInt32 RetVal = default(UInt32);

            // Set first so that the out parameter is assigned on every normal return, including
            // the path where the catch below handles an exception before SendAndReceive could
            // assign it.
            warnings = null;

            // Both guards run before any request is built, so a missing link or destination raises
            // InvalidOperationException and nothing is sent.
            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // A status request carries no arguments, so an empty array is passed; because it is
            // passed by ref, SendAndReceive may replace it.
            object[] objParam = new object[0];
			// Initialised to null because it is read after the try/catch, and when the catch runs
			// the compiler cannot count on SendAndReceive having assigned it.
			object[] objReturn = null;

			try
			{
				// The timeout is truncated to whole milliseconds: TimeSpan.FromSeconds(2.5) gives
				// 2500, and 1500.9 ms gives 1500.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0012, ref objParam, out objReturn, out warnings, (int)timeout.TotalMilliseconds);
				// Only a non-empty result is processed; a null or empty one stays in warnings
				// exactly as SendAndReceive returned it.
				if((warnings != null) && (warnings.Count > 0))
				{
					// The result is wrapped in an exception only so that mErrorLookup can resolve
					// it; the exception is never thrown.
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					// The caller receives err.HoiResult, read after ResolveError has run, so any
					// change the lookup makes to it is what the caller sees.
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						// Written to the log only while errors or warnings remain. Each semicolon
						// in the message becomes a line break, so "A;B" is logged as two lines.
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				// This catches a ComLinkException from anything inside the try, including the
				// lookup and the logging, and hands it to the system object rather than letting it
				// leave the method here.
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			// The endpoint must return exactly one value; any other count raises
			// ComLinkSizeOfReturnParametersNotValid. This check sits outside the try, so the
			// exception it throws does not go through ResolveException.
			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// This is an unboxing cast, so the element must be a boxed uint. A boxed int or any
			// other type throws InvalidCastException here instead of being converted.
			RetVal = (UInt32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// Sends ks with command code 0x0013 and the system's SystemTimeout, and returns no
		/// warnings. The four SetKs overloads share this code and differ only in where the timeout
		/// comes from and whether warnings are returned.
		/// </summary>
		[HoiType(0x01, 0x0013, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKs(uint ks)
		{

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // One slot for the single argument; ks is boxed as a uint, and that boxed value is
            // what SendAndReceive receives.
            object[] objParam = new object[1];
			// Left unassigned because a command's reply is never read; the variable exists only to
			// satisfy the out argument.
			object[] objReturn;

			objParam[0] = ks;

			try
			{
				// No warnings are requested in this form, so nothing is resolved through
				// mErrorLookup or logged.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref objParam, out objReturn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comErr)
			{
				// The method returns nothing, so no code after the catch depends on a reply.
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// The same command as the form above, but it uses the caller's timeout, truncated to whole
		/// milliseconds.
		/// </summary>
		[HoiType(0x01, 0x0013, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKs(uint ks, TimeSpan timeout)
		{

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			objParam[0] = ks;

			try
			{
				// The only difference from the form above is the timeout argument: for example, a
				// TimeSpan of 750 ms gives 750.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref objParam, out objReturn, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// SetKs with SystemTimeout and a warnings result, which is resolved and logged in the same
		/// steps as in GetISD.
		/// </summary>
		[HoiType(0x01, 0x0013, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKs(uint ks, out HoiResult warnings)
		{
            // Assigned before the guards, so every normal return, including one after the catch,
            // leaves warnings defined.
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			objParam[0] = ks;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref objParam, out objReturn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Empty or null results skip the lookup and the log, and are returned as they are.
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// The fullest SetKs form: it takes the caller's timeout and returns the resolved warnings.
		/// </summary>
		[HoiType(0x01, 0x0013, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKs(uint ks, TimeSpan timeout, out HoiResult warnings)
		{
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			objParam[0] = ks;

			try
			{
				// The order of steps is the same as in the other warnings forms: exchange, resolve
				// through mErrorLookup, reassign warnings, then log only if errors or warnings
				// remain.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref objParam, out objReturn, out warnings, (int)timeout.TotalMilliseconds);
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// Reads the value behind status code 0x0014 using SystemTimeout. All four GetKs overloads
		/// require exactly one returned value, and it must be a boxed uint.
		/// </summary>
		[HoiType(0x01, 0x0014, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKs()
		{
			UInt32 RetVal = default(UInt32);

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				// No warnings are requested, so whatever the exchange reports beyond an exception
				// is not seen here.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0014, ref objParam, out objReturn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			// A reply with zero values or with two or more values throws here before any cast is
			// tried.
			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			RetVal = (UInt32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// GetKs with the caller's timeout instead of SystemTimeout and without warnings.
		/// </summary>
		[HoiType(0x01, 0x0014, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKs(TimeSpan timeout)
		{
			UInt32 RetVal = default(UInt32);

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0014, ref objParam, out objReturn, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			RetVal = (UInt32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// GetKs with SystemTimeout that also returns the resolved warnings.
		/// </summary>
		[HoiType(0x01, 0x0014, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKs(out HoiResult warnings)
		{
			UInt32 RetVal = default(UInt32);
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0014, ref objParam, out objReturn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					// The warnings reassigned here are also what the caller gets back if the
					// single-value check below throws.
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			RetVal = (UInt32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// GetKs with the caller's timeout and resolved warnings.
		/// </summary>
		[HoiType(0x01, 0x0014, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetKs(TimeSpan timeout, out HoiResult warnings)
		{
			UInt32 RetVal = default(UInt32);
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0014, ref objParam, out objReturn, out warnings, (int)timeout.TotalMilliseconds);
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The same unboxing rule as in GetKs above: only a boxed uint passes this cast.
			RetVal = (UInt32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// Sends a signed ko with command code 0x0015 and SystemTimeout. Unlike SetKs, the argument
		/// is boxed as an int.
		/// </summary>
		[HoiType(0x01, 0x0015, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKo(int ko)
		{

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			// Negative values are placed in the array as given; no range check happens before
			// sending.
			objParam[0] = ko;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0015, ref objParam, out objReturn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// SetKo with the caller's timeout truncated to whole milliseconds, and without warnings.
		/// </summary>
		[HoiType(0x01, 0x0015, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKo(int ko, TimeSpan timeout)
		{

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			objParam[0] = ko;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0015, ref objParam, out objReturn, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// SetKo with SystemTimeout and resolved warnings.
		/// </summary>
		[HoiType(0x01, 0x0015, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKo(int ko, out HoiResult warnings)
		{
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			objParam[0] = ko;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0015, ref objParam, out objReturn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// SetKo with the caller's timeout and resolved warnings.
		/// </summary>
		[HoiType(0x01, 0x0015, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetKo(int ko, TimeSpan timeout, out HoiResult warnings)
		{
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			objParam[0] = ko;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0015, ref objParam, out objReturn, out warnings, (int)timeout.TotalMilliseconds);
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

		/// <summary>
		/// Reads status code 0x0016 and expects the single reply to be a boxed int. A boxed uint
		/// here would throw InvalidCastException at the cast below.
		/// </summary>
		[HoiType(0x01, 0x0016, HoiTypeAttribute.HoiMethodType.Status)]
		public int GetKo()
		{
			Int32 RetVal = default(Int32);

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0016, ref objParam, out objReturn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxes as Int32, so negative values come back as they were returned, with no
			// conversion.
			RetVal = (Int32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// GetKo with the caller's timeout, without warnings.
		/// </summary>
		[HoiType(0x01, 0x0016, HoiTypeAttribute.HoiMethodType.Status)]
		public int GetKo(TimeSpan timeout)
		{
			Int32 RetVal = default(Int32);

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0016, ref objParam, out objReturn, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			RetVal = (Int32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// GetKo with SystemTimeout and resolved warnings.
		/// </summary>
		[HoiType(0x01, 0x0016, HoiTypeAttribute.HoiMethodType.Status)]
		public int GetKo(out HoiResult warnings)
		{
			Int32 RetVal = default(Int32);
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0016, ref objParam, out objReturn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			RetVal = (Int32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// GetKo with the caller's timeout and resolved warnings.
		/// </summary>
		[HoiType(0x01, 0x0016, HoiTypeAttribute.HoiMethodType.Status)]
		public int GetKo(TimeSpan timeout, out HoiResult warnings)
		{
			Int32 RetVal = default(Int32);
            warnings = null;

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[0];
			object[] objReturn = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0016, ref objParam, out objReturn, out warnings, (int)timeout.TotalMilliseconds);
				if((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException err = new ComLinkException(warnings);
					mErrorLookup.ResolveError(err);
					warnings = err.HoiResult;
					if(err.HoiResult.ErrorsExist || err.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(err.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException comErr)
			{
				mSPEMainControllerSystem.ResolveException(comErr);
			}

			if(objReturn.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			RetVal = (Int32)objReturn[0];

			return RetVal;
		}

		/// <summary>
		/// Sends sPEL as a uint with command code 0x0017 and SystemTimeout. Only this form, without
		/// a timeout argument and without warnings, is declared here.
		/// </summary>
		[HoiType(0x01, 0x0017, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetSPEL(uint sPEL)
		{

            if(mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if(mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] objParam = new object[1];
			object[] objReturn;

			// The value is boxed as a uint, the same as the argument of SetKs.
			objParam[0] = sPEL;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0017, ref objParam, out objReturn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comErr)
			{
				// A ComLinkException from the send is passed to the system object, as in the other
				// command methods.
				mSPEMainControllerSystem.ResolveException(comErr);
			}
		}

	}
}
