using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Defines a Connection id packet.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ConnectionPacketFragment
	{
		#region Private Members
		/// <summary>
		/// The setters are internal, so code outside this assembly can only build fragments through
		/// the factory methods on ConnectionProtocol2.
		/// </summary>
		private ConnectionCommand mCommand;
		private ConnectionType mType;
		private ResponseCode mResponseCode;
		private ushort mDataValue;
		#endregion
		#region Public Properties
		/// <summary>
		/// Gets the command.
		/// </summary>
		/// <value>The command.</value>
		public ConnectionCommand Command
		{
			get
			{
				return mCommand;
			}
			internal set
			{
				mCommand = value;
			}
		}

		/// <summary>
		/// Gets the type.
		/// </summary>
		/// <value>The type.</value>
		public ConnectionType Type
		{
			get
			{
				return mType;
			}
			internal set
			{
				mType = value;
			}
		}

		/// <summary>
		/// Gets the response code.
		/// </summary>
		/// <value>The response code.</value>
		public ResponseCode ResponseCode
		{
			get
			{
				return mResponseCode;
			}
			internal set
			{
				mResponseCode = value;
			}
		}
		
		/// <summary>
		/// Gets the data value.
		/// </summary>
		/// <value>The data value.</value>
		public ushort DataValue
		{
			get
			{
				return mDataValue;
			}
			internal set
			{
				mDataValue = value;
			}
		}
		#endregion
	}
}
