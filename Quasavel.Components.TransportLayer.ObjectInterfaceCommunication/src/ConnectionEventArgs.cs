/*
 * Defines connection-state event kinds with fixed numeric values and an argument object holding
 * one kind and a message. Its internal constructors and setters mean only this assembly creates
 * and fills instances, while consumers read them as IConnectionEventArgs.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    [Guid("8AA033B3-5F47-48A1-933E-9A62A213E73E"), ComVisible(true)]
	public enum ConnectionEventType : int {
		/// <summary>
		/// Values are fixed and run 0 through 7 one by one; they are plain codes, not combinable
		/// flags.
		/// </summary>
		None				= 0,
		Connecting			= 0x1,
		Connected			= 0x0002,
		ConnectionClosing  	= 0x0003,
		ConnectionClosed	= 0x0004,
		ConnectionClosedByServer		= 0x0005,
		ConnectionLost		= 0x0006,
		ConnectedLowLevel   =	0x0007
	}

    [Guid("D64AF49E-C366-46D8-8CD5-27680127F064"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IConnectionEventArgs
    {
        ConnectionEventType EventType { get; }
        string Message { get; }
    }

    [Guid("C5EC0D72-77CB-4A4b-B0D0-B967E5A545E1"), ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class ConnectionEventArgs : EventArgs, IConnectionEventArgs
    {
        private ConnectionEventType mEventType;
        private string mMessage;

        internal ConnectionEventArgs()
        {
            this.mEventType = ConnectionEventType.None;
            this.mMessage = string.Empty;
        }

        internal ConnectionEventArgs(ConnectionEventType eventType, string message)
        {
            // A null message becomes empty, so consumers can read Message without a null check
            // when this constructor is used.
            if (message == null)
            {
                message = string.Empty;
            }
            this.mEventType = eventType;
            this.mMessage = message;
        }

        /// <summary>
        /// For events without text: the message is set to empty rather than left null.
        /// </summary>
        internal ConnectionEventArgs(ConnectionEventType eventType)
        {
            this.mMessage = string.Empty;
            this.mEventType = eventType;
        }

        public ConnectionEventType EventType
        {
            get
            {
                return this.mEventType;
            }
            internal set
            {
                this.mEventType = value;
            }
        }

        public string Message
        {
            get
            {
                return this.mMessage;
            }
            // No null check here, unlike the two-argument constructor.
            internal set
            {
                this.mMessage = value;
            }
        }
    }
}
