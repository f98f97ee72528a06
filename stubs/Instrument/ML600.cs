// Stand-in for the ML600 dual-syringe pump: its objects at the addresses of the address table of
// 016 (Quasavel.ML600.ML600System), as one module named "ML600" under the stand-in's root. This
// file holds the module, the root object (lock, reset, factory defaults) and the three CPUs;
// ML600Pumps.cs, ML600Settings.cs and ML600Panel.cs hold the others.
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Adds the ML600 module to the stand-in.
    /// </summary>
    public class ML600Objects : IInstrumentObjects
    {
        /// <summary>
        /// The module the ML600 takes; the root of the stand-in has module 1.
        /// </summary>
        public const ushort ModuleId = 6;

        /// <summary>
        /// The service password that SetInstrumentType, SetCalibrationOffset and the external
        /// managed block's Write and Invalidate take.
        /// </summary>
        public const ushort ServicePassword = 600;

        public void AddObjects(RootObjectBase root)
        {
            ML600Module ml600 = new ML600Module(ModuleId);
            root.Add(ml600);
            root.mModules.Add(ml600);
        }
    }

    /// <summary>
    /// The module object, at 0xBF40 as a registered module's object is (the address ComLink
    /// lists for a module), with the ML600's root object and its tree under it.
    /// </summary>
    public class ML600Module : HoiObject
    {
        public ML600Module(ushort moduleId)
            : base("ML600", "2.1.0.0", new HarpAddress(moduleId, 1, 0xBF40))
        {
            Add(new ML600Root(moduleId));
        }
    }

    /// <summary>
    /// Base of the ML600 objects: the address from the module and the object id, and the device
    /// errors, which carry the object's address, interface 1 and the method id.
    /// </summary>
    public abstract class ML600Object : HoiObject
    {
        protected ML600Object(string name, ushort moduleId, ushort objectId)
            : base(name, "2.1.0.0", new HarpAddress(moduleId, 1, objectId))
        {
        }

        /// <summary>
        /// A device error with one of the codes of the ML600's error table (0x0F01...).
        /// </summary>
        protected SimulatorException DeviceError(ushort methodId, ushort code)
        {
            return new SimulatorException(new HoiResult(new HcResultEx(mLocalAddress, 1, methodId, (HcResult)code)));
        }

        /// <summary>
        /// A parameter outside the values the method takes.
        /// </summary>
        protected SimulatorException InvalidParameter(ushort methodId)
        {
            return new SimulatorException(new HoiResult(new HcResultEx(mLocalAddress, 1, methodId, HcResult.GenericInvalidParameter)));
        }

        /// <summary>
        /// Back to the state after power-up; NV settings are kept.
        /// </summary>
        internal virtual void Reset()
        {
        }

        /// <summary>
        /// Back to the factory settings, stored copies included.
        /// </summary>
        internal virtual void RestoreFactoryDefaults()
        {
        }

        internal void Add(ML600Object child, List<ML600Object> all)
        {
            Add(child);
            all.Add(child);
        }
    }

    /// <summary>
    /// The root object at 0xBF00 (CML600Root): the instrument lock, reset and factory defaults.
    /// It builds the whole object tree of the module.
    /// </summary>
    public class ML600Root : ML600Object
    {
        private List<ML600Object> mAll = new List<ML600Object>();
        private bool mLocked;
        private ushort mOwnerModuleId;
        private ushort mOwnerNodeId;

        public ML600Root(ushort moduleId)
            : base("ML600", moduleId, 0xBF00)
        {
            Add(new ML600Cpu("MainCpu", moduleId, 0xC000, "2.1.0.0"));
            Add(new ML600Cpu("FpgaCpu", moduleId, 0xC081, "1.4.0"));
            Add(new ML600Cpu("LuaCpu", moduleId, 0xC080, "5.1.0"));
            Add(new ML600Remoting(moduleId), mAll);

            ML600Pump left = new ML600Pump("LeftPump", moduleId, 256);
            ML600Pump right = new ML600Pump("RightPump", moduleId, 272);
            Add(new ML600Pumps(moduleId, left, right), mAll);
            Add(left, mAll);
            left.AddParts(mAll);
            Add(right, mAll);
            right.AddParts(mAll);

            Add(new ML600FrontPanel(moduleId), mAll);
            Add(new ML600MethodExecuter(moduleId), mAll);
            Add(new ML600Io(moduleId), mAll);
            Add(new ML600Test(moduleId), mAll);

            ML600NVConfiguration nv = new ML600NVConfiguration(moduleId);
            Add(nv, mAll);
            nv.AddParts(mAll);
            Add(new ML600NVExtManagedBlock(moduleId), mAll);
            Add(new ML600PlainObject("SerialProtocol1", moduleId, 384), mAll);
        }

        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void LockInstrument()
        {
            mLocked = true;
            mOwnerModuleId = mSrcAddress.ModuleID;
            mOwnerNodeId = mSrcAddress.NodeID;
        }

        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void UnlockInstrument()
        {
            if (mLocked && (mOwnerModuleId != mSrcAddress.ModuleID || mOwnerNodeId != mSrcAddress.NodeID))
            {
                // "Only the owner of the instrument lock can unlock it"
                throw DeviceError(2, 0x0F01);
            }
            mLocked = false;
            mOwnerModuleId = 0;
            mOwnerNodeId = 0;
        }

        [HoiParameterType(0, typeof(bool), "locked", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void IsInstrumentLocked(out bool locked)
        {
            locked = mLocked;
        }

        [HoiParameterType(0, typeof(ushort), "LockOwnerModuleId", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(ushort), "LockOwnerNodeId", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetLockOwner(out ushort lockOwnerModuleId, out ushort lockOwnerNodeId)
        {
            lockOwnerModuleId = mOwnerModuleId;
            lockOwnerNodeId = mOwnerNodeId;
        }

        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void ShutDown()
        {
            Reset();
        }

        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void ResetInstrument()
        {
            Reset();
        }

        [HoiParameterType(0, typeof(bool), "ResetAfter", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void RestoreFactory(bool resetAfter)
        {
            foreach (ML600Object o in mAll)
            {
                o.RestoreFactoryDefaults();
            }
            if (resetAfter)
            {
                Reset();
            }
        }

        /// <summary>
        /// A reset releases the lock and puts every object back to its power-up state.
        /// </summary>
        internal override void Reset()
        {
            mLocked = false;
            mOwnerModuleId = 0;
            mOwnerNodeId = 0;
            foreach (ML600Object o in mAll)
            {
                o.Reset();
            }
        }
    }

    /// <summary>
    /// An object of the address table whose methods no test calls (axes, serial protocol).
    /// </summary>
    public class ML600PlainObject : ML600Object
    {
        public ML600PlainObject(string name, ushort moduleId, ushort objectId)
            : base(name, moduleId, objectId)
        {
        }
    }

    /// <summary>
    /// The main, FPGA and Lua CPUs (CMainCpu, CFpgaCpu, CLuaCpu): version and boot state, and a
    /// firmware download like the stand-in's CPU object.
    /// </summary>
    public class ML600Cpu : CpuObject
    {
        public ML600Cpu(string name, ushort moduleId, ushort objectId, string firmwareVersion)
            : base(name, "2.1.0.0", new HarpAddress(moduleId, 1, objectId), firmwareVersion)
        {
        }
    }
}
