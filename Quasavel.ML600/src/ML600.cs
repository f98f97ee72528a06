using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
	#region HOI Enums

	/// <summary>
	/// Command numbers sent as a ushort in every request and repeated in each HoiType attribute
	/// below. Renumbering an entry changes which operation the device at mAddress is asked to
	/// perform, so these values must stay as listed.
	/// </summary>
	public	enum	MLCommands	// from HOILiteCPU
	{
		/// <summary>
		/// Numbering starts at 1, so no command here uses 0.
		/// </summary>
		mlDownloadInfo		= 1,
		mlDownloadInitiate	= 2,
		mlDownloadWrite		= 3,
		mlDownloadComplete	= 4,
		mlVersion			= 5,
		mlIsInBoot			= 6,
		mlReadUINT8			= 7,
		mlReadUINT32		= 8,
		mlWriteUINT8		= 9,
		mlWriteUINT32		= 10,
		mlRegTableEntries	= 11,
		mlRegTableEntry		= 12,
	}

	#endregion // HOI Enums

	/// <summary>
	/// Represents the Main CPU.
	/// CMainCPU provides access to all the methods that can be performed on the Main CPU.
	/// </summary>
	[Guid("155B89B6-0961-4EC7-A8C5-70F69B004493"), ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public class CMainCpu : HoiServer, IHOILiteCpuNamespace.IHOILiteCpu, IHOILiteCpuBaseNamespace.IHOILiteCpuBase
	{
		/// <summary>
		/// Instantiates a new CMainCpu instance.
		/// The specified ComLink and address are used for all communication.
		/// </summary>
		/// <param name="comLink">Communications channel.</param>
		/// <param name="addressTable">Address table.</param>
		/// <param name="objectName">Server name.</param>
		/// <param name="address">The HARP address.</param>
		internal CMainCpu(ComLink comLink, HOIAddressTable addressTable,
			HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(comLink, addressTable, errorLookup, objectName, address)
		{
		}

		#region IMLMainCpu2 - from MLMainCpu2

		/// <summary>
		/// Gets information required to initialize the write buffer on the
		/// ML600 main CPU (Macro 100).
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInfo, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out int BufferSize, out string FileNameTemplate)
		{
			// The outs alias the caller's variables. Resetting them first means a caller that
			// catches an exception from this method sees 0 and null, not values left from an
			// earlier call. Every overload below repeats these steps and differs only in where the
			// timeout comes from and whether warnings are returned. AutoDual COM export gives
			// overloads numbered names in declaration order, so reordering them renames them for
			// COM clients.
			BufferSize = 0;
			FileNameTemplate = null;

			// mComLink and mAddress come from the HoiServer base, which the constructor fills.
			// Checking both before the request is built means nothing is sent when either is
			// missing.
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// mlDownloadInfo takes no arguments, so the request carries an empty array. It is
			// passed by ref, and any replacement made by SendAndReceive is not read again.
			object[] parameters = { };
			// This starts null and is filled only through the ref argument of SendAndReceive.
			object[] results = null;

			// Only ComLinkException is caught. Any other exception type from the send passes
			// straight to the caller. ML600System.mSystemTimeout fills the same int slot that the
			// TimeSpan overloads fill with a millisecond count.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlDownloadInfo,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 2)
			{
				// A reply with the wrong number of results raises the same exception type as a
				// link failure, so callers need one catch for both. The check must run before the
				// indexing below, which reads exactly two positions.
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			BufferSize = (int)results[0];
			// This reference cast lets a null element through as a null template, and any other
			// non-string type throws InvalidCastException. The unbox to int on the line above
			// needs a boxed int exactly; a boxed uint or long throws InvalidCastException, not
			// ComLinkException.
			FileNameTemplate = (string)results[1];
		}

		/// <summary>
		/// Gets information required to initialize the write buffer on the
		/// ML600 main CPU (Macro 100).
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInfo, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out int BufferSize, out string FileNameTemplate, TimeSpan timeout)
		{
			// The outs are reset first, as in the overload without a timeout.
			BufferSize = 0;
			FileNameTemplate = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			// The TimeSpan is truncated to whole milliseconds, so 1.9 ms is sent as 1 and anything
			// under 1 ms as 0. A duration beyond int.MaxValue milliseconds, about 24.8 days, does
			// not fit the int.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlDownloadInfo,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 2)
			{
				// The count is checked before any result is read, as in the overload without a
				// timeout.
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			BufferSize = (int)results[0];
			// Same cast rules as the overload without a timeout: the buffer size must be a boxed
			// int, and the template a string or null.
			FileNameTemplate = (string)results[1];
		}

		/// <summary>
		/// Gets information required to initialize the write buffer on the
		/// ML600 main CPU (Macro 100).
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInfo, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out int BufferSize, out string FileNameTemplate, out HoiResult warnings)
		{
			BufferSize = 0;
			FileNameTemplate = null;
			// C# requires definite assignment before a ref argument, so this must be set before
			// SendAndReceive. It also leaves null in the caller's variable if a null check below
			// throws.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			// The warnings handling sits inside this try. A ComLinkException raised while
			// resolving or logging therefore goes through the same ResolveException path as a
			// failed send.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlDownloadInfo,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// Only a non-empty set is processed. An empty set skips resolution and logging,
				// and the caller keeps it exactly as SendAndReceive left it.
				if (warnings.Count > 0)
				{
					// The exception only carries the warnings to mErrorLookup.ResolveError. It is
					// never thrown here.
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					// This is read after ResolveError, so the caller receives whatever HoiResult
					// the carrier holds once resolution has run, and the log below records the
					// same form.
					warnings = c.HoiResult;
					// The semicolons in the text become line breaks, so each ';'-separated part
					// gets its own log line. The entry is written even when the caller ignores the
					// warnings out value.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 2)
			{
				// The count check still runs after warnings were handled, so the warnings are
				// already logged when a malformed reply throws here.
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			BufferSize = (int)results[0];
			FileNameTemplate = (string)results[1];
		}

		/// <summary>
		/// Gets information required to initialize the write buffer on the
		/// ML600 main CPU (Macro 100).
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInfo, HoiType.HoiMethodType.Status)]
		public void DownloadInfo(out int BufferSize, out string FileNameTemplate, TimeSpan timeout, out HoiResult warnings)
		{
			BufferSize = 0;
			FileNameTemplate = null;
			// Must be assigned before it is passed by ref to SendAndReceive, as in the overload
			// without a timeout.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			// The timeout is truncated to whole milliseconds, and the warnings block shares this
			// try with the send, so a ComLinkException from either part reaches ResolveException.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlDownloadInfo,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// Only a non-empty set is resolved and logged, as in the overload without a
				// timeout.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					// The caller receives the resolved result, which is read from the carrier
					// after ResolveError has run.
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 2)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			BufferSize = (int)results[0];
			FileNameTemplate = (string)results[1];
		}

		/// <summary>
		/// Prepares the ML600 main CPU (Macro 100) for a download. This must be
		/// called before calling any of the pass-through methods.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInitiate, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate()
		{
			// Per its summary, this prepares the device for DownloadWrite. This class keeps no
			// download state; the Initiate, Write, Complete order is the caller's to keep.
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			// results is never examined after the call, so any reply data from this command is
			// ignored and no count check follows.
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadInitiate,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Prepares the ML600 main CPU (Macro 100) for a download. This must be
		/// called before calling any of the pass-through methods.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInitiate, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate(TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			// The TimeSpan is truncated to whole milliseconds before it is sent.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadInitiate,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Prepares the ML600 main CPU (Macro 100) for a download. This must be
		/// called before calling any of the pass-through methods.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInitiate, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate(out HoiResult warnings)
		{
			// Assigned before use as a ref argument below; stays null if a null check throws.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadInitiate,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					// The caller receives the resolved form, which is also the form written to the
					// log.
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Prepares the ML600 main CPU (Macro 100) for a download. This must be
		/// called before calling any of the pass-through methods.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlDownloadInitiate, HoiType.HoiMethodType.Command)]
		public void DownloadInitiate(TimeSpan timeout, out HoiResult warnings)
		{
			// Assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadInitiate,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty warnings set skips resolution and logging, and the truncated timeout
				// applies to the whole exchange.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes the given data into on-board flash memory.
		/// DownloadInitiate must be called before this method.
		/// </summary>
		/// <param name="DownloadData">The data to write to the ML600 main CPU
		/// (Macro 100)'s flash memory.</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadWrite, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(byte[] DownloadData)
		{
			// Nothing here checks that DownloadInitiate ran first; the order is left to the
			// caller. Each call sends one chunk as given, with no splitting.
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// A byte[] does not convert to object[], so this initializer builds a one-element
			// array whose single element is the whole buffer, not one element per byte. A null
			// DownloadData is not rejected here and is passed on as that element.
			object[] parameters = { DownloadData };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadWrite,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes the given data into on-board flash memory.
		/// DownloadInitiate must be called before this method.
		/// </summary>
		/// <param name="DownloadData">The data to write to the ML600 main CPU
		/// (Macro 100)'s flash memory.</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadWrite, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(byte[] DownloadData, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// A one-element array holding the whole buffer, since byte[] does not convert to
			// object[].
			object[] parameters = { DownloadData };
			object[] results = null;

			// The timeout is truncated to whole milliseconds, so a very short TimeSpan can reach
			// the link as 0.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadWrite,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes the given data into on-board flash memory.
		/// DownloadInitiate must be called before this method.
		/// </summary>
		/// <param name="DownloadData">The data to write to the ML600 main CPU
		/// (Macro 100)'s flash memory.</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadWrite, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(byte[] DownloadData, out HoiResult warnings)
		{
			// Assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// The whole buffer travels as the single parameter, as in the first overload.
			object[] parameters = { DownloadData };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadWrite,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// Warnings for a chunk are resolved and logged per call, so a download of many
				// chunks can log many entries.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes the given data into on-board flash memory.
		/// DownloadInitiate must be called before this method.
		/// </summary>
		/// <param name="DownloadData">The data to write to the ML600 main CPU
		/// (Macro 100)'s flash memory.</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadWrite, HoiType.HoiMethodType.Command)]
		public void DownloadWrite(byte[] DownloadData, TimeSpan timeout, out HoiResult warnings)
		{
			// Assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// One element holding the whole buffer; a null DownloadData is passed on as that
			// element.
			object[] parameters = { DownloadData };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadWrite,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Ends a download, commits the writing of the data to flash memory,
		/// and restores the ML600 main CPU (Macro 100) to its original
		/// application environment. If the argument is specified and true,
		/// the ML600 main CPU (Macro 100) checks the CRC of the downloaded
		/// file. 
		/// </summary>
		/// <param name="Success">optional - check CRC</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadComplete, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(bool Success)
		{
			// Ends the sequence started by DownloadInitiate. No results are read, so the command
			// carries no reply data back to the caller.
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// Success is the only argument and is sent as a boxed bool. Every overload requires
			// it, so a value is always sent.
			object[] parameters = { Success };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadComplete,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Ends a download, commits the writing of the data to flash memory,
		/// and restores the ML600 main CPU (Macro 100) to its original
		/// application environment. If the argument is specified and true,
		/// the ML600 main CPU (Macro 100) checks the CRC of the downloaded
		/// file. 
		/// </summary>
		/// <param name="Success">optional - check CRC</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadComplete, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(bool Success, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// Sent as a boxed bool, as in the overload without a timeout.
			object[] parameters = { Success };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadComplete,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Ends a download, commits the writing of the data to flash memory,
		/// and restores the ML600 main CPU (Macro 100) to its original
		/// application environment. If the argument is specified and true,
		/// the ML600 main CPU (Macro 100) checks the CRC of the downloaded
		/// file. 
		/// </summary>
		/// <param name="Success">optional - check CRC</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadComplete, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(bool Success, out HoiResult warnings)
		{
			// Assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Success };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadComplete,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Ends a download, commits the writing of the data to flash memory,
		/// and restores the ML600 main CPU (Macro 100) to its original
		/// application environment. If the argument is specified and true,
		/// the ML600 main CPU (Macro 100) checks the CRC of the downloaded
		/// file. 
		/// </summary>
		/// <param name="Success">optional - check CRC</param>
		[HoiType(1, (ushort)MLCommands.mlDownloadComplete, HoiType.HoiMethodType.Command)]
		public void DownloadComplete(bool Success, TimeSpan timeout, out HoiResult warnings)
		{
			// Assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Success };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlDownloadComplete,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging; otherwise the caller gets the
				// resolved form.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Gets the firmware version of the ML600 main CPU (Macro 100).
		/// </summary>
		/// <param name="FirmwareVersion">ASCII string containing version
		/// information</param>
		[HoiType(1, (ushort)MLCommands.mlVersion, HoiType.HoiMethodType.Status)]
		public void Version(out string FirmwareVersion)
		{
			// Reset so a caller that catches an exception sees null, not an earlier version
			// string.
			FirmwareVersion = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlVersion,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				// Exactly one result is required before the cast below. That cast lets a null
				// through and throws InvalidCastException for any non-string element.
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			FirmwareVersion = (string)results[0];
		}

		/// <summary>
		/// Gets the firmware version of the ML600 main CPU (Macro 100).
		/// </summary>
		/// <param name="FirmwareVersion">ASCII string containing version
		/// information</param>
		[HoiType(1, (ushort)MLCommands.mlVersion, HoiType.HoiMethodType.Status)]
		public void Version(out string FirmwareVersion, TimeSpan timeout)
		{
			// Reset first, as in the overload without a timeout.
			FirmwareVersion = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlVersion,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			FirmwareVersion = (string)results[0];
		}

		/// <summary>
		/// Gets the firmware version of the ML600 main CPU (Macro 100).
		/// </summary>
		/// <param name="FirmwareVersion">ASCII string containing version
		/// information</param>
		[HoiType(1, (ushort)MLCommands.mlVersion, HoiType.HoiMethodType.Status)]
		public void Version(out string FirmwareVersion, out HoiResult warnings)
		{
			// Both outs are reset; warnings must be assigned before it is passed by ref below.
			FirmwareVersion = null;
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlVersion,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				// Warnings are already logged when a malformed reply throws here.
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			FirmwareVersion = (string)results[0];
		}

		/// <summary>
		/// Gets the firmware version of the ML600 main CPU (Macro 100).
		/// </summary>
		/// <param name="FirmwareVersion">ASCII string containing version
		/// information</param>
		[HoiType(1, (ushort)MLCommands.mlVersion, HoiType.HoiMethodType.Status)]
		public void Version(out string FirmwareVersion, TimeSpan timeout, out HoiResult warnings)
		{
			// Both outs are reset; warnings must be assigned before it is passed by ref below.
			FirmwareVersion = null;
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlVersion,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			FirmwareVersion = (string)results[0];
		}


		/// <summary>
		/// Determines if the ML600 main CPU (Macro 100) is in boot mode.
		/// </summary>
		/// <returns>True if in boot mode (loader), false if the ML600 main 
		/// CPU (Macro 100) is in application mode</returns>
		[HoiType(1, (ushort)MLCommands.mlIsInBoot, HoiType.HoiMethodType.Status)]
		public bool	IsInBoot()
		{
			// Every normal return overwrites this with the reply value.
			bool isInBoot = false;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlIsInBoot,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				// Exactly one result is required before the bool unbox below.
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			isInBoot = (bool)results[0];

			// The unbox above accepts only a boxed bool. A boxed 0 or 1 throws
			// InvalidCastException, and a null element throws NullReferenceException.
			return isInBoot;
		}

		/// <summary>
		/// Determines if the ML600 main CPU (Macro 100) is in boot mode.
		/// </summary>
		/// <returns>True if in boot mode (loader), false if the ML600 main 
		/// CPU (Macro 100) is in application mode</returns>
		[HoiType(1, (ushort)MLCommands.mlIsInBoot, HoiType.HoiMethodType.Status)]
		public bool	IsInBoot(TimeSpan timeout)
		{
			// Every normal return overwrites this with the reply value.
			bool isInBoot = false;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlIsInBoot,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			isInBoot = (bool)results[0];

			return isInBoot;
		}

		/// <summary>
		/// Determines if the ML600 main CPU (Macro 100) is in boot mode.
		/// </summary>
		/// <returns>True if in boot mode (loader), false if the ML600 main 
		/// CPU (Macro 100) is in application mode</returns>
		[HoiType(1, (ushort)MLCommands.mlIsInBoot, HoiType.HoiMethodType.Status)]
		public bool	IsInBoot(out HoiResult warnings)
		{
			bool isInBoot = false;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlIsInBoot,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			isInBoot = (bool)results[0];

			// The same unbox rule applies: only a boxed bool gets here.
			return isInBoot;
		}

		/// <summary>
		/// Determines if the ML600 main CPU (Macro 100) is in boot mode.
		/// </summary>
		/// <returns>True if in boot mode (loader), false if the ML600 main 
		/// CPU (Macro 100) is in application mode</returns>
		[HoiType(1, (ushort)MLCommands.mlIsInBoot, HoiType.HoiMethodType.Status)]
		public bool	IsInBoot(TimeSpan timeout, out HoiResult warnings)
		{
			bool isInBoot = false;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlIsInBoot,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			isInBoot = (bool)results[0];

			return isInBoot;
		}

		/// <summary>
		/// Reads an eight bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT8, HoiType.HoiMethodType.Command)]
		public byte ReadUINT8(uint Address)
		{
			byte retVal = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// Address is sent as a boxed uint. It is not range-checked here.
			object[] parameters = { Address };
			object[] results = null;

			// Sent as a Command action although it returns a value. This matches the HoiType
			// attribute on the method, and the leading 1 and the action kind are repeated there.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT8,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (byte)results[0];

			// A cast from object unboxes and does not convert. A reply holding a boxed uint 7
			// throws InvalidCastException even though 7 fits in a byte, so only a boxed byte
			// reaches this return.
			return retVal;
		}

		/// <summary>
		/// Reads an eight bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT8, HoiType.HoiMethodType.Command)]
		public byte ReadUINT8(uint Address, TimeSpan timeout)
		{
			byte retVal = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT8,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (byte)results[0];

			return retVal;
		}

		/// <summary>
		/// Reads an eight bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT8, HoiType.HoiMethodType.Command)]
		public byte ReadUINT8(uint Address, out HoiResult warnings)
		{
			byte retVal = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT8,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (byte)results[0];

			// Only a boxed byte unboxes here, as in the overload without warnings.
			return retVal;
		}

		/// <summary>
		/// Reads an eight bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT8, HoiType.HoiMethodType.Command)]
		public byte ReadUINT8(uint Address, TimeSpan timeout, out HoiResult warnings)
		{
			byte retVal = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT8,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (byte)results[0];

			return retVal;
		}

		/// <summary>
		/// Reads a thirty two bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT32, HoiType.HoiMethodType.Command)]
		public uint ReadUINT32(uint Address)
		{
			uint retVal = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// Address is sent as a boxed uint, and the request is a Command action, as for
			// ReadUINT8.
			object[] parameters = { Address };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT32,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			// Only a boxed uint unboxes here. A boxed int or ushort throws InvalidCastException,
			// and a boxed uint 0xFFFFFFFF comes back unchanged as 4294967295.
			return retVal;
		}

		/// <summary>
		/// Reads a thirty two bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT32, HoiType.HoiMethodType.Command)]
		public uint ReadUINT32(uint Address, TimeSpan timeout)
		{
			uint retVal = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT32,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			return retVal;
		}

		/// <summary>
		/// Reads a thirty two bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT32, HoiType.HoiMethodType.Command)]
		public uint ReadUINT32(uint Address, out HoiResult warnings)
		{
			uint retVal = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT32,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			// Only a boxed uint unboxes here.
			return retVal;
		}

		/// <summary>
		/// Reads a thirty two bit value from the specified address.
		/// </summary>
		/// <param name="Address">Register to read</param>
		/// <returns>The value read from the given address</returns>
		[HoiType(1, (ushort)MLCommands.mlReadUINT32, HoiType.HoiMethodType.Command)]
		public uint ReadUINT32(uint Address, TimeSpan timeout, out HoiResult warnings)
		{
			uint retVal = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlReadUINT32,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			return retVal;
		}

		/// <summary>
		/// Writes an eight bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT8, HoiType.HoiMethodType.Command)]
		public void	WriteUINT8(uint Address, byte Value)
		{
			// No results are read, so any reply data is ignored.
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// Address comes first, then Value, and both keep their declared types, uint and byte,
			// when boxed. Swapping the order swaps the two on the wire.
			object[] parameters = { Address, Value };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT8,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes an eight bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT8, HoiType.HoiMethodType.Command)]
		public void	WriteUINT8(uint Address, byte Value, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address, Value };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT8,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes an eight bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT8, HoiType.HoiMethodType.Command)]
		public void	WriteUINT8(uint Address, byte Value, out HoiResult warnings)
		{
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address, Value };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT8,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes an eight bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT8, HoiType.HoiMethodType.Command)]
		public void	WriteUINT8(uint Address, byte Value, TimeSpan timeout, out HoiResult warnings)
		{
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address, Value };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT8,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes an thirty two bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT32, HoiType.HoiMethodType.Command)]
		public void	WriteUINT32(uint Address, uint Value)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// Address comes first, then Value, both boxed as uint. Only the command number tells
			// this request apart from a WriteUINT8 with the same address.
			object[] parameters = { Address, Value };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT32,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes an thirty two bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT32, HoiType.HoiMethodType.Command)]
		public void	WriteUINT32(uint Address, uint Value, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address, Value };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT32,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes an thirty two bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT32, HoiType.HoiMethodType.Command)]
		public void	WriteUINT32(uint Address, uint Value, out HoiResult warnings)
		{
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address, Value };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT32,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Writes an thirty two bit value to the specified address.
		/// </summary>
		/// <param name="Address">Register to write to</param>
		/// <param name="Value">Value to write</param>
		[HoiType(1, (ushort)MLCommands.mlWriteUINT32, HoiType.HoiMethodType.Command)]
		public void	WriteUINT32(uint Address, uint Value, TimeSpan timeout, out HoiResult warnings)
		{
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Address, Value };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)MLCommands.mlWriteUINT32,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}
		}

		/// <summary>
		/// Reads the number of occupied register alias entries.
		/// </summary>
		/// <returns>Number of occupied entries</returns>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntries, HoiType.HoiMethodType.Status)]
		public uint RegTableEntries()
		{
			// Every normal return overwrites this with the count from the reply.
			uint retVal = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntries,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			// As in ReadUINT32, the count must arrive as a boxed uint. A boxed int of the same
			// value throws InvalidCastException.
			return retVal;
		}

		/// <summary>
		/// Reads the number of occupied register alias entries.
		/// </summary>
		/// <returns>Number of occupied entries</returns>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntries, HoiType.HoiMethodType.Status)]
		public uint RegTableEntries(TimeSpan timeout)
		{
			uint retVal = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntries,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			return retVal;
		}

		/// <summary>
		/// Reads the number of occupied register alias entries.
		/// </summary>
		/// <returns>Number of occupied entries</returns>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntries, HoiType.HoiMethodType.Status)]
		public uint RegTableEntries(out HoiResult warnings)
		{
			uint retVal = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntries,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			return retVal;
		}

		/// <summary>
		/// Reads the number of occupied register alias entries.
		/// </summary>
		/// <returns>Number of occupied entries</returns>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntries, HoiType.HoiMethodType.Status)]
		public uint RegTableEntries(TimeSpan timeout, out HoiResult warnings)
		{
			uint retVal = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntries,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 1)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			retVal = (uint)results[0];

			return retVal;
		}

		/// <summary>
		/// Reports the MID, NID, OID, and handle of the specified register
		/// alias table entry.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntry, HoiType.HoiMethodType.Status)]
		public void	RegTableEntry(uint Entry,
			out ushort ModuleID, out ushort NodeID, out ushort ObjectID, out uint LinkHandle)
		{
			// All four outs are reset, so a caller that catches an exception sees zeros in any
			// field not yet read from the reply.
			ModuleID = 0;
			NodeID = 0;
			ObjectID = 0;
			LinkHandle = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			// Entry is sent as a boxed uint and is not checked against RegTableEntries here.
			object[] parameters = { Entry };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntry,
					ref parameters,
					ref results,
					ML600System.mSystemTimeout);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 4)
			{
				// Four results are required before positions 0 to 3 are read below.
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			ModuleID = (ushort)results[0];
			// Results are taken by position: 0 module, 1 node, 2 object, 3 handle. Each unbox
			// needs the exact boxed type, ushort for the first three and uint for the last, or it
			// throws InvalidCastException. The outs alias the caller's variables, so a failure at
			// this line leaves ModuleID already set and the rest at 0.
			NodeID = (ushort)results[1];
			ObjectID = (ushort)results[2];
			LinkHandle = (uint)results[3];
		}

		/// <summary>
		/// Reports the MID, NID, OID, and handle of the specified register
		/// alias table entry.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntry, HoiType.HoiMethodType.Status)]
		public void	RegTableEntry(uint Entry,
			out ushort ModuleID, out ushort NodeID, out ushort ObjectID, out uint LinkHandle, TimeSpan timeout)
		{
			ModuleID = 0;
			NodeID = 0;
			ObjectID = 0;
			LinkHandle = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Entry };
			object[] results = null;

			// The timeout is truncated to whole milliseconds.
			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntry,
					ref parameters,
					ref results,
					(int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 4)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			ModuleID = (ushort)results[0];
			// The same positional order and exact boxed types apply as in the overload without a
			// timeout.
			NodeID = (ushort)results[1];
			ObjectID = (ushort)results[2];
			LinkHandle = (uint)results[3];
		}

		/// <summary>
		/// Reports the MID, NID, OID, and handle of the specified register
		/// alias table entry.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntry, HoiType.HoiMethodType.Status)]
		public void	RegTableEntry(uint Entry,
			out ushort ModuleID, out ushort NodeID, out ushort ObjectID, out uint LinkHandle, out HoiResult warnings)
		{
			ModuleID = 0;
			NodeID = 0;
			ObjectID = 0;
			LinkHandle = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Entry };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntry,
					ref parameters,
					ref results,
					ref warnings,
					ML600System.mSystemTimeout);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 4)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			ModuleID = (ushort)results[0];
			// Position 1 is the node, read only after the four-result check has passed.
			NodeID = (ushort)results[1];
			ObjectID = (ushort)results[2];
			LinkHandle = (uint)results[3];
		}

		/// <summary>
		/// Reports the MID, NID, OID, and handle of the specified register
		/// alias table entry.
		/// </summary>
		[HoiType(1, (ushort)MLCommands.mlRegTableEntry, HoiType.HoiMethodType.Status)]
		public void	RegTableEntry(uint Entry,
			out ushort ModuleID, out ushort NodeID, out ushort ObjectID, out uint LinkHandle, TimeSpan timeout, out HoiResult warnings)
		{
			ModuleID = 0;
			NodeID = 0;
			ObjectID = 0;
			LinkHandle = 0;
			// Must be assigned before it is passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException(
					"A reference to a ComLink instance has not been set.");
			}

			if (mAddress == null)
			{
				throw new NullReferenceException(
					"A reference to a HARP address instance has not been set.");
			}

			object[] parameters = { Entry };
			object[] results = null;

			try
			{
				// serialize parameters and send request
				mComLink.SendAndReceive(mAddress,
					1, HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)MLCommands.mlRegTableEntry,
					ref parameters,
					ref results,
					ref warnings,
					(int)timeout.TotalMilliseconds);
				// An empty set skips resolution and logging.
				if (warnings.Count > 0)
				{
					ComLinkException c = new ComLinkException(warnings);
					mErrorLookup.ResolveError(c);
					warnings = c.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException cle)
			{
				// returns if no exception to be thrown, or translated
				ML600System.ResolveException(cle);
			}

			// check for incorrect number of results
			if (results.Length != 4)
			{
				throw new ComLinkException(
					new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// deserialize results
			ModuleID = (ushort)results[0];
			NodeID = (ushort)results[1];
			ObjectID = (ushort)results[2];
			// Position 3 is the handle and must be a boxed uint, unlike the three ushort values
			// before it.
			LinkHandle = (uint)results[3];
		}

		#endregion // IMLMainCpu2

	}

}
