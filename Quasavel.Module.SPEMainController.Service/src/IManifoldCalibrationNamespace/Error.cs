/*
 * Declares the ushort-based, COM-visible error codes for manifold calibration, numbered
 * consecutively from 3841. The Error enums of the low pressure valve and the lower lifter also
 * start at that value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.SPEMainController.GlobalObjects;


namespace Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace
{
	[Guid("5CDA1129-218F-452B-BA73-D058E00D7A88")]
	[ComVisible(true)]
	public enum Error : ushort
	{
		MotorControllerNotRegistered = 3841,
		TooManyCalibrationPoints = 3842,
		TooManyPredictiveGainEntries = 3843,
	}
}
