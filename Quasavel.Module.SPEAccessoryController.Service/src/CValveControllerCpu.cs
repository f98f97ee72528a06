/*
 * Provides the COM-visible CPU node for a valve controller. It declares no members of its own, so
 * all of its behaviour comes from HOICpu.
 */
namespace Quasavel.SPEAccessoryController.Service
{
	using System;
	using System.Runtime.InteropServices;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;

	[Guid("7F5B4E80-62E7-41A0-A31C-A9AF153C5447")]
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public class CValveControllerCpu : HOICpu
	{
		/// <summary>
		/// The constructor forwards every argument to HOICpu unchanged and in the same order.
		/// </summary>
		internal CValveControllerCpu(SPEAccessoryControllerSystem sPEAccessoryControllerSystem,ComLink comLink,HOIAddressTable addressTable,HOIErrorLookup errorLookup,string objectName,HarpAddress address) : 
				base(sPEAccessoryControllerSystem,comLink,addressTable,errorLookup,objectName,address)
		{
		}
	}
}
