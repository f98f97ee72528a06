/*
 * Builds a reagent pump node that creates four child objects when it is constructed: CPU, pump,
 * service and calibration. Each child is exposed through a read-only property. Every child gets
 * the parent's system, error lookup, address table and HARP address, so all four target the same
 * device address, and only the object name differs.
 */
namespace Quasavel.SPEAccessoryController.Service
{
	using System;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.SPEAccessoryController.Service.IReagentPumpRootNamespace;

	[Guid("A4EF5BA0-36E5-4D10-A898-DA0CA5C52C14")]
	[ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
	public class CReagentPumpRoot : HoiServer, IReagentPumpRoot
	{
		/// <summary>
		/// The fields are hidden from the debugger and are reached through the properties below.
		/// Nothing shown reassigns them after the constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CReagentPumpCpu 			mReagentPumpCpu;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CReagentPump 			mReagentPump;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CReagentPumpService 			mReagentPumpService;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CReagentPumpCalibration 			mReagentPumpCalibration;
		internal CReagentPumpRoot(SPEAccessoryControllerSystem sPEAccessoryControllerSystem,ComLink comLink,HOIAddressTable addressTable,HOIErrorLookup errorLookup,string objectName,HarpAddress address) : 
				base(sPEAccessoryControllerSystem,comLink,addressTable,errorLookup,objectName,address)
		{
			// Each child name is the parent name, a dot and a fixed suffix, formatted with the
			// "en" culture. For a parent named "Pump", the first child becomes
			// "Pump.ReagentPumpCpu".
			string sChildObjectName = null;
			sChildObjectName = String.Format(new System.Globalization.CultureInfo("en"),"{0}.{1}",mObjectName,"ReagentPumpCpu");
			// Children receive the inherited mComLink rather than the comLink parameter, so they
			// use whatever link the base holds after its constructor has run.
			mReagentPumpCpu=new CReagentPumpCpu(sPEAccessoryControllerSystem,mComLink,addressTable,errorLookup,sChildObjectName,address);
			sChildObjectName = String.Format(new System.Globalization.CultureInfo("en"),"{0}.{1}",mObjectName,"ReagentPump");
			mReagentPump=new CReagentPump(sPEAccessoryControllerSystem,mComLink,addressTable,errorLookup,sChildObjectName,address);
			sChildObjectName = String.Format(new System.Globalization.CultureInfo("en"),"{0}.{1}",mObjectName,"ReagentPumpService");
			mReagentPumpService=new CReagentPumpService(sPEAccessoryControllerSystem,mComLink,addressTable,errorLookup,sChildObjectName,address);
			sChildObjectName = String.Format(new System.Globalization.CultureInfo("en"),"{0}.{1}",mObjectName,"ReagentPumpCalibration");
			mReagentPumpCalibration=new CReagentPumpCalibration(sPEAccessoryControllerSystem,mComLink,addressTable,errorLookup,sChildObjectName,address);
		}
		
		public CReagentPumpCpu ReagentPumpCpu
		{
			get { return mReagentPumpCpu; }
		}
		public CReagentPump ReagentPump
		{
			get { return mReagentPump; }
		}
		public CReagentPumpService ReagentPumpService
		{
			get { return mReagentPumpService; }
		}
		public CReagentPumpCalibration ReagentPumpCalibration
		{
			get { return mReagentPumpCalibration; }
		}
	}
}
