/*
 * Builds valve status queries and commands for the device at mAddress, each as one
 * request/response exchange over the shared mComLink, using the fixed value 0x01 and a command
 * number from 30 to 36. Every method first requires both fields to be set. It then packs its
 * arguments into an object array and calls SendAndReceive with a StatusRequest or CommandRequest
 * action, passing any ComLinkException to ML600System.ResolveException. Overloads differ in two
 * ways: the wait comes from either ML600System.mSystemTimeout or a caller's TimeSpan, and device
 * warnings may be handed back through an out HoiResult after mErrorLookup resolves them and they
 * are logged. Status queries then require an exact number of returned values and unbox them to the
 * declared type.
 */
using System;
using Microsoft.Win32;
using Quasavel.ML600;
using Quasavel.ML600.IValveNamespace;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;


namespace Quasavel.ML600
{
	 public partial class CValve : HoiServer, IValve
	{
		///<summary>
		/// Gets the speed.
		///</summary>
		[HoiType((byte)0x01, 30, HoiType.HoiMethodType.Status)]
		 public  System.UInt16 GetSpeed(System.TimeSpan timeout, out HoiResult warnings)
		{
			// Reads command 30 as a StatusRequest with no arguments. The reply must hold exactly
			// one value, which is unboxed as UInt16; the HoiType attribute above repeats the same
			// 0x01 and 30 that are passed to SendAndReceive.
			System.UInt16 usSpeed = new System.UInt16();
			// warnings starts as null so it has a value on every path. It is next assigned by
			// SendAndReceive.
			warnings = null;
			// Both the link and the address are checked before anything is built or sent, so a
			// missing one throws before any exchange is attempted.
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			// An empty array is passed by ref because this status request carries no arguments.
			// The ref lets SendAndReceive replace the array reference.
			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// The caller's TimeSpan becomes whole milliseconds by truncation. For example,
				// TimeSpan.FromSeconds(1.5) gives 1500.0 and passes 1500, while
				// TimeSpan.FromTicks(15005) gives 1.5005 and passes 1.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref parameters, out result, out warnings, (int)timeout.TotalMilliseconds );
				// A non-empty warnings collection means the exchange returned normally but with
				// flagged conditions. The ComLinkException built here only carries them to
				// mErrorLookup and is never thrown.
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 // The caller receives whatever HoiResult is on the exception after
					 // ResolveError has worked on it, not the raw collection from SendAndReceive.
					 warnings = exception.HoiResult;
					 // Each ';'-separated part becomes its own log line, so a warning text "A;B"
					 // is logged as "A" and "B" on two lines.
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				// Exchange failures go to ML600System.ResolveException. The length check below is
				// reached only if that call returns.
				ML600System.ResolveException( exception );
			}

			// Exactly one value is required. A reply with zero or two values throws
			// ComLinkSizeOfReturnParametersNotValid instead of reading an unexpected slot.
			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// This is an unboxing cast, so the boxed value must be a UInt16. A boxed Int32 or Byte
			// raises InvalidCastException instead of converting.
			usSpeed = (System.UInt16)result[0];

			return usSpeed;
		}


		///<summary>
		/// Gets The actual working speed (may be lower or higher according to obstacles or fluid resistance) as measured by encoder.- Note: returned speed is in inc/s with 1/Z as denominator.
		///</summary>
		[HoiType((byte)0x01, 31, HoiType.HoiMethodType.Status)]
		 public  System.UInt16 GetSpeedActual()
		{
			// Command 31 is read with the shared system timeout. This SendAndReceive overload has
			// no warnings output, so no warnings come back to the caller.
			System.UInt16 usSpeedActual = new System.UInt16();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// ML600System.mSystemTimeout is read at each call, so changing it affects all
				// later calls made through this overload.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref parameters, out result, ML600System.mSystemTimeout );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			// Applies the same single-value rule as GetSpeed, checked before the value is touched.
			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The raw device value is returned as received, with no scaling or unit conversion.
			usSpeedActual = (System.UInt16)result[0];

			return usSpeedActual;
		}


