using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.SPEAccessoryController.Service;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Evaporator
{
	/// <summary>
	/// Root object of the SPE accessory evaporator module; it holds the Evaporator object.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("2A8D4B63-9C5E-4F70-B1D3-5E7F9A1B3C72")]
	public class CSPEAccessoryEvaporatorRoot : HoiServer
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CEvaporator mEvaporator;

		internal CSPEAccessoryEvaporatorRoot(SPEAccessoryEvaporatorSystem sPEAccessoryEvaporatorSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
			: base(sPEAccessoryEvaporatorSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			string fullName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Evaporator");
			mEvaporator = new CEvaporator(sPEAccessoryEvaporatorSystem, mComLink, addressTable, errorLookup, fullName, address);
		}

		public CEvaporator Evaporator
		{
			get { return mEvaporator; }
		}
	}
}
