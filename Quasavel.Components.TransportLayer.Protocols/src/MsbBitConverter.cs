namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// The class the serial protocol files name in a file-level
	/// <c>using ProtocolBitConverter = MsbBitConverter;</c>. Inside this namespace the name
	/// ProtocolBitConverter finds the namespace's own class first, so the alias never takes effect
	/// and those files use <see cref="ProtocolBitConverter"/>; the class only lets the alias lines
	/// compile.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class MsbBitConverter
	{
		private MsbBitConverter() { }
	}
}
