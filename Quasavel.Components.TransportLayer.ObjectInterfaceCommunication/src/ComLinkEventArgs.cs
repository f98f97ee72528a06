/*
 * Defines the kinds of link events and the argument object that carries one event's kind, text and
 * optional extra values. Instances are only built inside this assembly, through the internal
 * constructors, setters and AppendEventArgument, and then handed to consumers. Consumers read them
 * through the public getters or IComLinkEventArgs. A firmware subclass also carries the
 * HarpAddress of the target. The obsolete LogMode enum is kept alongside.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	/// <summary>
	/// Members have no explicit values, so they count up from 0 in declaration order, and COM
	/// clients see those integers; inserting a member anywhere but the end renumbers every later
	/// one.
	/// </summary>
	[Guid("88187329-83d5-4aac-91ad-b9cedc7274ef"), ComVisible(true)]
	public enum ComLinkEventType : int {
		None,
		RegisteringAddress,
		RegisteredAddress,
		UnregisteringAddress,
		UnregisteredAddress,
		PauseRequest,
		PauseResume,
		Pausing,
		Paused,
		Aborting,
		Aborted,
		RuntimeToBootTransitioning,
		RuntimeToBootTransitioned,
		BootToRuntimeTransitioning,
		BootToRuntimeTransitioned,
		Download,
        ConnectionClosedByServer,
        NoResponseFromServer,
        RecoveredResponseFromServer,
        ConnectionDropped,
        PowerModeResumed,
        PowerModeSuspend,
        PowerModeChanged,
        ModuleRegistered,
        ModuleUnregistered,
        SystemControllerResetting
	}

    /// <summary>
    /// Only the kind and the message are on this interface; Data is reachable only through the
    /// class itself.
    /// </summary>
    [Guid("6295CD0D-3057-4f32-BAFB-DDFBE714D8E6"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
    public interface IComLinkEventArgs
    {
        ComLinkEventType EventType { get; }
        string Message { get; }
    }

    [Guid("AA5C64FD-5F50-4440-9D55-911CA59C23C6"), ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
    public class ComLinkEventArgs : EventArgs, IComLinkEventArgs
    {
        private ComLinkEventType mEventType;
        private string mMessage;
        private List<object> mData;

        /// <summary>
        /// Starts as None with an empty message; mData stays null until an argument is appended.
        /// </summary>
        internal ComLinkEventArgs()
        {
            this.mEventType = ComLinkEventType.None;
            this.mMessage = string.Empty;
        }

        internal ComLinkEventArgs(ComLinkEventType eventType, string message)
        {
            // A null message becomes empty here, so this constructor never leaves Message null;
            // the internal Message setter does no such check.
            if (message == null)
            {
                message = string.Empty;
            }
            this.mEventType = eventType;
            this.mMessage = message;
        }

        public ComLinkEventType EventType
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
            internal set
            {
                this.mMessage = value;
            }
        }

        /// <summary>
        /// Returns null, not an empty collection, until a non-null argument has been appended.
        /// After that, each read wraps the live list, so values appended later also show through a
        /// wrapper obtained earlier.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<object> Data
        {
            get
            {
                if (mData == null) return null;
                return new System.Collections.ObjectModel.ReadOnlyCollection<object>(mData);
            }
        }

        /// <summary>
        /// Null arguments are dropped. The list is created on the first non-null one, and values
        /// keep append order, duplicates included.
        /// </summary>
        internal void AppendEventArgument(object argument)
        {
            if (argument == null) return;
            if (mData == null) mData = new List<object>();
            mData.Add(argument);
        }
    }

    /// <summary>
    /// The Obsolete flag is false, so using this enum gives a compiler warning, not an error.
    /// </summary>
    [ComVisible(true), Obsolete("Use Quasavel.Components.TransportLayer.ComLib.LogMode instead.", false)]
    public enum LogMode : int
    {
        None,
        Internal,
        External
    }

    /// <summary>
    /// Adds the HarpAddress of the firmware target to an ordinary link event; the field is internal
    /// and set only by the constructor.
    /// </summary>
    internal class FirmwareEventArgs : ComLinkEventArgs
    {
        internal HarpAddress mAddress;

        internal FirmwareEventArgs(HarpAddress address, ComLinkEventType eventType, string message) :
            base(eventType, message)
        {
            this.mAddress = address;
        }
    }
}
