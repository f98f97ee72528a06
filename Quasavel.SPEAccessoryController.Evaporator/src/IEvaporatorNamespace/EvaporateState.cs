namespace Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Evaporation states.
	/// </summary>
	[ComVisible(true), Guid("472A642C-978D-420E-8EF7-337E4961CC47")]
	public enum EvaporateState : int
	{
		/// <summary>
		/// The evaporator is not ready and requires an initialization before proceeding.
		/// </summary>
		EvaporateNotReady = 0x00000000,

		/// <summary>
		/// Ready for the evaporation process to begin.
		/// </summary>
		EvaporateReady = 0x00000001,

		/// <summary>
		/// The evaporation process has been prepared.
		/// </summary>
		EvaporatePrepared = 0x00000002,

		/// <summary>
		/// Evaporation is in progress.
		/// </summary>
		Evaporating = 0x00000003,

		/// <summary>
		/// Evaporating has completed.
		/// </summary>
		EvaporatingComplete = 0x00000004,
	}
}
