/*
 * Dispense stepper exposed to COM that adds no members of its own; every call and field comes from
 * CL6470Stepper, and the constructor only forwards its arguments.
 */
using System;
using System.Runtime.InteropServices.Expando;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.SPEMainController.Service
{
    [Guid("D50C0806-0E52-435D-908D-9E8B66F5E05C")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]

	public class CDispenseStepper : CL6470Stepper
	{
		/// <summary>
		/// Internal, so only code inside this assembly can create an instance.
		/// </summary>
		internal CDispenseStepper(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
		}
	}
}
