namespace Quasavel.Components.TransportLayer.SysCon
{
	/// <summary>
	/// Marks the root object of a simulated instrument (RootObjectBase). It has no members; nothing
	/// calls through it.
	/// </summary>
	public interface IRootObject
	{
	}
}