		///<summary>
		/// Gets The actual working speed (may be lower or higher according to obstacles or fluid resistance) as measured by encoder.- Note: returned speed is in inc/s with 1/Z as denominator.
		///</summary>
		[HoiType((byte)0x01, 31, HoiType.HoiMethodType.Status)]
		 public  System.UInt16 GetSpeedActual( System.TimeSpan timeout )
		{
			// Sends the same command 31 exchange as the parameterless form. Only the source of the
			// wait differs.
			System.UInt16 usSpeedActual = new System.UInt16();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// Very short spans truncate to zero. For example, TimeSpan.FromTicks(5000) is 0.5
				// ms and is passed as 0.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref parameters, out result, (int)timeout.TotalMilliseconds );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			// A wrong count throws here even when the exchange itself succeeded.
			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			usSpeedActual = (System.UInt16)result[0];

			return usSpeedActual;
		}


		///<summary>
		/// Gets The actual working speed (may be lower or higher according to obstacles or fluid resistance) as measured by encoder.- Note: returned speed is in inc/s with 1/Z as denominator.
		///</summary>
		[HoiType((byte)0x01, 31, HoiType.HoiMethodType.Status)]
		 public  System.UInt16 GetSpeedActual(out HoiResult warnings)
		{
			// Uses the system-wide timeout and returns device warnings through the out parameter.
			System.UInt16 usSpeedActual = new System.UInt16();
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref parameters, out result, out warnings, ML600System.mSystemTimeout );
				// When Count is 0, resolution and logging are skipped, and warnings stays as
				// SendAndReceive set it rather than going back to null.
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			// The value count is checked whether or not warnings were present.
			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			usSpeedActual = (System.UInt16)result[0];

