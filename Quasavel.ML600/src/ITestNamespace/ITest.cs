using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.ML600.ITestNamespace
{
	/// <summary>
	/// This interface provides test and debug functionality.
	/// </summary>
	[ComVisible(true)]
	[GuidAttribute("BB42A3E5-ED7D-4F50-8EB2-7A68D0EDD641")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITest 
	{
		/// <summary>
		/// Read HW revision of PC board from FPGA
		/// </summary>
		[HoiType(0, 1, HoiType.HoiMethodType.Status)] 
		byte GetHardwareRevision () ;
		/// <summary>
		/// Read HW revision of PC board from FPGA
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Status)] 
		byte GetHardwareRevision (TimeSpan timeout) ;
		/// <summary>
		/// Read HW revision of PC board from FPGA
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Status)] 
		byte GetHardwareRevision (out HoiResult warnings) ;
		/// <summary>
		/// Read HW revision of PC board from FPGA
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Status)] 
		byte GetHardwareRevision (TimeSpan timeout, out HoiResult warnings) ;
		/// <summary>
		/// Sets the debug channel in the STEPPER module. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)] 
		void SetFpgaDebugChannel (byte eChannel) ;
		/// <summary>
		/// Sets the debug channel in the STEPPER module. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)] 
		void SetFpgaDebugChannel (byte eChannel, TimeSpan timeout) ;
		/// <summary>
		/// Sets the debug channel in the STEPPER module. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)] 
		void SetFpgaDebugChannel (byte eChannel, out HoiResult warnings) ;
		/// <summary>
		/// Sets the debug channel in the STEPPER module. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)] 
		void SetFpgaDebugChannel (byte eChannel, TimeSpan timeout, out HoiResult warnings) ;
		/// <summary>
		/// Determines if a stepper debug bit (running indicator) has been set. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Status)] 
		bool IsStepperDebugBitSet (byte eChannel) ;
		/// <summary>
		/// Determines if a stepper debug bit (running indicator) has been set. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)] 
		bool IsStepperDebugBitSet (byte eChannel, TimeSpan timeout) ;
		/// <summary>
		/// Determines if a stepper debug bit (running indicator) has been set. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)] 
		bool IsStepperDebugBitSet (byte eChannel, out HoiResult warnings) ;
		/// <summary>
		/// Determines if a stepper debug bit (running indicator) has been set. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)] 
		bool IsStepperDebugBitSet (byte eChannel, TimeSpan timeout, out HoiResult warnings) ;
		/// <summary>
		/// Clear a stepper debug bit (running indicator). Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Command)] 
		void ClearStepperDebugBit (byte eChannel) ;
		/// <summary>
		/// Clear a stepper debug bit (running indicator). Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Command)] 
		void ClearStepperDebugBit (byte eChannel, TimeSpan timeout) ;
		/// <summary>
		/// Clear a stepper debug bit (running indicator). Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Command)] 
		void ClearStepperDebugBit (byte eChannel, out HoiResult warnings) ;
		/// <summary>
		/// Clear a stepper debug bit (running indicator). Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Command)] 
		void ClearStepperDebugBit (byte eChannel, TimeSpan timeout, out HoiResult warnings) ;
		/// <summary>
		/// For transmission of a byte on external UART TXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Command)] 
		void SendExternalUART (sbyte Data) ;
		/// <summary>
		/// For transmission of a byte on external UART TXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)] 
		void SendExternalUART (sbyte Data, TimeSpan timeout) ;
		/// <summary>
		/// For transmission of a byte on external UART TXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)] 
		void SendExternalUART (sbyte Data, out HoiResult warnings) ;
		/// <summary>
		/// For transmission of a byte on external UART TXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)] 
		void SendExternalUART (sbyte Data, TimeSpan timeout, out HoiResult warnings) ;
		/// <summary>
		/// Reads a byte from external UART RXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Status)] 
		sbyte ReadExternalUART (uint TimoutMs) ;
		/// <summary>
		/// Reads a byte from external UART RXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 7, HoiType.HoiMethodType.Status)] 
		sbyte ReadExternalUART (uint TimoutMs, TimeSpan timeout) ;
		/// <summary>
		/// Reads a byte from external UART RXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 7, HoiType.HoiMethodType.Status)] 
		sbyte ReadExternalUART (uint TimoutMs, out HoiResult warnings) ;
		/// <summary>
		/// Reads a byte from external UART RXD. Only used for debug and service purposes.
		/// </summary>
		[HoiType(0, 7, HoiType.HoiMethodType.Status)] 
		sbyte ReadExternalUART (uint TimoutMs, TimeSpan timeout, out HoiResult warnings) ;
		/// <summary>
		/// Flush UART receive buffer. This function read (and dumps) all residing data from the UART receive buffer until the receive buffer is empty.
		/// </summary>
		[HoiType(0, 7, HoiType.HoiMethodType.Command)] 
		void FlushExternalUARTReceiveBuffer () ;
		/// <summary>
		/// Flush UART receive buffer. This function read (and dumps) all residing data from the UART receive buffer until the receive buffer is empty.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)] 
		void FlushExternalUARTReceiveBuffer (TimeSpan timeout) ;
		/// <summary>
		/// Flush UART receive buffer. This function read (and dumps) all residing data from the UART receive buffer until the receive buffer is empty.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)] 
		void FlushExternalUARTReceiveBuffer (out HoiResult warnings) ;
		/// <summary>
		/// Flush UART receive buffer. This function read (and dumps) all residing data from the UART receive buffer until the receive buffer is empty.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)] 
		void FlushExternalUARTReceiveBuffer (TimeSpan timeout, out HoiResult warnings) ;
		/// <summary>
		/// Returns network task statistics info
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Status)] 
		void GetNetworkTaskStats (out uint[] RequestStatData, out uint[] OtherStatData, out uint[] ResponseStatData) ;
		/// <summary>
		/// Returns network task statistics info
		/// </summary>
		[HoiType(0, 9, HoiType.HoiMethodType.Status)] 
		void GetNetworkTaskStats (out uint[] RequestStatData, out uint[] OtherStatData, out uint[] ResponseStatData, TimeSpan timeout) ;
		/// <summary>
		/// Returns network task statistics info
		/// </summary>
		[HoiType(0, 9, HoiType.HoiMethodType.Status)] 
		void GetNetworkTaskStats (out uint[] RequestStatData, out uint[] OtherStatData, out uint[] ResponseStatData, out HoiResult warnings) ;
		/// <summary>
		/// Returns network task statistics info
		/// </summary>
		[HoiType(0, 9, HoiType.HoiMethodType.Status)] 
		void GetNetworkTaskStats (out uint[] RequestStatData, out uint[] OtherStatData, out uint[] ResponseStatData, TimeSpan timeout, out HoiResult warnings) ;
	}
}
