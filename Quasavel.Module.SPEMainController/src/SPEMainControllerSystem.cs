/*
 * Fills the shared mAddressTable with a fixed set of named objects. Each entry pairs a dotted
 * class name with the interfaces it answers to and a three-part HarpAddress made of module, node
 * and object ID. BuildAddressTable does all the work in one straight pass: for each entry it
 * builds a new interface list, sets hard-coded IDs, takes a field from the caller's address only
 * where a hard-coded ID is zero, and passes the finished item to AddClassAddress in a fixed order.
 * Every entry uses module 1 and sits on node 1 or node 512. Names nest by dotted prefix, and
 * children usually take object IDs just above their parent's. The class is COM-visible with a
 * fixed GUID and an AutoDual class interface, so COM clients as well as .NET code can reach its
 * public members.
 */
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Collections.Generic;

namespace Quasavel.SPEMainController
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("790ACF49-6C23-418F-8E81-762150217B2E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public partial class SPEMainControllerSystem : GeneratedAssemblyBaseClass, ISPEMainControllerSystem, IDisposable
    {
        /// <summary>
        /// Builds every table entry inline, with no loop, lookup or return value. mAddressTable is
        /// a field of this partial class and must already exist when this runs. Entries reach it in
        /// the order of the AddClassAddress calls below. The address argument is only a fallback
        /// source: one of its fields is read only when the matching hard-coded ID is zero. That
        /// happens once, for OHOICpu's object ID, so every other entry comes out the same whatever
        /// address is passed. A null address throws when that one property is read, after the
        /// OHoiServer entry has already been added.
        /// </summary>
        private void BuildAddressTable(IHarpAddress address)
        {
            List<HOIAddressTable.AddressTableItem.Interface> interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            HOIAddressTable.AddressTableItem addressItem = null;

            // OHoiServer is the first entry. It exposes only IHOILiteDefaultMethods, at interface
            // number 0x0000. Module 1, node 1 and object 0xbeef are all non-zero, so none of the
            // fallbacks below fires and the caller's address is not read for this entry.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            // Every list in this method is filled with Insert at index 0, so its final order is
            // the reverse of the order the inserts are written. With a single insert, as here, the
            // list just has one element.
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            // The same three locals are reassigned by every entry below. Each entry sets all three
            // before its checks, so no ID from one entry carries into the next.
            ushort nmoduleID = 1;
            ushort nNodeID = 1;
            ushort nObjectID = 0xbeef;

            // A zero ID means the caller's value is used: each ID left at 0 is replaced by the
            // matching field of address. Every entry sets module 1 and node 1 or 512, so the
            // module and node checks never fire anywhere in this method. Only an object ID is ever
            // zero here.
            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            // nObjectID is 0xbeef, so this branch is skipped and address.ObjectID is not touched.
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            // The HarpAddress is built only after all three substitutions, so it carries the final
            // IDs, here (1, 1, 0xbeef).
            HarpAddress pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            // The fully qualified dotted name is what this item is registered under. Later entries
            // extend an earlier name by one or more segments, so a subtree can be read off the
            // prefix.
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.OHoiServer", interfaceArray, pAddress);
            // The item goes into the shared table now. Later entries assign new objects to
            // addressItem and pAddress rather than changing these ones, so this item keeps its own
            // name, list and address.
            mAddressTable.AddClassAddress(addressItem);
    
    
            // OHOICpu gets a new list, so the later inserts cannot change the list already held by
            // the OHoiServer item. The inserts run Cpu2 (2), then Cpu (1), then Default (0), each
            // at index 0, so the list reads Default 0, Cpu 1, Cpu2 2 in ascending order.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            // This is the one object ID left at zero in this method. The check below replaces it
            // with address.ObjectID, so OHOICpu's object ID is whatever the caller supplies.
            nObjectID = 0x0000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            // Only this entry takes this branch, because nObjectID is 0. For example, a caller
            // address whose ObjectID is 7 gives the address (1, 1, 7). If address.ObjectID is
            // itself 0, the entry keeps object ID 0. This is also the only place address is
            // dereferenced.
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            // For a caller ObjectID of 7 this builds (1, 1, 7). This is the only entry whose
            // address depends on the argument.
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.OHOICpu", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // L6470Axis is at (1, 1, 0xbef1). Its two inserts at index 0 leave Default 0 followed
            // by IL6470Axis 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            // 0xbef1 and 0xbef2 below continue from OHoiServer's 0xbeef. All are non-zero and used
            // as written.
            nObjectID = 0xbef1;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.L6470Axis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // L6470Stepper inserts StepperEx1 (2), then Stepper (1), then Default (0), so its list
            // reads Default 0, IL6470Stepper 1, IL6470StepperEx1 2 in ascending order.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0xbef2;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.L6470Stepper", interfaceArray, pAddress);
            // L6470Stepper is registered at (1, 1, 0xbef2), directly after L6470Axis.
            mAddressTable.AddClassAddress(addressItem);
    
    
            // OPressureControl's list reads Default 0 then IPressureControl 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            // 0xffff is the largest ushort value, so it fits nObjectID without overflow. It is
            // non-zero and kept as written.
            nObjectID = 0xffff;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.OPressureControl", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // SPEMainControllerRoot carries only the default interface, at (1, 1, 0xbf00). Its
            // name is the prefix of every entry from here to the end of the method.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0xbf00;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // MotorControllerRoot switches to node 512 and reuses object 0xbf00. Its address (1,
            // 512, 0xbf00) still differs from the root's (1, 1, 0xbf00) because the node differs.
            // Every entry from here through PressureController.LowPressureSensor is on node 512.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            // Each following entry writes node 512 into its own assignment. Nothing here derives a
            // child's node from its parent, so moving a subtree to another node means changing
            // each of its entries.
            nNodeID = 512;
            nObjectID = 0xbf00;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // SPEMotorControl is at (1, 512, 0x1000), with Default 0 and ISPEMotorControl 1. The
            // axes and steppers below all extend its name.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMotorControl", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x1000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // PlateShuttleAxis has no IHOILiteDefaultMethods entry. Inserting 2 and then 1 at
            // index 0 leaves IL6470Axis 1 followed by IPlateShuttleAxis 2.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPlateShuttleAxis", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 0x0001));
            nmoduleID = 1;
            nNodeID = 512;
            // Axis and stepper object IDs come in pairs under SPEMotorControl. The plate shuttle
            // uses 0x1200 and 0x1300, the upper lifter 0x1400 and 0x1500, and the lower lifter
            // 0x1600 and 0x1700.
            nObjectID = 0x1200;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.PlateShuttleAxis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // PlateShuttleStepper inserts Stepper (1) first and StepperEx1 (2) second, each at
            // index 0. Its list therefore reads IL6470StepperEx1 2 then IL6470Stepper 1, the
            // reverse of the written order, with no default-methods entry.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 0x0002));
            nmoduleID = 1;
            nNodeID = 512;
            // 0x1300 is non-zero, so the final address is (1, 512, 0x1300) and the caller's
            // address is not read.
            nObjectID = 0x1300;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.PlateShuttleAxis.PlateShuttleStepper", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // UpperLifterAxis carries three interfaces. Inserting 3, 2, 1 at index 0 leaves
            // IL6470Axis 1, ILifterAxis 2, IUpperLifterAxis 3 in ascending order, again without a
            // default entry.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IUpperLifterAxis", 0x0003));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILifterAxis", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 0x0001));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x1400;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.UpperLifterAxis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // UpperLifterStepper builds the same two-item list as the plate shuttle stepper,
            // ending StepperEx1 2 then Stepper 1, at (1, 512, 0x1500).
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 0x0002));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x1500;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.UpperLifterAxis.UpperLifterStepper", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // LowerLifterAxis mirrors the upper lifter but puts ILowerLifterAxis at number 3. Its
            // list reads IL6470Axis 1, ILifterAxis 2, ILowerLifterAxis 3.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILowerLifterAxis", 0x0003));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILifterAxis", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 0x0001));
            nmoduleID = 1;
            nNodeID = 512;
            // 0x1600 is used as written, giving (1, 512, 0x1600).
            nObjectID = 0x1600;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.LowerLifterAxis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // LowerLifterStepper is at (1, 512, 0x1700), with the list StepperEx1 2 then Stepper
            // 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 0x0002));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x1700;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.LowerLifterAxis.LowerLifterStepper", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // DispenseAxis is at (1, 512, 0x1800). Its list is IL6470Axis 1 then IDispenseAxis 2,
            // with no default entry.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IDispenseAxis", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Axis", 0x0001));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x1800;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.DispenseAxis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // DispenseStepper uses the same stepper list shape, StepperEx1 2 then Stepper 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470Stepper", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IL6470StepperEx1", 0x0002));
            nmoduleID = 1;
            nNodeID = 512;
            // DispenseStepper does not follow the 0x100 spacing of the other steppers. It sits at
            // 0x1801, directly after its axis at 0x1800.
            nObjectID = 0x1801;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControl.DispenseAxis.DispenseStepper", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // SPEMotorControllerDebug is at (1, 512, 0x5000), with Default 0 and
            // ISPEMotorControllerDebug 1. Node 1 also uses object 0x5000, for
            // SPEMainControllerCalibration, and the two addresses differ only by node.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMotorControllerDebug", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x5000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControllerDebug", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // SPEMotorControllerService is at (1, 512, 0xbef0), with Default 0 and
            // ISPEMotorControllerService 1. SPEMainControllerService further down uses the same
            // object ID on node 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMotorControllerService", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0xbef0;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.SPEMotorControllerService", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The motor-side Cpu inserts Cpu (1) and then Cpu2 (2) at index 0, leaving
            // IHOILiteCpu2 2 then IHOILiteCpu 1 with no default entry. OHOICpu above holds the
            // same two interfaces in the opposite order.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 0x0002));
            nmoduleID = 1;
            nNodeID = 512;
            // 0xc100 is used as written. PldCpu below takes the next value, 0xc101.
            nObjectID = 0xc100;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Cpu", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // Calibration has only the default interface, at (1, 512, 0x2000). Its four children
            // take the next object IDs, 0x2001 to 0x2004.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x2000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // PlateShuttleCalibration inserts 5, 1, 0 at index 0, giving Default 0,
            // IPlateShuttleCalibration 1, IPlateShuttleCalibrationEx05 5. Numbers 2 to 4 are
            // simply absent from this list.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPlateShuttleCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPlateShuttleCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x2001;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.PlateShuttleCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // HighPressureSensorCalibration builds Default 0, IPressureCalibration 1,
            // IPressureCalibrationEx05 5. The next entry builds the same list, and the two differ
            // only in name and in object ID, 0x2002 versus 0x2003.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x2002;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.HighPressureSensorCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // LowPressureSensorCalibration is at (1, 512, 0x2003).
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x2003;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.LowPressureSensorCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // PressureCalibrationBlob is at (1, 512, 0x2004), with Default 0 and
            // IExtManagedMemoryBlock 1. It is the last child under Calibration.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IExtManagedMemoryBlock", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x2004;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Calibration.PressureCalibrationBlob", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // Pld inserts 3, 1, 0 at index 0, so its list reads Default 0, IPld 1,
            // IPldI2CInterface 3, skipping number 2. The entry is at (1, 512, 0x4000).
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPldI2CInterface", 0x0003));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPld", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x4000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Pld", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // PldCpu has the longest list here. Inserting 3, 2, 1, 0 leaves Default 0,
            // IHOILiteCpuBase 1, IHOILiteCpu2 2, IPldI2CInterface 3. It shares IPldI2CInterface at
            // number 3 with its parent Pld.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPldI2CInterface", 0x0003));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpuBase", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            // 0xc101 places PldCpu next to the motor-side Cpu's 0xc100, although its name nests
            // under Pld, whose object ID is 0x4000.
            nObjectID = 0xc101;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.Pld.PldCpu", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // PressureController is at (1, 512, 0x6000), with Default 0 and IPressureController 1.
            // Its two sensors take 0x6001 and 0x6002.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureController", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x6000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.PressureController", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // HighPressureSensor and LowPressureSensor build the same list, Default 0 then
            // IPressureSensor 1, and differ only in name and object ID.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensor", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x6001;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.PressureController.HighPressureSensor", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // LowPressureSensor at (1, 512, 0x6002) is the last node-512 entry.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensor", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 512;
            nObjectID = 0x6002;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.MotorControllerRoot.PressureController.LowPressureSensor", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // SPEMainControllerService returns to node 1. Every remaining entry uses module 1 and
            // node 1, and related entries share a leading hex digit of the object ID.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMainControllerService", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            // 0xbef0 is also SPEMotorControllerService's object ID, but that entry is on node 512,
            // so the two addresses differ.
            nObjectID = 0xbef0;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerService", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // SPEControl is at (1, 1, 0x1000), with Default 0 and ISPEControl 1. SPEMotorControl
            // uses the same object ID on node 512.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEControl", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x1000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEControl", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The main Cpu inserts Cpu (1) then Cpu2 (2) at index 0, leaving Cpu2 2 then Cpu 1
            // with no default entry. This is the same shape as the motor-side Cpu, here at (1, 1,
            // 0xc000).
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteCpu2", 0x0002));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0xc000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.Cpu", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // ValvesAndSensors is at (1, 1, 0x0200), with Default 0 and IValvesAndSensors 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IValvesAndSensors", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x0200;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.ValvesAndSensors", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // WasteSystem is at (1, 1, 0x0300), with Default 0 and IWasteSystem 1. Its child
            // Vacuum takes 0x0310.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IWasteSystem", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x0300;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.WasteSystem", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // Vacuum's dotted name nests under WasteSystem. Its list is Default 0 then IVacuum 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IVacuum", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x0310;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.WasteSystem.Vacuum", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // HighPressureValveControl heads the group at 0x2000. Its five children take 0x2100 to
            // 0x2140 in steps of 0x10. Inserting 2 and then 1 leaves IPressureControl 1 then
            // IHighPressureValvePressureControl 2, with no default entry.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHighPressureValvePressureControl", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 0x0001));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x2000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // Axis is at (1, 1, 0x2100), with Default 0 and IAXIS 1. The same five children (Axis,
            // AxisConfig, AxisFilter, AxisPwm, AxisTuning) appear again under
            // ManifoldPressureControl at 0x31x0 and LowPressureValveControl at 0x41x0. Each keeps
            // the same interface list, and only the name prefix and object ID change.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXIS", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x2100;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.Axis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // AxisConfig is at (1, 1, 0x2110), with Default 0 and IAXISCONFIG 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXISCONFIG", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x2110;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisConfig", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // AxisFilter is at (1, 1, 0x2120), with Default 0 and IFILTER 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFILTER", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x2120;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisFilter", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // AxisPwm is at (1, 1, 0x2130), with Default 0 and IPWM 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPWM", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x2130;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisPwm", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // AxisTuning is at (1, 1, 0x2140), with Default 0 and IAxisTuning 1. It closes the
            // high-pressure valve group.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAxisTuning", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x2140;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.HighPressureValveControl.AxisTuning", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // ManifoldPressureControl is at (1, 1, 0x3000). Its list holds only IPressureControl
            // 1, with neither a default entry nor a second control interface.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 0x0001));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x3000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The manifold Axis at (1, 1, 0x3100) repeats the high-pressure valve's Axis entry
            // with 0x3100 in place of 0x2100.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXIS", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x3100;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.Axis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The manifold AxisConfig is at (1, 1, 0x3110), with Default 0 and IAXISCONFIG 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXISCONFIG", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x3110;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisConfig", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The manifold AxisFilter is at (1, 1, 0x3120), with Default 0 and IFILTER 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFILTER", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x3120;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisFilter", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The manifold AxisPwm is at (1, 1, 0x3130), with Default 0 and IPWM 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPWM", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x3130;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisPwm", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The manifold AxisTuning is at (1, 1, 0x3140), with Default 0 and IAxisTuning 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAxisTuning", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x3140;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.ManifoldPressureControl.AxisTuning", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // LowPressureValveControl is at (1, 1, 0x4000). Inserting 2 and then 1 leaves
            // IPressureControl 1 then ILowPressureValvePressureControl 2, the same shape as the
            // high-pressure valve entry.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ILowPressureValvePressureControl", 0x0002));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureControl", 0x0001));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x4000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The low-pressure Axis at (1, 1, 0x4100) starts the third copy of the five child
            // entries.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXIS", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x4100;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.Axis", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The low-pressure AxisConfig is at (1, 1, 0x4110), with Default 0 and IAXISCONFIG 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAXISCONFIG", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x4110;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisConfig", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The low-pressure AxisFilter is at (1, 1, 0x4120), with Default 0 and IFILTER 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFILTER", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x4120;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisFilter", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The low-pressure AxisPwm is at (1, 1, 0x4130), with Default 0 and IPWM 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPWM", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x4130;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisPwm", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // The low-pressure AxisTuning is at (1, 1, 0x4140), with Default 0 and IAxisTuning 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IAxisTuning", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x4140;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.LowPressureValveControl.AxisTuning", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // SPEMainControllerCalibration at (1, 1, 0x5000) heads the calibration group. Its six
            // children step by 0x100 from 0x5100 to 0x5600. Its list is Default 0,
            // ISPEMainControllerCalibration 1, ISPEMainControllerCalibrationEx05 5.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMainControllerCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("ISPEMainControllerCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x5000;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // ManifoldCalibrationAndConfiguration is at (1, 1, 0x5100), with Default 0,
            // IManifoldCalibration 1 and IManifoldCalibrationEx05 5.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IManifoldCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IManifoldCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x5100;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.ManifoldCalibrationAndConfiguration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // HighPressureCalibration builds Default 0, IPressureSensorCalibration 1,
            // IPressureSensorCalibrationEx05 5. LowPressureCalibration and
            // InputPressureCalibration build the same list.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x5200;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.HighPressureCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // LowPressureCalibration is at (1, 1, 0x5300).
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x5300;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.LowPressureCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // FlowSensorCalibration is at (1, 1, 0x5400), with Default 0, IFlowSensorCalibration 1
            // and IFlowSensorCalibrationEx05 5.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFlowSensorCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IFlowSensorCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x5400;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.FlowSensorCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // InputPressureCalibration is at (1, 1, 0x5500) and reuses the pressure-sensor
            // calibration interfaces.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IPressureSensorCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x5500;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.InputPressureCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // VacuumCalibration is at (1, 1, 0x5600), with Default 0, IVacuumCalibration 1 and
            // IVacuumCalibrationEx05 5.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IVacuumCalibrationEx05", 0x0005));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IVacuumCalibration", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x5600;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEMainControllerCalibration.VacuumCalibration", interfaceArray, pAddress);
            mAddressTable.AddClassAddress(addressItem);
    
    
            // EthernetConfiguration, the last entry, nests directly under SPEMainControllerRoot at
            // (1, 1, 0x0100). Its list is Default 0 then IRemoting2 1.
            interfaceArray = new List<HOIAddressTable.AddressTableItem.Interface>();
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IRemoting2", 0x0001));
            interfaceArray.Insert(0, new HOIAddressTable.AddressTableItem.Interface("IHOILiteDefaultMethods", 0x0000));
            nmoduleID = 1;
            nNodeID = 1;
            nObjectID = 0x0100;

            if (nmoduleID == 0)
            {
                nmoduleID = address.ModuleID;
            }
            if (nNodeID == 0)
            {
                nNodeID = address.NodeID;
            }
            if (nObjectID == 0)
            {
                nObjectID = address.ObjectID;
            }
            pAddress = new HarpAddress(nmoduleID, nNodeID, nObjectID);
            addressItem = new HOIAddressTable.AddressTableItem("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.EthernetConfiguration", interfaceArray, pAddress);
            // This is the final registration. The method returns nothing and reads no result from
            // any AddClassAddress call.
            mAddressTable.AddClassAddress(addressItem);
        }
     }
}
