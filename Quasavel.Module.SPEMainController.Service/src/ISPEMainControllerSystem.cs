/*
 * Declares, for COM clients, a controller system set up by Create over a communication link and
 * address, and released by Destroy. Meanwhile it reports object addresses, CPU version info,
 * connection state, version and root object, and exposes a settable timeout.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service
{
	[ComVisible(true)]
	[Guid("B2FB505E-3F6A-4BCA-9335-0B54F3ECAE03")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISPEMainControllerSystem
	{
		
		/// <summary>
		/// One overload takes the link and address as interfaces, the other as the concrete ComLink
		/// and HarpAddress.
		/// </summary>
		void Create(IComLink comLink, IHarpAddress address);
		
		void Create(ComLink comLink, HarpAddress address);
		
		void Destroy();
		
		IObjectHarpAddress[] ObjectAddresses();
		
		DownloadInfo[] GetCpuVersions();
		
		bool IsConnected
		{
			get;
			
		}
		
		string Version
		{
			get;
			
		}
		
		string ModuleRootObjectName
		{
			get;
			
		}
		
		int SystemTimeout
		{
			
			get;
			set;
		}
		
		CSPEMainControllerRoot SPEMainControllerRoot
		{
			
			get;
		}
	}
	
}
