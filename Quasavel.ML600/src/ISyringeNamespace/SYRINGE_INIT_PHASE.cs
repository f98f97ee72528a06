using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.ML600.ISyringeNamespace
{
	/// <summary>
	/// Defines the syringe init phases.
	/// </summary>
	[ComVisible(true)]
	[GuidAttribute("055A541F-3794-4ACD-8D9D-4AD7A82CC5F9")]
	public enum SYRINGE_INIT_PHASE 
	{
		/// <summary>
		/// Move a few steps downwards 
		/// </summary>
		SINIT_PHASE_1 = 0, 
 		/// <summary>
		/// Initialize up 
		/// </summary>
		SINIT_PHASE_2, 
		/// <summary>
		/// Optimize speed 
		/// </summary>
		SINIT_PHASE_3, 
		/// <summary>
		/// Takes the implicit value 3, one past the three single phases, so adding or reordering
		/// phases above shifts it and changes the number sent.
		/// </summary>
		SINIT_ALL_PHASES 

	};
}
