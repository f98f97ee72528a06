/*
 * Each public method sends one request to the valve through the shared mComLink and mAddress
 * fields, then either returns nothing (the Set methods, sent as CommandRequest) or unboxes the
 * single value the valve returns (the Get methods, sent as StatusRequest). The methods cover three
 * settings: move mode (25/26), return steps (27/28) and speed (29/30). Both fields must be set
 * before any call, or a NullReferenceException is thrown before anything is sent. The overloads of
 * each operation differ only in timeout source and warning handling. Plain forms use
 * ML600System.mSystemTimeout and extended forms use a caller TimeSpan. Warnings forms pass any
 * non-empty HoiResult through mErrorLookup, log it and hand it back.
 */
using System;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
	/// <summary>
	/// This object represents the Valve HOI 
	/// </summary>
	public partial class CValve: HoiServer, IValveNamespace.IValve
	{

		#region SetMoveMode
		/// <summary>
		/// Sends eMoveMode as a command with the system-wide timeout; the valve's out parameters
		/// are not read.
		/// </summary>
		[HoiType(1, 25, HoiType.HoiMethodType.Command)] // Node 1, Method 25, Command
		public void SetMoveMode(
			byte eMoveMode)
		{
			// Both references are checked before the parameter array is built, so a missing link
			// or address fails at once and no partial request is sent.
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// The arguments travel as a boxed object array passed by ref, so the byte keeps its
			// type inside the array; a one-element array matches the single argument this method
			// number takes.
			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = eMoveMode;
			try
			{
				// ML600System.mSystemTimeout is a shared static value, so changing it alters the
				// wait of every plain overload in this class at the same time.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
}
			catch(ComLinkException e)
			{
				// Only ComLinkException is routed to ML600System.ResolveException; any other
				// exception type thrown by SendAndReceive propagates to the caller unchanged.
				ML600System.ResolveException(e);
			}

		}

		//extended member
		[HoiType(1, 25, HoiType.HoiMethodType.Command)] // Node 1, Method 25, Command
		public void SetMoveMode(
			byte eMoveMode, TimeSpan timeout)
		{
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = eMoveMode;
			try
			{
				// TotalMilliseconds is a double and the cast drops the fraction, so
				// TimeSpan.FromSeconds(2.5) gives 2500 and a 1.9 ms span gives 1.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//Warnings Member
		[HoiType(1, 25, HoiType.HoiMethodType.Command)] // Node 1, Method 25, Command
		public void SetMoveMode(
			byte eMoveMode, 
			out HoiResult warnings)
		{
			// An out parameter must be assigned before the method returns normally, so setting it
			// to null first covers every exit path.
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = eMoveMode;
			try
			{
				// This overload of SendAndReceive takes warnings by ref and fills it, so warnings
				// from the device reach the caller even when the call itself succeeds.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
// An empty result skips the lookup and the log entry entirely, and the caller receives the
// HoiResult exactly as SendAndReceive left it.
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	// ResolveError runs before ce.HoiResult is read back, so the warnings the caller receives and
	// the text that is logged are both whatever the lookup left in the exception.
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	// Each semicolon in the result text becomes a newline, so a string such as "a;b" is written to
	// the log as two separate lines.
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//Warnings and Extended member
		[HoiType(1, 25, HoiType.HoiMethodType.Command)] // Node 1, Method 25, Command
		public void SetMoveMode(
			byte eMoveMode, 
			TimeSpan timeout,
			out HoiResult warnings)
		{
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = eMoveMode;
			try
			{
				// The timeout is converted exactly as in the extended overload, with fractional
				// milliseconds truncated.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
// The warning block sits inside the try, so a ComLinkException raised by the lookup or the logging
// is also handed to ResolveException.
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		#endregion SetMoveMode

		#region GetMoveMode
		/// <summary>
		/// Asks the valve for its current move mode with the system timeout and returns it as a
		/// byte.
		/// </summary>
		[HoiType(1, 26, HoiType.HoiMethodType.Status)] // Node 1, Method 26, Status
		public byte GetMoveMode(
)
		{
			// The zero is only an initial value; every normal return overwrites it from the reply.
			byte result = 0;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// A status request carries no arguments, so an empty array is sent rather than null.
			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The length check comes after the try, so a reply with zero or several values is
			// rejected with ComLinkSizeOfReturnParametersNotValid rather than being read.
			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing needs the exact boxed type, so the reply value must be a boxed byte; a
			// boxed int holding the same number throws InvalidCastException.
			result = (byte)outParameters[0];
			return result;
		}

		//extended member
		[HoiType(1, 26, HoiType.HoiMethodType.Status)] // Node 1, Method 26, Status
		public byte GetMoveMode(
			TimeSpan timeout)
		{
			byte result = 0;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				// The caller's TimeSpan is cast to whole milliseconds, so 0.5 seconds becomes 500.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// Same single-value rule as the plain overload.
			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (byte)outParameters[0];
			return result;
		}

		//Warnings Member
		[HoiType(1, 26, HoiType.HoiMethodType.Status)] // Node 1, Method 26, Status
		public byte GetMoveMode(
			out HoiResult warnings)
		{
			byte result = 0;
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				// The warnings are filled by this call and examined before the reply length is
				// checked.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// A warning does not stop the result from being read; only a wrong value count does.
			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (byte)outParameters[0];
			return result;
		}

		//Warnings and Extended member
		[HoiType(1, 26, HoiType.HoiMethodType.Status)] // Node 1, Method 26, Status
		public byte GetMoveMode(
			TimeSpan timeout,
			out HoiResult warnings)
		{
			byte result = 0;
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				// Example: TimeSpan.FromMilliseconds(750) becomes 750 here.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (byte)outParameters[0];
			return result;
		}

		#endregion GetMoveMode

		#region SetReturn
		/// <summary>
		/// Sends a step count for the return setting as a command; ushort limits it to 0 through
		/// 65535.
		/// </summary>
		[HoiType(1, 27, HoiType.HoiMethodType.Command)] // Node 1, Method 27, Command
		public void SetReturn(
			ushort Steps)
		{
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			// Steps is boxed as a ushort, so the array element keeps that type rather than being
			// widened to int.
			inParameters[0] = Steps;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//extended member
		[HoiType(1, 27, HoiType.HoiMethodType.Command)] // Node 1, Method 27, Command
		public void SetReturn(
			ushort Steps, TimeSpan timeout)
		{
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = Steps;
			try
			{
				// Fractional milliseconds in the TimeSpan are dropped here.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//Warnings Member
		[HoiType(1, 27, HoiType.HoiMethodType.Command)] // Node 1, Method 27, Command
		public void SetReturn(
			ushort Steps, 
			out HoiResult warnings)
		{
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = Steps;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
// Warnings are resolved, returned and logged only when at least one is present.
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//Warnings and Extended member
		[HoiType(1, 27, HoiType.HoiMethodType.Command)] // Node 1, Method 27, Command
		public void SetReturn(
			ushort Steps, 
			TimeSpan timeout,
			out HoiResult warnings)
		{
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = Steps;
			try
			{
				// Apart from the timeout argument, this call is the same as in the warnings-only
				// overload.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		#endregion SetReturn

		#region GetReturn
		/// <summary>
		/// Reads the return step count from the valve and returns it as a ushort.
		/// </summary>
		[HoiType(1, 28, HoiType.HoiMethodType.Status)] // Node 1, Method 28, Status
		public ushort GetReturn(
)
		{
			ushort result = 0;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The reply must hold exactly one value before it is unboxed.
			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The single reply value must be a boxed ushort, or the unbox throws
			// InvalidCastException.
			result = (ushort)outParameters[0];
			return result;
		}

		//extended member
		[HoiType(1, 28, HoiType.HoiMethodType.Status)] // Node 1, Method 28, Status
		public ushort GetReturn(
			TimeSpan timeout)
		{
			ushort result = 0;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (ushort)outParameters[0];
			return result;
		}

		//Warnings Member
		[HoiType(1, 28, HoiType.HoiMethodType.Status)] // Node 1, Method 28, Status
		public ushort GetReturn(
			out HoiResult warnings)
		{
			ushort result = 0;
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
// warnings is read only after SendAndReceive has set it.
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (ushort)outParameters[0];
			return result;
		}

		//Warnings and Extended member
		[HoiType(1, 28, HoiType.HoiMethodType.Status)] // Node 1, Method 28, Status
		public ushort GetReturn(
			TimeSpan timeout,
			out HoiResult warnings)
		{
			ushort result = 0;
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The count check runs even when warnings were found, so a bad reply still throws.
			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (ushort)outParameters[0];
			return result;
		}

		#endregion GetReturn

		#region SetSpeed
		/// <summary>
		/// Sends a speed value as a command; the ushort type caps it at 65535.
		/// </summary>
		[HoiType(1, 29, HoiType.HoiMethodType.Command)] // Node 1, Method 29, Command
		public void SetSpeed(
			ushort Speed)
		{
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			// Speed is boxed as a ushort inside the object array.
			inParameters[0] = Speed;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//extended member
		[HoiType(1, 29, HoiType.HoiMethodType.Command)] // Node 1, Method 29, Command
		public void SetSpeed(
			ushort Speed, TimeSpan timeout)
		{
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = Speed;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//Warnings Member
		[HoiType(1, 29, HoiType.HoiMethodType.Command)] // Node 1, Method 29, Command
		public void SetSpeed(
			ushort Speed, 
			out HoiResult warnings)
		{
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = Speed;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	// The log entry is written after the caller's warnings value has been replaced with the
	// resolved result.
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		//Warnings and Extended member
		[HoiType(1, 29, HoiType.HoiMethodType.Command)] // Node 1, Method 29, Command
		public void SetSpeed(
			ushort Speed, 
			TimeSpan timeout,
			out HoiResult warnings)
		{
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[1];
			object[] outParameters = null;
			inParameters[0] = Speed;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref inParameters, ref outParameters, ref warnings, (int)timeout.TotalMilliseconds);
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

		}

		#endregion SetSpeed

		#region GetSpeed
		/// <summary>
		/// Reads the current speed from the valve as a ushort, using the system timeout.
		/// </summary>
		[HoiType(1, 30, HoiType.HoiMethodType.Status)] // Node 1, Method 30, Status
		public ushort GetSpeed(
)
		{
			ushort result = 0;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref inParameters, ref outParameters, ML600System.mSystemTimeout);
			}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The reply value must be a boxed ushort; any other boxed type throws on this unbox.
			result = (ushort)outParameters[0];
			return result;
		}

		//extended member
		[HoiType(1, 30, HoiType.HoiMethodType.Status)] // Node 1, Method 30, Status
		public ushort GetSpeed(
			TimeSpan timeout)
		{
			ushort result = 0;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref inParameters, ref outParameters, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (ushort)outParameters[0];
			return result;
		}

		//Warnings Member
		[HoiType(1, 30, HoiType.HoiMethodType.Status)] // Node 1, Method 30, Status
		public ushort GetSpeed(
			out HoiResult warnings)
		{
			ushort result = 0;
			warnings = null;
			if(null == mComLink)
			{
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if(null == mAddress)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			object[] inParameters = new object[0];
			object[] outParameters = null;
			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref inParameters, ref outParameters, ref warnings, ML600System.mSystemTimeout);
if (0 < warnings.Count)
{
	ComLinkException ce = new ComLinkException(warnings);
	mErrorLookup.ResolveError(ce);
	warnings = ce.HoiResult;
	mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
}
}
			catch(ComLinkException e)
			{
				ML600System.ResolveException(e);
			}

			// The reply is still checked for exactly one value after any warnings have been
			// handled.
			if (1 != outParameters.Length)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			result = (ushort)outParameters[0];
			return result;
		}

		#endregion GetSpeed
	}
}
