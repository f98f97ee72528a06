using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.SPEAccessoryController.Service;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEAccessoryController.Dispenser
{
	/// <summary>
	/// A COM visible class representing the Dispenser
	/// within your module.
	/// </summary>
	[GuidAttribute("C1296B21-3E9F-4ED1-9EEA-1CB99EE9FD88")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class CDispenser : HoiServer, IDispenserNamespace.IDispenser
	{
		#region Internal Constructors

		/// <summary>
		/// Initializes an instance of an Dispenser COM interopable class.
		/// </summary>
		/// <param name="speAccessoryDispenserSystem">A reference to the parent SPEAccessoryDispenserSystem COM interopable class.</param>
		/// <param name="comlink">A reference to the communications mechanism in use (USB, serial, tcpip, etc.)</param>
		/// <param name="addressTable">A reference to an instance of the HOI address table.</param>
		/// <param name="errorLookup">A reference to an instance of the HOI error lookup table.</param>
		/// <param name="objectName">The name of the 1st level HOI object.</param>
		/// <param name="address">The HARP address of the 1st level HOI object.</param>
		internal CDispenser(Quasavel.SPEAccessoryController.Dispenser.SPEAccessoryDispenserSystem speAccessoryDispenserSystem, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comlink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(speAccessoryDispenserSystem, comlink, addressTable, errorLookup, objectName, address)
		{}

		#endregion

		#region Public Methods

		#region Initialize Method

		/// <summary>
		/// Initialize IDS-2
		/// </summary>
		/// <param name="waste">l</param>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste)
		{
			#region Method Precondition Checks

			// Every operation below comes in four overloads: the parent's timeout, a
			// caller-supplied timeout, and each of those with an out warnings result. COM has no
			// overloading, so the type library exporter gives the later ones decorated names such
			// as Initialize_2, in declaration order. Reordering or inserting overloads changes
			// which method a COM client reaches by name. Both references are checked before any
			// parameters are built, so a missing link or address fails here with
			// InvalidOperationException and never reaches the transport.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			// The array length is the argument count for member 1. It must stay equal to the
			// number of slots filled below, and slot order is the order in which the values are
			// handed to the link.
			object[] parameters = new object[1];

			object[] outputs = null;


			// The waste container goes through the Utils converter rather than being boxed as the
			// enum itself, so the converter's result is what is sent.
			parameters[0] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				// The third argument matches the first number in the HoiType attribute, and the
				// fifth matches the second (1 here), so the attribute and this call must change
				// together. SystemTimeout is read from the parent on every call, so changing it
				// takes effect from the next command.
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					1,
					ref parameters,
					out outputs,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				// Link failures are handed to the parent. Nothing after the call in this method
				// depends on whether ResolveException returns or throws.
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Initialize IDS-2
		/// </summary>
		/// <param name="waste">l</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, TimeSpan timeout)
		{
			#region Method Precondition Checks

			// This is the caller-timeout variant of member 1. The only difference from the
			// overload above is the last argument of SendAndReceive.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[1];

			object[] outputs = null;


			parameters[0] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				// The cast truncates TotalMilliseconds: 2.5 s gives 2500 and 0.9 ms gives 0. A
				// span longer than int.MaxValue milliseconds (about 24.8 days) does not fit an
				// int, and in an unchecked context that cast yields an unspecified value. A
				// negative span is passed on as a negative number.
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					1,
					ref parameters,
					out outputs,
					(int)timeout.TotalMilliseconds);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Initialize IDS-2
		/// </summary>
		/// <param name="waste">l</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// warnings is assigned before the checks because C# requires an out parameter to be
			// set on every normal return. That includes the path where the catch block returns
			// after ResolveException. Callers also see null, not a stale value, when nothing is
			// reported.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[1];

			object[] outputs = null;


			parameters[0] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				// This SendAndReceive overload takes an extra out HoiResult, which the block below
				// inspects.
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					1,
					ref parameters,
					out outputs,
					out warnings,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);

				// A null or empty result means nothing to report and is passed back unchanged. A
				// non-empty result is wrapped in a ComLinkException only so that mErrorLookup can
				// resolve it; the exception is never thrown here.
				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					// The caller receives the result as it stands after ResolveError, not the raw
					// result returned by the link.
					warnings = exception.HoiResult;

					// Only results flagged as errors or warnings are logged. Semicolons in the
					// message become line breaks, so "A;B" is written as two lines.
					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				// This also catches a ComLinkException raised by ResolveError or InsertLogEntry
				// above, since both run inside the try.
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Initialize IDS-2
		/// </summary>
		/// <param name="waste">l</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void Initialize(Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, TimeSpan timeout, out HoiResult warnings)
		{
			#region Method Precondition Checks

			warnings = null;

			// This overload combines the two before it: the caller's timeout, truncated to
			// milliseconds as in the second overload, and warnings handled as in the third.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[1];

			object[] outputs = null;


			parameters[0] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				// Only the timeout argument differs from the third overload. Keep the member id
				// and the argument count identical across all four.
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					1,
					ref parameters,
					out outputs,
					out warnings,
					(int)timeout.TotalMilliseconds);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}


		/// <summary>
		/// Prime sensor.
		/// </summary>
		/// <param name="source">Source</param>
		/// <param name="volume">volume to be dispensed</param>
		/// <param name="flowRate">flow rate used during prime operation.</param>
		/// <param name="waste">l</param>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void Prime(byte source, double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste)
		{
			#region Method Precondition Checks

			// Prime follows the same pattern as Initialize but uses member 4; only the argument
			// list differs.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			// Member 4 takes four values in this order: source, volume, flowRate and the converted
			// waste container.
			object[] parameters = new object[4];

			object[] outputs = null;


			// source is a byte, so only 0 to 255 can be passed without a cast.
			parameters[0] = source;
			// volume and flowRate are boxed as double. Changing either C# type changes the boxed
			// type handed to the link.
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					4,
					ref parameters,
					out outputs,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Prime sensor.
		/// </summary>
		/// <param name="source">Source</param>
		/// <param name="volume">volume to be dispensed</param>
		/// <param name="flowRate">flow rate used during prime operation.</param>
		/// <param name="waste">l</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void Prime(byte source, double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, TimeSpan timeout)
		{
			#region Method Precondition Checks

			// This is the caller-timeout variant of member 4. The argument order must match the
			// first Prime overload exactly.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[4];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					4,
					ref parameters,
					out outputs,
					(int)timeout.TotalMilliseconds);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Prime sensor.
		/// </summary>
		/// <param name="source">Source</param>
		/// <param name="volume">volume to be dispensed</param>
		/// <param name="flowRate">flow rate used during prime operation.</param>
		/// <param name="waste">l</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void Prime(byte source, double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, out HoiResult warnings)
		{
			#region Method Precondition Checks

			warnings = null;

			// This is the warnings variant of member 4. The early null assignment is needed here
			// for the same reason as in Initialize.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[4];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					4,
					ref parameters,
					out outputs,
					out warnings,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Prime sensor.
		/// </summary>
		/// <param name="source">Source</param>
		/// <param name="volume">volume to be dispensed</param>
		/// <param name="flowRate">flow rate used during prime operation.</param>
		/// <param name="waste">l</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void Prime(byte source, double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, TimeSpan timeout, out HoiResult warnings)
		{
			#region Method Precondition Checks

			warnings = null;

			// This is the timeout-and-warnings variant of member 4.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[4];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					4,
					ref parameters,
					out outputs,
					out warnings,
					(int)timeout.TotalMilliseconds);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}


		/// <summary>
		/// Flush sensor.
		/// </summary>
		/// <param name="volume">volume to be dispensed.</param>
		/// <param name="flowRate">flow rate used during flush operation.</param>
		/// <param name="waste">l</param>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void Flush(double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste)
		{
			#region Method Precondition Checks

			// Flush uses member 5 and carries no source, unlike Prime.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			// Member 5 takes three values in this order: volume, flowRate and the converted waste
			// container.
			object[] parameters = new object[3];

			object[] outputs = null;


			parameters[0] = volume;
			parameters[1] = flowRate;
			parameters[2] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					5,
					ref parameters,
					out outputs,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Flush sensor.
		/// </summary>
		/// <param name="volume">volume to be dispensed.</param>
		/// <param name="flowRate">flow rate used during flush operation.</param>
		/// <param name="waste">l</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void Flush(double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, TimeSpan timeout)
		{
			#region Method Precondition Checks

			// This is the caller-timeout variant of member 5.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[3];

			object[] outputs = null;


			parameters[0] = volume;
			parameters[1] = flowRate;
			parameters[2] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					5,
					ref parameters,
					out outputs,
					(int)timeout.TotalMilliseconds);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Flush sensor.
		/// </summary>
		/// <param name="volume">volume to be dispensed.</param>
		/// <param name="flowRate">flow rate used during flush operation.</param>
		/// <param name="waste">l</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void Flush(double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the warnings variant of member 5.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[3];

			object[] outputs = null;


			parameters[0] = volume;
			parameters[1] = flowRate;
			parameters[2] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					5,
					ref parameters,
					out outputs,
					out warnings,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Flush sensor.
		/// </summary>
		/// <param name="volume">volume to be dispensed.</param>
		/// <param name="flowRate">flow rate used during flush operation.</param>
		/// <param name="waste">l</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void Flush(double volume, double flowRate, Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer waste, TimeSpan timeout, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the timeout-and-warnings variant of member 5.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[3];

			object[] outputs = null;


			parameters[0] = volume;
			parameters[1] = flowRate;
			parameters[2] = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertWasteContainerToEnumValue(waste);

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					5,
					ref parameters,
					out outputs,
					out warnings,
					(int)timeout.TotalMilliseconds);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}


		/// <summary>
		/// Immediate dispense.  Not valid if dispensing head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset)
		{
			#region Method Precondition Checks

			// This single-well Dispense uses member 6. The other Dispense overloads map to members
			// 7, 10 and 11, so the C# signature alone decides which device member is called.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			// Member 6 takes four values. needleOffset is boxed as float, while volume and
			// flowRate are boxed as double.
			object[] parameters = new object[4];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					6,
					ref parameters,
					out outputs,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Immediate dispense.  Not valid if dispensing head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset, TimeSpan timeout)
		{
			#region Method Precondition Checks

			// This is the caller-timeout variant of member 6.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[4];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					6,
					ref parameters,
					out outputs,
					(int)timeout.TotalMilliseconds);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Immediate dispense.  Not valid if dispensing head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the warnings variant of member 6.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[4];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					6,
					ref parameters,
					out outputs,
					out warnings,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Immediate dispense.  Not valid if dispensing head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset, TimeSpan timeout, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the timeout-and-warnings variant of member 6.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[4];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					6,
					ref parameters,
					out outputs,
					out warnings,
					(int)timeout.TotalMilliseconds);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}


		/// <summary>
		/// Immediate dispense to multiple wells.
		/// </summary>
		/// <param name="source">SourceType.</param>
		/// <param name="volume">Requested volume to be dispensed per well.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle offset in mm.</param>
		/// <param name="edgeToWellOffset">Offset from dispense head edge to well in mm.</param>
		/// <param name="wellToWellOffsets">Array of offsets in mm from each well.</param>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets)
		{
			#region Method Precondition Checks

			// The multi-well Dispense uses member 7. It extends member 6 with edgeToWellOffset and
			// the offsets array.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			// Member 7 takes six values, and the offsets array is last.
			object[] parameters = new object[6];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;
			parameters[4] = edgeToWellOffset;
			// The caller's array is stored by reference, with no null or length check here. An
			// empty or null array reaches SendAndReceive as it is.
			parameters[5] = wellToWellOffsets;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					7,
					ref parameters,
					out outputs,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Immediate dispense to multiple wells.
		/// </summary>
		/// <param name="source">SourceType.</param>
		/// <param name="volume">Requested volume to be dispensed per well.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle offset in mm.</param>
		/// <param name="edgeToWellOffset">Offset from dispense head edge to well in mm.</param>
		/// <param name="wellToWellOffsets">Array of offsets in mm from each well.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, TimeSpan timeout)
		{
			#region Method Precondition Checks

			// This is the caller-timeout variant of member 7.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[6];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;
			parameters[4] = edgeToWellOffset;
			parameters[5] = wellToWellOffsets;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					7,
					ref parameters,
					out outputs,
					(int)timeout.TotalMilliseconds);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Immediate dispense to multiple wells.
		/// </summary>
		/// <param name="source">SourceType.</param>
		/// <param name="volume">Requested volume to be dispensed per well.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle offset in mm.</param>
		/// <param name="edgeToWellOffset">Offset from dispense head edge to well in mm.</param>
		/// <param name="wellToWellOffsets">Array of offsets in mm from each well.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the warnings variant of member 7.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[6];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;
			parameters[4] = edgeToWellOffset;
			parameters[5] = wellToWellOffsets;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					7,
					ref parameters,
					out outputs,
					out warnings,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Immediate dispense to multiple wells.
		/// </summary>
		/// <param name="source">SourceType.</param>
		/// <param name="volume">Requested volume to be dispensed per well.</param>
		/// <param name="flowRate">Flow rate.</param>
		/// <param name="needleOffset">Needle offset in mm.</param>
		/// <param name="edgeToWellOffset">Offset from dispense head edge to well in mm.</param>
		/// <param name="wellToWellOffsets">Array of offsets in mm from each well.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, TimeSpan timeout, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the timeout-and-warnings variant of member 7.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[6];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRate;
			parameters[3] = needleOffset;
			parameters[4] = edgeToWellOffset;
			parameters[5] = wellToWellOffsets;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					7,
					ref parameters,
					out outputs,
					out warnings,
					(int)timeout.TotalMilliseconds);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}


		/// <summary>
		/// Dispense with aspirate.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses)
		{
			#region Method Precondition Checks

			// The aspirate-and-dispense overload uses member 10. It takes separate aspirate and
			// dispense flow rates instead of a single flowRate.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			// Member 10 takes seven values in this order: source, volume, flowRateAspirate,
			// flowRateDispense, needleOffset and the two delays.
			object[] parameters = new object[7];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			// The delays are UInt16, so they range from 0 to 65535. A larger int needs an explicit
			// cast, which wraps in an unchecked context: 70000 becomes 4464.
			parameters[5] = delayBetweenAspirateAndDispense;
			parameters[6] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					10,
					ref parameters,
					out outputs,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Dispense with aspirate.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses, TimeSpan timeout)
		{
			#region Method Precondition Checks

			// This is the caller-timeout variant of member 10. timeout comes after both delays in
			// the signature.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[7];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			parameters[5] = delayBetweenAspirateAndDispense;
			parameters[6] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					10,
					ref parameters,
					out outputs,
					(int)timeout.TotalMilliseconds);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Dispense with aspirate.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the warnings variant of member 10.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[7];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			parameters[5] = delayBetweenAspirateAndDispense;
			parameters[6] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					10,
					ref parameters,
					out outputs,
					out warnings,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Dispense with aspirate.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		[HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses, TimeSpan timeout, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the timeout-and-warnings variant of member 10.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[7];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			parameters[5] = delayBetweenAspirateAndDispense;
			parameters[6] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					10,
					ref parameters,
					out outputs,
					out warnings,
					(int)timeout.TotalMilliseconds);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}


		/// <summary>
		/// Dispense with aspirate to multiple wells.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="edgeToWellOffset">Offset of tip from edge of plate.</param>
		/// <param name="wellToWellOffsets">Array of well to well offsets.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses)
		{
			#region Method Precondition Checks

			// The multi-well aspirate overload uses member 11. It combines the well offsets of
			// member 7 with the delays of member 10.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			// Member 11 takes nine values. Here the offsets array sits in slot 6, before the two
			// delays, not last as in member 7.
			object[] parameters = new object[9];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			parameters[5] = edgeToWellOffset;
			// As with member 7, the array is passed by reference, with no null or length check.
			parameters[6] = wellToWellOffsets;
			parameters[7] = delayBetweenAspirateAndDispense;
			parameters[8] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					11,
					ref parameters,
					out outputs,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Dispense with aspirate to multiple wells.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="edgeToWellOffset">Offset of tip from edge of plate.</param>
		/// <param name="wellToWellOffsets">Array of well to well offsets.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses, TimeSpan timeout)
		{
			#region Method Precondition Checks

			// This is the caller-timeout variant of member 11.
			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[9];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			parameters[5] = edgeToWellOffset;
			parameters[6] = wellToWellOffsets;
			parameters[7] = delayBetweenAspirateAndDispense;
			parameters[8] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					11,
					ref parameters,
					out outputs,
					(int)timeout.TotalMilliseconds);
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Dispense with aspirate to multiple wells.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="edgeToWellOffset">Offset of tip from edge of plate.</param>
		/// <param name="wellToWellOffsets">Array of well to well offsets.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the warnings variant of member 11.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[9];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			parameters[5] = edgeToWellOffset;
			parameters[6] = wellToWellOffsets;
			parameters[7] = delayBetweenAspirateAndDispense;
			parameters[8] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					11,
					ref parameters,
					out outputs,
					out warnings,
					this.mSPEAccessoryDispenserSystem.SystemTimeout);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		/// <summary>
		/// Dispense with aspirate to multiple wells.  Not valid if dispense head.
		/// </summary>
		/// <param name="source">Source.</param>
		/// <param name="volume">Requested volume to be dispensed.</param>
		/// <param name="flowRateAspirate">Aspirate flow rate.</param>
		/// <param name="flowRateDispense">Dispense flow rate.</param>
		/// <param name="needleOffset">Needle Offset.</param>
		/// <param name="edgeToWellOffset">Offset of tip from edge of plate.</param>
		/// <param name="wellToWellOffsets">Array of well to well offsets.</param>
		/// <param name="delayBetweenAspirateAndDispense">Delay between aspirate and dispense.</param>
		/// <param name="delayBetweenDispenses">Delay between dispenses.</param>
		/// <param name="timeout">Specifies the duration of the COM level timeout.</param>
		/// <param name="warnings">Errors and Warnings that were generated.</param>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void Dispense(byte source, double volume, double flowRateAspirate, double flowRateDispense, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, UInt16 delayBetweenAspirateAndDispense, UInt16 delayBetweenDispenses, TimeSpan timeout, out HoiResult warnings)
		{
			#region Method Precondition Checks

			// This is the timeout-and-warnings variant of member 11.
			warnings = null;

			if(mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if(mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			#endregion

			#region Create method parameters

			object[] parameters = new object[9];

			object[] outputs = null;


			parameters[0] = source;
			parameters[1] = volume;
			parameters[2] = flowRateAspirate;
			parameters[3] = flowRateDispense;
			parameters[4] = needleOffset;
			parameters[5] = edgeToWellOffset;
			parameters[6] = wellToWellOffsets;
			parameters[7] = delayBetweenAspirateAndDispense;
			parameters[8] = delayBetweenDispenses;

			#endregion


			#region Make method call, catch errors and process method response.

			try
			{
				mComLink.SendAndReceive(
					this.mSPEAccessoryDispenserSystem.Address,
					this.mDstAddress,
					1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					11,
					ref parameters,
					out outputs,
					out warnings,
					(int)timeout.TotalMilliseconds);

				if(warnings != null && warnings.Count > 0)
				{
					Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);

					this.mErrorLookup.ResolveError(exception);

					warnings = exception.HoiResult;

					if(exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
			{
				this.mSPEAccessoryDispenserSystem.ResolveException(exception);
			}

			#endregion
		}

		#endregion

		#region SetConfiguration Method

		// None Available.

		#endregion

		#region GetConfiguration Method

		// None Available.

		#endregion

		#endregion

		#region Public Properties

		/// <summary>
		/// Read to determine whether or not the IDS (Intelligent Dispenser Syringe) has been initialized.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public bool IsInitialized
		{
			get
			{
				// The initial false is never returned. Either exactly one output overwrites it, or
				// an exception leaves the getter.
				bool retval = false;

				#region Method Precondition Checks

				// Every read sends a command over the link, so it blocks for up to SystemTimeout
				// and is not cached. DebuggerBrowsable.Never keeps the debugger from triggering
				// that traffic when inspecting the object.
				if(mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if(mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				#endregion

				#region Create method parameters

				// A property read carries no arguments, so the array is empty rather than null.
				object[] parameters = new object[0];

				object[] outputs = null;

				#endregion


				#region Make method call, catch errors and process method response.

				try
				{
					// StatusRequest with member 2 matches the HoiType attribute on this property.
					mComLink.SendAndReceive(
						this.mSPEAccessoryDispenserSystem.Address,
						this.mDstAddress,
						1,
						HoiPacket2Constants.Hoi2Action.StatusRequest,
						2,
						ref parameters,
						out outputs,
						this.mSPEAccessoryDispenserSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
				{
					this.mSPEAccessoryDispenserSystem.ResolveException(exception);
				}

				// A reply without exactly one value becomes a ComLinkException with code 1051. The
				// indexing below therefore never sees an empty or longer array.
				if(outputs.Length != 1)
				{
					throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				// The unboxing throws InvalidCastException if the single output is not a bool.
				retval = ((bool)(outputs[0]));

				#endregion

				return retval;
			}
		}

		/// <summary>
		/// Read to determine whether or not the IDS (Intelligent Dispenser Syringe) is ready for a prime cycle.
		/// If the tip falls below the pinch valve when the syringe is not plunging, the state will return to PrimeNotReady.
		/// Even though the state might be "PrimeRunning", the sensor will not show as ready if the tip is lowered.
		/// It is recommended that the sensor is raised to a level above the pinch valve before issuing a log prime command.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
		public Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.PrimeState PrimeState
		{
			get
			{
				// As with IsInitialized, this default is never returned, since it is always
				// overwritten or an exception is thrown first.
				Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.PrimeState retval = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.PrimeState.PrimeNotReady;

				#region Method Precondition Checks

				if(mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if(mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				#endregion

				#region Create method parameters

				object[] parameters = new object[0];

				object[] outputs = null;

				#endregion


				#region Make method call, catch errors and process method response.

				try
				{
					// This reads member 3 with StatusRequest, matching the attribute on this
					// property. The state can change between reads, so callers waiting for a ready
					// state must read it again rather than keep the value.
					mComLink.SendAndReceive(
						this.mSPEAccessoryDispenserSystem.Address,
						this.mDstAddress,
						1,
						HoiPacket2Constants.Hoi2Action.StatusRequest,
						3,
						ref parameters,
						out outputs,
						this.mSPEAccessoryDispenserSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
				{
					this.mSPEAccessoryDispenserSystem.ResolveException(exception);
				}

				// The same single-output rule applies as for IsInitialized.
				if(outputs.Length != 1)
				{
					throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				// The raw output goes through the Utils converter rather than a direct cast to the
				// enum.
				retval = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.Utils.ConvertPrimeStateToEnumValue(outputs[0]);

				#endregion

				return retval;
			}
		}


		/// <summary>
		/// Reports what boards are attached to the communication bus and addresses.
		/// </summary>
		[HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public GlobalObjects.SourceConfiguration[] ConfiguredSources
		{
			// The getter reads member 9 with StatusRequest, and the setter calls member 8 with
			// CommandRequest. The two HoiType attributes on the property record those two ids, and both
			// must stay in step with the calls below.
			get
			{
				// This null is never returned. The single-output check and the conversion below
				// either assign it or throw.
				GlobalObjects.SourceConfiguration[] retval = null;

				#region Method Precondition Checks

				if(mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if(mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				#endregion

				#region Create method parameters

				object[] parameters = new object[0];

				object[] outputs = null;

				#endregion


				#region Make method call, catch errors and process method response.

				try
				{
					mComLink.SendAndReceive(
						this.mSPEAccessoryDispenserSystem.Address,
						this.mDstAddress,
						1,
						HoiPacket2Constants.Hoi2Action.StatusRequest,
						9,
						ref parameters,
						out outputs,
						this.mSPEAccessoryDispenserSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
				{
					this.mSPEAccessoryDispenserSystem.ResolveException(exception);
				}

				if(outputs.Length != 1)
				{
					throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				// The cast throws InvalidCastException if the single output is not a
				// StructureWrapper array.
				retval = GlobalObjects.Utils.ConvertProtocolStructArrayToSourceConfigurationStructArray((StructureWrapper[])outputs[0]);

				#endregion

				return retval;
			}
			// Assigning the property sends the whole array in one CommandRequest call; there is no
			// per-element update. To change one source, read the array, edit it and assign it
			// back.
			set
			{
				#region Method Precondition Checks

				if(mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if(mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				#endregion

				#region Create method parameters

				object[] parameters = new object[1];

				object[] outputs = null;

				// The conversion runs outside the try block, so any exception it throws reaches
				// the caller directly, not through ResolveException.
				parameters[0] = GlobalObjects.Utils.ConvertSourceConfigurationStructArrayToProtocolStructArray(value);

				#endregion


				#region Make method call, catch errors and process method response.

				try
				{
					// The reply carries no values the setter uses, so no output count check
					// follows, unlike the getter.
					mComLink.SendAndReceive(
						this.mSPEAccessoryDispenserSystem.Address,
						this.mDstAddress,
						1,
						HoiPacket2Constants.Hoi2Action.CommandRequest,
						8,
						ref parameters,
						out outputs,
						this.mSPEAccessoryDispenserSystem.SystemTimeout);
				}
				catch(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException exception)
				{
					this.mSPEAccessoryDispenserSystem.ResolveException(exception);
				}

				#endregion
			}
		}


		/// <summary>
		/// ComVisible(false) keeps this member out of what COM clients see through the auto-dual
		/// class interface. It is a signed byte, so -1 is representable, which the byte source
		/// parameters above cannot hold.
		/// </summary>
		[ComVisible(false)]
		public static SByte InvalidDeionizedWaterLocation
		{
			get
			{
				return -1;
			}
		}

		#endregion
	}
}
