using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Diagnostics.CodeAnalysis;

namespace Quasavel.SPEMainController.IManifoldCalibrationEx05Namespace
{
	/// <summary>
	/// Provides static methods used for communication.
	/// Methods are marked internal to prevent generation of XML comments.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveDefaultConstructors")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	public sealed class Utils
	{
		/// <summary>
		/// The private constructor stops instantiation; this class only supplies the interface
		/// name.
		/// </summary>
		private Utils() {}

		/// <summary>
		/// The name must match the controller's interface name exactly, including the Ex05 suffix.
		/// </summary>
		public static string InterfaceName { get { return "IManifoldCalibrationEx05"; } }
	}
}
