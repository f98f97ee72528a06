namespace Quasavel.ML600.IAxisNamespace
{
	/// <summary>
	/// Method ids of the Axis interface, used by CAxis in its HoiType attributes and requests. The
	/// ids run 1..33 in the order of IAxis, as its HoiType attributes number them.
	/// </summary>
	internal enum HoiMethods : ushort
	{
		Initialize = 1,
		MoveAbs,
		MoveRel,
		GetStepPosition,
		SetStepPosition,
		GetEncoderPosition,
		ResetEncoderPosition,
		SetEncoderPosition,
		SeekHome,
		GetHomeSensorState,
		StopHard,
		StopSoft,
		EnableStallDetection,
		IsStallDetectionEnabled,
		SetStallThreshold,
		GetStallThreshold,
		GetStallCount,
		ResetStallCount,
		SetDriveCurrentPercent,
		GetDriveCurrentPercent,
		EnableStepperMotor,
		IsStepperMotorEnabled,
		FullStepAlign,
		SetStepMode,
		GetStepMode,
		GetValidAbsolutePositionRange,
		GetValidRelativePositionRange,
		GetValidVelocityRange,
		GetValidAccelerationRange,
		GetValidCutoffVelocityRange,
		GetValidStallThresholdRange,
		GetValidDriveCurrentRange,
		GetValidStepPositionRange
	}
}
