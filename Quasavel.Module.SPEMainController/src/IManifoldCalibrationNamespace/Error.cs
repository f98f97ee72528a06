namespace Quasavel.SPEMainController.IManifoldCalibrationNamespace {
	using System.Runtime.InteropServices;

	/// <summary> Error codes for all IManifoldCalibration methods. </summary>
	/// <version> 1.6.376.10; HQ fixes </version>
	[Guid("B632BA0C-719D-43A2-913A-95F2456CF461")]
	[ComVisible(true)]
	public enum Error : ushort {
		/// <summary>Manifold Calibration Controller is not registered as a vector error service so cannot provide error</summary>
		MotorControllerNotRegistered = 3841,
		/// <summary>Manifold Calibration Controller Calibration point table is full. Remove some.</summary>
		TooManyCalibrationPoints = 3842,
		/// <summary>Manifold Calibration Controller PredictiveGainEntries point table is full. Remove some.</summary>
		TooManyPredictiveGainEntries = 3843
	}
}
