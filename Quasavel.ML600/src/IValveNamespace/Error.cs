/*
 * Declares the valve module's error codes as a COM-visible enum stored in a short.
 */
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.ML600.IValveNamespace
{
        [ComVisible(true)]
	    [GuidAttribute("94BF3FCA-6A6B-4015-808C-9F9A0FFCC0CA")]
	// Class: Error
	// Descr: Error Codes for VALVE Module
	public enum Error : short
	{
		/// <summary>
		/// Both codes fit in a short, so unchecked changes nothing here; 0x0f01 stays 3841.
		/// </summary>
		VALVE_INIT_ERROR = unchecked((short)0x0f01),
		VALVE_MOVEMENT_ERROR = unchecked((short)0x0f02)
	}
}
