using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.SPEAccessoryController.Service;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Dispenser
{
	/// <summary>
	/// Root object of the SPE accessory dispenser module; it holds the Dispenser object.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("4CAF6D85-1E70-4192-D3F5-7A9B1C3D5E94")]
	public class CSPEAccessoryDispenserRoot : HoiServer
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CDispenser mDispenser;

		internal CSPEAccessoryDispenserRoot(SPEAccessoryDispenserSystem sPEAccessoryDispenserSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(sPEAccessoryDispenserSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			string fullName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Dispenser");
			mDispenser = new CDispenser(sPEAccessoryDispenserSystem, mComLink, addressTable, errorLookup, fullName, address);
		}

		public CDispenser Dispenser
		{
			get { return mDispenser; }
		}
	}
}
