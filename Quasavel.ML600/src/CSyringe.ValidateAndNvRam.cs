using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.ML600.ISyringeNamespace;

namespace Quasavel.ML600
{
	/// <summary>
	/// Implementation for the Syringe device subsystem.
	/// </summary>
	/// <revision date="03/22/06">
	/// <description language="DE">Eingang in ML-Star-Projekt</description>
	/// <description language="EN">Check in into ML-Star projekt</description>
	/// </revision>
	/// <revision date="06/08/06">
	/// <description language="DE">Anpassung an neues Serverinterface mit Warnings</description>
	/// <description language="EN">Implementation of the new server interface with warnings</description>
	/// </revision>
	/// <version>2.0.0.0</version>
	/// <implements>ISyringe</implements>
	/// 
	public partial class CSyringe : HoiServer, ISyringeNamespace.ISyringe
	{
		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>63</transactioncode>
		[HoiType( 0x01, 63, HoiType.HoiMethodType.Status )]
		public uint ValidateDispenseVolume( uint RequestedVolume, out HoiResult warnings )
		{
			// Only returned after line 95 has overwritten it. The branch above that line throws,
			// so 0 is never handed back as a default.
			uint retVal = 0;

			// C# requires an argument passed by ref to be definitely assigned, so the out
			// parameter is set to null before it goes to SendAndReceive.
			warnings = null;
			// One slot per request parameter. Transaction 63 takes only the requested volume.
			object[] data = new object[1];
			// Passed by ref so SendAndReceive can hand back the reply array.
			object[] response = null;

			// Check that class has been initialized properly.
			if( null== mComLink)
			{
				// Both references are checked before the request is built or sent, so a partly set
				// up instance fails without any traffic to the device.
				throw new NullReferenceException( "A reference to a ComLink instance has not been set.");
			}
			if ( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data [0] = RequestedVolume;

			// Only ComLinkException is caught and routed to ML600System.ResolveException. Any
			// other exception type from the link propagates to the caller unchanged.
			try
			{
				// This is a status request, so the action is 0 rather than CommandRequest.
				// Interface 0x01 and transaction 63 repeat the pair in the HoiType attribute
				// above; change both together. Overloads without a timeout argument use
				// ML600System.mSystemTimeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.StatusRequest,
										63,
										ref data,
										ref response,
										ref warnings,
										ML600System.mSystemTimeout );

				// Warnings do not abort the call. They are wrapped in an exception only so
				// mErrorLookup can resolve them, and the device's reply is still returned below.
				if( warnings.Count> 0 )
				{
					// This exception is only a carrier for the warnings and is not thrown here.
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolving must come before the next two lines. Otherwise the result read
					// back and the text logged would be the raw warnings, not the resolved ones.
					mErrorLookup.ResolveError(ComException);
					// The caller receives the resolved result, not the object the link produced.
					warnings = ComException.HoiResult;
					// Warning entries are separated by ';' in the text. Each one becomes a newline
					// so every warning gets its own log line, e.g. "A;B" is logged as "A" and "B"
					// on two lines.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
			// Exactly one reply element is accepted. An empty reply, or one with extra elements,
			// is rejected as ComLinkSizeOfReturnParametersNotValid.
			if( response.Length != 1 )
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid) );
			}
			else
			{
				// Unboxing requires the element to be a boxed uint exactly. Any other boxed type,
				// even int, makes this cast throw InvalidCastException.
				retVal = (uint) response[0];
			}
			return retVal;
		}


		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>63</transactioncode>
		[HoiType( 0x01, 63, HoiType.HoiMethodType.Status )]
		public uint ValidateDispenseVolume( uint RequestedVolume, TimeSpan timeout )
		{
			// Same contract as the warnings overload, but the device's warnings are not requested,
			// resolved or logged.
			uint retVal = 0;
			object[] data = new object[1];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data[0] = RequestedVolume;

			// As above, only ComLinkException is routed to ML600System.ResolveException.
			try
			{
				// The int cast truncates toward zero: TimeSpan.FromSeconds(2.5) gives 2500 and 1.9
				// ms gives 1. The cast does not clamp, so the timeout must stay below int.MaxValue
				// milliseconds, about 24.8 days.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.StatusRequest,
										63,
										ref data,
										ref response,
										(int)(timeout.TotalMilliseconds) );
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
			// A single-element reply is required here as well. Any other length throws
			// ComLinkSizeOfReturnParametersNotValid.
			if( response.Length != 1 )
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			else
			{
				// The element must be a boxed uint for this unboxing cast to succeed.
				retVal = (uint) response[0];
			}
			return retVal;
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>63</transactioncode>
		[HoiType( 0x01, 63, HoiType.HoiMethodType.Status )]
		public uint ValidateDispenseVolume( uint RequestedVolume, TimeSpan timeout, out HoiResult warnings )
		{
			uint retVal = 0;

			// Must be assigned before being passed by ref to SendAndReceive.
			warnings = null;
			object[] data = new object[1];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null== mComLink)
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set.");
			}
			if ( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data [0] = RequestedVolume;

			try
			{
				// Status request with the caller's timeout, truncated to whole milliseconds. The
				// warnings argument selects the SendAndReceive overload that reports device
				// warnings.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.StatusRequest,
										63,
										ref data,
										ref response,
										ref warnings,
										(int)(timeout.TotalMilliseconds) );

				// Warnings are resolved and logged but do not stop the reply from being returned.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolving comes before the reassignment and the log entry, so both carry the
					// resolved warnings.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					// One log line per warning, from splitting on ';'.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
			// Exactly one element is required in the reply.
			if( response.Length != 1 )
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid) );
			}
			else
			{
				// Requires a boxed uint. Any other element type throws InvalidCastException.
				retVal = (uint) response[0];
			}
			return retVal;
		}

		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>64</transactioncode>
		[HoiType( 0x01, 64, HoiType.HoiMethodType.Status )]
		public uint ValidateAspirateVolume( uint RequestedVolume )
		{
			// Aspirate check. The shape matches the dispense check; only the transaction code
			// differs, 64 instead of 63.
			uint retVal = 0;
			// Transaction 64 takes a single parameter, the requested volume.
			object[] data = new object[1];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data[0] = RequestedVolume;

			// Only ComLinkException is routed to ML600System.ResolveException; other exceptions
			// propagate.
			try
			{
				// Status request (action 0) for transaction 64, matching the HoiType attribute,
				// with the system-wide default timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.StatusRequest,
										64,
										ref data,
										ref response,
										ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
			// Any reply length other than one throws ComLinkSizeOfReturnParametersNotValid.
			if( response.Length != 1 )
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid) );
			}
			else
			{
				// The reply element must be a boxed uint.
				retVal = (uint) response[0];
			}
			return retVal;
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>64</transactioncode>
		[HoiType( 0x01, 64, HoiType.HoiMethodType.Status )]
		public uint ValidateAspirateVolume( uint RequestedVolume, TimeSpan timeout )
		{
			// Same as the previous overload except for the caller-supplied timeout.
			uint retVal = 0;
			object[] data = new object[1];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data[0] = RequestedVolume;

			try
			{
				// The timeout is truncated to whole milliseconds by the int cast and must stay
				// within int range.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.StatusRequest,
										64,
										ref data,
										ref response,
										(int)(timeout.TotalMilliseconds) );
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
			// Exactly one element is accepted.
			if( response.Length != 1 )
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid) );
			}
			else
			{
				// The unboxing cast requires a boxed uint.
				retVal = (uint) response[0];
			}
			return retVal;
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>64</transactioncode>
		[HoiType( 0x01, 64, HoiType.HoiMethodType.Status )]
		public uint ValidateAspirateVolume( uint RequestedVolume, out HoiResult warnings )
		{
			uint retVal = 0;

			// A ref argument must be definitely assigned, hence the null before the call.
			warnings = null;
			object[] data = new object[1];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null== mComLink)
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set.");
			}
			if ( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data [0] = RequestedVolume;

			try
			{
				// Transaction 64 with the default timeout. The warnings argument selects the
				// overload that reports device warnings.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.StatusRequest,
										64,
										ref data,
										ref response,
										ref warnings,
										ML600System.mSystemTimeout );

				// Warnings are resolved and logged, and the reply is still returned.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolving runs first so the caller and the log both see resolved warnings.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					// Splitting on ';' puts each warning on its own log line.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
			// Exactly one reply element is accepted.
			if( response.Length != 1 )
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid) );
			}
			else
			{
				// The element must be a boxed uint.
				retVal = (uint) response[0];
			}
			return retVal;
		}

		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>64</transactioncode>
		[HoiType( 0x01, 64, HoiType.HoiMethodType.Status )]
		public uint ValidateAspirateVolume( uint RequestedVolume, TimeSpan timeout, out HoiResult warnings )
		{
			uint retVal = 0;

			// Set before the ref call, as C# requires.
			warnings = null;
			object[] data = new object[1];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null== mComLink)
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set.");
			}
			if ( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data [0] = RequestedVolume;

			try
			{
				// Transaction 64 with the caller's timeout in whole milliseconds.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.StatusRequest,
										64,
										ref data,
										ref response,
										ref warnings,
										(int)(timeout.TotalMilliseconds) );

				// Warnings do not abort the call.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolve before reading back the result and logging it.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
			// Exactly one reply element is accepted.
			if( response.Length != 1 )
			{
				throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid) );
			}
			else
			{
				// The element must be a boxed uint.
				retVal = (uint) response[0];
			}
			return retVal;
		}


		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>65</transactioncode>
		[HoiType( 0x01, 65, HoiType.HoiMethodType.Command )]
		public void SaveConfigToNvRam()
		{
			// Transaction 65 takes no parameters, so the payload is an empty array, not null.
			object[] data = new object[0];
			// The reply is never read after the call. A command reports success only by returning
			// without an exception.
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				// Checked before sending, so nothing reaches the device from an unconfigured
				// instance.
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Only ComLinkException is routed to ML600System.ResolveException.
			try
			{
				// Configuration commands use CommandRequest as the action, unlike the volume
				// checks, which pass 0.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										65,
										ref data,
										ref response,
										ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>65</transactioncode>
		[HoiType( 0x01, 65, HoiType.HoiMethodType.Command )]
		public void SaveConfigToNvRam( TimeSpan timeout )
		{
			// Same as the previous overload except for the caller-supplied timeout.
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Timeout is truncated to whole milliseconds and must fit in an int.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										65,
										ref data,
										ref response,
										(int)(timeout.TotalMilliseconds) );
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>65</transactioncode>
		[HoiType( 0x01, 65, HoiType.HoiMethodType.Command )]
		public void SaveConfigToNvRam( out HoiResult warnings )
		{
			// Assigned before the ref call below, as C# requires.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 65 with the default timeout, requesting device warnings.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										65,
										ref data,
										ref response,
										ref warnings,
										ML600System.mSystemTimeout );

				// Warnings are resolved and logged but do not turn the command into a failure.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolving first means the returned result and the log entry hold the
					// resolved warnings.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					// One log line per ';'-separated warning.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>65</transactioncode>
		[HoiType( 0x01, 65, HoiType.HoiMethodType.Command )]
		public void SaveConfigToNvRam( TimeSpan timeout, out HoiResult warnings )
		{
			// Assigned before the ref call, as C# requires.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 65 with the caller's timeout, truncated to milliseconds.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										65,
										ref data,
										ref response,
										ref warnings,
										(int)(timeout.TotalMilliseconds) );

				// Non-empty warnings are resolved, passed back and logged. The command itself is
				// not failed.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Must precede the reassignment and the log entry.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>66</transactioncode>
		[HoiType( 0x01, 66, HoiType.HoiMethodType.Command )]
		public void LoadConfigFromNvRam()
		{
			// Transaction 66 has no parameters.
			object[] data = new object[0];
			// Not read after the call. Only an exception signals failure.
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Only ComLinkException is routed to ML600System.ResolveException.
			try
			{
				// Command 66 with the default timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										66,
										ref data,
										ref response,
										ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>66</transactioncode>
		[HoiType( 0x01, 66, HoiType.HoiMethodType.Command )]
		public void LoadConfigFromNvRam( TimeSpan timeout )
		{
			// Same as above, with a caller-supplied timeout.
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Timeout in whole milliseconds, which must fit in an int.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										66,
										ref data,
										ref response,
										(int)(timeout.TotalMilliseconds) );
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>66</transactioncode>
		[HoiType( 0x01, 66, HoiType.HoiMethodType.Command )]
		public void LoadConfigFromNvRam( out HoiResult warnings )
		{
			// Assigned before the ref call.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 66, default timeout, device warnings requested.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										66,
										ref data,
										ref response,
										ref warnings,
										ML600System.mSystemTimeout );

				// Warnings are resolved and logged; the command is not failed by them.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolve before the result is read back and logged.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>66</transactioncode>
		[HoiType( 0x01, 66, HoiType.HoiMethodType.Command )]
		public void LoadConfigFromNvRam( TimeSpan timeout, out HoiResult warnings )
		{
			// Assigned before the ref call.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 66 with the caller's timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										66,
										ref data,
										ref response,
										ref warnings,
										(int)(timeout.TotalMilliseconds) );

				// Warnings do not fail the command.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolve before reading back and logging.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>67</transactioncode>
		[HoiType( 0x01, 67, HoiType.HoiMethodType.Command )]
		public void LoadFactoryDefaultConfig()
		{
			// Transaction 67 has no parameters.
			object[] data = new object[0];
			// Not read after the call. Only an exception signals failure.
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 67 with the default timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										67,
										ref data,
										ref response,
										ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>67</transactioncode>
		[HoiType( 0x01, 67, HoiType.HoiMethodType.Command )]
		public void LoadFactoryDefaultConfig( TimeSpan timeout )
		{
			// Same as above, with a caller-supplied timeout.
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										67,
										ref data,
										ref response,
										(int)(timeout.TotalMilliseconds) );
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>67</transactioncode>
		[HoiType( 0x01, 67, HoiType.HoiMethodType.Command )]
		public void LoadFactoryDefaultConfig( out HoiResult warnings )
		{
			// Assigned before the ref call.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 67, default timeout, device warnings requested.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										67,
										ref data,
										ref response,
										ref warnings,
										ML600System.mSystemTimeout );

				// Warnings are resolved and logged; they are not treated as failure.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolve before reading back and logging.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>67</transactioncode>
		[HoiType( 0x01, 67, HoiType.HoiMethodType.Command )]
		public void LoadFactoryDefaultConfig( TimeSpan timeout, out HoiResult warnings )
		{
			// Assigned before the ref call.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 67 with the caller's timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										67,
										ref data,
										ref response,
										ref warnings,
										(int)(timeout.TotalMilliseconds) );

				// Warnings do not fail the command.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolve before the result is read back and logged.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>68</transactioncode>
		[HoiType( 0x01, 68, HoiType.HoiMethodType.Command )]
		public void EraseSavedConfig()
		{
			// Transaction 68 has no parameters.
			object[] data = new object[0];
			// Not read after the call. Only an exception signals failure.
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 68 with the default timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										68,
										ref data,
										ref response,
										ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>68</transactioncode>
		[HoiType( 0x01, 68, HoiType.HoiMethodType.Command )]
		public void EraseSavedConfig( TimeSpan timeout )
		{
			// Same as above, with a caller-supplied timeout.
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Timeout truncated to whole milliseconds.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										68,
										ref data,
										ref response,
										(int)(timeout.TotalMilliseconds) );
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>68</transactioncode>
		[HoiType( 0x01, 68, HoiType.HoiMethodType.Command )]
		public void EraseSavedConfig( out HoiResult warnings )
		{
			// Assigned before the ref call.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 68, default timeout, device warnings requested.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										68,
										ref data,
										ref response,
										ref warnings,
										ML600System.mSystemTimeout );

				// Warnings are resolved and logged; they are not treated as failure.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolve before reading back and logging.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}


		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <revision date="07/13/06">
		///		<description language="DE">Reservierte Variablen wurden entfernt, setzen der Warnings</description>
		///		<description language="EN">Reserved variable are removed, set up of the warnings</description>
		/// </revision>
		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>68</transactioncode>
		[HoiType( 0x01, 68, HoiType.HoiMethodType.Command )]
		public void EraseSavedConfig( TimeSpan timeout, out HoiResult warnings )
		{
			// Assigned before the ref call.
			warnings = null;
			object[] data = new object[0];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			try
			{
				// Command 68 with the caller's timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										68,
										ref data,
										ref response,
										ref warnings,
										(int)(timeout.TotalMilliseconds) );

				// Warnings do not fail the command.
				if( warnings.Count> 0 )
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ComException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolve before the result is read back and logged.
					mErrorLookup.ResolveError(ComException);
					warnings = ComException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>1.1.0.0</version>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>69</transactioncode>
		[HoiType( 0x01, 69, HoiType.HoiMethodType.Command )]
		public void InitializeWithVelocity( UInt32 Velocity,
											Byte DriveCurrent,
											Byte eInitPhase )
		{
			// Three slots in a fixed order: velocity, drive current, init phase. The slot order is
			// the parameter order of transaction 69.
			object[] data = new object[3];
			// Not read after the call. Only an exception signals failure.
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data[0] = Velocity;
			// Stored boxed as Byte, so the link receives a Byte object. Changing a parameter's
			// type changes the boxed type handed over.
			data[1] = DriveCurrent;
			data[2] = eInitPhase;
			// All three values are passed through unchecked. Range checks, if any, happen on the
			// device side.
			try
			{
				// Command 69 with the default timeout.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										69,
										ref data,
										ref response,
										ML600System.mSystemTimeout);
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

		/// <version>2.0.0.0</version>
		/// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException">
		/// A <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException"/> exception is thrown if an error occurs with the
		/// communications
		/// </exception>
		/// <exception cref="NullReferenceException">
		/// <para>This exception is thrown if a <see cref="Quasavel.Components.TransportLayer.HoiPacket"/>, <see cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink"/>, or HARP address
		/// instance was not initialized</para>
		/// </exception>
		/// <seealso cref="ML600System.mSystemTimeout"/>
		/// <transactioncode>69</transactioncode>
		[HoiType( 0x01, 69, HoiType.HoiMethodType.Command )]
		public void InitializeWithVelocity( UInt32 Velocity,
											Byte DriveCurrent,
											Byte eInitPhase,
											TimeSpan timeout )
		{
			// Same layout as the overload above, with a caller-supplied timeout.
			object[] data = new object[3];
			object[] response = null;

			// Check that class has been initialized properly.
			if( null == mComLink )
			{
				throw new NullReferenceException( "A reference to a ComLink instance has not been set." );
			}
			if( null == mAddress )
			{
				throw new NullReferenceException( "A reference to a HARP address instance has not been set." );
			}

			// Build up command
			data[0] = Velocity;
			// Boxed as Byte, like the overload above.
			data[1] = DriveCurrent;
			data[2] = eInitPhase;
			try
			{
				// Timeout truncated to whole milliseconds; it must fit in an int.
				mComLink.SendAndReceive( mAddress,
										0x01,
										HoiPacket2Constants.Hoi2Action.CommandRequest,
										69,
										ref data,
										ref response,
										(int)(timeout.TotalMilliseconds) );
			}
			catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException comErr)
			{
				ML600System.ResolveException(comErr);
			}
		}

	}
}
