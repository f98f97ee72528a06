/*
 * Defines Error, a COM-visible ushort enum with two explicit codes named for a pressure offset
 * that is too low or too high.
 */
namespace Quasavel.SPEMainController.IPressureSensorCalibrationNamespace {
	using System; 
	using System.Runtime.InteropServices; 
	using System.Runtime.Remoting; 
	using System.Runtime.Remoting.Messaging; 
	using System.Runtime.Remoting.Lifetime; 
	using Quasavel.Components.TransportLayer; 
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass; 
	using Quasavel.Components.TransportLayer.Protocols; 

	[Guid("9923083E-80E6-41B5-B138-0F97212617D8"), ComVisible(true)]
	public enum Error : ushort {
		/// <summary>
		/// The ushort underlying type keeps codes within 0 to 65535, and the two values here are
		/// consecutive.
		/// </summary>
		PressureOffsetTooLow = 3841,
		PressureOffsetTooHigh = 3842
	}
}
