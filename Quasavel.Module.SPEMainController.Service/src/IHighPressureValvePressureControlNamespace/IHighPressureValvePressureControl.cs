#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IHighPressureValvePressureControlNamespace
{
	using System;
	using System.Runtime.InteropServices;
	
	using Quasavel.Components.TransportLayer;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;
	
	/// <summary>
	/// SetSelectedPressurePathGains is marked as an Action, unlike the discovery methods, which are
	/// Functions. It therefore returns no out data; only the warnings overloads report anything
	/// back. All four overloads share the id pair 0,1 and so reach the same remote method. The
	/// overloads taking a timeout need a peer at version 1.3.0 or later. The Guid, the IUnknown
	/// layout and the member order form the COM contract and must not change for existing clients.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("96B866B4-B2DD-45CF-A068-D8C6BFBAB25E")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IHighPressureValvePressureControl
	{
		/// <summary>Sets the Gain Values for the Specified Path.</summary>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetSelectedPressurePathGains(GlobalObjects.DirectionalValveSettings path);
		/// <summary>Sets the Gain Values for the Specified Path.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetSelectedPressurePathGains(GlobalObjects.DirectionalValveSettings path, TimeSpan timeout);
		/// <summary>Sets the Gain Values for the Specified Path.</summary>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetSelectedPressurePathGains(GlobalObjects.DirectionalValveSettings path, out HoiResult warnings);
		/// <summary>Sets the Gain Values for the Specified Path.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetSelectedPressurePathGains(GlobalObjects.DirectionalValveSettings path, TimeSpan timeout, out HoiResult warnings);
	}
}

#pragma warning restore 1591
