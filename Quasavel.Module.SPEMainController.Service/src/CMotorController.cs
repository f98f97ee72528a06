/*
 * Builds a COM-visible root object that, on construction, creates six child objects and exposes
 * each through a read-only property. Every child receives the same system, communication link,
 * address table, error lookup and address as this object. Each child's name is this object's name
 * followed by a dot and a fixed suffix. The children are created once in the constructor, so each
 * property returns the same instance for the object's lifetime.
 */
namespace Quasavel.SPEMainController.Service
{
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Globalization;

	using Quasavel.SPEMainController.Service.ISPEMotorControllerRootNamespace;

	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using Quasavel.Components.TransportLayer.Protocols;

	#region class CMotorController
	/// <summary>
	/// These attributes expose the class to COM with an automatically generated dual class
	/// interface under a fixed GUID, so COM clients can bind to it by that identifier.
	/// </summary>
	[
	  ComVisible(true) ,
	  ClassInterface(ClassInterfaceType.AutoDual) ,
	  Guid("7DCB35B8-726B-4AB2-82E1-A8AF5A7CE9F7")
	]
	public class CMotorController :
		HoiServer ,
		ISPEMotorControllerRoot
	{
		#region Member Variables
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CSPEMotorControl mSPEMotorControl;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CSPEMotorControllerService mSPEMotorControllerService;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CCpu mCpu;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CCalibration mCalibration;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CPld mPld;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CPressureController mPressureController;

		#endregion Member Variables

		#region Constructors / Destructors
		/// <summary>
		/// The constructor is internal, so only code in this assembly can construct the root. The
		/// base constructor runs first, so inherited fields such as mObjectName and mComLink are
		/// read only after it returns.
		/// </summary>
		internal CMotorController(SPEMainControllerSystem sPEMainControllerSystem , ComLink comLink , HOIAddressTable addressTable , HOIErrorLookup errorLookup , string objectName , HarpAddress address)
			: base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			string                      childObjectName;

			// With objectName "Motor", this yields "Motor.SPEMotorControl". The fixed "en" culture
			// keeps the formatting independent of the machine's culture.
			childObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "SPEMotorControl");
			mSPEMotorControl = new CSPEMotorControl(sPEMainControllerSystem, mComLink, addressTable, errorLookup, childObjectName, address);
			childObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "SPEMotorControllerService");
			mSPEMotorControllerService = new CSPEMotorControllerService(sPEMainControllerSystem, mComLink, addressTable, errorLookup, childObjectName, address);
			childObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Cpu");
			mCpu = new CCpu(sPEMainControllerSystem, mComLink, addressTable, errorLookup, childObjectName, address);
			childObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Calibration");
			mCalibration = new CCalibration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, childObjectName, address);
			childObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "Pld");
			mPld = new CPld(sPEMainControllerSystem, mComLink, addressTable, errorLookup, childObjectName, address);
			childObjectName = string.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "PressureController");
			mPressureController = new CPressureController(sPEMainControllerSystem, mComLink, addressTable, errorLookup, childObjectName, address);
		}
		#endregion Constructors / Destructors

		#region Properties
		/// <summary>
		/// The properties only return the instances built in the constructor and have no setters,
		/// so the children cannot be replaced after construction.
		/// </summary>
		public CSPEMotorControl SPEMotorControl
		{
			get { return mSPEMotorControl; }
		}

		public CSPEMotorControllerService SPEMotorControllerService
		{
			get { return mSPEMotorControllerService; }
		}

		public CCpu Cpu
		{
			get { return mCpu; }
		}

		public CCalibration Calibration
		{
			get { return mCalibration; }
		}

		public CPld Pld
		{
			get { return mPld; }
		}

		public CPressureController PressureController
		{
			get { return mPressureController; }
		}

		#endregion Properties
	}
	#endregion class CMotorController
}
