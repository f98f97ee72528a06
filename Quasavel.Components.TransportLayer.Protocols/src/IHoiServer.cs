namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Marks a type that serves HOI calls (the device-side objects of SysCon and the HOI interfaces
	/// of the instrument libraries). It has no members; nothing calls through it.
	/// </summary>
	public interface IHoiServer
	{
	}
}
