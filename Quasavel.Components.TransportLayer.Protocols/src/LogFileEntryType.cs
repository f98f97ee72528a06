using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This enumeration describes the possible log file entry types.
	/// </summary>
    [Obsolete("This definition will be removed in the next version. Use the definition in Quasavel.Components.TransportLayer.ComLib.")]
	public enum LogFileEntryType : int
	{
		/// <summary>
		/// No entry type
		/// </summary>
		None = 0,

		/// <summary>
		/// An outgoing transmission
		/// </summary>
		Send = 1,

		/// <summary>
		/// An incoming transmission from the instrument/simulator.
		/// </summary>
		Receive = 2,

		/// <summary>
		/// A general message
		/// </summary>
		Message = 3,

		/// <summary>
		/// Informational
		/// </summary>
		Information = 4,

		/// <summary>
		/// Warning
		/// </summary>
		Warning = 5,

		/// <summary>
		/// General Error
		/// </summary>
		Error = 6,

		/// <summary>
		/// Instrument reported error
		/// </summary>
		InstrumentError = 7,

		/// <summary>
		/// Connected to an instrument/simulator
		/// </summary>
		Connect = 8,

		/// <summary>
		/// Disconnected from an instrument/simulator
		/// </summary>
		Disconnect = 9,

		/// <summary>
		/// A message from ComLink
		/// </summary>
		ComLinkLogger = 10,

		/// <summary>
		/// A Send or Receive from ComLink timed out.
		/// </summary>
		ComLinkTimeOut = 11,

		/// <summary>
		/// A message posted from an application by use of ComLink's Log event.
		/// </summary>
		ApplicationEntry = 12,

		/// <summary>
		/// Values are explicit and contiguous from 0 to 13, so append new kinds rather than
		/// renumber them. The Obsolete attribute here has no error flag, so code using this enum
		/// still compiles with only a warning.
		/// </summary>
		UndecodableData = 13
	}
}
