namespace Quasavel.SPEMainController.Service
{
	using System;
	using Quasavel.Components.TransportLayer.Protocols;
	using ComLink = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink;
	using HoiResult = Quasavel.Components.TransportLayer.Protocols.HoiResult;

	/// <summary>
	/// COM-visible with an AutoDual interface and a fixed GUID. COM clients depend on both, so
	/// changing them breaks existing registrations.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("C52A2572-BD32-47C1-9631-874E881CE016")]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class CLowerLifterStepper : CL6470Stepper
	{
		/// <summary>
		/// The class constructor.
		/// </summary>
		/// <param name="sPEMainControllerSystem">SPEMainController. (The instantiating module.)</param>
		/// <param name="comLink">Provides methods for remote messaging to the target module's firmware.</param>
		/// <param name="addressTable">A lookup table of HARP addresses.</param>
		/// <param name="objectName">The name of the HARP object.</param>
		/// <param name="address">The HARP address of the object.</param>
		internal CLowerLifterStepper(
				SPEMainControllerSystem sPEMainControllerSystem, 
				Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, 
				HOIAddressTable addressTable, 
				HOIErrorLookup errorLookup, 
				string objectName, 
				Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
			: base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
		}
	}
}
