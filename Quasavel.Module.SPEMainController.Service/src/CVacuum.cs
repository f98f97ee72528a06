/*
 * Exposes a remote vacuum unit as an object whose methods and properties each become one request
 * and reply over mComLink, sent from mSPEMainControllerSystem.Address to mDstAddress. Every member
 * first checks that mComLink and mDstAddress are set, packs its inputs in order into an object
 * array, and calls SendAndReceive with code 1, the id from its HoiTypeAttribute, and action 3 for
 * Command members or action 0 for Status members. Most operations come in four overloads: they use
 * either the system timeout or a caller TimeSpan, and either return or drop an out HoiResult of
 * warnings that mErrorLookup has already processed. A ComLinkException from the exchange is passed
 * to mSPEMainControllerSystem.ResolveException. Status members then check how many values came
 * back and unbox them into their typed results. Properties always use the system timeout and never
 * return warnings.
 */
namespace Quasavel.SPEMainController.Service
{
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

	/// <summary>
	/// The fixed Guid, the AutoDual class interface and ComVisible(true) make the class visible to
	/// COM with a stable identity. AutoDual also exposes its public members through a generated
	/// dual interface, so renaming, reordering or removing public members changes what COM clients
	/// see.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("27336908-DD15-4139-919D-AAFE6A287070")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public class CVacuum : HoiServer, Quasavel.SPEMainController.Service.IVacuumNamespace.IVacuum
	{
		/// <summary>
		/// Passes all six arguments to the base class unchanged and does no work of its own. Every
		/// member below depends on the connection, destination address and error lookup being
		/// present afterwards, and checks the first two again on each call.
		/// </summary>
		internal CVacuum( SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address ) : base( sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address )
		{
		}

		/// <summary>
		/// Command id 1 with one argument, using the system timeout. It sends the request and reads
		/// no values from the reply.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time )
		{
			// These guards run before anything is built or sent, so a missing connection or
			// address fails with InvalidOperationException and leaves no request on the link.
			// Every member in the class repeats the same two checks in the same order.
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			// The array length must equal the number of arguments the device expects for this id:
			// one value here, zero for Stop and every Status query, and two for the id 15 Start
			// overloads.
			object[] arguments  = new object[1];

			object[] results = null;

			// The uint is boxed into the array as a uint. The position in the array is the
			// argument's position in the request.
			arguments [0] = time;

			try
			{
				// The two casts supply the interface code (1) and command id (1) that also appear
				// in the HoiTypeAttribute above, and action 3 is the value every Command member in
				// this class uses. SystemTimeout sets how long this call waits for the reply.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 1, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
			}
			catch( ComLinkException comLinkException )
			{
				// Only ComLinkException is caught and handed to the system object. Any other
				// exception type from SendAndReceive goes straight to the caller.
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Same request as the first Start(uint), but it waits for the caller's timeout instead of
		/// the system timeout.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time, System.TimeSpan timeout )
		{
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[1];

			object[] results = null;

			arguments [0] = time;

			try
			{
				// TotalMilliseconds is a double and the cast truncates toward zero. For example,
				// TimeSpan.FromMilliseconds(2500.9) is sent as 2500, and a span under one
				// millisecond becomes 0.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 1, ref arguments , out results , (int) timeout.TotalMilliseconds );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Same request as Start(uint), but it uses the SendAndReceive overload that also reports a
		/// HoiResult. Any entries in that result are processed and returned through warnings.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time, out HoiResult warnings )
		{
			// Gives warnings a defined value before the guards, so the caller sees null when
			// nothing was reported or the call fails early.
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[1];

			object[] results = null;

			arguments [0] = time;

			try
			{
				// This SendAndReceive overload fills warnings separately from results. The method
				// returns normally even when warnings holds entries.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 1, ref arguments , out results , out warnings, mSPEMainControllerSystem.SystemTimeout );
				// Both a null result and an empty one (Count of 0) skip resolution and logging, so
				// warnings is handed back exactly as SendAndReceive produced it.
				if ( warnings != null && warnings.Count > 0 )
				{
					// The exception is created only to carry the HoiResult through the error
					// lookup and is never thrown. The call continues as a success.
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					// The lookup works on the exception object. Any changes it makes are read back
					// from comLinkException.HoiResult on the next line.
					mErrorLookup.ResolveError( comLinkException );
					// Returns the HoiResult after the lookup has processed it, so the caller gets
					// that version rather than the raw one from the link.
					warnings = comLinkException.HoiResult;

					// Writes a log entry only when the resolved result holds errors or warnings.
					// Each ';' in the message becomes a line break, so a message "A;B" is logged
					// as two lines, A and B.
					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Combines the caller timeout with warning reporting. Its resolution and logging steps
		/// match Start(uint, out HoiResult).
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time, System.TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[1];

			object[] results = null;

			arguments [0] = time;

			try
			{
				// Same exchange as the system-timeout version, except the wait is the caller's
				// TimeSpan truncated to whole milliseconds.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 1, ref arguments , out results , out warnings, (int) timeout.TotalMilliseconds );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Command id 2 takes no arguments, so an empty array is sent. Like Start, it reads no
		/// values from the reply.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command )]
		public void Stop(  )
		{
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			// A zero-length array still has to be passed, because SendAndReceive takes the
			// arguments by ref.
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				// Uses the same code 1 and action 3 as Start. Only the id (2) tells the two
				// commands apart on the link.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 2, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Stop with a caller timeout in place of SystemTimeout. The TimeSpan is truncated to whole
		/// milliseconds.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command )]
		public void Stop( System.TimeSpan timeout )
		{
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 2, ref arguments , out results , (int) timeout.TotalMilliseconds );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Stop with warning reporting. A non-empty result is resolved through mErrorLookup,
		/// returned through warnings and logged when it holds errors or warnings.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command )]
		public void Stop( out HoiResult warnings )
		{
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				// Uses the overload that returns a separate HoiResult. The warnings it reports do
				// not by themselves raise an exception.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 2, ref arguments , out results , out warnings, mSPEMainControllerSystem.SystemTimeout );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Stop with both a caller timeout and warning reporting. The handling after the exchange
		/// matches Stop(out HoiResult).
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Command )]
		public void Stop( System.TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 2, ref arguments , out results , out warnings, (int) timeout.TotalMilliseconds );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// Status id 3 returns one boolean read from the reply. Status members use action 0 rather
		/// than the action 3 used by commands.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumActive(  )
		{
			// The false default is overwritten on every normal return. If any step before the
			// unboxing throws, no value is returned at all.
			bool values = false;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				// Action 0 marks this as a query. The reply values arrive in results, which the
				// code after the try block checks and unboxes.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 3, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			// A reply with any other count of values raises ComLinkException with
			// ComLinkSizeOfReturnParametersNotValid. This throw is outside the try block, so it
			// reaches the caller without going through ResolveException.
			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			// Unboxing needs the reply value to be a boxed bool. Any other type, such as a boxed
			// int 1, throws InvalidCastException here.
			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// IsVacuumActive with a caller timeout. The reply must still hold exactly one boolean.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumActive( System.TimeSpan timeout )
		{
			bool values = false;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 3, ref arguments , out results , (int) timeout.TotalMilliseconds );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			// Applies the same one-value rule as the system-timeout overload. Replies with zero
			// values or two values both raise ComLinkException from this line.
			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// IsVacuumActive with warning reporting. Warnings are resolved and logged before the reply
		/// count is checked, so they are processed even when the count check then throws.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumActive( out HoiResult warnings )
		{
			bool values = false;

			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 3, ref arguments , out results , out warnings, mSPEMainControllerSystem.SystemTimeout );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			// This check sits outside the try block, so the ComLinkException it raises goes
			// straight to the caller and not through ResolveException.
			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// IsVacuumActive with both a caller timeout and warning reporting. It returns the single
		/// boolean from the reply.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumActive( System.TimeSpan timeout, out HoiResult warnings )
		{
			bool values = false;

			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 3, ref arguments , out results , out warnings, (int) timeout.TotalMilliseconds );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// Status id 4 sends a query and returns nothing. Unlike the other Status members it checks
		/// neither the count nor the type of the reply values, so it completes as soon as
		/// SendAndReceive returns.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status )]
		public void IsVacuumMaintained(  )
		{
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				// Uses action 0 and id 4 with an empty argument array. Whatever values come back
				// in results are left as they are.
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 4, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			
		}


		/// <summary>
		/// IsVacuumMaintained with a caller timeout, truncated to whole milliseconds.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status )]
		public void IsVacuumMaintained( System.TimeSpan timeout )
		{
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 4, ref arguments , out results , (int) timeout.TotalMilliseconds );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			
		}


		/// <summary>
		/// IsVacuumMaintained with warning reporting. Warnings are the only data this overload
		/// hands back to the caller.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status )]
		public void IsVacuumMaintained( out HoiResult warnings )
		{
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 4, ref arguments , out results , out warnings, mSPEMainControllerSystem.SystemTimeout );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			
		}


		/// <summary>
		/// IsVacuumMaintained with both a caller timeout and warning reporting.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Status )]
		public void IsVacuumMaintained( System.TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 4, ref arguments , out results , out warnings, (int) timeout.TotalMilliseconds );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			
		}


		/// <summary>
		/// Status id 5 returns a single boolean. It follows the same send, count check and unboxing
		/// steps as IsVacuumActive, with a different id.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumReleased(  )
		{
			bool values = false;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 5, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			// Requires exactly one reply value before element 0 is read, so a short reply raises
			// ComLinkException instead of IndexOutOfRangeException.
			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// IsVacuumReleased with a caller timeout. Apart from the wait, the steps match the
		/// system-timeout version.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumReleased( System.TimeSpan timeout )
		{
			bool values = false;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 5, ref arguments , out results , (int) timeout.TotalMilliseconds );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// IsVacuumReleased with warning reporting. Resolution and logging happen inside the try
		/// block, before the count check.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumReleased( out HoiResult warnings )
		{
			bool values = false;

			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 5, ref arguments , out results , out warnings, mSPEMainControllerSystem.SystemTimeout );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// IsVacuumReleased with both a caller timeout and warning reporting.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status )]
		public bool IsVacuumReleased( System.TimeSpan timeout, out HoiResult warnings )
		{
			bool values = false;

			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 5, ref arguments , out results , out warnings, (int) timeout.TotalMilliseconds );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			if ( results.Length != 1 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			values = (bool) results [0];
			return values ;
		}


		/// <summary>
		/// Status id 6 returns two values through out parameters: a float array and a single float.
		/// The reply has to hold exactly those two, in that order.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status )]
		public void GetLastSamples( out float[] samples, out float lowest )
		{
			// Out parameters must be assigned before the method returns. Setting both here first
			// means each one has a value on every path, and the real values replace them only
			// after the count check passes.
			samples = null;
			 lowest = 0;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 6, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			// Two values are required. For example, a reply holding only the array raises
			// ComLinkException before either out parameter is overwritten.
			if ( results.Length != 2 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			// The cast passes on the array object that came back in the reply. The second value
			// must be a boxed float, so a boxed double would throw InvalidCastException.
			samples = (float[]) results [0];
			lowest = (float) results [1];
		}


		/// <summary>
		/// GetLastSamples with a caller timeout. Here the TimeSpan comes after the two out
		/// parameters instead of first.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status )]
		public void GetLastSamples( out float[] samples, out float lowest, System.TimeSpan timeout )
		{
			samples = null;
			 lowest = 0;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 6, ref arguments , out results , (int) timeout.TotalMilliseconds );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			if ( results.Length != 2 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			samples = (float[]) results [0];
			lowest = (float) results [1];
		}


		/// <summary>
		/// GetLastSamples with warning reporting. warnings is initialised together with the two
		/// data outputs.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status )]
		public void GetLastSamples( out float[] samples, out float lowest, out HoiResult warnings )
		{
			samples = null;
			 lowest = 0;
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 6, ref arguments , out results , out warnings, mSPEMainControllerSystem.SystemTimeout );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			if ( results.Length != 2 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			samples = (float[]) results [0];
			lowest = (float) results [1];
		}


		/// <summary>
		/// GetLastSamples with both a caller timeout and warning reporting. The outputs are filled
		/// only after the reply holds exactly two values.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status )]
		public void GetLastSamples( out float[] samples, out float lowest, System.TimeSpan timeout, out HoiResult warnings )
		{
			samples = null;
			 lowest = 0;
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[0];

			object[] results = null;
;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 6, ref arguments , out results , out warnings, (int) timeout.TotalMilliseconds );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}

			if ( results.Length != 2 )
				throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

			samples = (float[]) results [0];
			lowest = (float) results [1];
		}


		/// <summary>
		/// Command id 15 is a separate command from the one-argument Start (id 1). It sends two
		/// arguments, the time and the flag, in that order.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time, bool disableUpperLimitCheck )
		{
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			// The length of 2 matches the two values that id 15 carries. Sending one or three
			// values would change the request the device receives.
			object[] arguments  = new object[2];

			object[] results = null;

			// The order matters: time goes in at index 0 and the flag at index 1, and every id 15
			// overload fills the array the same way.
			arguments [0] = time;
			arguments [1] = disableUpperLimitCheck;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 15, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// The id 15 Start with a caller timeout in place of SystemTimeout.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time, bool disableUpperLimitCheck, System.TimeSpan timeout )
		{
			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[2];

			object[] results = null;

			arguments [0] = time;
			arguments [1] = disableUpperLimitCheck;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 15, ref arguments , out results , (int) timeout.TotalMilliseconds );
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// The id 15 Start with warning reporting. It follows the same resolve, return and log
		/// sequence as the other overloads that report warnings.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time, bool disableUpperLimitCheck, out HoiResult warnings )
		{
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[2];

			object[] results = null;

			arguments [0] = time;
			arguments [1] = disableUpperLimitCheck;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 15, ref arguments , out results , out warnings, mSPEMainControllerSystem.SystemTimeout );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// The id 15 Start with both a caller timeout and warning reporting.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command )]
		public void Start( uint time, bool disableUpperLimitCheck, System.TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;

			if ( mComLink == null )
				throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
			if ( mDstAddress == null )
				throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
			object[] arguments  = new object[2];

			object[] results = null;

			arguments [0] = time;
			arguments [1] = disableUpperLimitCheck;

			try
			{
				mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 15, ref arguments , out results , out warnings, (int) timeout.TotalMilliseconds );
				if ( warnings != null && warnings.Count > 0 )
				{
					ComLinkException comLinkException = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( warnings );
					mErrorLookup.ResolveError( comLinkException );
					warnings = comLinkException.HoiResult;

					if ( comLinkException.HoiResult.ErrorsExist == true || comLinkException.HoiResult.WarningsExist == true )
						mComLink.InsertLogEntry( comLinkException.Message.Replace(';','\n') );
				}
			}
			catch( ComLinkException comLinkException )
			{
				mSPEMainControllerSystem.ResolveException( comLinkException );
			}
		}


		/// <summary>
		/// A read-only property backed by Status id 7 that returns one float. Each read sends a
		/// fresh request, because nothing is cached. DebuggerBrowsable Never stops the debugger's
		/// variable windows from showing this property, so inspecting the object does not start an
		/// exchange with the device.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Status )]
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		public float VacuumMaintainedMaximumVacuum
		{
			get
			{
				float values = 0;

				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				object[] arguments  = new object[0];

				object[] results = null;

				try
				{
					// Getters have no timeout parameter, so every property read waits for
					// SystemTimeout.
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 7, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}

				if ( results.Length != 1 )
					throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

				// The reply value must be a boxed float for this unboxing to succeed.
				values = (float) results [0];
				return values ;
			}
		}


		/// <summary>
		/// A read-only float property backed by Status id 8. Each read sends one query and returns
		/// the single float in the reply.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status )]
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		public float VacuumMaintainedMinimumVacuum
		{
			get
			{
				float values = 0;

				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				object[] arguments  = new object[0];

				object[] results = null;

				try
				{
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 8, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}

				if ( results.Length != 1 )
					throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

				values = (float) results [0];
				return values ;
			}
		}


		/// <summary>
		/// A read-only float property backed by Status id 9. It uses the same send, count check and
		/// unboxing pattern as the other float properties.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Status )]
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		public float ReleasedVacuum
		{
			get
			{
				float values = 0;

				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				object[] arguments  = new object[0];

				object[] results = null;

				try
				{
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 9, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}

				if ( results.Length != 1 )
					throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

				values = (float) results [0];
				return values ;
			}
		}


		/// <summary>
		/// A read-only boolean property backed by Status id 10. Each read sends one query with no
		/// arguments.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Status )]
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		public bool VacuumOverCurrent
		{
			get
			{
				bool values = false;

				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				object[] arguments  = new object[0];

				object[] results = null;

				try
				{
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 10, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}

				if ( results.Length != 1 )
					throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

				values = (bool) results [0];
				return values ;
			}
		}


		/// <summary>
		/// A read-write property that uses two ids: reading sends Status id 12 with action 0, and
		/// writing sends Command id 11 with action 3. The two HoiTypeAttributes on the property
		/// record those two ids.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Status )]
		[HoiTypeAttribute( (byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command )]
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		public bool MinimumVacuumCheckEnabled
		{
			get
			{
				bool values = false;

				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				object[] arguments  = new object[0];

				object[] results = null;

				try
				{
					// The getter queries id 12, not id 11, which belongs to the setter.
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 12, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}

				if ( results.Length != 1 )
					throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

				values = (bool) results [0];
				return values ;
			}
			// Each assignment sends id 11 with the new value as the only argument and reads
			// nothing back. A later read of the property asks the device again and does not reuse
			// the written value.
			set
			{
				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				// Holds the single boxed bool from the implicit value parameter. The array is sent
				// by ref just like the method arguments.
				object[] arguments  = new object[1];
				object[] results = null;
				arguments [0] = value;

				try
				{
					// Action 3 and id 11 match the Command attribute. The setter always uses
					// SystemTimeout and reports no warnings.
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 11, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}
			}
		}


		/// <summary>
		/// A read-write boolean with the same split as MinimumVacuumCheckEnabled: the getter uses
		/// Status id 14 and the setter uses Command id 13. The order of the attributes makes no
		/// difference to which id each accessor sends.
		/// </summary>
		[HoiTypeAttribute( (byte)1, (ushort)14, HoiTypeAttribute.HoiMethodType.Status )]
		[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]
		[HoiTypeAttribute( (byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Command )]
		public bool UseNewWasteSystem
		{
			// Sends id 14 with no arguments and requires exactly one boolean in the reply.
			get
			{
				bool values = false;

				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				object[] arguments  = new object[0];

				object[] results = null;

				try
				{
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 14, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}

				if ( results.Length != 1 )
					throw( new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException( new Quasavel.Components.TransportLayer.Protocols.HoiResult( Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid ) ) );

				values = (bool) results [0];
				return values ;
			}
			// Sends id 13 with the assigned bool as the only argument. A ComLinkException here
			// goes to ResolveException in the same way as for the methods.
			set
			{
				if ( mComLink == null )
					throw( new System.InvalidOperationException( "A reference to a ComLink instance has not been set." ) );
				if ( mDstAddress == null )
					throw( new System.InvalidOperationException( "A reference to a HARP address instance has not been set." ) );
				object[] arguments  = new object[1];
				object[] results = null;
				arguments [0] = value;

				try
				{
					// The setter uses id 13, not the getter's id 14, and does not read the reply.
					mComLink.SendAndReceive( mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 13, ref arguments , out results , mSPEMainControllerSystem.SystemTimeout );
				}
				catch( ComLinkException comLinkException )
				{
					mSPEMainControllerSystem.ResolveException( comLinkException );
				}
			}
		}
	}
}
