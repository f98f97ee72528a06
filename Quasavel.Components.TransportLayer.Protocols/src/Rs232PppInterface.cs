/*
 * Runs a framed, byte-stuffed link over a serial port. Outgoing packets get a CRC, have every
 * start, end or replace byte escaped, and are wrapped in start and end bytes. RecvThread hunts for
 * the start byte, reads and unescapes a header and payload, checks both CRCs and passes the packet
 * to OnReceive. Discovery frames let the two ends agree on a session id, a version and a
 * maintenance time; a request or acknowledge sets the established parameters and the connected
 * flag. A randomized maintenance deadline, pushed back by every byte read while connected, decides
 * when ReadHeader stops waiting and sends a keep-alive or a fresh discovery instead. Subclasses
 * supply the port I/O, the logging and the callbacks, and call RecvThread, which loops until
 * TernimateRecvThread is true.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.Protocols
{
	[ComVisible(false)]
	public abstract class Rs232PppInterface
	{
		#region Constants
		
		private const Byte mDiscoveryVersion = 0;

		/// <summary>
		/// Byte offsets inside the discovery payload: 0 is the frame type, 1 the version, 2 the
		/// session id and 3 is reserved. Offsets 4 and 6 each start a two-byte UInt16, so the
		/// minimum time fills bytes 4-5 and the maximum time fills bytes 6-7.
		/// </summary>
		private const byte mDiscoveryFrameTypePosition = 0;
		private const byte mDiscoveryVersionPosition = 1;
		private const byte mDiscoverySessionIdPosition = 2;
		private const byte mDiscoveryReservedPosition = 3;
		private const byte mDiscoveryMinimumTimePosition = 4;
		private const byte mDiscoveryMaximumTimePosition = 6;

		/// <summary>
		/// ResetTimer is given this value while no link exists. It is scaled by 1000 and spread by
		/// plus or minus mRateVariance, so the deadline lands between 950 and 1049.
		/// </summary>
		private const int mDiscoverRate = 1;
		private const int mRateVariance = 50;

		/// <summary>
		/// These three bytes frame the wire stream: start and end bracket each frame, and the
		/// replace byte escapes any of the three inside it by sending replace followed by the
		/// byte's complement.
		/// </summary>
		private const byte mStartByte = 0xAA;
		private const byte mReplaceByte = 0xBB;
		private const byte mEndByte = 0xCC;
		
		private const byte mVersion00 = 0x00;
		private const byte mVersion00Major = 0x00;
		
		private const byte mVersion10 = 0x10;
		private const byte mVersion10Major = 0x01;
		
		#endregion End of Constants
		
		#region Nested Classes

		/// <summary>
		/// Result of UnTranslate. mData holds the unescaped bytes. The flag is set when the buffer
		/// ended on a replace byte, so the caller must complement the first byte of its next read.
		/// </summary>
		protected class UnTranslatedData
		{
			public byte[] mData;
			public bool mTranslateNextFutureByte;

			public UnTranslatedData()
			{
				mData = null;
				mTranslateNextFutureByte = false;
			}
		}

		/// <summary>
		/// Session id and version of one side of the handshake. mComParamsIn holds what was
		/// accepted from a peer's discover, mComParamsOut holds what this end advertised in its own
		/// discover, and mComParamsEstablished holds the agreed values stamped on data and
		/// keep-alive frames.
		/// </summary>
		internal class CommunicationParameters
		{
			internal byte mSessionId = 0;
			internal Version mVersion = new Version( mVersion10 );

			internal CommunicationParameters( byte version, byte session )
			{
				Set( version, session );
			}

			internal void Set( byte version, byte session )
			{
				mVersion = new Version( version );
				mSessionId = session;
			}
		}

		private enum FrameType : byte
		{
			Discovery = 0,
			Data = 1,
		}
		
		#endregion End of Nested Classes

		#region Variables
		
		private Rs232PppPacket mCurrentRxPacket = null;

		/// <summary>
		/// Tally of how many header bytes were still missing after unescaping, indexed by that
		/// shortfall; ReadHeader fills it.
		/// </summary>
		private int[] HeaderReadStats = new int[Rs232PppPacket.HeaderLength];
		/// <summary>
		/// Same kind of tally for payload shortfalls. ReadData clamps the index at 255 so that
		/// larger shortfalls land in the last slot.
		/// </summary>
		private int[] DataReadStats = new int[byte.MaxValue + 1];	// byte in payload length

		/// <summary>
		/// Handlers indexed by their Protocol value, filled by Introduce and read by
		/// ProcessDataFrame.
		/// </summary>
		private IWireProtocol[] mSerialProtocol = new IWireProtocol[11];

		private byte mLastAtteptedSessionId = 0;

		// negotiation
		private UInt16 mMinimumMaintenanceTime;
		/// <summary>
		/// This end's acceptable maintenance-time range, advertised in discover frames. It defaults
		/// to 0 through 65535 until SetKeepAliveRate narrows it.
		/// </summary>
		private UInt16 mMaximumMaintenanceTime = UInt16.MaxValue;
		private UInt16 mNegotiatedMaintenanceTime = 1000;

		/// <summary>
		/// Milliseconds ReadHeader waits for a start byte before it sends a keep-alive or a
		/// discovery. ResetTimer sets it.
		/// </summary>
		private int mMaintenanceTime;
		
		private byte mCurrentHighestVersion = mVersion10;

		private DateTime mTimeOfLastDiscoverFrame = DateTime.Now;

		private Random mRand = new Random();

		private CommunicationParameters mComParamsIn = new CommunicationParameters( 0, 0 );
		private CommunicationParameters mComParamsOut = new CommunicationParameters( 0, 0 );
		private CommunicationParameters mComParamsEstablished = new CommunicationParameters( 0, 0 );

		private Rs232PppPacket mDiscoverFrame;
		private byte[] mDiscoveryPayload;

		private bool mConnected = false;

		private Rs232PppNetworkStats mStats = new Rs232PppNetworkStats();

		private DateTime mTimeOfLastRxStartFrame = DateTime.Now;
		
		#endregion End of Variables
		
		#region Constructors and Destructors
		
		public Rs232PppInterface()
			: base()
		{
			// One frame object is reused for every discovery, keep-alive and close message. Its
			// payload array is kept in mDiscoveryPayload, which those routines fill before they
			// send mDiscoverFrame.
			mDiscoverFrame = new Rs232PppPacket( new byte[ (int)Rs232PppDiscoveryData.DataLength ]
				, WireProtocol.WireProtocol0 );

			mDiscoverFrame.Flags = Rs232PppPacket.Flag.DiscoveryFrame; 

			mDiscoveryPayload = mDiscoverFrame.Payload;

			// Starts with the fast discovery deadline and no link, so the first read timeout
			// triggers Discover.
			ResetTimer( mDiscoverRate );
			mConnected = false;
			mTimeOfLastRxStartFrame = DateTime.Now;
		}
		
		#endregion End of Constructors and Destructors

		#region Methods
		
		public virtual List<String> GetTxStats()
		{
			return mStats.GetTxStats(); 
		}
		
		public virtual List<String> GetRxStats()
		{
			return mStats.GetRxStats(); 
		}
		
		/// <summary>
		/// Setting both bounds to one value makes this end offer a single maintenance time, so
		/// negotiation either settles on that value or finds no overlap.
		/// </summary>
		public void SetKeepAliveRate( UInt16 maintenanceRate )
		{
			mMinimumMaintenanceTime = maintenanceRate;
			mMaximumMaintenanceTime = maintenanceRate;
		}

		/// <summary>
		/// A null handler is ignored. A second handler with the same Protocol replaces the first.
		/// </summary>
		public void Introduce( IWireProtocol serialProtocol )
		{
			if( null != serialProtocol )
			{
				mSerialProtocol[(byte)serialProtocol.Protocol] = serialProtocol;
			}
		}

		/// <summary>
		/// Stamps the payload with the established version and session id, so the peer can tell
		/// which session the data belongs to.
		/// </summary>
		public void Send( byte[] data, int timeout )
		{
			Rs232PppPacket packet = new Rs232PppPacket( data, WireProtocol.WireProtocol0 );

			packet.Version = mComParamsEstablished.mVersion;
			packet.SessionId = mComParamsEstablished.mSessionId;

			SendInternal( packet, timeout );
		}

		private void SendInternal( Rs232PppPacket packet, int timeout )
		{
 			// The CRC is computed before the byte escaping, so the receiver checks it after
 			// unescaping.
 			packet.CalculateCrc();

			mStats.mTx.mBytes += packet.Length;
			mStats.mTx.mFrames ++;
			mStats.mTx.mLargestPacketSize = mStats.mTx.mLargestPacketSize > packet.Length ? mStats.mTx.mLargestPacketSize : packet.Length;

			if( Rs232PppDecoder.IsDiscoveryFrame( packet ) )
			{
				mStats.mTx.mDiscoveryFrames ++;
			}
			else if( Rs232PppDecoder.IsDataFrame( packet ) )
			{
				mStats.mTx.mDataFrames ++;

				// Data frames are counted but dropped while there is no link; discovery,
				// keep-alive and close frames always go out.
				if( false == mConnected )
				{
					// just busy us out
					mStats.mTx.mUnconnectedDataTxAttempts ++;
					return;
				}
			}

			// Escaping can only lengthen the data: a payload byte 0xCC goes out as 0xBB 0x33.
			// Start and end bytes are then added around the escaped bytes, so they never appear
			// inside a frame.
			byte[] data = Translate( Rs232PppDecoder.GetBytes( packet ) );

			byte[] buffer = new byte[ data.Length + 2 ] ;

			buffer[0] = mStartByte;
			buffer[buffer.Length - 1] = mEndByte;
			Array.Copy( data, 0, buffer, 1, data.Length );

			Send2( buffer, timeout );
		}
		
		[Obsolete("Use the overload that takes an integer timeout value")]
		protected abstract void Send( byte[] buffer );
		
		protected abstract void Send2( byte[] buffer, int timeout );

		protected abstract void OnConnected();
		protected abstract void OnClosed();
		protected abstract void OnConnectionLost();
		protected abstract void OnReceiveError( Exception ex );

		public abstract bool Connected
		{
			get;
		}
		protected abstract int Read( byte[] buffer, int offset, uint count, int timeOut );

		protected abstract void FlushRxBuffer( byte[] data );

		protected abstract bool TernimateRecvThread
		{
			get;
		}
		
		[Obsolete("Use the overload that takes an integer timeout value")]
		protected abstract void AddStringToLog( LoggingEntryType entryType, string data );
		protected abstract void AddStringToLog( LoggingEntryType entryType, string data, Int32 timeout );

		[Obsolete("Use the overload that takes an integer timeout value")]
		protected abstract void AddDataToLog( LoggingEntryType entryType, byte[] data );
		protected abstract void AddDataToLog( LoggingEntryType entryType, byte[] data, Int32 timeout );

		/// <summary>
		/// Does nothing without a link. It sends a close discovery frame with the established
		/// session id and clears the outgoing parameters, but leaves mConnected as it is.
		/// </summary>
		public void SendClosePacket()
		{
			if( mConnected )
			{
				Array.Clear( mDiscoveryPayload, 0, mDiscoveryPayload.Length );

				mDiscoveryPayload[mDiscoveryFrameTypePosition] = (byte)Rs232PppDiscoveryData.FrameType.Close;
				mDiscoveryPayload[mDiscoverySessionIdPosition] = mComParamsEstablished.mSessionId;

				mDiscoverFrame.SessionId = mComParamsEstablished.mSessionId;

				mDiscoverFrame.DataCrc = Rs232PppPacket.CalculateCrc( mDiscoveryPayload );

				SendInternal( mDiscoverFrame, 0 );

				mComParamsOut.Set( 0, 0 );
			}
		}
		
		/// <summary>
		/// Called by RecvThread only after both CRCs have passed. The decoded packet stays in
		/// mCurrentRxPacket, which the Version property reads. Any decoding or handler exception is
		/// logged and swallowed, so the receive loop keeps running.
		/// </summary>
		private void OnReceive( byte[] data )
		{
			mStats.mRx.mBytes += (uint)data.Length;
			mStats.mRx.mFrames ++;
			mStats.mRx.mLargestPacketSize = (uint)(mStats.mRx.mLargestPacketSize > (uint)data.Length ? (int)mStats.mRx.mLargestPacketSize : data.Length);

			try
			{
				mCurrentRxPacket = Rs232PppDecoder.Convert( data );

				// Only the frame-type bits of Flags choose the handler; frames of any other type
				// are counted in the byte and frame totals but otherwise ignored.
				switch( mCurrentRxPacket.Flags & Rs232PppPacket.Flag.FrameTypeMask )
				{
					case Rs232PppPacket.Flag.DiscoveryFrame:
						{
							mStats.mRx.mDiscoveryFrames ++;

							ProcessDiscoveryFrame( mCurrentRxPacket );
						}
						break;

					case Rs232PppPacket.Flag.DataFrame:
						{
							mStats.mRx.mDataFrames ++;

							ProcessDataFrame( mCurrentRxPacket );
						}
						break;

				}
			}
			catch( Exception ex )
			{
				AddStringToLog( LoggingEntryType.Error, ex.Message, 0 );
			}
		}
		
		/// <summary>
		/// Every successful read while connected pushes back the maintenance deadline, so a busy
		/// link never triggers a keep-alive.
		/// </summary>
		private int Read2( byte[] buffer, int offset, uint count, int timeOut )
		{
			int read = Read( buffer, offset, count, timeOut );

			if( 0 < read && mConnected )
			{
				ResetTimer( mNegotiatedMaintenanceTime );
			}

			return read;
		}

		/// <summary>
		/// Rate 0 turns the deadline off. Otherwise the deadline is a random value around rate*1000
		/// ms, and for rate 1 Random.Next returns 950 to 1049. The jitter can keep two ends that
		/// start together from sending in step.
		/// </summary>
		private void ResetTimer( UInt16 rate )
		{
			if( 0 == rate ) // no timeout
			{
				mMaintenanceTime = Int32.MaxValue;
			}
			else
			{
				mMaintenanceTime = mRand.Next( rate * 1000 - mRateVariance
					, rate * 1000 + mRateVariance);
			}
		}
		
		public Version Version
		{
			get
			{
				return mCurrentRxPacket.Version;
			}
		}
		
		/// <summary>
		/// The header CRC sits at byte 10 and was computed with that field zeroed. The field is
		/// zeroed to recompute it and then restored, so the buffer is unchanged on return.
		/// </summary>
		private bool ValidateHeader( byte[] header )
		{
			UInt16 crc;

			ProtocolBitConverter.BytesToUInt16( out crc, header, 10 ); ;

			ProtocolBitConverter.UInt16ToBytes( header, 10, 0 );

			UInt16 calculatedCrc = Rs232PppPacket.CalculateCrc( header );

			ProtocolBitConverter.UInt16ToBytes( header, 10, crc );

			if( crc != calculatedCrc ) mStats.mRx.mHeaderCrcErrors ++;
	
			return crc == calculatedCrc;
		}
		
		/// <summary>
		/// Compares the UInt16 at byte 6 of the frame with a CRC computed over the bytes from
		/// offset onward, and counts a payload CRC error on a mismatch.
		/// </summary>
		private bool ValidateData( byte[] data, int offset )
		{
			UInt16 crc;

			ProtocolBitConverter.BytesToUInt16( out crc, data, 6 );

			UInt16 calculatedCrc = Rs232PppPacket.CalculateCrc( data, offset );

			if( crc != calculatedCrc ) mStats.mRx.mDataCrcErrors ++;
	
			return crc == calculatedCrc;
		}
		
		/// <summary>
		/// Allows one millisecond per byte on top of a fixed second; a 12-byte read gets 1012 ms.
		/// </summary>
		private int WaitTime( int numberOfBytes )
		{
			return numberOfBytes + 1000;
		}

		/// <summary>
		/// Returns HeaderLength when a full unescaped header is now in headerBuffer, and 0 when it
		/// stopped early. On a timeout it sends a keep-alive or a discovery before returning.
		/// </summary>
		private int ReadHeader( ref byte[] headerBuffer )
		{
			DateTime start = DateTime.Now;
			DateTime current = start;

			int packetSize = 0;

			byte[] startAttempt = new byte[1] { 0 };

			ushort startAttemptCount = 1;
			// Reads one byte at a time, discarding everything up to the start byte. A read timeout
			// is swallowed so that the hunt continues until mMaintenanceTime runs out.
			while( ( mStartByte != startAttempt[0] ) && 
				( ( current - start ).TotalMilliseconds < mMaintenanceTime ) )
			{
				startAttemptCount = 1;

				try
				{
					Read2( startAttempt, 0, startAttemptCount, WaitTime( 1 ) );
				}
				catch( TimeoutException )
				{
				}

				// Checked on every pass: a port whose other end hung up reads nothing at once and
				// never times out.
				if( true == TernimateRecvThread ) return 0;

				current = DateTime.Now;
				if( mStartByte == startAttempt[0] )
				{
					// Resetting current to start makes the elapsed-time check below pass, so
					// finding the start byte always counts as in time.
					current = start;
				}
			}

			if( ( current - start ).TotalMilliseconds < mMaintenanceTime )
			{
				int originalWaitTime = WaitTime( Rs232PppPacket.HeaderLength );
				
				Read2( headerBuffer, 0, Rs232PppPacket.HeaderLength, originalWaitTime );

				// Escapes shrink the data, so a raw read of HeaderLength bytes can unescape to
				// fewer; the loop below reads exactly the shortfall until the header is complete.
				UnTranslatedData untranslatedData = UnTranslate( headerBuffer, 0 );
				
				Array.Copy( untranslatedData.mData, 0, headerBuffer, 0, untranslatedData.mData.Length );

				int bytesRead = untranslatedData.mData.Length;

				while( bytesRead != Rs232PppPacket.HeaderLength )
				{
					HeaderReadStats[Rs232PppPacket.HeaderLength - bytesRead] ++;

					byte[] data = new byte[ Rs232PppPacket.HeaderLength - bytesRead ];

					Read2( data, 0, (uint)data.Length, WaitTime( data.Length ) );

					// The previous chunk ended on a replace byte, so this chunk's first byte is
					// its escaped partner: it is complemented here and unescaping resumes at index
					// 1.
					if( untranslatedData.mTranslateNextFutureByte )
					{
						headerBuffer[ bytesRead++ ] = (byte)~data[0];

						untranslatedData = UnTranslate( data, 1 );
					}
					else
					{
						untranslatedData = UnTranslate( data, 0 );
					}

					Array.Copy( untranslatedData.mData, 0, headerBuffer, bytesRead, untranslatedData.mData.Length );

					bytesRead += untranslatedData.mData.Length;
				}

				packetSize = Rs232PppPacket.HeaderLength;
			}
			else if( mConnected && 1 == mComParamsEstablished.mVersion.Major )
			{
				SendKeepAlive();
			}
			else
			{
				Discover();
			}

			return packetSize;
		}
		
		private byte[] ReadData( byte[] headerBuffer )
		{
			UInt32 packetSize;

			// The first four header bytes hold the total frame length. A length below
			// HeaderLength, or one too large for an int, yields an empty array, which RecvThread
			// skips.
			ProtocolBitConverter.BytesToUInt32( out packetSize, headerBuffer, 0 );

			if( packetSize < Rs232PppPacket.HeaderLength || packetSize > (UInt32)Int32.MaxValue )
			{
				return new byte[0];
			}

			int amountLeftToRead = (int)(packetSize - Rs232PppPacket.HeaderLength);

			byte[] data = new byte[ packetSize ];

			Array.Copy( headerBuffer, data, headerBuffer.Length );

			try
			{
				// The first read may come up short or time out; the loop below makes up whatever
				// is still missing after unescaping.
				Read2( data, Rs232PppPacket.HeaderLength, (uint)amountLeftToRead, WaitTime( amountLeftToRead ) );
			}
			catch( Exception )
			{
			}

			UnTranslatedData untranslatedData = UnTranslate( data, Rs232PppPacket.HeaderLength );

			Array.Copy( untranslatedData.mData, 0, data, (int)Rs232PppPacket.HeaderLength, untranslatedData.mData.Length );

			int bytesRead = untranslatedData.mData.Length;

			while( amountLeftToRead != bytesRead )
			{
				// Tallies the shortfall size, with any shortfall of 255 or more counted in the
				// last slot.
				DataReadStats[ Math.Min( amountLeftToRead - bytesRead, DataReadStats.Length - 1 ) ] ++;

				byte[] moreData = new byte[ amountLeftToRead - bytesRead ];

				Read2( moreData, 0, (uint)moreData.Length, WaitTime( moreData.Length ) );

				if( untranslatedData.mTranslateNextFutureByte )
				{
					data[Rs232PppPacket.HeaderLength + bytesRead] = (byte)~moreData[0];
					bytesRead ++;

					untranslatedData = UnTranslate( moreData, 1 );
				}
				else
				{
					untranslatedData = UnTranslate( moreData, 0 );
				}

				Array.Copy( untranslatedData.mData, 0, data, Rs232PppPacket.HeaderLength + bytesRead, untranslatedData.mData.Length );

				bytesRead += untranslatedData.mData.Length;
			}

			// Consumes the trailing byte that should be the end byte; its value is not checked and
			// a timeout is ignored.
			byte[] endAttempt = new byte[1] { 0 };

			try
			{
				Read2( endAttempt, 0, 1, WaitTime( 1 ) );
			}
			catch( Exception )
			{
			}

			return data;
		}
		
		/// <summary>
		/// Byte stuffing: a start, end or replace byte becomes the replace byte followed by its
		/// complement, so 0xAA becomes 0xBB 0x55 and every other byte is copied as is.
		/// </summary>
		private static byte[] Translate( byte[] data )
		{
			List<byte> returnValue = new List<byte>();

			for( int istep = 0; istep < data.Length; istep++ )
			{
				if( mStartByte == data[istep] 
					|| mEndByte == data[istep] 
					|| mReplaceByte == data[istep] )
				{
					returnValue.Add( mReplaceByte );
					returnValue.Add( (byte)~data[istep] );
				}
				else
				{
					returnValue.Add( data[istep] );
				}
			}

			return returnValue.ToArray();
		}
		
		/// <summary>
		/// Reverses Translate from offset onward by dropping each replace byte and complementing
		/// the byte after it. If a replace byte is the last byte, the flag tells the caller to
		/// complement the first byte of the next chunk.
		/// </summary>
		protected UnTranslatedData UnTranslate( byte[] data, ushort offset )
		{
			UnTranslatedData returnValue = new UnTranslatedData();

			List<byte> translated = new List<byte>();

			for( int istep = offset; istep < data.Length; istep++ )
			{
				if( mReplaceByte == data[istep] )
				{
					istep++;

					if( istep >= data.Length )
					{
						returnValue.mTranslateNextFutureByte = true;
						break;
					}

					translated.Add(  (byte)~data[istep] );
				}
				else
				{
					translated.Add( data[istep] );
				}
			}

			returnValue.mData = translated.ToArray();

			return returnValue;
		}
		
		/// <summary>
		/// Runs until TernimateRecvThread is true. While Connected is false it sleeps in 100 ms
		/// steps. Otherwise each pass reads a header, checks its CRC, reads the payload, checks
		/// that CRC and dispatches it. A failed CRC passes the bytes to FlushRxBuffer and starts a
		/// new pass.
		/// </summary>
		protected void RecvThread()
		{
			byte[] buffer = new byte[ Rs232PppPacket.HeaderLength ];

			while( true )
			{
				if( Connected )
				{
					int packetSize = 0;

					if( true == TernimateRecvThread ) return ;

					try
					{
						packetSize = ReadHeader( ref buffer );
					}
					catch( Exception ex )
					{
						AddStringToLog( LoggingEntryType.Error, ex.Message, 0 );
						// A header read error starts a new pass at once; the next pass hunts for a
						// fresh start byte.
						continue;
					}

					if( packetSize > 0 && false == ValidateHeader( buffer ) )
					{
						// Possibly not header, version, discovery buffer
						FlushRxBuffer( buffer );

						continue;
					}

					if( packetSize > 0 )
					{
						try
						{
							byte[] data = ReadData( buffer );

							AddDataToLog( LoggingEntryType.Rx, data, 0 );

							// An empty array from ReadData means the length field was out of
							// range, so nothing is dispatched.
							if( data.Length > 0 )
							{
								if( false == ValidateData( data, Rs232PppPacket.HeaderLength ) )
								{
									// Payload crc failed
									FlushRxBuffer( data );

									continue;
								}

								OnReceive( data );
							}
						}
						catch( Exception ex )
						{
							AddStringToLog( LoggingEntryType.Error, ex.Message, 0 );
						}
					}
				}
				else
				{
					System.Threading.Thread.Sleep( 100 );
					if( true == TernimateRecvThread ) break;
				}
			}
		}
		
		private void ProcessDiscoveryFrame( Rs232PppPacket packet )
		{
			// A discovery frame must be exactly a header plus a discovery payload. Version 0
			// frames carry the handshake, major version 1 frames carry keep-alives, and other
			// versions are ignored.
			if( Rs232PppPacket.HeaderLength + Rs232PppDiscoveryData.DataLength != packet.Length )
			{
				return;
			}

			if( 0x00 == packet.Version.MajorMinor )
			{
				ProcessDiscoveryFrame2( packet );
			}
			else if( 1 == packet.Version.Major  )
			{
				ProcessKeepAliveFrame( packet );
			}
		}

		private void ProcessDiscoveryFrame2( Rs232PppPacket packet )
		{
			// Dispatches on the payload's frame-type byte: 0 discover, 1 request, 2 acknowledge, 3
			// response (ignored) and 4 close.
			switch( packet.Payload[mDiscoveryFrameTypePosition] )
			{
				case 0: // discover
					{
						DateTime now = DateTime.Now;

						TimeSpan lastRxStart = now - mTimeOfLastRxStartFrame;
						// Two discover frames arriving less than 500 ms apart drop this end to
						// version 0, in both the next discover frame and the version it will
						// accept.
						if( lastRxStart.TotalMilliseconds < 500 )
						{
							mDiscoverFrame.Version = new Version( mVersion00 );

							mCurrentHighestVersion = mVersion00;
						}

						mTimeOfLastRxStartFrame = now;
							
						// COLLISION DETECTION
						if( mComParamsOut.mSessionId > packet.Payload[mDiscoverySessionIdPosition] )
						{
							// abort
							if( ( DateTime.Now - mTimeOfLastDiscoverFrame ).TotalMilliseconds >= mMaintenanceTime ) Discover();
						}
						else if( mComParamsOut.mSessionId <= packet.Payload[mDiscoverySessionIdPosition] )
						{
							mComParamsIn.mVersion = new Version( NegotiateVersion( packet.Payload[mDiscoveryVersionPosition] ) );
							mComParamsIn.mSessionId = packet.Payload[mDiscoverySessionIdPosition];
							
							UInt16 targetMin = 0;
							UInt16 targetMax = 0;

							ProtocolBitConverter.BytesToUInt16( out targetMin, packet.Payload, mDiscoveryMinimumTimePosition );
							ProtocolBitConverter.BytesToUInt16( out targetMax, packet.Payload, mDiscoveryMaximumTimePosition );
							
							// A false result means the two time ranges overlap: a request carrying
							// the agreed time is sent. Otherwise a response is sent that repeats
							// this end's own range.
							if( false == ComputeNegotiatedMaintenanceTime( targetMin, targetMax ) )
							{
								mDiscoveryPayload[mDiscoveryFrameTypePosition] =
									(Byte)Rs232PppDiscoveryData.FrameType.Request;

								ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
									, mDiscoveryMinimumTimePosition, mNegotiatedMaintenanceTime );
								ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
									, mDiscoveryMaximumTimePosition, mNegotiatedMaintenanceTime );
							}
							else
							{
								mDiscoveryPayload[mDiscoveryFrameTypePosition] =
									(Byte)Rs232PppDiscoveryData.FrameType.Response;

								ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
										, mDiscoveryMinimumTimePosition, mMinimumMaintenanceTime );
								ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
									, mDiscoveryMaximumTimePosition, mMaximumMaintenanceTime );
							}

							mDiscoveryPayload[mDiscoveryVersionPosition] = mComParamsIn.mVersion.MajorMinor;
							mDiscoveryPayload[mDiscoverySessionIdPosition] = mComParamsIn.mSessionId;

							mDiscoverFrame.Version = new Version( mVersion00 );
							
							mDiscoverFrame.DataCrc = Rs232PppPacket.CalculateCrc( mDiscoveryPayload );

							SendInternal( mDiscoverFrame, mMaintenanceTime );

							// Keeps the fast rate until a request or acknowledge completes the
							// handshake.
							ResetTimer( mDiscoverRate );
						}
					}
					break;

				// The peer accepted this end's discover: acknowledge with its version and the
				// session id this end advertised, then adopt them as established and mark the link
				// up. OnConnected runs only on the change from disconnected to connected.
				case 1: // request
					{
						mDiscoveryPayload[mDiscoveryFrameTypePosition]
							= (byte)Rs232PppDiscoveryData.FrameType.Acknowledge;
						mDiscoveryPayload[mDiscoveryVersionPosition]
							= packet.Payload[mDiscoveryVersionPosition];
						mDiscoveryPayload[mDiscoverySessionIdPosition]
							= mComParamsOut.mSessionId;

						UInt16 targetMin = 0;
						UInt16 targetMax = 0;

						ProtocolBitConverter.BytesToUInt16( out targetMin
							, packet.Payload
							, mDiscoveryMinimumTimePosition );
						ProtocolBitConverter.BytesToUInt16( out targetMax
							, packet.Payload
							, mDiscoveryMaximumTimePosition );
							
						ComputeNegotiatedMaintenanceTime( targetMin, targetMax );

						ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
							, mDiscoveryMinimumTimePosition
							, mNegotiatedMaintenanceTime );
						ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
							, mDiscoveryMaximumTimePosition
							, mNegotiatedMaintenanceTime );

						mDiscoverFrame.Version = new Version( mVersion00 );
						
						mDiscoverFrame.DataCrc = Rs232PppPacket.CalculateCrc( mDiscoveryPayload );

						SendInternal( mDiscoverFrame, 0 );

						mComParamsOut.Set( 0, 0 );
						mComParamsEstablished.Set( mDiscoveryPayload[mDiscoveryVersionPosition]
							, mDiscoveryPayload[mDiscoverySessionIdPosition] );

						if( false == mConnected )
						{
							OnConnected();
						}
						
						mConnected = true;
					
						ResetTimer( mNegotiatedMaintenanceTime );
					}
					break;
			
				// The peer acknowledged this end's request, so the session id and version in the
				// acknowledge become the established values.
				case 2: // acknowledge
					{
						mComParamsOut.Set( 0, 0 );
						mComParamsEstablished.Set( packet.Payload[mDiscoveryVersionPosition]
							, packet.Payload[mDiscoverySessionIdPosition] );

						if( false == mConnected )
						{
							OnConnected();
						}
						
						mConnected = true;

						ResetTimer( mNegotiatedMaintenanceTime );
					}

					break;

				case 3: // response
					break;

				// The peer closed the link: drop to the fast discovery timer and clear the
				// outgoing parameters before notifying the subclass.
				case 4: // close
					{
						mConnected = false;

						ResetTimer( mDiscoverRate );
						
						mComParamsOut.Set( 0, 0 );
						
						OnClosed();
					}
					break;
			}
		}
		
		private void ProcessKeepAliveFrame( Rs232PppPacket packet )
		{
			byte frameType = packet.Payload[mDiscoveryFrameTypePosition];

			switch( frameType )
			{
				// request
				case 5:
					{
						// A keep-alive counts only for the established session; a mismatched
						// session id leaves the link down until ReadHeader times out and
						// rediscovers.
						mConnected = ( packet.SessionId == mComParamsEstablished.mSessionId );

						if( mConnected )
						{
							mDiscoveryPayload[mDiscoveryFrameTypePosition]
								= (Byte)Rs232PppDiscoveryData.FrameType.KeepAliveAcknowledge;
							mDiscoveryPayload[mDiscoveryVersionPosition]
								= packet.Payload[mDiscoveryVersionPosition];
							mDiscoveryPayload[mDiscoverySessionIdPosition]
								= mComParamsEstablished.mSessionId;

							ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
								, mDiscoveryMinimumTimePosition
								, mNegotiatedMaintenanceTime );
							ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
								, mDiscoveryMaximumTimePosition
								, mNegotiatedMaintenanceTime );

							mDiscoverFrame.DataCrc = Rs232PppPacket.CalculateCrc( mDiscoveryPayload );

							mDiscoverFrame.Version = new Version( mComParamsEstablished.mVersion.MajorMinor );
							mDiscoverFrame.SessionId = mComParamsEstablished.mSessionId;

							SendInternal( mDiscoverFrame, 0 );

							ResetTimer( mNegotiatedMaintenanceTime );
						}
					}
					break;

				// acknowledge
				case 6:
					{
						mConnected = ( packet.SessionId == mComParamsEstablished.mSessionId );

						if( mConnected )
						{
							ResetTimer( mNegotiatedMaintenanceTime );
						}
					}
					break;

				// Any other frame type in a version-1 frame restarts discovery.
				default:
					Discover();
					break;
			}
		}
		
		/// <summary>
		/// Intersects the peer's range with this end's range and stores the midpoint. For example,
		/// 10-30 here and 20-40 from the peer give 20-30 and a midpoint of 25. It returns true,
		/// leaving the stored time unchanged, when the ranges do not overlap.
		/// </summary>
		private bool ComputeNegotiatedMaintenanceTime( UInt16 minTimeIn, UInt16 maxTimeIn )
		{
			bool returnValue = false;

			if( mMaximumMaintenanceTime < minTimeIn )
			{
				return true;
			}

			if( maxTimeIn < mMinimumMaintenanceTime )
			{
				return true;
			}

			minTimeIn = minTimeIn > mMinimumMaintenanceTime ? minTimeIn : mMinimumMaintenanceTime;
			maxTimeIn = maxTimeIn < mMaximumMaintenanceTime ? maxTimeIn : mMaximumMaintenanceTime;

			// A zero lower bound forces the result to 0, which ResetTimer treats as no timeout.
			if( 0 == minTimeIn )
			{
				maxTimeIn = minTimeIn;
			}

			// The two UInt16 values are added as ints, so 65535 + 65535 does not wrap before the
			// division by 2.
			mNegotiatedMaintenanceTime = (UInt16)( ( minTimeIn + maxTimeIn ) / 2 );

			return returnValue;
		}
		
		/// <summary>
		/// Hands the payload to the handler registered under the packet's Protocol number, but only
		/// while connected; data that arrives without a link is dropped.
		/// </summary>
		private void ProcessDataFrame(Rs232PppPacket packet )
		{
			if( mConnected )
			{
				byte index = (byte)packet.Protocol;

				mSerialProtocol[index].OnReceive( packet.Payload );
			}
		}
		
		/// <summary>
		/// Marks the link down, switches to the fast deadline and advertises a new random session
		/// id, this end's highest version and its time range. The send time is recorded for the
		/// collision rule in ProcessDiscoveryFrame2.
		/// </summary>
		private void Discover()
		{
			ResetTimer( 1 ); // reset timer to the rapid frequency.
			mConnected = false;

			mDiscoveryPayload[mDiscoveryFrameTypePosition] = (byte)Rs232PppDiscoveryData.FrameType.Discover;
			mDiscoveryPayload[mDiscoveryVersionPosition] = mComParamsOut.mVersion.MajorMinor = mCurrentHighestVersion;
			mDiscoveryPayload[mDiscoverySessionIdPosition] = mComParamsOut.mSessionId = GenerateNextSessionId();

			ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
				, mDiscoveryMinimumTimePosition
				, mMinimumMaintenanceTime );
			ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
				, mDiscoveryMaximumTimePosition
				, mMaximumMaintenanceTime );

			mDiscoverFrame.DataCrc = Rs232PppPacket.CalculateCrc( mDiscoveryPayload );

			mDiscoverFrame.Version = new Version( mVersion00 );
			
			SendInternal( mDiscoverFrame, mMaintenanceTime );

			mTimeOfLastDiscoverFrame = DateTime.Now;
		}
		
		private void SendKeepAlive()
		{
			// The link counts as down until the peer's keep-alive acknowledge with the right
			// session restores it; data frames sent in between are dropped by SendInternal.
			mConnected = false;

			mDiscoveryPayload[mDiscoveryFrameTypePosition] = (Byte)Rs232PppDiscoveryData.FrameType.KeepAliveRequest;
			mDiscoveryPayload[mDiscoveryVersionPosition] = mComParamsEstablished.mVersion.MajorMinor;
			mDiscoveryPayload[mDiscoverySessionIdPosition] = mComParamsEstablished.mSessionId;

			ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
				, mDiscoveryMinimumTimePosition
				, mNegotiatedMaintenanceTime );
			ProtocolBitConverter.UInt16ToBytes( mDiscoveryPayload
				, mDiscoveryMaximumTimePosition
				, mNegotiatedMaintenanceTime );

			mDiscoverFrame.SessionId = mComParamsEstablished.mSessionId;

			mDiscoverFrame.DataCrc = Rs232PppPacket.CalculateCrc( mDiscoveryPayload );

			mDiscoverFrame.Version = new Version( mComParamsEstablished.mVersion.MajorMinor );

			SendInternal( mDiscoverFrame, 0 );
		}
		
		/// <summary>
		/// Draws 0-255 at random, skipping the last id tried and the established one. With two
		/// values excluded, the loop almost always ends within a few tries.
		/// </summary>
		private byte GenerateNextSessionId()
		{
			byte returnValue;

			do
			{
				returnValue = (Byte)mRand.Next( 256 );
			} while( returnValue == mLastAtteptedSessionId
				|| returnValue == mComParamsEstablished.mSessionId );

			return mLastAtteptedSessionId = returnValue;
		}
		
		/// <summary>
		/// Accepts the lower of the peer's version and this end's highest.
		/// </summary>
		private byte NegotiateVersion( byte version )
		{
			if( version >= mCurrentHighestVersion )
			{
				return mCurrentHighestVersion;
			}

			return version;
		}
		
		#endregion End of Methods
	}
}
