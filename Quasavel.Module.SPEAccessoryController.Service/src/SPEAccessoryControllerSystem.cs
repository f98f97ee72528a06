/*
 * Builds a fixed table of remotely addressable classes and registers it with the mAddressTable
 * member on the server side. Each entry pairs a dotted class-name string with a list of named,
 * numbered interfaces and a HarpAddress made of a module ID, a node ID and an object ID.
 * BuildAddressTable repeats one pattern for every entry: allocate a fresh interface list, set the
 * three IDs, replace any ID that is zero with the matching field of the caller's address, wrap
 * everything in an AddressTableItem and pass it to AddClassAddress. Entries are grouped by node
 * ID: node 1 for the top-level objects, 0x240 for the reagent pump subtree, 0x241 to 0x243 for
 * three valve control subtrees and 544 to 552 for nine bottle sensor subtrees. The method only
 * adds to mAddressTable and reads the address argument, so the table must exist before it runs.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Collections.Generic;


namespace Quasavel.SPEAccessoryController.Service
{
    public partial class SPEAccessoryControllerSystem : Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass, ISPEAccessoryControllerSystem, IDisposable
    {

        /// <summary>
        /// Builds the Address Table (Server)
        /// </summary>
        private void BuildAddressTable(IHarpAddress address)
        {
            // The method returns nothing; its whole effect is the sequence of AddClassAddress
            // calls below, one per entry, made in source order. The address argument is read only
            // where a constant ID is zero, and among all entries here that happens once, for the
            // object ID of the second entry. A null address would therefore throw a
            // NullReferenceException at that point, after the first entry has already been added.
            // Calling the method a second time would pass every entry to the table again, and
            // AddClassAddress alone decides what happens to a repeat.
            HarpAddress	addr;
            List<HOIAddressTable.AddressTableItem.Interface> interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            HOIAddressTable.AddressTableItem	addrClass = null;
            
            // Each entry starts from a newly allocated list rather than clearing the previous one.
            // The AddressTableItem built below receives this list object, so if that item keeps
            // the reference, calling Clear() and inserting again would change the interfaces of an
            // entry that is already registered. Allocating a new list per entry keeps the entries
            // independent whether or not the item copies the list.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Interfaces are added with Insert(0, ...), which puts each new element at the front,
            // so the finished list is the reverse of the insertion order. Only one element goes in
            // here, giving [IHOILiteDefaultMethods 0]. Blocks that insert their numbers in
            // descending order therefore end up ascending, and blocks that insert in ascending
            // order end up descending.
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            // The three IDs are literal constants for each entry, and moduleID is 0x200 in every
            // entry of this method. Changing the values in one block moves only that entry,
            // because each block assigns all three IDs afresh before building its address.
            ushort moduleID		= 0x200;
            ushort nodeID		   = 1;
            ushort objectID		= 48879;
            
			// Zero means "take this ID from the caller": each ID that is still 0 is replaced by
			// the same field of the address argument. Here all three constants are nonzero, so the
			// result is (0x200, 1, 48879) whatever address holds, and address is never
			// dereferenced for this entry.
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			// addr is rebuilt from the three resolved IDs for every entry, so each
			// AddressTableItem receives its own HarpAddress instance instead of one object reused
			// across entries.
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			// The class is named by a string literal holding its full dotted, nested path. The
			// compiler does not check this string against any type, so renaming or moving that
			// class leaves the text here unchanged. The name, the interface list and the address
			// are bundled into one table item.
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.OHoiServer", interfaces, addr);
			
			// The finished item is handed to the table. Nothing is read back from the call, and
			// this method does not check whether the table already holds the same name or the same
			// address.
			mAddressTable.AddClassAddress(addrClass);
			
            
            // The numbers are inserted at the front in the order 2, 1, 0, so the finished list is
            // [IHOILiteDefaultMethods 0, IHOILiteCpu 1, IHOILiteCpu2 2]. The CPU entries on the
            // other nodes further down insert 1 and then 2 and leave out the default-methods
            // interface, so their lists come out differently.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // objectID is the only constant equal to zero anywhere in this method, which makes
            // this the one entry whose address depends on the caller.
            objectID		= 0;
            
			// Worked trace: moduleID 0x200 and nodeID 1 are nonzero and are kept, while objectID 0
			// is replaced by address.ObjectID. If the caller passes an ObjectID of 0, the entry
			// keeps object ID 0. If it passes 48879, this entry gets the same triple (0x200, 1,
			// 48879) as the OHoiServer entry registered just before it.
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			// Once the fallback has been applied, this is the only entry whose registered address
			// can change between calls made with different address arguments. Every other entry is
			// fixed by the literals in its block.
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.OHOICpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // The axis interface numbered 1 is inserted first and the default-methods interface
            // second, so after both front insertions the list reads [IHOILiteDefaultMethods 0,
            // IL6470Axis 1].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // Object ID 48883 on node 1. The stepper entry that follows uses 48884, one higher,
            // and the server entry above uses 48879; all three constants are nonzero, so address
            // is not read.
            objectID		= 48883;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.L6472Axis", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Four front insertions in the order 3, 2, 1, 0 leave the list ascending:
            // IHOILiteDefaultMethods 0, IL6470Stepper 1, IL6470StepperEx1 2, IL6472StepperEx1 3.
            // The stepper entry on node 0x240 registers the same three stepper interfaces in the
            // opposite order and without number 0.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6472StepperEx1", 3));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // Resolves to (0x200, 1, 48884) with no fallback, one object ID above the axis entry
            // registered just before it.
            objectID		= 48884;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.L6472Stepper", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // This root entry carries only the default-methods interface. Its object ID 48896
            // reappears as the first entry of every other node group below (0x240 to 0x243 and 544
            // to 552), so only the node ID keeps those root addresses apart.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // Resolves to (0x200, 1, 48896). Node 1 uses 48896 only for this entry, so it does not
            // clash with the other node-1 object IDs (48879, 48883, 48884, 25088, 24832, 20480,
            // 49408, 36864, 48880).
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Both heater entries use the same two-interface shape, [IHOILiteDefaultMethods 0,
            // IHeater 1], but each receives its own newly allocated list.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHeater", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // 25088 for this heater and 24832 for the next one differ by 256. Both are on node 1
            // beside the root entry, and their dotted names nest them under
            // SPEAccessoryControllerRoot.
            objectID		= 25088;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.EvaporatorHeater", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second heater entry. Its list is built the same way as the one above, inserting
            // IHeater 1 first and the default-methods interface second, so the list is again
            // [IHOILiteDefaultMethods 0, IHeater 1].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHeater", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // Resolves to (0x200, 1, 24832), 256 below the previous heater's object ID, so the two
            // heaters differ only in object ID and name.
            objectID		= 24832;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.GasHeater", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Dispenser is registered on node 1 at object 20480 with only the default-methods
            // interface. Every entry whose dotted name continues below Dispenser is registered on
            // some other node, so the nesting is carried by the name and not by the node ID.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // Resolves to (0x200, 1, 20480). The reagent pump, valve and bottle sensor subtrees
            // that follow all have names under this Dispenser.
            objectID		= 20480;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First entry on node 0x240. This node and the valve nodes are written in hexadecimal:
            // 0x240 is 576 in decimal, which matters when comparing them with the bottle sensor
            // nodes, which are written in decimal as 544 to 552.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // The switch to node 0x240 starts a group of seven entries that share this node: root
            // 48896, CPU 49408, pump 4096, axis 4352, stepper 4368, service 8192 and calibration
            // 12288. All seven object IDs differ, so every address in the group is distinct.
            nodeID		   = 0x240;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ReagentPumpRoot", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // This CPU entry inserts IHOILiteCpu 1 and then IHOILiteCpu2 2, so the list ends up as
            // [IHOILiteCpu2 2, IHOILiteCpu 1]. It is in descending order and has no
            // IHOILiteDefaultMethods, unlike the node-1 CPU entry near the top.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 0x240;
            // 49408 is the CPU object ID on every node group in this method, including the node-1
            // CPU entry at the end. Each use sits on a different node, so the triples stay
            // distinct.
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ReagentPumpRoot.ReagentPumpCpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // [IHOILiteDefaultMethods 0, IReagentPump 1] after the two front insertions. The pump
            // sits at object 4096, the same object ID used by the valve control and first source
            // container entries on other nodes.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IReagentPump", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x240;
            // Resolves to (0x200, 0x240, 4096). Here the nodeID constant is nonzero and differs
            // from address.NodeID's role, so the caller's node is never used for this subtree.
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ReagentPumpRoot.ReagentPump", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Insertion order 3, then 1, gives [IL6470Axis 1, IReagentPumpAxis 3]. No interface
            // numbered 0 or 2 is listed, and the default-methods interface is not part of this
            // entry.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IReagentPumpAxis", 3));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 1));
            
            moduleID		= 0x200;
            nodeID		   = 0x240;
            // 4352 is the pump's 4096 plus 256, and the stepper entry below uses 4368, which is 16
            // further on. All three sit on node 0x240.
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ReagentPumpRoot.ReagentPump.ReagentPumpAxis", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Inserted as 1, 2, 3, so the list ends descending: [IL6472StepperEx1 3,
            // IL6470StepperEx1 2, IL6470Stepper 1]. This is the reverse of the node-1 stepper
            // entry's order, and again there is no default-methods interface.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6472StepperEx1", 3));
            
            moduleID		= 0x200;
            nodeID		   = 0x240;
            // Resolves to (0x200, 0x240, 4368). Its dotted name nests it under ReagentPumpAxis,
            // but it has its own object ID rather than sharing the axis address.
            objectID		= 4368;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ReagentPumpRoot.ReagentPump.ReagentPumpAxis.ReagentPumpStepper", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // [IHOILiteDefaultMethods 0, IReagentPumpService 1]. The service object ID 8192 on
            // this node matches the valve service and second source container IDs on other nodes.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IReagentPumpService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x240;
            // Resolves to (0x200, 0x240, 8192), with no zero constant, so address is not
            // consulted.
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ReagentPumpRoot.ReagentPumpService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Inserted in the order 2, 1, 0, giving [IHOILiteDefaultMethods 0,
            // IReagentPumpCalibration 1, IReagentPumpCalibrationEx05 2]. It is the last entry of
            // the 0x240 group.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IReagentPumpCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IReagentPumpCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x240;
            // 12288 is the highest object ID on node 0x240 apart from the root and CPU entries,
            // and it equals the bottle sensor service ID used on nodes 544 to 552.
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ReagentPumpRoot.ReagentPumpCalibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Three valve control groups follow, on nodes 0x241, 0x242 and 0x243. Each group gets
            // the same four entries: root at 48896, CPU at 49408, valve control at 4096 and
            // service at 8192. Only the node ID and the ValveControlRoot1/2/3 segment of the name
            // change between them.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // 0x241 is 577 in decimal, one above the reagent pump node. All four entries in this
            // group use this node with nonzero constants, so none of them fall back to address.
            nodeID		   = 0x241;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // The valve CPU list is built like the reagent pump CPU list: IHOILiteCpu 1 and then
            // IHOILiteCpu2 2 go in at the front, so it reads [IHOILiteCpu2 2, IHOILiteCpu 1], with
            // no default-methods interface.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 0x241;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot1.ValveControllerCpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // [IHOILiteDefaultMethods 0, IValveControl 1] at (0x200, 0x241, 4096). The same two
            // interfaces and object ID repeat on nodes 0x242 and 0x243.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValveControl", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x241;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot1.ValveControl", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Last entry of the first valve group: [IHOILiteDefaultMethods 0, IValveControlService
            // 1] at (0x200, 0x241, 8192).
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValveControlService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x241;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot1.ValveControlService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second valve group, on node 0x242 (578 decimal). Its root entry repeats the first
            // group's shape: default methods only, at object 48896.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Changing only nodeID keeps this group's four triples distinct from the 0x241 group
            // even though all of their object IDs match.
            nodeID		   = 0x242;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry for the second valve group, resolving to (0x200, 0x242, 49408) with the
            // same descending two-interface list as the first group's CPU.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 0x242;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot2.ValveControllerCpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Valve control for the second group at (0x200, 0x242, 4096); its interface list is
            // built exactly as on node 0x241.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValveControl", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x242;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot2.ValveControl", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry for the second group at (0x200, 0x242, 8192). This ends the 0x242
            // group.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValveControlService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x242;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot2.ValveControlService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Third valve group, on node 0x243 (579 decimal), the highest node ID in this method.
            // It follows the same four-entry pattern.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // With nodeID 0x243, this root resolves to (0x200, 0x243, 48896), the fourth use of
            // object 48896 in the hexadecimal node range.
            nodeID		   = 0x243;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot3", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry of the third valve group: [IHOILiteCpu2 2, IHOILiteCpu 1] at object 49408.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 0x243;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot3.ValveControllerCpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Valve control for the third group at (0x200, 0x243, 4096), [IHOILiteDefaultMethods
            // 0, IValveControl 1].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValveControl", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x243;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot3.ValveControl", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry that ends the valve groups, at (0x200, 0x243, 8192),
            // [IHOILiteDefaultMethods 0, IValveControlService 1].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValveControlService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 0x243;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.ValveControlRoot3.ValveControlService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Bottle sensor groups start here. Nodes 544 through 552 are nine consecutive decimal
            // values, and each node carries seven entries: root 48896, CPU 49408, two source
            // containers at 4096 and 8192, a calibration entry for each at 4352 and 8448, and a
            // service at 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // 544 decimal is 0x220, so these nodes (0x220 to 0x228) sit below the pump and valve
            // nodes 0x240 to 0x243 and never collide with them. A maintainer adding a node should
            // keep in mind that the two ranges are written in different bases.
            nodeID		    = 544;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Same descending CPU list as the valve groups, registered at (0x200, 544, 49408). The
            // dotted name ends in .Cpu here instead of .ValveControllerCpu.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		    = 544;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot1.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container: [IHOILiteDefaultMethods 0, ISourceContainer 1] at object
            // 4096 on node 544.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		    = 544;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot1.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration for the first container: inserting 2, 1, 0 yields
            // [IHOILiteDefaultMethods 0, ISourceContainerCalibration 1,
            // ISourceContainerCalibrationEx05 2].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		    = 544;
            // 4352 is the container's 4096 plus 256. The second container's calibration below uses
            // 8448, which is 8192 plus 256, so each calibration ID sits 256 above its container.
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot1.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container at (0x200, 544, 8192), with the same two-interface list as
            // the first container but its own list object.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		    = 544;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot1.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration for the second container, with the same three-interface list as the
            // first calibration entry and registered at object 8448.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		    = 544;
            // Resolves to (0x200, 544, 8448). Its dotted name nests it under SourceContainer2,
            // mirroring SourceContainer1Calibration under SourceContainer1.
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot1.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry that closes node 544: [IHOILiteDefaultMethods 0, IBottleSensorService
            // 1] at object 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		    = 544;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot1.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second bottle sensor group, on node 545. Each of its seven entries copies the
            // node-544 entry with the same object ID, changing only the node and the
            // BottleSensorRoot2 segment of the name.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 545, 48896). Because nodeID is nonzero, the caller's node ID is
            // not used even though the group has a different node.
            nodeID		   = 545;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU for node 545, with the list [IHOILiteCpu2 2, IHOILiteCpu 1] at object 49408.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 545;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot2.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 545 at object 4096, [IHOILiteDefaultMethods 0,
            // ISourceContainer 1].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 545;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot2.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration entry at object 4352, three interfaces numbered 0, 1, 2 after the
            // front insertions.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 545;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot2.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 545 at object 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 545;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot2.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration for that container at object 8448, with a list built in the same 2, 1, 0
            // insertion order.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 545;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot2.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry of node 545 at object 12288, which ends the group.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 545;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot2.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Third bottle sensor group, on node 546, with the same seven object IDs as the two
            // groups before it.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 546, 48896). Only the node value 546 separates this root from
            // the roots on 544 and 545.
            nodeID		   = 546;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot3", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry at (0x200, 546, 49408), with IHOILiteCpu2 2 first after the two front
            // insertions.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 546;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot3.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 546 at object 4096.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 546;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot3.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration of that container at 4352, that is 4096 plus 256.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 546;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot3.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 546 at object 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 546;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot3.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration entry at 8448, that is 8192 plus 256, with the three-interface
            // calibration list.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 546;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot3.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry that closes node 546, at object 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 546;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot3.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Fourth bottle sensor group, on node 547. The seven-entry pattern repeats without
            // changes apart from the node and the BottleSensorRoot4 segment.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 547, 48896), with no zero constant in this block.
            nodeID		   = 547;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot4", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry for node 547 at object 49408, with the descending two-interface list.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 547;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot4.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 547 at object 4096.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 547;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot4.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration for it at object 4352, whose list ends as [IHOILiteDefaultMethods 0,
            // ISourceContainerCalibration 1, ISourceContainerCalibrationEx05 2].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 547;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot4.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 547 at object 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 547;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot4.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration at object 8448.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 547;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot4.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry closing node 547 at object 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 547;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot4.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Fifth bottle sensor group, on node 548 (0x224), the middle of the nine bottle sensor
            // nodes.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 548, 48896).
            nodeID		   = 548;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot5", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry for node 548 at object 49408.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 548;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot5.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 548 at 4096, two interfaces numbered 0 and 1.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 548;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot5.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration of that container at 4352.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 548;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot5.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 548 at 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 548;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot5.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration at 8448, built in the same 2, 1, 0 insertion order as every other
            // source container calibration entry.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 548;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot5.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry closing node 548 at 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 548;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot5.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Sixth bottle sensor group, on node 549.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 549, 48896). Like every root in this method, it registers only
            // IHOILiteDefaultMethods.
            nodeID		   = 549;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot6", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry for node 549 at object 49408.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 549;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot6.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 549 at 4096.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 549;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot6.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration of that container at 4352.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 549;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot6.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 549 at 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 549;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot6.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration at 8448.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 549;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot6.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry closing node 549 at 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 549;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot6.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Seventh bottle sensor group, on node 550.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 550, 48896).
            nodeID		   = 550;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot7", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry for node 550, again [IHOILiteCpu2 2, IHOILiteCpu 1].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 550;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot7.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 550 at 4096.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 550;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot7.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration of that container at 4352.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 550;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot7.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 550 at 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 550;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot7.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration at 8448.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 550;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot7.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry closing node 550 at 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 550;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot7.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Eighth bottle sensor group, on node 551.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 551, 48896).
            nodeID		   = 551;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot8", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry for node 551 at object 49408.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 551;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot8.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 551 at 4096.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 551;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot8.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration of that container at 4352.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 551;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot8.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 551 at 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 551;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot8.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration at 8448.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 551;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot8.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry closing node 551 at 12288.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 551;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot8.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Ninth and last bottle sensor group, on node 552 (0x228), which is still below the
            // 0x240 node used by the reagent pump.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            // Resolves to (0x200, 552, 48896). Adding a tenth group at 553 would also stay below
            // 0x240, which is 576.
            nodeID		   = 552;
            objectID		= 48896;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot9", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // CPU entry for node 552 at object 49408.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 552;
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot9.Cpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // First source container of node 552 at 4096.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 552;
            objectID		= 4096;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot9.SourceContainer1", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Calibration of that container at 4352.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 552;
            objectID		= 4352;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot9.SourceContainer1.SourceContainer1Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Second source container of node 552 at 8192.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainer", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 552;
            objectID		= 8192;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot9.SourceContainer2", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Its calibration at 8448.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibrationEx05", 2));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISourceContainerCalibration", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 552;
            objectID		= 8448;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot9.SourceContainer2.SourceContainer2Calibration", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Service entry at 12288, closing the last bottle sensor group.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IBottleSensorService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 552;
            objectID		= 12288;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.Dispenser.BottleSensorRoot9.BottleSensorService", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Back on node 1 for the last three entries, whose names sit directly under
            // SPEAccessoryControllerRoot. This CPU list is built like the ones on the other nodes,
            // [IHOILiteCpu2 2, IHOILiteCpu 1], and differs from the OHOICpu entry at the top.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // Resolves to (0x200, 1, 49408). This is distinct from the OHOICpu entry on the same
            // node unless the caller's address.ObjectID is 49408, in which case the two entries
            // share a triple.
            objectID		= 49408;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.AcmeCpu", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // [IHOILiteDefaultMethods 0, ISPEAcmeDebug 1] after the two front insertions.
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEAcmeDebug", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // Resolves to (0x200, 1, 36864), an object ID that appears nowhere else in this
            // method.
            objectID		= 36864;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.SPEAcmeDebug", interfaces, addr);
			
			mAddressTable.AddClassAddress(addrClass);
			
            
            // Final entry: [IHOILiteDefaultMethods 0, ISPEAcmeService 1].
            interfaces = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEAcmeService", 1));
            interfaces.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));
            
            moduleID		= 0x200;
            nodeID		   = 1;
            // 48880 is one above the OHoiServer's 48879 on the same node, so the two entries stay
            // distinct.
            objectID		= 48880;
            
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0)   { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			
			addr = new HarpAddress(moduleID, nodeID, objectID);
            	
			addrClass = new HOIAddressTable.AddressTableItem("Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem.SPEAccessoryControllerRoot.SPEAcmeService", interfaces, addr);
			
			// After this call the table holds every entry built here. No further step follows, so
			// any setup that depends on the complete table has to run after BuildAddressTable
			// returns.
			mAddressTable.AddClassAddress(addrClass);
			
        }
        
    }
}
