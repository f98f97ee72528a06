using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Diagnostics.CodeAnalysis;

namespace Quasavel.SPEMainController.IHOILiteDefaultMethodsNamespace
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
		/// The private constructor stops instantiation; this class only exposes the interface name.
		/// </summary>
		private Utils() {}

		/// <summary>
		/// This string must match the default-methods interface name on the controller exactly.
		/// </summary>
		public static string InterfaceName { get { return "IHOILiteDefaultMethods"; } }
	}
}
