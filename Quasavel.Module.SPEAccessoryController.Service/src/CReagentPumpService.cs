using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace;

namespace Quasavel.SPEAccessoryController.Service
{
	/// <summary>
	/// Service interface of the reagent pump node (voltages, archives, A/D converter, valves).
	/// </summary>
	[Guid("0E2C5B3A-6E4C-4C59-9E43-5D3A1D2B7A11")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CReagentPumpService : HoiServer, IReagentPumpService
	{
		/// <summary>
		/// Sent as the interface byte of every request (the address table lists IReagentPumpService as 1).
		/// </summary>
		private const byte InterfaceId = 1;

		internal CReagentPumpService(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
		}

		#region helpers

		private void CheckReferences()
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
		}

		/// <summary>
		/// With no timeout given, the system-wide timeout is used.
		/// </summary>
		private int GetTimeout(TimeSpan? timeout)
		{
			return timeout.HasValue ? (int)timeout.Value.TotalMilliseconds : mSPEAccessoryControllerSystem.SystemTimeout;
		}

		/// <summary>
		/// Sends a request and returns the response parameters; link failures go to the system.
		/// </summary>
		private object[] Invoke(HoiPacket2Constants.Hoi2Action action, ushort methodId, object[] parameters, TimeSpan? timeout)
		{
			CheckReferences();
			object[] results = null;
			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, InterfaceId, action, methodId, ref parameters, out results, GetTimeout(timeout));
			}
			catch (ComLinkException exception)
			{
				mSPEAccessoryControllerSystem.ResolveException(exception);
			}
			return results;
		}

		/// <summary>
		/// Same as Invoke, and hands back the warnings resolved through the error lookup.
		/// </summary>
		private object[] Invoke(HoiPacket2Constants.Hoi2Action action, ushort methodId, object[] parameters, TimeSpan? timeout, out HoiResult warnings)
		{
			warnings = null;
			CheckReferences();
			object[] results = null;
			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, InterfaceId, action, methodId, ref parameters, out results, out warnings, GetTimeout(timeout));
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkWarnings = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkWarnings);
					warnings = comLinkWarnings.HoiResult;
					if (comLinkWarnings.HoiResult.ErrorsExist || comLinkWarnings.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkWarnings.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				mSPEAccessoryControllerSystem.ResolveException(exception);
			}
			return results;
		}

		/// <summary>
		/// A reply with another number of values than expected is a ComLinkException.
		/// </summary>
		private static object[] CheckResults(object[] results, int expectedCount)
		{
			if (results.Length != expectedCount)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return results;
		}

		#endregion

		#region GetVoltage

		/// <summary>
		/// Reads one supply voltage with its limits and whether it is within them.
		/// </summary>
		[HoiType(InterfaceId, 1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(VoltageSupply supply, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance)
		{
			rawData = default(ushort);
			actualVoltage = default(float);
			minimum = default(float);
			maximum = default(float);
			inTolerance = default(bool);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 1, new object[] { Utils.ConvertVoltageSupplyToEnumValue(supply) }, null), 5);
			rawData = (ushort)results[0];
			actualVoltage = (float)results[1];
			minimum = (float)results[2];
			maximum = (float)results[3];
			inTolerance = (bool)results[4];
		}

		[HoiType(InterfaceId, 1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(VoltageSupply supply, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, TimeSpan timeout)
		{
			rawData = default(ushort);
			actualVoltage = default(float);
			minimum = default(float);
			maximum = default(float);
			inTolerance = default(bool);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 1, new object[] { Utils.ConvertVoltageSupplyToEnumValue(supply) }, timeout), 5);
			rawData = (ushort)results[0];
			actualVoltage = (float)results[1];
			minimum = (float)results[2];
			maximum = (float)results[3];
			inTolerance = (bool)results[4];
		}

		[HoiType(InterfaceId, 1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(VoltageSupply supply, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, out HoiResult warnings)
		{
			rawData = default(ushort);
			actualVoltage = default(float);
			minimum = default(float);
			maximum = default(float);
			inTolerance = default(bool);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 1, new object[] { Utils.ConvertVoltageSupplyToEnumValue(supply) }, null, out warnings), 5);
			rawData = (ushort)results[0];
			actualVoltage = (float)results[1];
			minimum = (float)results[2];
			maximum = (float)results[3];
			inTolerance = (bool)results[4];
		}

		[HoiType(InterfaceId, 1, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetVoltage(VoltageSupply supply, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, TimeSpan timeout, out HoiResult warnings)
		{
			rawData = default(ushort);
			actualVoltage = default(float);
			minimum = default(float);
			maximum = default(float);
			inTolerance = default(bool);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 1, new object[] { Utils.ConvertVoltageSupplyToEnumValue(supply) }, timeout, out warnings), 5);
			rawData = (ushort)results[0];
			actualVoltage = (float)results[1];
			minimum = (float)results[2];
			maximum = (float)results[3];
			inTolerance = (bool)results[4];
		}

		#endregion

		#region CheckVoltages

		/// <summary>
		/// Checks all supply voltages; a voltage out of range comes back as an error.
		/// </summary>
		[HoiType(InterfaceId, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages()
		{
			Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 2, new object[0], null);
		}

		[HoiType(InterfaceId, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages(TimeSpan timeout)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 2, new object[0], timeout);
		}

		[HoiType(InterfaceId, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages(out HoiResult warnings)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 2, new object[0], null, out warnings);
		}

		[HoiType(InterfaceId, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void CheckVoltages(TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 2, new object[0], timeout, out warnings);
		}

		#endregion

		#region HardwareRevision

		/// <summary>
		/// The hardware revision of the reagent pump board.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiType(InterfaceId, 3, HoiTypeAttribute.HoiMethodType.Status)]
		public byte HardwareRevision
		{
			get
			{
				return (byte)CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 3, new object[0], null), 1)[0];
			}
		}

		#endregion

		#region GetArchiveVersions

		/// <summary>
		/// Reads the version of one non-volatile archive.
		/// </summary>
		[HoiType(InterfaceId, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion)
		{
			majorVersion = default(byte);
			minorVersion = default(byte);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 4, new object[] { Utils.ConvertNonVolatileArchiveToEnumValue(archive) }, null), 2);
			majorVersion = (byte)results[0];
			minorVersion = (byte)results[1];
		}

		[HoiType(InterfaceId, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion, TimeSpan timeout)
		{
			majorVersion = default(byte);
			minorVersion = default(byte);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 4, new object[] { Utils.ConvertNonVolatileArchiveToEnumValue(archive) }, timeout), 2);
			majorVersion = (byte)results[0];
			minorVersion = (byte)results[1];
		}

		[HoiType(InterfaceId, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion, out HoiResult warnings)
		{
			majorVersion = default(byte);
			minorVersion = default(byte);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 4, new object[] { Utils.ConvertNonVolatileArchiveToEnumValue(archive) }, null, out warnings), 2);
			majorVersion = (byte)results[0];
			minorVersion = (byte)results[1];
		}

		[HoiType(InterfaceId, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion, TimeSpan timeout, out HoiResult warnings)
		{
			majorVersion = default(byte);
			minorVersion = default(byte);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 4, new object[] { Utils.ConvertNonVolatileArchiveToEnumValue(archive) }, timeout, out warnings), 2);
			majorVersion = (byte)results[0];
			minorVersion = (byte)results[1];
		}

		#endregion

		#region GetADCSpecs

		/// <summary>
		/// Reads the reference voltage and resolution of the A/D converter.
		/// </summary>
		[HoiType(InterfaceId, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetADCSpecs(out float referenceVoltage, out ushort resolution)
		{
			referenceVoltage = default(float);
			resolution = default(ushort);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 5, new object[0], null), 2);
			referenceVoltage = (float)results[0];
			resolution = (ushort)results[1];
		}

		[HoiType(InterfaceId, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetADCSpecs(out float referenceVoltage, out ushort resolution, TimeSpan timeout)
		{
			referenceVoltage = default(float);
			resolution = default(ushort);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 5, new object[0], timeout), 2);
			referenceVoltage = (float)results[0];
			resolution = (ushort)results[1];
		}

		[HoiType(InterfaceId, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetADCSpecs(out float referenceVoltage, out ushort resolution, out HoiResult warnings)
		{
			referenceVoltage = default(float);
			resolution = default(ushort);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 5, new object[0], null, out warnings), 2);
			referenceVoltage = (float)results[0];
			resolution = (ushort)results[1];
		}

		[HoiType(InterfaceId, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetADCSpecs(out float referenceVoltage, out ushort resolution, TimeSpan timeout, out HoiResult warnings)
		{
			referenceVoltage = default(float);
			resolution = default(ushort);
			object[] results = CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 5, new object[0], timeout, out warnings), 2);
			referenceVoltage = (float)results[0];
			resolution = (ushort)results[1];
		}

		#endregion

		#region SetReferenceVoltage

		/// <summary>
		/// Sets the reference voltage of the A/D converter.
		/// </summary>
		[HoiType(InterfaceId, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetReferenceVoltage(float voltage)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 6, new object[] { voltage }, null);
		}

		[HoiType(InterfaceId, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetReferenceVoltage(float voltage, TimeSpan timeout)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 6, new object[] { voltage }, timeout);
		}

		[HoiType(InterfaceId, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetReferenceVoltage(float voltage, out HoiResult warnings)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 6, new object[] { voltage }, null, out warnings);
		}

		[HoiType(InterfaceId, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetReferenceVoltage(float voltage, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 6, new object[] { voltage }, timeout, out warnings);
		}

		#endregion

		#region HomeFlag

		/// <summary>
		/// The state of the pump's home flag.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiType(InterfaceId, 7, HoiTypeAttribute.HoiMethodType.Status)]
		public bool HomeFlag
		{
			get
			{
				return (bool)CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 7, new object[0], null), 1)[0];
			}
		}

		#endregion

		#region SetValveState

		/// <summary>
		/// Opens or closes one valve of the pump.
		/// </summary>
		[HoiType(InterfaceId, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetValveState(byte valve, bool open)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 8, new object[] { valve, open }, null);
		}

		[HoiType(InterfaceId, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetValveState(byte valve, bool open, TimeSpan timeout)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 8, new object[] { valve, open }, timeout);
		}

		[HoiType(InterfaceId, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetValveState(byte valve, bool open, out HoiResult warnings)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 8, new object[] { valve, open }, null, out warnings);
		}

		[HoiType(InterfaceId, 8, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetValveState(byte valve, bool open, TimeSpan timeout, out HoiResult warnings)
		{
			Invoke(HoiPacket2Constants.Hoi2Action.CommandRequest, 8, new object[] { valve, open }, timeout, out warnings);
		}

		#endregion

		#region GetValveState

		/// <summary>
		/// Reads whether one valve of the pump is open.
		/// </summary>
		[HoiType(InterfaceId, 9, HoiTypeAttribute.HoiMethodType.Status)]
		public bool GetValveState(byte valve)
		{
			return (bool)CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 9, new object[] { valve }, null), 1)[0];
		}

		[HoiType(InterfaceId, 9, HoiTypeAttribute.HoiMethodType.Status)]
		public bool GetValveState(byte valve, TimeSpan timeout)
		{
			return (bool)CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 9, new object[] { valve }, timeout), 1)[0];
		}

		[HoiType(InterfaceId, 9, HoiTypeAttribute.HoiMethodType.Status)]
		public bool GetValveState(byte valve, out HoiResult warnings)
		{
			return (bool)CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 9, new object[] { valve }, null, out warnings), 1)[0];
		}

		[HoiType(InterfaceId, 9, HoiTypeAttribute.HoiMethodType.Status)]
		public bool GetValveState(byte valve, TimeSpan timeout, out HoiResult warnings)
		{
			return (bool)CheckResults(Invoke(HoiPacket2Constants.Hoi2Action.StatusRequest, 9, new object[] { valve }, timeout, out warnings), 1)[0];
		}

		#endregion
	}
}
