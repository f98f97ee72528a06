namespace Quasavel.ML600
{
	/// <summary>
	/// Class that is used to create any global objects that need to be accessed by multiple other classes.
	/// </summary>
	public sealed class GlobalObjects
	{
		#region ### Constructors ###

		// Private constructor to prevent instantiation
		private GlobalObjects()
		{}
		#endregion
	}
}
