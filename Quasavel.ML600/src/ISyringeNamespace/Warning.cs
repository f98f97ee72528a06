/*
 * Declares the syringe module's warning codes as a COM-visible enum stored in a short.
 */
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.ML600.ISyringeNamespace
{
        [ComVisible(true)]
	    [GuidAttribute("BB553442-AFEA-4717-9589-D7A1EE2BB1F1")]
	// Class: Warning
	// Descr: Warning Codes for SYRINGE Module
	public enum Warning : short
	{
		/// <summary>
		/// 0x8f01 is above the largest short, so the unchecked cast wraps it to the negative value
		/// -28927.
		/// </summary>
		SYRINGE_STALL_WARNING = unchecked((short)0x8f01)
	}
}