			return usSpeedActual;
		}


		///<summary>
		/// Gets The actual working speed (may be lower or higher according to obstacles or fluid resistance) as measured by encoder.- Note: returned speed is in inc/s with 1/Z as denominator.
		///</summary>
		[HoiType((byte)0x01, 31, HoiType.HoiMethodType.Status)]
		 public  System.UInt16 GetSpeedActual( System.TimeSpan timeout, out HoiResult warnings )
		{
			// Combines a caller timeout with warning output for command 31. The flow otherwise
			// matches GetSpeed.
			System.UInt16 usSpeedActual = new System.UInt16();
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// The timeout is truncated to whole milliseconds, as in GetSpeed.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref parameters, out result, out warnings, (int)timeout.TotalMilliseconds );
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 // Replacing warnings here means the caller never sees the unresolved
					 // collection when warnings were present.
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The value must be a boxed UInt16 for the unboxing to succeed.
			usSpeedActual = (System.UInt16)result[0];

			return usSpeedActual;
		}

		
		///<summary>
		/// Enables/Disables valve stall detection.
		///</summary>
		[HoiType((byte)0x01, 32, HoiType.HoiMethodType.Command)]
		 public  void SetStallDetectionEnable(System.Boolean Enable)
		{
			// Sends command 32 as a CommandRequest with one Boolean argument. The result array is
			// never examined, so any values the device returns are ignored.
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			// One slot is allocated because the command carries exactly one argument.
			object[] parameters = new Object[1];
			object[] result = null;

			// Enable is boxed as a Boolean and sent as given, with no local check.
			parameters[0] = Enable;

			try 
			{
				// CommandRequest marks this as a command rather than a status read. Setting and
				// reading the flag use the neighbouring numbers 32 and 33.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref parameters, out result, ML600System.mSystemTimeout );
			}
			catch ( ComLinkException exception ) 
			{
				// Nothing follows this handler, so if ResolveException returns, the method simply
				// ends.
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Enables/Disables valve stall detection.
		///</summary>
		[HoiType((byte)0x01, 32, HoiType.HoiMethodType.Command)]
		 public  void SetStallDetectionEnable(System.Boolean Enable, System.TimeSpan timeout)
		{
			// Same command 32 exchange, but the wait comes from the caller's TimeSpan.
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[1];
			object[] result = null;

			parameters[0] = Enable;

			try 
			{
				// Fractional milliseconds are dropped by the int cast, e.g. 10.9 ms becomes 10.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref parameters, out result, (int)timeout.TotalMilliseconds );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Enables/Disables valve stall detection.
		///</summary>
		[HoiType((byte)0x01, 32, HoiType.HoiMethodType.Command)]
		 public  void SetStallDetectionEnable(System.Boolean Enable, out HoiResult warnings)
		{
			// Uses the system timeout and adds warning output to the command 32 exchange.
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[1];
			object[] result = null;

			parameters[0] = Enable;

			try 
			{
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref parameters, out result, out warnings, ML600System.mSystemTimeout );
				// Warnings are resolved and logged only when at least one is present.
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Enables/Disables valve stall detection.
		///</summary>
		[HoiType((byte)0x01, 32, HoiType.HoiMethodType.Command)]
		 public  void SetStallDetectionEnable(System.Boolean Enable, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Command 32 with both a caller timeout and warning output. There is no return value,
			// so the warnings are the only data handed back.
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[1];
			object[] result = null;

			parameters[0] = Enable;

			try 
			{
				// Both the caller's wait and the out warnings are passed in one call.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref parameters, out result, out warnings, (int)timeout.TotalMilliseconds );
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 // Logging happens after warnings has been replaced, so the log shows the
					 // resolved text.
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Gets If true, valve stall detection is ON, else OFF.
		///</summary>
		[HoiType((byte)0x01, 33, HoiType.HoiMethodType.Status)]
		 public  System.Boolean GetStallDetectionEnable()
		{
			// Reads command 33 with the system timeout. The reply must hold exactly one value,
			// unboxed as Boolean.
			System.Boolean bStallDetectionEnable = new System.Boolean();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref parameters, out result, ML600System.mSystemTimeout );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			// A missing or extra value throws before the flag is read.
			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The value must arrive boxed as a Boolean. A numeric 0 or 1 would fail this unboxing
			// cast.
			bStallDetectionEnable = (System.Boolean)result[0];

			return bStallDetectionEnable;
		}


		///<summary>
		/// Gets If true, valve stall detection is ON, else OFF.
		///</summary>
		[HoiType((byte)0x01, 33, HoiType.HoiMethodType.Status)]
		 public  System.Boolean GetStallDetectionEnable( System.TimeSpan timeout )
		{
			// Same command 33 read, with the wait taken from the caller's TimeSpan.
			System.Boolean bStallDetectionEnable = new System.Boolean();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// A TimeSpan of 2.5 seconds passes 2500 here.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref parameters, out result, (int)timeout.TotalMilliseconds );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The Boolean is unboxed directly from the single slot.
			bStallDetectionEnable = (System.Boolean)result[0];

			return bStallDetectionEnable;
		}


		///<summary>
		/// Gets If true, valve stall detection is ON, else OFF.
		///</summary>
		[HoiType((byte)0x01, 33, HoiType.HoiMethodType.Status)]
		 public  System.Boolean GetStallDetectionEnable(out HoiResult warnings)
		{
			// Command 33 with the system timeout and warning output.
			System.Boolean bStallDetectionEnable = new System.Boolean();
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref parameters, out result, out warnings, ML600System.mSystemTimeout );
				// A warning does not stop the read. After resolution and logging, the flag is
				// still taken from result.
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The flag is returned even when warnings were reported.
			bStallDetectionEnable = (System.Boolean)result[0];

			return bStallDetectionEnable;
		}


		///<summary>
		/// Gets If true, valve stall detection is ON, else OFF.
		///</summary>
		[HoiType((byte)0x01, 33, HoiType.HoiMethodType.Status)]
		 public  System.Boolean GetStallDetectionEnable( System.TimeSpan timeout, out HoiResult warnings )
		{
			// Command 33 with a caller timeout and warning output.
			System.Boolean bStallDetectionEnable = new System.Boolean();
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// The timeout is truncated to whole milliseconds before the call.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref parameters, out result, out warnings, (int)timeout.TotalMilliseconds );
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			if (result.Length != 1) 
			{
				// The size error is thrown as a ComLinkException.
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			bStallDetectionEnable = (System.Boolean)result[0];

			return bStallDetectionEnable;
		}

		
		///<summary>
		/// Sets valve type.
		///</summary>
		[HoiType((byte)0x01, 34, HoiType.HoiMethodType.Command)]
		 public  void SetType(System.Byte eValveType)
		{
			// Sends command 34 as a CommandRequest carrying a single byte.
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[1];
			object[] result = null;

			// Casting to Byte repeats the parameter's own type, so the value is boxed as a Byte
			// unchanged. No range check happens here, so all 256 byte values are sent.
			parameters[0] = (System.Byte)eValveType;

			try 
			{
				// No reply values are checked after this command.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 34, ref parameters, out result, ML600System.mSystemTimeout );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Sets valve type.
		///</summary>
		[HoiType((byte)0x01, 34, HoiType.HoiMethodType.Command)]
		 public  void SetType(System.Byte eValveType, System.TimeSpan timeout)
		{
			// Same command 34 exchange with the caller's wait.
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[1];
			object[] result = null;

			parameters[0] = (System.Byte)eValveType;

			try 
			{
				// TimeSpan.FromMilliseconds(500) passes 500.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 34, ref parameters, out result, (int)timeout.TotalMilliseconds );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Sets valve type.
		///</summary>
		[HoiType((byte)0x01, 34, HoiType.HoiMethodType.Command)]
		 public  void SetType(System.Byte eValveType, out HoiResult warnings)
		{
			// Command 34 with the system timeout and warning output.
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[1];
			object[] result = null;

			parameters[0] = (System.Byte)eValveType;

			try 
			{
				// Unlike the plain overloads, this form exposes any warnings the device attached
				// to the command.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 34, ref parameters, out result, out warnings, ML600System.mSystemTimeout );
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Sets valve type.
		///</summary>
		[HoiType((byte)0x01, 34, HoiType.HoiMethodType.Command)]
		 public  void SetType(System.Byte eValveType, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Command 34 with both a caller timeout and warning output.
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[1];
			object[] result = null;

			parameters[0] = (System.Byte)eValveType;

			try 
			{
				// The caller's wait is truncated to int milliseconds, as in the other timeout
				// overloads.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 34, ref parameters, out result, out warnings, (int)timeout.TotalMilliseconds );
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}
		}


		///<summary>
		/// Gets Valve type.
		///</summary>
		[HoiType((byte)0x01, 35, HoiType.HoiMethodType.Status)]
		 public  System.Byte GetType()
		{
			// This overload has the same signature as Object.GetType, so it hides it. A call
			// through a CValve-typed reference runs this method and queries the device through
			// command 35, while a call through an object-typed reference still returns the runtime
			// Type.
			System.Byte eValveType = new System.Byte();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 35, ref parameters, out result, ML600System.mSystemTimeout );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			// Exactly one value is required before the byte is read.
			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The value must be a boxed Byte. A boxed Int32 holding the same number would fail
			// this unboxing cast.
			eValveType = (System.Byte)result[0];

			return eValveType;
		}


		///<summary>
		/// Gets Valve type.
		///</summary>
		[HoiType((byte)0x01, 35, HoiType.HoiMethodType.Status)]
		 public  System.Byte GetType( System.TimeSpan timeout )
		{
			// Command 35 read with the caller's wait. Having a parameter, this overload does not
			// hide Object.GetType.
			System.Byte eValveType = new System.Byte();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// A fractional millisecond part of the TimeSpan is dropped here.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 35, ref parameters, out result, (int)timeout.TotalMilliseconds );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The byte is returned as received, without any mapping.
			eValveType = (System.Byte)result[0];

			return eValveType;
		}


		///<summary>
		/// Gets Valve type.
		///</summary>
		[HoiType((byte)0x01, 35, HoiType.HoiMethodType.Status)]
		 public  System.Byte GetType(out HoiResult warnings)
		{
			// Command 35 with the system timeout and warning output.
			System.Byte eValveType = new System.Byte();
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 35, ref parameters, out result, out warnings, ML600System.mSystemTimeout );
				// Device warnings pass through mErrorLookup before they reach the caller or the
				// log.
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The byte is returned even when warnings were reported.
			eValveType = (System.Byte)result[0];

			return eValveType;
		}


		///<summary>
		/// Gets Valve type.
		///</summary>
		[HoiType((byte)0x01, 35, HoiType.HoiMethodType.Status)]
		 public  System.Byte GetType( System.TimeSpan timeout, out HoiResult warnings )
		{
			// Command 35 with a caller timeout and warning output.
			System.Byte eValveType = new System.Byte();
			warnings = null;
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// Both the out warnings and the caller's wait are supplied in one call.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 35, ref parameters, out result, out warnings, (int)timeout.TotalMilliseconds );
				if (warnings.Count > 0)
				{
					 ComLinkException exception = new ComLinkException(warnings);
					 mErrorLookup.ResolveError(exception);
					 warnings = exception.HoiResult;
					 mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			if (result.Length != 1) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// Unboxes the single returned slot as a Byte.
			eValveType = (System.Byte)result[0];

			return eValveType;
		}


		///<summary>
		/// Gets Returns the valid faster value range.  As absolute moves less than 300z are performed at an acceleration in the area of a few 10k inc/s2 and an initial speed of 1 inc/Z[inc/s in MIN] any faster values of profile compositions moving more distance in one stroke should be governed by this function 
		///</summary>
		[HoiType((byte)0x01, 36, HoiType.HoiMethodType.Status)]
		 public  void GetValidAbsoluteMoveRange(out System.UInt16 Min, out System.UInt16 Max)
		{
			// Min and Max start at 0. They receive reply values only after the two-value check
			// below passes.
			Min = new System.UInt16();
			Max = new System.UInt16();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// Command 36 is a status read with no arguments, using the system timeout.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref parameters, out result, ML600System.mSystemTimeout );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			// This reply must hold exactly two values. One or three values throw
			// ComLinkSizeOfReturnParametersNotValid before either out parameter is overwritten.
			if (result.Length != 2) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// The order is fixed: the first returned value becomes Min and the second becomes Max.
			// Nothing here checks that Min is not above Max, and both must be boxed UInt16 values.
			Min = (System.UInt16)result[0];
			Max = (System.UInt16)result[1];
		}


		///<summary>
		/// Gets Returns the valid faster value range.  As absolute moves less than 300z are performed at an acceleration in the area of a few 10k inc/s2 and an initial speed of 1 inc/Z[inc/s in MIN] any faster values of profile compositions moving more distance in one stroke should be governed by this function 
		///</summary>
		[HoiType((byte)0x01, 36, HoiType.HoiMethodType.Status)]
		 public  void GetValidAbsoluteMoveRange(out System.UInt16 Min, out System.UInt16 Max, System.TimeSpan timeout)
		{
			// In this overload the timeout comes after the two out parameters. The exchange and
			// the checks otherwise match the overload above.
			Min = new System.UInt16();
			Max = new System.UInt16();
			if (mComLink == null) 
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set." );
			}
			if (mAddress == null) 
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set." );
			}

			object[] parameters = new Object[0];
			object[] result = null;

			try 
			{
				// The caller's TimeSpan is truncated to whole milliseconds, e.g. 1.5 seconds
				// becomes 1500.
				mComLink.SendAndReceive( mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref parameters, out result, (int)timeout.TotalMilliseconds );
			}
			catch ( ComLinkException exception ) 
			{
				ML600System.ResolveException( exception );
			}

			// The two-value rule applies here as well.
			if (result.Length != 2) 
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// Min is taken from the first slot and Max from the second, both unboxed as UInt16.
			Min = (System.UInt16)result[0];
			Max = (System.UInt16)result[1];
		}
	}
}
