/*
 * Registers a fixed set of class-path entries in the system's address table. Each entry pairs a
 * dotted class path with an ordered list of named, numbered interfaces and a three-part
 * HarpAddress made of a module, node and object id. BuildAddressTable does this in one straight
 * pass. For each entry it builds a fresh interface list, loads hard-coded ids, replaces any id
 * that is zero with the matching part of the caller's address, and passes the finished item to
 * mAddressTable.AddClassAddress. The only shared state is that table field, so items reach it in
 * the order written here.
 */
namespace Quasavel.SPEMainController.Service
{
    using System.Collections.Generic;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;


    public partial class SPEMainControllerSystem
    {
        /// <summary>
        /// Adds 61 items to mAddressTable, all with module 1: 38 on node 1 and 23 on node 512. The
        /// parameter is read only inside the zero-fallback checks. Every module and node constant
        /// below is nonzero, so the only read that actually runs is address.ObjectID for the
        /// OHOICpu entry, whose object id is 0x0. A null address therefore throws
        /// NullReferenceException at that read, after the OHoiServer item has already been added,
        /// which leaves the table with one entry. A second call hands every item to the table
        /// again, and how repeats are treated is decided by AddClassAddress.
        /// </summary>
        private void BuildAddressTable(IHarpAddress address)
        {
            List<HOIAddressTable.AddressTableItem.Interface> interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            HOIAddressTable.AddressTableItem itemAddress = null;
            // All three ids are ushort, so every hard-coded value must fit in 0 to 0xffff. Node
            // 512 and the object id 0xffff used further down both fit. A value of zero in any of
            // the three means that part is taken from the caller's address instead of the
            // constant.
            ushort moduleId, nodeId, objectId;


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The server entry exposes only IHOILiteDefaultMethods, numbered 0. With a single
            // element, Insert at index 0 gives the same list as Add would.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            // Hard-coded triple (1, 1, 0xbeef). None of the three parts is zero, so the fallback
            // checks below leave all of them unchanged, and this entry's address does not depend
            // on the caller at all.
            moduleId = 1;
            nodeId = 1;
            objectId = 0xbeef;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            // The same three checks follow every entry. Each one replaces only the part that is
            // zero, so a partly zero triple mixes constants with caller values. For example, (1,
            // 0, 5) with a caller address of (9, 8, 7) would resolve to (1, 8, 5). The checks must
            // run after the constants are assigned and before the HarpAddress is built.
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            // A new HarpAddress is built from the resolved values in module, node, object order.
            // The variable is reassigned for each entry, but every item is constructed with its
            // own instance.
            HarpAddress interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // The first argument is the dotted class path that names this item, followed by its
            // interface list and address. Later strings nest under this one by prefix, for example
            // SPEMainControllerSystem.SPEMainControllerRoot. That nesting exists only in the text,
            // because nothing here links one item object to another.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.OHoiServer",interfaceList, interfaceAddress);
            // Each item is handed to the table as soon as it is built, so the table receives
            // entries in source order. Moving a block changes that order.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Every Insert goes to index 0, so the finished list is the reverse of the call order.
            // After these three calls it reads IHOILiteDefaultMethods 0, IHOILiteCpu 1,
            // IHOILiteCpu2 2. To place a new interface at the end of such a list, its Insert call
            // must come before the existing calls, not after them.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Object id 0x0 is the only hard-coded zero anywhere in this method. This is therefore
            // the one entry whose final address depends on the caller.
            objectId = 0x0;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            // Node 1 is nonzero, so this check and the module check above keep their constants
            // even though the object id falls back.
            if(nodeId == 0)
                nodeId = address.NodeID;
            // This check fires, because objectId is zero and address.ObjectID is read. With a
            // caller ObjectID of 7, this item becomes (1, 1, 7). A null address throws here.
            if(objectId == 0)
                objectId = address.ObjectID;

            // The resolved triple is (1, 1, caller ObjectID). Nothing in this method compares it
            // with the other node-1 triples. A caller ObjectID of 0x1000, for instance, would give
            // this item the same address that SPEControl receives further down.
            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // OHOICpu sits directly under SPEMainControllerSystem, alongside OHoiServer,
            // L6470Axis, L6470Stepper and OPressureControl. The entries from SPEMainControllerRoot
            // onward nest one level deeper in their paths.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.OHOICpu",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Inserted as 1 then 0, so the list reads IHOILiteDefaultMethods 0 followed by
            // IL6470Axis 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0xbef1). All three parts are nonzero, so no fallback
            // applies and the caller's address is ignored for this item.
            objectId = 0xbef1;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.L6470Axis",interfaceList, interfaceAddress);
            // Adds the L6470Axis item under its fixed address before the stepper entry that
            // follows.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Three inserts in the order 2, 1, 0 give the list IHOILiteDefaultMethods 0,
            // IL6470Stepper 1, IL6470StepperEx1 2, in ascending number order.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0xbef2), next to 0xbef1 above. No part is zero, so none of
            // the checks below change it.
            objectId = 0xbef2;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // This L6470Stepper path directly under SPEMainControllerSystem is distinct from the
            // PlateShuttleStepper, UpperLifterStepper, LowerLifterStepper and DispenseStepper
            // paths under MotorControllerRoot, even though they list the same two stepper
            // interfaces.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.L6470Stepper",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IPressureControl 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // 0xffff is the largest value a ushort can hold, so this object id sits at the very
            // top of the range. It is nonzero and passes through the checks unchanged.
            objectId = 0xffff;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // OPressureControl carries IPressureControl as interface 1. HighPressureValveControl,
            // ManifoldPressureControl and LowPressureValveControl further down carry the same
            // interface name with the same number.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.OPressureControl",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // SPEMainControllerRoot exposes only the default-methods interface, numbered 0.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0xbf00). The same object id is reused for
            // MotorControllerRoot on node 512 in the next entry.
            objectId = 0xbf00;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot",interfaceList, interfaceAddress);
            // The entries after this one whose paths begin with SPEMainControllerRoot are named
            // under it. Their addresses, however, are set independently rather than derived from
            // this one.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // MotorControllerRoot has the same single-interface list as SPEMainControllerRoot,
            // built as a separate list object.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            // Node 512 starts here. From this entry through LowPressureSensor, every item uses
            // node 512.
            nodeId = 512;
            // Object id 0xbf00 also belongs to SPEMainControllerRoot on node 1. The two roots
            // therefore resolve to (1, 1, 0xbf00) and (1, 512, 0xbf00), which differ only in the
            // node part.
            objectId = 0xbf00;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // The path extends SPEMainControllerRoot, so by name this subtree sits inside the
            // node-1 root even though its addresses live on node 512.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by ISPEMotorControl 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMotorControl", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Object id 0x1000 is also used by SPEControl on node 1. The triples (1, 512, 0x1000)
            // and (1, 1, 0x1000) differ only in the node part.
            objectId = 0x1000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl",interfaceList, interfaceAddress);
            // Adds SPEMotorControl, the parent path for the plate shuttle, lifter and dispense
            // entries that follow.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // This list has no IHOILiteDefaultMethods entry. After the two inserts it reads
            // IL6470Axis 1 followed by IPlateShuttleAxis 2, so no interface in this item is
            // numbered 0.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPlateShuttleAxis", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 1));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1200). Its stepper follows at 0x1300, one 0x100 step
            // higher.
            objectId = 0x1200;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // The path places PlateShuttleAxis under SPEMotorControl. Its stepper's path in the
            // next entry extends this one.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.PlateShuttleAxis",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // IL6470Stepper is inserted first and IL6470StepperEx1 second, so the list ends as
            // IL6470StepperEx1 2 followed by IL6470Stepper 1, in descending number order. The
            // L6470Stepper entry earlier reads 0, 1, 2 instead. Code that walks this item's list
            // in order meets Ex1 first, and there is no interface 0.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 2));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1300). The node is nonzero, so the check below keeps
            // 512.
            objectId = 0x1300;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.PlateShuttleAxis.PlateShuttleStepper",interfaceList, interfaceAddress);
            // Adds the plate shuttle stepper directly after its axis, keeping each axis and its
            // stepper next to each other in table order.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The three inserts run 3, 2, 1, which leaves the list as IL6470Axis 1, ILifterAxis 2,
            // IUpperLifterAxis 3. As with the other axis entries on node 512, no interface is
            // numbered 0.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IUpperLifterAxis", 3));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILifterAxis", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 1));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1400), one 0x100 step after the plate shuttle stepper.
            objectId = 0x1400;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // UpperLifterAxis is a sibling of PlateShuttleAxis under SPEMotorControl by path.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.UpperLifterAxis",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Same insert order as the plate shuttle stepper, so the list reads IL6470StepperEx1 2
            // and then IL6470Stepper 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 2));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1500). Every part is nonzero, so the caller's address
            // is unused for this item.
            objectId = 0x1500;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.UpperLifterAxis.UpperLifterStepper",interfaceList, interfaceAddress);
            // Adds the upper lifter stepper, whose path extends UpperLifterAxis.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Mirrors the upper lifter list with ILowerLifterAxis in slot 3. The shared
            // ILifterAxis sits at 2 and IL6470Axis at 1 in both lists.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILowerLifterAxis", 3));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILifterAxis", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 1));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1600), continuing the 0x100 spacing of the axis and
            // stepper ids.
            objectId = 0x1600;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // LowerLifterAxis is another sibling under SPEMotorControl by path.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.LowerLifterAxis",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Again Stepper 1 is inserted before StepperEx1 2, so the descending list order of the
            // other node-512 steppers repeats here.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 2));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1700). No fallback applies.
            objectId = 0x1700;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.LowerLifterAxis.LowerLifterStepper",interfaceList, interfaceAddress);
            // Adds the lower lifter stepper after its axis.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IL6470Axis 1 followed by IDispenseAxis 2, with no
            // default-methods interface.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IDispenseAxis", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 1));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1800). The dispense stepper below uses 0x1801, the next
            // value, rather than the 0x100 step used by the other axis and stepper pairs.
            objectId = 0x1800;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.DispenseAxis",interfaceList, interfaceAddress);
            // DispenseAxis is the last axis entry under SPEMotorControl.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Same descending result as the other node-512 steppers: IL6470StepperEx1 2, then
            // IL6470Stepper 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 2));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x1801), adjacent to its axis at 0x1800.
            objectId = 0x1801;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.DispenseAxis.DispenseStepper",interfaceList, interfaceAddress);
            // Adds the dispense stepper. The entries that follow return to direct children of
            // MotorControllerRoot.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by ISPEMotorControllerDebug
            // 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMotorControllerDebug", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Object id 0x5000 also belongs to SPEMainControllerCalibration on node 1. Only the
            // node part, 512 here, separates the two.
            objectId = 0x5000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            // SPEMotorControllerDebug sits directly under MotorControllerRoot, beside
            // SPEMotorControl by path.
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControllerDebug",interfaceList, interfaceAddress);
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by ISPEMotorControllerService
            // 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMotorControllerService", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Object id 0xbef0 is shared with SPEMainControllerService on node 1, giving the
            // triples (1, 512, 0xbef0) and (1, 1, 0xbef0).
            objectId = 0xbef0;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControllerService",interfaceList, interfaceAddress);
            // Adds the motor controller service item under its node-512 address.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // IHOILiteCpu 1 is inserted before IHOILiteCpu2 2, so this list ends as IHOILiteCpu2
            // 2, IHOILiteCpu 1. That is the reverse of the OHOICpu list above, and this item has
            // no default-methods interface.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0xc100). The PLD CPU further down uses 0xc101.
            objectId = 0xc100;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Cpu",interfaceList, interfaceAddress);
            // Adds the motor controller CPU entry.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Calibration exposes only the default-methods interface, numbered 0.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x2000). The calibration children below take 0x2001
            // through 0x2004 in sequence.
            objectId = 0x2000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration",interfaceList, interfaceAddress);
            // Paths for the plate shuttle, pressure sensor and calibration blob entries below
            // extend this Calibration path.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Inserts in the order 5, 1, 0 give the list IHOILiteDefaultMethods 0,
            // IPlateShuttleCalibration 1, IPlateShuttleCalibrationEx05 5. Interface numbers need
            // not be contiguous, so nothing here is numbered 2, 3 or 4.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPlateShuttleCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPlateShuttleCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x2001), the first child of Calibration.
            objectId = 0x2001;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.PlateShuttleCalibration",interfaceList, interfaceAddress);
            // Adds the plate shuttle calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Same 0, 1, 5 shape as the plate shuttle calibration list, using the pressure
            // calibration interfaces.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x2002).
            objectId = 0x2002;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.HighPressureSensorCalibration",interfaceList, interfaceAddress);
            // Adds the high pressure sensor calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The low pressure sensor calibration item lists the same three interfaces as the high
            // one. It gets its own new list, so the two items are not handed the same list object.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x2003).
            objectId = 0x2003;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.LowPressureSensorCalibration",interfaceList, interfaceAddress);
            // Adds the low pressure sensor calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IExtManagedMemoryBlock 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IExtManagedMemoryBlock", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x2004), the last id in the Calibration sequence.
            objectId = 0x2004;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.PressureCalibrationBlob",interfaceList, interfaceAddress);
            // Adds PressureCalibrationBlob under Calibration by path.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Inserts 3, 1, 0 give the list IHOILiteDefaultMethods 0, IPld 1, IPldI2CInterface 3,
            // with no interface numbered 2.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPldI2CInterface", 3));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPld", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Object id 0x4000 is also used by LowPressureValveControl on node 1, and only the
            // node part tells them apart.
            objectId = 0x4000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Pld",interfaceList, interfaceAddress);
            // Adds Pld. The PldCpu path in the next entry extends it.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Four inserts in the order 3, 2, 1, 0 give the list 0, 1, 2, 3. Slot 1 here is
            // IHOILiteCpuBase, where the other CPU entries use IHOILiteCpu.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPldI2CInterface", 3));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpuBase", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0xc101), one above the motor controller CPU at 0xc100.
            objectId = 0xc101;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Pld.PldCpu",interfaceList, interfaceAddress);
            // Adds the PLD CPU item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IPressureController 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureController", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x6000). The two sensors below take 0x6001 and 0x6002.
            objectId = 0x6000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.PressureController",interfaceList, interfaceAddress);
            // Adds PressureController. The two sensor paths that follow extend it.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IPressureSensor 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensor", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x6001).
            objectId = 0x6001;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.PressureController.HighPressureSensor",interfaceList, interfaceAddress);
            // Adds the high pressure sensor item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The same two interfaces as the high sensor, in a new list object.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensor", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 512;
            // Hard-coded triple (1, 512, 0x6002).
            objectId = 0x6002;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.PressureController.LowPressureSensor",interfaceList, interfaceAddress);
            // This is the last node-512 item. Every entry from here to the end uses node 1.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by ISPEMainControllerService
            // 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMainControllerService", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            // Node returns to 1 for the rest of the method.
            nodeId = 1;
            // Object id 0xbef0 is also used by the node-512 motor controller service, so this item
            // resolves to (1, 1, 0xbef0).
            objectId = 0xbef0;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerService",interfaceList, interfaceAddress);
            // Adds SPEMainControllerService directly under SPEMainControllerRoot.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by ISPEControl 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEControl", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x1000). The OHOICpu entry would resolve to this same
            // triple if the caller's ObjectID were 0x1000.
            objectId = 0x1000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEControl",interfaceList, interfaceAddress);
            // Adds SPEControl.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Cpu 1 is inserted before Cpu2 2, so the list ends as IHOILiteCpu2 2, IHOILiteCpu 1,
            // with no default-methods interface. This matches the motor controller CPU entry.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 2));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0xc000).
            objectId = 0xc000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.Cpu",interfaceList, interfaceAddress);
            // Adds the node-1 CPU entry under SPEMainControllerRoot.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IValvesAndSensors 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValvesAndSensors", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x200).
            objectId = 0x200;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.ValvesAndSensors",interfaceList, interfaceAddress);
            // Adds ValvesAndSensors.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IWasteSystem 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IWasteSystem", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x300). The Vacuum child below uses 0x310.
            objectId = 0x300;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.WasteSystem",interfaceList, interfaceAddress);
            // Adds WasteSystem, the parent path of the Vacuum entry.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IVacuum 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IVacuum", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x310).
            objectId = 0x310;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.WasteSystem.Vacuum",interfaceList, interfaceAddress);
            // Adds Vacuum under WasteSystem by path.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Inserts 2 then 1 give the list IPressureControl 1, IHighPressureValvePressureControl
            // 2, with no default-methods interface.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHighPressureValvePressureControl", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 1));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x2000). Its five children below take 0x2100 through 0x2140
            // in steps of 0x10, and the manifold and low pressure groups repeat this layout at
            // 0x3000 and 0x4000.
            objectId = 0x2000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl",interfaceList, interfaceAddress);
            // Adds HighPressureValveControl. The Axis, AxisConfig, AxisFilter, AxisPwm and
            // AxisTuning paths that follow extend it.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAXIS 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXIS", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x2100).
            objectId = 0x2100;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.Axis",interfaceList, interfaceAddress);
            // Adds the high pressure valve axis.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAXISCONFIG 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXISCONFIG", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x2110).
            objectId = 0x2110;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisConfig",interfaceList, interfaceAddress);
            // Adds the high pressure valve axis configuration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IFILTER 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFILTER", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x2120).
            objectId = 0x2120;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisFilter",interfaceList, interfaceAddress);
            // Adds the high pressure valve axis filter item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IPWM 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPWM", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x2130).
            objectId = 0x2130;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisPwm",interfaceList, interfaceAddress);
            // Adds the high pressure valve PWM item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAxisTuning 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAxisTuning", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x2140), the last child of the 0x2000 group.
            objectId = 0x2140;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisTuning",interfaceList, interfaceAddress);
            // Adds AxisTuning, which closes the high pressure valve group.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // A single insert gives a one-item list, IPressureControl 1. Unlike the high and low
            // valve controls, this item has no second, valve-specific interface and no interface
            // 0.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 1));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x3000). Its children below take 0x3100 through 0x3140 in
            // steps of 0x10, the same layout as the 0x2000 group.
            objectId = 0x3000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl",interfaceList, interfaceAddress);
            // Adds ManifoldPressureControl, the parent path for the five manifold axis entries.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The same IAXIS list as the high pressure valve axis, built as a new list.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXIS", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x3100).
            objectId = 0x3100;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.Axis",interfaceList, interfaceAddress);
            // Adds the manifold axis.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAXISCONFIG 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXISCONFIG", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x3110).
            objectId = 0x3110;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisConfig",interfaceList, interfaceAddress);
            // Adds the manifold axis configuration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IFILTER 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFILTER", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x3120).
            objectId = 0x3120;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisFilter",interfaceList, interfaceAddress);
            // Adds the manifold axis filter item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IPWM 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPWM", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x3130).
            objectId = 0x3130;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisPwm",interfaceList, interfaceAddress);
            // Adds the manifold PWM item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAxisTuning 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAxisTuning", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x3140).
            objectId = 0x3140;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisTuning",interfaceList, interfaceAddress);
            // Adds the manifold tuning item, which closes the 0x3000 group.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Inserts 2 then 1 give the list IPressureControl 1, ILowPressureValvePressureControl
            // 2, matching the high pressure valve control except for the second interface.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILowPressureValvePressureControl", 2));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 1));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x4000). The Pld item on node 512 uses the same object id,
            // and its children here take 0x4100 through 0x4140.
            objectId = 0x4000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl",interfaceList, interfaceAddress);
            // Adds LowPressureValveControl, the parent path of the last axis group.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAXIS 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXIS", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x4100).
            objectId = 0x4100;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.Axis",interfaceList, interfaceAddress);
            // Adds the low pressure valve axis.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAXISCONFIG 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXISCONFIG", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x4110).
            objectId = 0x4110;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisConfig",interfaceList, interfaceAddress);
            // Adds the low pressure valve axis configuration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IFILTER 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFILTER", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x4120).
            objectId = 0x4120;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisFilter",interfaceList, interfaceAddress);
            // Adds the low pressure valve axis filter item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IPWM 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPWM", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x4130).
            objectId = 0x4130;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisPwm",interfaceList, interfaceAddress);
            // Adds the low pressure valve PWM item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IAxisTuning 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAxisTuning", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x4140), the last child of the 0x4000 group.
            objectId = 0x4140;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisTuning",interfaceList, interfaceAddress);
            // Adds the low pressure valve tuning item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Inserts 5, 1, 0 give the list IHOILiteDefaultMethods 0,
            // ISPEMainControllerCalibration 1, ISPEMainControllerCalibrationEx05 5. This is the
            // same 0, 1, 5 shape as the node-512 calibration entries.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMainControllerCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMainControllerCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x5000). Its six children below take 0x5100 through 0x5600
            // in steps of 0x100, a wider step than the 0x10 used by the valve groups.
            objectId = 0x5000;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration",interfaceList, interfaceAddress);
            // Adds SPEMainControllerCalibration. The six calibration paths that follow extend it.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to 0, 1, 5 with the manifold calibration interfaces.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IManifoldCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IManifoldCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x5100).
            objectId = 0x5100;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.ManifoldCalibrationAndConfiguration",interfaceList, interfaceAddress);
            // Adds the manifold calibration and configuration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to 0, 1, 5 with the pressure sensor calibration interfaces. The
            // low and input pressure entries below reuse these names in separate lists.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x5200).
            objectId = 0x5200;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.HighPressureCalibration",interfaceList, interfaceAddress);
            // Adds the high pressure calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Same interface names and numbers as the high pressure calibration list.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x5300).
            objectId = 0x5300;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.LowPressureCalibration",interfaceList, interfaceAddress);
            // Adds the low pressure calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to 0, 1, 5 with the flow sensor calibration interfaces.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFlowSensorCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFlowSensorCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x5400).
            objectId = 0x5400;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.FlowSensorCalibration",interfaceList, interfaceAddress);
            // Adds the flow sensor calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // This is the third item to carry the pressure sensor calibration interfaces,
            // alongside high and low pressure calibration.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x5500).
            objectId = 0x5500;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.InputPressureCalibration",interfaceList, interfaceAddress);
            // Adds the input pressure calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to 0, 1, 5 with the vacuum calibration interfaces.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IVacuumCalibrationEx05", 5));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IVacuumCalibration", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x5600), the last child of the 0x5000 group.
            objectId = 0x5600;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.VacuumCalibration",interfaceList, interfaceAddress);
            // Adds the vacuum calibration item.
            mAddressTable.AddClassAddress(itemAddress);


            //Create AddressTableEntries
            interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
            // The list resolves to IHOILiteDefaultMethods 0 followed by IRemoting2 1.
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IRemoting2", 1));
            interfaceList.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0));

            moduleId = 1;
            nodeId = 1;
            // Hard-coded triple (1, 1, 0x100). 0x100 is the smallest nonzero object id in the
            // method, and it is added last even though it is numerically first.
            objectId = 0x100;

            //use given address where zero
            if(moduleId == 0)
                moduleId = address.ModuleID;
            if(nodeId == 0)
                nodeId = address.NodeID;
            if(objectId == 0)
                objectId = address.ObjectID;

            interfaceAddress = new HarpAddress(moduleId, nodeId, objectId);
            itemAddress = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.EthernetConfiguration",interfaceList, interfaceAddress);
            // This is the last item. Once this call returns, all 61 entries have been passed to
            // the table, provided no earlier call threw.
            mAddressTable.AddClassAddress(itemAddress);
        }
    }
}
