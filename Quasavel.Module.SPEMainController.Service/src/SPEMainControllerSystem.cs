namespace Quasavel.SPEMainController.Service
{
	using Quasavel.Components.TransportLayer.Protocols;
	using System;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using Quasavel.Components.TransportLayer;

	#region Module COM Visible Interfaces
	public partial class SPEMainControllerSystem : GeneratedAssemblyBaseClass, ISPEMainControllerSystem, IDisposable
	#endregion
	#region Module Class (Hand written is allowed)
	{
		/// <summary>
		/// Registers every known controller error with mErrorLookup, one AddErrorData call per
		/// entry. An entry's key is the string form of a HarpAddress plus a category number and an
		/// HcResult code; a later lookup finds the message only when all three match. Every entry
		/// follows the same steps in the same order: set module, node and object; swap any part
		/// still at zero for the matching part of address; build the HarpAddress; then add. No two
		/// entries share the same address, category and code, so each triple maps to one message.
		/// Each call repeats the whole list, so calling the method twice hands every entry to
		/// AddErrorData a second time.
		/// </summary>
		private void BuildErrorTable( IHarpAddress address )
		{
			// addr is reused by every entry. Only its string form is passed on, and .NET strings
			// are immutable, so giving addr a new HarpAddress for the next entry leaves keys
			// already added unchanged.
			HarpAddress addr;
			// These start at zero only to give the locals a value. The first entry assigns all
			// three before any zero check runs, and so does every entry after it.
			ushort moduleId = 0;
			ushort nodeId = 0;
			ushort objectId = 0;
			// Module is 1 in every entry of the table; only node and object change from one group
			// of entries to the next.
			moduleId = 1;
			nodeId = 1;
			// Object 48881 (0xBEF1) holds this single entry. The entries that follow move one
			// higher to 48882 (0xBEF2), which has its own category 1 0x0F01 with a different
			// message. Here the object number alone separates the two meanings of that code.
			objectId = 48881;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			// Each part is checked on its own, so an entry can fix module and node and borrow only
			// the object, or any other mix. address is read only inside these branches. An entry
			// whose three parts are all nonzero never touches it, so a null address matters only
			// to entries that leave a part at zero.
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			// The HarpAddress is built after the substitutions so the key carries the final parts.
			// Building it first would register the entry under zero parts instead of the caller's
			// values.
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Only addr.ToString() is stored, so whatever reads the table must produce the same
			// string for the same module, node and object or the lookup misses. This first entry
			// uses category 1 and code 0x0F01. The same code comes back many times below under
			// other objects and categories, with unrelated text.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Motion would exceed travel limit.");
			// All three parts are set again at the top of every entry, even when they equal the
			// previous entry's values. The zero checks below overwrite these variables in place. A
			// part skipped here would keep whatever the previous entry ended with, its literal or
			// a value taken from address. It would then no longer be zero, so it would neither get
			// its own value nor fall back to the caller's.
			moduleId = 1;
			nodeId = 1;
			// Object 48882 on node 1 carries the motor driver set: category 1 with codes 0x0F01
			// and 0x0F02, category 2 with 0x0F01 through 0x0F0C, then 0x8F01. Node 512 objects
			// 4864, 5376, 5888 and 6145 repeat this set with the same texts, so a wording change
			// here does not reach them.
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "A seek operation attempted to travel beyond the permitted step position.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F02 is the last code of category 1 on this object. The category 2 run begins at
			// the next entry and restarts at 0x0F01.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "A seek operation was attempted but did not start.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Category 2 reuses 0x0F01, which in category 1 of this same object means a seek past
			// the permitted step position. A caller that passes the wrong category gets a real but
			// unrelated message rather than a miss, so the category must come from the same report
			// as the code.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "An over current condition has been detected.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// The 160 degrees C message sits under 0x0F02, while the 130 degrees C one closes this
			// category under 0x8F01. Both thresholds are plain text; nothing in this method
			// compares a temperature.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "A temperature of over 160 degrees C has been detected.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F03, "An under voltage condition has been detected.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Bridge A stall is 0x0F04 and bridge B stall is 0x0F05. The pair keeps the same two
			// codes in every copy of this set.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F04, "Stall detected on bridge A.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F05, "Stall detected on bridge B.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F06, "Attempted to execute an invalid command.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F07, "Attempted to execute a non-performable command.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F08 and 0x0F09 both refuse a register write: one while the motor is moving, the
			// other while the bridges are not in high impedance.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F08, "Unable to write to a register while the motor is in motion.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F09, "Unable to write to a register while the motor bridges are not in a high impedance state.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0A, "Unable to execute a command because the motor driver is busy.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0B, "Unable to execute a command because the motor driver is state is not stopped.");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F0C is the last code of the unbroken category 2 run. The next registered code for
			// this object is 0x8F01, so any code from 0x0F0D up to 0x8F00 in this category finds
			// no message.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0C, "Motion was stopped prematurely via either by a call to Stop() or HiZ().");
			moduleId = 1;
			nodeId = 1;
			objectId = 48882;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x8F01 is 0x0F01 with the 0x8000 bit added (3841 + 32768 = 36609). The full value is
			// part of the key, so a code that arrives with that bit cleared lands on this
			// category's over current message instead of this one.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x8F01, "A temperature of over 130 degrees C has been detected.");
			moduleId = 1;
			nodeId = 1;
			// 65535 is the largest value a ushort can hold. This object carries seven valve and
			// input pressure messages in category 1, codes 0x0F01 to 0x0F07. Node 1 objects 8192,
			// 12288 and 16384 repeat the same seven texts in the same code order.
			objectId = 65535;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// The PID, over current, calibration and sensor texts in this run match the later
			// pressure objects word for word. Each copy is its own entry and must be edited on its
			// own.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The requested operation could not be performed because PID control is not enabled.");
			moduleId = 1;
			nodeId = 1;
			objectId = 65535;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures.");
			moduleId = 1;
			nodeId = 1;
			objectId = 65535;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The valve was shut down due to an over current condition occurring.");
			moduleId = 1;
			nodeId = 1;
			objectId = 65535;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "No calibration data has been loaded.");
			moduleId = 1;
			nodeId = 1;
			objectId = 65535;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The sensor value was not able to be determined.");
			moduleId = 1;
			nodeId = 1;
			objectId = 65535;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// The 120 PSI and 80 PSI figures in 0x0F06 and 0x0F07 are only message text. Node 1
			// object 4096 states the same limits as "120psi" under 0x0F0E and "80psi" under
			// 0x0F10. Changing a limit means editing every copy, including the three later repeats
			// of this set.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "The input pressure exceeded the maximum, 120PSI.");
			moduleId = 1;
			nodeId = 1;
			objectId = 65535;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The input pressure to the system is below the minimum, 80PSI.");
			moduleId = 1;
			// Node 512 (0x200) starts here. Every entry up to object 24578 uses it.
			nodeId = 512;
			// Object 4096 (0x1000) lists fifteen category 1 codes, 0x0F01 to 0x0F0F, with no gaps.
			// They cover unit state, plate and tray detection at initialization, plate and nozzle
			// sizes, and dispensing. Node 1 also has an object 4096 with its own list; the node
			// keeps the two apart.
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Node 1 object 4096 has nearly the same sentence under the same category and code, as
			// a separate entry.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The command issued may not be executed in the curent state of the SPE unit.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "A filter plate was detected during initialization. This error also can occur if an evaporator was left on the filter adapter during initialization." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "A collection plate was detected during initialization." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "The filter plate adapter was not detected during initialization.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The waste tray was not detected during initialization.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "The specified filter plate is too short to clamp.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The specified filter plate nozzles are too long to fit into the work station.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F07 and 0x0F08 are opposite bounds on nozzle length: too long to fit, then too
			// short.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F08, "The specified filter plate nozzles are too short." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F09, 0x0F0A and 0x0F0B state the same stack height problem with a growing list of
			// causes, first adding the effective nozzle height and then the collection plate
			// offset. Each is a separate code, so the caller's code alone decides which
			// explanation is shown.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F09, "The filter plate and collection plate are too large to use in the workstation." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0A, "The filter plate and collection plate are too large to use in the workstation due to the effective nozzle height." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0B, "The filter plate and collection plate are too large to use in the workstation due to the effective nozzle height or the collection plate offset.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0C, "The offset specified will cause the nozzles of the filter plate will penetrate too far into the collection plate wells.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F0D is for hardware that cannot dispense at all; 0x0F0E is for a dispensing arm
			// that is not present.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0D, "Dispensing is not supported with the current hardware.");
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0E, "Dispensing may not be conducted becasue the dispensing arm is not present." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0F, "An evaporator was detected during initialization.");
			moduleId = 1;
			nodeId = 512;
			// Object 4608 (0x1200) has one category 1 code for the travel limit. It then has four
			// category 2 codes, 0x0F01 to 0x0F04, for the home flag and for the shuttle failing to
			// reach an area or stalling during a move.
			objectId = 4608;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Motion would exceed travel limit." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4608;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Category 2 0x0F01 here is the home flag text, as it is on objects 5120 and 5632. On
			// the motor driver objects the same category and code mean over current.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "The home flag was not active when it was expected to be." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4608;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "The shuttle failed to move to the process area." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4608;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F03, "The shuttle failed to move to the integration area." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4608;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F04, "The shuttle stalled during a move." );
			moduleId = 1;
			nodeId = 512;
			// Object 4864 (0x1300) is 256 above 4608 and begins the first node 512 copy of the
			// motor driver set from node 1 object 48882. It has two category 1 seek codes,
			// category 2 0x0F01 to 0x0F0C, then 0x8F01.
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "A seek operation attempted to travel beyond the permitted step position." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "A seek operation was attempted but did not start." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Category 2 restarts at 0x0F01 for over current, matching the layout on object 48882.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "An over current condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "A temperature of over 160 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F03, "An under voltage condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F04, "Stall detected on bridge A." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F05, "Stall detected on bridge B." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F06, "Attempted to execute an invalid command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F07, "Attempted to execute a non-performable command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F08, "Unable to write to a register while the motor is in motion." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F09, "Unable to write to a register while the motor bridges are not in a high impedance state." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0A, "Unable to execute a command because the motor driver is busy." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0B, "Unable to execute a command because the motor driver is state is not stopped." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0C, "Motion was stopped prematurely via either by a call to Stop() or HiZ()." );
			moduleId = 1;
			nodeId = 512;
			objectId = 4864;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// This is the same 0x8F01 as on object 48882. The 130 in this text is lower than the
			// 160 under 0x0F02 a few entries earlier.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x8F01, "A temperature of over 130 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			// Object 5120 (0x1400) mixes three categories. Category 1 has 0x0F01 for travel.
			// Category 2 has 0x0F01 and 0x0F02 for the home flag and a stall. Category 3 has ten
			// codes, 0x0F01 to 0x0F0A, about the upper lifter, clamping and its crush zone.
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Motion would exceed travel limit." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "The home flag was not active when it was expected to be." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "A motor stall was detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// This is the first use of category 3. Its codes restart at 0x0F01, so this object has
			// three different entries under 0x0F01, one per category.
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F01, "The upper lifter has not yet been calibrated." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F02, "A filter plate is already clamped." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F03, "The filter plate being clamped is taller that what was specified." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F04, "The filter plate being clamped is shorter that what was specified." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F05, "The upper lifter cannot be used because an obstruction is intruding into its crush zone." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F05 refuses to start because something is already in the crush zone; 0x0F06
			// reports a stop because something entered it. Only the code selects between the two.
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F06, "The upper lifter has been stopped due to an object intruding into its crush zone." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F07, "The intrusion sensors are not operational." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F08, "An obstruction was detected and motion has been stopped." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F09 and 0x0F0A repeat the taller and shorter pattern of 0x0F03 and 0x0F04 for an
			// evaporator instead of a filter plate.
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F09, "The evaporator being clamped is taller than expected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5120;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F0A, "The evaporator being clamped is shorter than expected." );
			moduleId = 1;
			nodeId = 512;
			// Object 5376 (0x1500), 256 above 5120, is the second node 512 copy of the motor
			// driver set. Its categories, codes and text are identical to object 4864.
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "A seek operation attempted to travel beyond the permitted step position." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "A seek operation was attempted but did not start." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "An over current condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "A temperature of over 160 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F03, "An under voltage condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F04, "Stall detected on bridge A." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F05, "Stall detected on bridge B." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F06, "Attempted to execute an invalid command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F07, "Attempted to execute a non-performable command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F08, "Unable to write to a register while the motor is in motion." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F09, "Unable to write to a register while the motor bridges are not in a high impedance state." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0A, "Unable to execute a command because the motor driver is busy." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0B, "Unable to execute a command because the motor driver is state is not stopped." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0C, "Motion was stopped prematurely via either by a call to Stop() or HiZ()." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5376;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x8F01, "A temperature of over 130 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			// Object 5632 (0x1600) follows the 5120 pattern in categories 1 and 2. Its category 3
			// has only two codes: a collection plate taller than specified, and a lower lifter
			// stall.
			objectId = 5632;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Motion would exceed travel limit." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5632;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "The home flag was not active when it was expected to be." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5632;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "A motor stall was detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5632;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Category 3 0x0F01 here is about the collection plate. The same category and code on
			// object 5120 say the upper lifter is not calibrated.
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F01, "The collection plate being raised is taller that what was specified." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5632;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x0F02, "The lower lifter stalled." );
			moduleId = 1;
			nodeId = 512;
			// Object 5888 (0x1700) is the third node 512 copy of the motor driver set, the same as
			// 4864 and 5376.
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "A seek operation attempted to travel beyond the permitted step position." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "A seek operation was attempted but did not start." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "An over current condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "A temperature of over 160 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F03, "An under voltage condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F04, "Stall detected on bridge A." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F05, "Stall detected on bridge B." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F06, "Attempted to execute an invalid command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F07, "Attempted to execute a non-performable command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F08, "Unable to write to a register while the motor is in motion." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F09, "Unable to write to a register while the motor bridges are not in a high impedance state." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0A, "Unable to execute a command because the motor driver is busy." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0B, "Unable to execute a command because the motor driver is state is not stopped." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0C, "Motion was stopped prematurely via either by a call to Stop() or HiZ()." );
			moduleId = 1;
			nodeId = 512;
			objectId = 5888;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x8F01, "A temperature of over 130 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			// Object 6144 (0x1800) has one category 1 travel code. It also has three category 2
			// codes, for an unsupported hardware revision, a missing optional motor and a
			// dispenser motor stall.
			objectId = 6144;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Motion would exceed travel limit." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6144;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "The request is not supported with this hardware revision." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6144;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "The request cannot be executed because the optional motor is not present." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6144;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F03, "The dispenser motor stalled." );
			moduleId = 1;
			nodeId = 512;
			// Object 6145 (0x1801) is one above 6144 and carries the fourth node 512 copy of the
			// motor driver set. The other copies sit on multiples of 256 (0x1300, 0x1500, 0x1700),
			// so stepping by 256 from those would not reach this one.
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "A seek operation attempted to travel beyond the permitted step position." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "A seek operation was attempted but did not start." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "An over current condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F02, "A temperature of over 160 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F03, "An under voltage condition has been detected." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F04, "Stall detected on bridge A." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F05, "Stall detected on bridge B." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F06, "Attempted to execute an invalid command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F07, "Attempted to execute a non-performable command." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F08, "Unable to write to a register while the motor is in motion." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F09, "Unable to write to a register while the motor bridges are not in a high impedance state." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0A, "Unable to execute a command because the motor driver is busy." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0B, "Unable to execute a command because the motor driver is state is not stopped." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F0C, "Motion was stopped prematurely via either by a call to Stop() or HiZ()." );
			moduleId = 1;
			nodeId = 512;
			objectId = 6145;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// This 0x8F01 completes the fourth copy. All five category 2 0x8F01 entries carry the
			// same 130 degrees C text: node 1 object 48882 and node 512 objects 4864, 5376, 5888
			// and 6145.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x8F01, "A temperature of over 130 degrees C has been detected." );
			moduleId = 1;
			nodeId = 512;
			// Object 20480 (0x5000) covers access, with codes 0x0F01 to 0x0F03 in category 1. They
			// report an invalid confirmation code, a locked interface, and an override attempted
			// while the dispenser motor is absent.
			objectId = 20480;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "An invalid confirmation code was used." );
			moduleId = 1;
			nodeId = 512;
			objectId = 20480;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The interface is locked and must be unlocked." );
			moduleId = 1;
			nodeId = 512;
			objectId = 20480;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The dispenser motor is not present and must be in order to override its present state." );
			moduleId = 1;
			nodeId = 512;
			// Object 48880 (0xBEF0) on node 512 lists the four supply rails in rising voltage
			// order, 3.3, 5.0, 36.0 and 48.0 V, as 0x0F01 to 0x0F04. Node 1 has the same object
			// and codes with its own copies of these texts.
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "3.3 V supply out of range." );
			moduleId = 1;
			nodeId = 512;
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "5.0 V supply out of range." );
			moduleId = 1;
			nodeId = 512;
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "36.0 V supply out of range." );
			moduleId = 1;
			nodeId = 512;
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "48.0 V supply out of range." );
			moduleId = 1;
			nodeId = 512;
			// Object 8193 (0x2001) holds the shuttle calibration steps under category 1, 0x0F01 to
			// 0x0F07. They cover: not prepared, integration area first, process area first, not
			// calibrated, and three positioning checks.
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The shuttle has not been prepared for calibration yet." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The shuttle's integration area must be set first." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The shuttle's process area must be set first." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "The shuttle has not yet been calibrated." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The shuttle is not properly located for integration area calibration." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "The shuttle is not properly located for process area calibration." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The shuttle is not positioned such that the process area sensor is activated." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8193;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Category 5 appears only here in the table. Its 0x0F01 repeats the text of category 1
			// 0x0F03 on this object, so the same sentence is reachable by two keys. Category 5
			// with 0x0F01 must not be confused with category 1 0x0F01, which says the shuttle was
			// not prepared for calibration.
			mErrorLookup.AddErrorData( addr.ToString(), 5, (HcResult) 0x0F01, "The shuttle's process area must be set first." );
			moduleId = 1;
			nodeId = 512;
			// Object 8194 (0x2002) and the next object, 8195 (0x2003), carry the same four
			// calibration point messages under the same codes, 0x0F01 to 0x0F04.
			objectId = 8194;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The sensor is unable to be read and the calibration point cannot be added." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8194;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The maximum number of calibration points have been added." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8194;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "One or more calibration point conflicts with the raw sensor reading or pressure of a different calibration point. No new calibration points have been added." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8194;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "The operation cannot be completed due to calibration data not being clear. No calibration points are allowed in working memory while this operation is run." );
			moduleId = 1;
			nodeId = 512;
			// Object 8195 mirrors 8194 entry for entry. Both must be edited to keep their texts
			// alike.
			objectId = 8195;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The sensor is unable to be read and the calibration point cannot be added." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8195;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The maximum number of calibration points have been added." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8195;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "One or more calibration point conflicts with the raw sensor reading or pressure of a different calibration point. No new calibration points have been added." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8195;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "The operation cannot be completed due to calibration data not being clear. No calibration points are allowed in working memory while this operation is run." );
			moduleId = 1;
			nodeId = 512;
			// Object 8196 (0x2004) covers block and archive access with codes 0x0F01 to 0x0F05.
			// They report a bad index, a length past the block's capacity from that index, a bad
			// confirmation code, an invalid archive, and an archive that could not be prepared.
			objectId = 8196;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The index value is invalid." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8196;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The length exceeds the block's capacity relative to the specified data index." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8196;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The confirmation code provided is invalid." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8196;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "The archive is invalid and the requested operation cannot be performed." );
			moduleId = 1;
			nodeId = 512;
			objectId = 8196;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The archive was unable to be prepared for use." );
			moduleId = 1;
			nodeId = 512;
			// Node 512 object 16384 (0x4000) is about the PLD. Node 1 object 16384 further down is
			// a pressure object with different texts; the node alone separates them.
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The PLD version is incompatible." );
			moduleId = 1;
			nodeId = 512;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The PLD is not programmed." );
			moduleId = 1;
			nodeId = 512;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Category 3 0x8F01 asks for a power cycle. Object 49409 right after holds the same
			// category, code and text under a different object.
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x8F01, "A power cycle is required." );
			moduleId = 1;
			nodeId = 512;
			// 49409 is 0xC101.
			objectId = 49409;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 3, (HcResult) 0x8F01, "A power cycle is required." );
			moduleId = 1;
			nodeId = 512;
			// Objects 24577 (0x6001) and 24578 (0x6002) each have a single category 1 entry with
			// the same sensor text. They are adjacent numbers but separate keys.
			objectId = 24577;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The sensor is unable to be read at this time." );
			moduleId = 1;
			nodeId = 512;
			objectId = 24578;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The sensor is unable to be read at this time." );
			moduleId = 1;
			// Node 1 returns here and stays for the rest of the table. Node 1 and node 512 both
			// use several object numbers, 48880, 4096 and 16384 among them, so the node part alone
			// tells those entries apart.
			nodeId = 1;
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "3.3 V supply out of range." );
			moduleId = 1;
			nodeId = 1;
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// This 0x0F02 reads "5 V", while the matching node 512 entry reads "5.0 V". The other
			// three rails are worded the same on both nodes.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "5 V supply out of range." );
			moduleId = 1;
			nodeId = 1;
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "36.0 V supply out of range." );
			moduleId = 1;
			nodeId = 1;
			objectId = 48880;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "48.0 V supply out of range." );
			moduleId = 1;
			nodeId = 1;
			// Node 1 object 4096 has eighteen category 1 codes, 0x0F01 to 0x0F12. They cover
			// process state, plate height, motor controller state and communication, aborts,
			// calibration ranges, delay, ports, input pressure, and the waste and vacuum systems.
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The command issued may not be executed in the current state of the SPE unit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The height of the plate being added is invalid for the system." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The state of the motor controller is not the expected value." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "Communication to the the motor control unit failed. The motor control unit may not be connected." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The SPE process was aborted." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "An error was reported by the waste system causing an abort." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The requested flow rate lies outside the calibration range." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F08, "Fewer than 2 manifold calibration points are present." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F09, "The requested pressure lies outside the calibration range." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0A, "The requested delay must be greater than 0." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0B, "An Intrusion Detected event caused an abort." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0C, "Pressure in the system did not dissipate after completing the SPE Operation." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0D, "The configured number of ports is invalid." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F0E and 0x0F10 state the same limits as 0x0F06 and 0x0F07 on the pressure
			// objects. They are not adjacent here because 0x0F0F, the manual vacuum message, sits
			// between them.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0E, "The input pressure has exceeded 120psi." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0F, "The vacuum is under manual control and unavailabe for SPE use." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F10, "The input pressure is below 80psi." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F11, "Cannot intialize with no waste container when the Acme Dispenser is present." );
			moduleId = 1;
			nodeId = 1;
			objectId = 4096;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F12, "Communication to the Acme unit failed after initailly being detected." );
			moduleId = 1;
			nodeId = 1;
			// Object 512 (0x200) has four over current codes, 0x0F01 to 0x0F04, one per named
			// valve: directional, manifold bleed, high pressure and low pressure. The value
			// matches the earlier node 512, but it sits in the object position, so the keys
			// differ.
			objectId = 512;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "An over current was detected for the Directional Valve." );
			moduleId = 1;
			nodeId = 1;
			objectId = 512;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "An over current was detected for the Manifold Bleed Valve." );
			moduleId = 1;
			nodeId = 1;
			objectId = 512;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "An over current was detected for the High Pressure Valve." );
			moduleId = 1;
			nodeId = 1;
			objectId = 512;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "An over current was detected for the Low Pressure Valve." );
			moduleId = 1;
			nodeId = 1;
			// Object 768 (0x300) covers the waste containers with codes 0x0F01 to 0x0F07. They
			// report: none selected, became full, removed, not connected, full, over current in
			// the waste multiplex, and vacuum held by a running process.
			objectId = 768;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "No Waste Container is selected." );
			moduleId = 1;
			nodeId = 1;
			objectId = 768;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The selected Waste Container became full." );
			moduleId = 1;
			nodeId = 1;
			objectId = 768;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The selected Waste Container was removed." );
			moduleId = 1;
			nodeId = 1;
			objectId = 768;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "The Waste Container is not connected to the unit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 768;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The Waste Container is full." );
			moduleId = 1;
			nodeId = 1;
			objectId = 768;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "An overcurrent was detected in the waste multiplex." );
			moduleId = 1;
			nodeId = 1;
			objectId = 768;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The vacuum is in use by an SPE Process, return the system to the Ready state to use." );
			moduleId = 1;
			nodeId = 1;
			// Object 784 (0x310) is 16 above 768 and covers the vacuum itself with codes 0x0F01 to
			// 0x0F07. They report: vacuum not held, too much vacuum, pump already started, over
			// current, slow build-up, board revision 0, and vacuum not stable at timeout.
			objectId = 784;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Sufficient vacuum has not been maintained, check that the container is sealed, lines are intact, and the exhaust is not clogged." );
			moduleId = 1;
			nodeId = 1;
			objectId = 784;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Excessive vacuum detected, check for clogged, disconnected, or pinched lines." );
			moduleId = 1;
			nodeId = 1;
			objectId = 784;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "Vacuum Pump has already been started." );
			moduleId = 1;
			nodeId = 1;
			objectId = 784;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "An overcurrent was detected during vacuum operation." );
			moduleId = 1;
			nodeId = 1;
			objectId = 784;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "Was unable to build sufficient vacuum in the allowed time. Check that the container is sealed, lines are intact, and the exhaust is not clogged." );
			moduleId = 1;
			nodeId = 1;
			objectId = 784;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "The Main Controller PCB is Revision 0 which does not support the new waste system configuration." );
			moduleId = 1;
			nodeId = 1;
			objectId = 784;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The vacuum had not stabalized when the vacuum timeout occured." );
			moduleId = 1;
			nodeId = 1;
			// Object 8192 (0x2000) repeats the seven category 1 pressure control texts of node 1
			// object 65535 under the same codes, 0x0F01 to 0x0F07.
			objectId = 8192;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The requested operation could not be performed because PID control is not enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8192;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8192;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The valve was shut down due to an over current condition occurring." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8192;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "No calibration data has been loaded." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8192;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The sensor value was not able to be determined." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8192;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "The input pressure exceeded the maximum, 120PSI." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8192;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The input pressure to the system is below the minimum, 80PSI." );
			moduleId = 1;
			nodeId = 1;
			// Object 8448 (0x2100) holds the servo and sequencer set: 0x0F01 to 0x0F17 in category
			// 1, twenty-three codes with no gap. Objects 12544 and 16640 carry the same
			// twenty-three texts in the same order.
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Sequencer Exception." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Static Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "Dynamic Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "Settling Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "Positive Hard Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "Negative Hard Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "Positive Soft Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F08, "Negative Soft Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F09, "Position Flag Not Found." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// On the stepper objects the travel limit wording sits under 0x0F01; on the servo
			// objects it is 0x0F0A. Entries are matched by number, never by text, so the same
			// words under two codes do not clash.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0A, "Motion Would Exceed Travel Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0B, "Servo Not Enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0C, "Could Not Start Trajectory." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0D, "Incomplete Configuration." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0E, "Flash Memory Failure." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// The "Could Not Start" codes from 0x0F0F to 0x0F16 partly echo faults that have their
			// own code. For example, 0x0F15 matches 0x0F01 for a sequencer exception, and 0x0F10
			// matches 0x0F0B for servo not enabled.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0F, "Could Not Start Due To Servo Loop Overrun." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F10, "Could Not Start Due To Servo Not Enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F11, "Could Not Start Due To Sequencer Not Idle." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F12, "Could Not Start Due To Settling Window Trip." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F13, "Could Not Start Due To Dynamic Position Error." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F14, "Could Not Start Due To Static Position Error." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F15, "Could Not Start Due To Sequencer Exception." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F16, "Could Not Start Due To Zero Vel Or Acc." );
			moduleId = 1;
			nodeId = 1;
			objectId = 8448;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// 0x0F17 ends the set. Its text also appears, with a "Could Not Start" prefix, under
			// 0x0F0F.
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F17, "Servo Loop Overrun." );
			moduleId = 1;
			nodeId = 1;
			// Object 12288 (0x3000) is the third copy of the seven pressure control texts, after
			// node 1 objects 65535 and 8192.
			objectId = 12288;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The requested operation could not be performed because PID control is not enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12288;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12288;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The valve was shut down due to an over current condition occurring." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12288;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "No calibration data has been loaded." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12288;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The sensor value was not able to be determined." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12288;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "The input pressure exceeded the maximum, 120PSI." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12288;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The input pressure to the system is below the minimum, 80PSI." );
			moduleId = 1;
			nodeId = 1;
			// Object 12544 (0x3100) is the second copy of the twenty-three servo codes from object
			// 8448.
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Sequencer Exception." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Static Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "Dynamic Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "Settling Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "Positive Hard Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "Negative Hard Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "Positive Soft Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F08, "Negative Soft Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F09, "Position Flag Not Found." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0A, "Motion Would Exceed Travel Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0B, "Servo Not Enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0C, "Could Not Start Trajectory." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0D, "Incomplete Configuration." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0E, "Flash Memory Failure." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0F, "Could Not Start Due To Servo Loop Overrun." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F10, "Could Not Start Due To Servo Not Enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F11, "Could Not Start Due To Sequencer Not Idle." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F12, "Could Not Start Due To Settling Window Trip." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F13, "Could Not Start Due To Dynamic Position Error." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F14, "Could Not Start Due To Static Position Error." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F15, "Could Not Start Due To Sequencer Exception." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F16, "Could Not Start Due To Zero Vel Or Acc." );
			moduleId = 1;
			nodeId = 1;
			objectId = 12544;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F17, "Servo Loop Overrun." );
			moduleId = 1;
			nodeId = 1;
			// Node 1 object 16384 (0x4000) is the fourth copy of the pressure control set and adds
			// one category 2 entry at the end.
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The requested operation could not be performed because PID control is not enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "PID control of the valve was lost due to too large of an error between the desired and actual output pressures." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The valve was shut down due to an over current condition occurring." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "No calibration data has been loaded." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "The sensor value was not able to be determined." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "The input pressure exceeded the maximum, 120PSI." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "The input pressure to the system is below the minimum, 80PSI." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16384;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			// Category 2 0x0F01 repeats the text of category 1 0x0F01 on this object; the two
			// entries differ only by category.
			mErrorLookup.AddErrorData( addr.ToString(), 2, (HcResult) 0x0F01, "The requested operation could not be performed because PID control is not enabled." );
			moduleId = 1;
			nodeId = 1;
			// Object 16640 (0x4100) is the third copy of the twenty-three servo codes.
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Sequencer Exception." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Static Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "Dynamic Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F04, "Settling Position Error Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F05, "Positive Hard Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F06, "Negative Hard Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F07, "Positive Soft Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F08, "Negative Soft Position Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F09, "Position Flag Not Found." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0A, "Motion Would Exceed Travel Limit." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0B, "Servo Not Enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0C, "Could Not Start Trajectory." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0D, "Incomplete Configuration." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0E, "Flash Memory Failure." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F0F, "Could Not Start Due To Servo Loop Overrun." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F10, "Could Not Start Due To Servo Not Enabled." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F11, "Could Not Start Due To Sequencer Not Idle." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F12, "Could Not Start Due To Settling Window Trip." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F13, "Could Not Start Due To Dynamic Position Error." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F14, "Could Not Start Due To Static Position Error." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F15, "Could Not Start Due To Sequencer Exception." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F16, "Could Not Start Due To Zero Vel Or Acc." );
			moduleId = 1;
			nodeId = 1;
			objectId = 16640;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F17, "Servo Loop Overrun." );
			moduleId = 1;
			nodeId = 1;
			// Object 20736 (0x5100) has three category 1 codes: a motor controller that has not
			// registered, too many calibration points, and too many predictive gain entries.
			objectId = 20736;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "The Motor Controller has not registered. The external archive is not accessible." );
			moduleId = 1;
			nodeId = 1;
			objectId = 20736;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "The maximum number of calibration points has been exceeded." );
			moduleId = 1;
			nodeId = 1;
			objectId = 20736;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F03, "The maximum number of predictive gain entries has been exceeded." );
			moduleId = 1;
			nodeId = 1;
			// Objects 20992 through 22016 are 256 apart, 0x5200 to 0x5600. Each carries two codes:
			// 0x0F01 for an offset too low and 0x0F02 for an offset too high. All but 21504 speak
			// of a pressure offset.
			objectId = 20992;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Pressure offset is too low." );
			moduleId = 1;
			nodeId = 1;
			objectId = 20992;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Pressure offset is too high." );
			moduleId = 1;
			nodeId = 1;
			// Object 21248 (0x5300) is a pressure offset pair with the same codes as 20992.
			objectId = 21248;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Pressure offset is too low." );
			moduleId = 1;
			nodeId = 1;
			objectId = 21248;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Pressure offset is too high." );
			moduleId = 1;
			nodeId = 1;
			// Object 21504 (0x5400) reports a flow offset under the same two codes. Only the
			// object tells a flow problem from a pressure one.
			objectId = 21504;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Flow offset is too low." );
			moduleId = 1;
			nodeId = 1;
			objectId = 21504;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Flow offset is too high." );
			moduleId = 1;
			nodeId = 1;
			// Object 21760 (0x5500) is another pressure offset pair.
			objectId = 21760;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Pressure offset is too low." );
			moduleId = 1;
			nodeId = 1;
			objectId = 21760;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Pressure offset is too high." );
			moduleId = 1;
			nodeId = 1;
			// Object 22016 (0x5600) holds the last two entries. An entry appended after them must
			// follow the same five steps, including resetting all three parts first.
			objectId = 22016;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F01, "Pressure offset is too low." );
			moduleId = 1;
			nodeId = 1;
			objectId = 22016;
			
			// If an instance id or the entire address is passed then replace the default values with th
			// one determined by the incoming address.
			if ( moduleId == 0 ) moduleId = address.ModuleID;
			if ( nodeId == 0 ) nodeId = address.NodeID;
			if ( objectId == 0 ) objectId = address.ObjectID;
			addr = new HarpAddress( moduleId, nodeId, objectId );
			mErrorLookup.AddErrorData( addr.ToString(), 1, (HcResult) 0x0F02, "Pressure offset is too high." );
		}
	}
	#endregion
}
