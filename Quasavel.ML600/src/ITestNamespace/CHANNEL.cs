using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.ML600.ITestNamespace
{
	/// <summary>
	/// CHANNEL defines the different syringe and valve channels.
	/// </summary>
	[ComVisible(true)]
	[GuidAttribute("800A4BB6-115D-4A88-8382-66AAE5E59532")]
	public enum CHANNEL 
	{
		/// <summary>
		/// Right syringe for dual syringe configurations
		/// </summary>
		CHANNEL_SYRINGE_RIGHT = 0, 
		/// <summary>
		/// Valve for right channel
		/// </summary>
		CHANNEL_VALVE_RIGHT = 1, 
		/// <summary>
		/// Left syringe for dual syringe configurations
		/// </summary>
		CHANNEL_SYRINGE_LEFT = 2, 
		/// <summary>
		/// Valve for left channel
		/// </summary>
		CHANNEL_VALVE_LEFT = 3 

	};
}
