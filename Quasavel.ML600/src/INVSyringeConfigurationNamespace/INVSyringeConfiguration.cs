/*
 * Declares the COM-visible contract for reading and writing a syringe drive's configuration values
 * through calls tagged with the transport layer's HoiType attribute. Each setting comes as a Set
 * and Get pair, and every name is declared in four overloads: bare, with a TimeSpan timeout, with
 * an out HoiResult, and with both. Set methods are tagged Command and return nothing. Get methods
 * and IsConfigurationValid are tagged Status and return the value read. SaveConfiguration,
 * LoadConfiguration and InvalidateConfiguration act on the configuration as a whole rather than on
 * one value.
 */
namespace Quasavel.ML600.INVSyringeConfigurationNamespace
{
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.Protocols;
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid fixes the COM interface identifier, and InterfaceIsIUnknown exposes the interface
    /// as IUnknown-derived. Clients therefore bind through the vtable rather than IDispatch and
    /// cannot call it by name from late-bound scripts. Vtable slots follow declaration order, so
    /// inserting, removing or reordering members shifts every later slot and breaks COM callers
    /// built against the old layout; a changed member list calls for a new Guid. COM has no
    /// overloading, so the type-library exporter gives repeated names numbered suffixes, which also
    /// depend on this order.
    /// </summary>
    [Guid("42C3BD40-B308-4488-B629-2F5191E23E19")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface INVSyringeConfiguration
    {
        /// <summary>
        /// Every HoiType attribute here passes 0 as its first argument, then a second number and a
        /// method kind. The Save, Load and Invalidate groups take no setting argument and are all
        /// tagged Command. The bare overload takes no timeout and yields no warnings, so a caller
        /// that needs either must use one of the three overloads that follow.
        /// </summary>
        [HoiType(0, 1, HoiType.HoiMethodType.Command)]
        void SaveConfiguration();
        
        /// <summary>
        /// The timeout overloads let the caller bound a single call. The interface sets no default
        /// or lower limit, so TimeSpan.Zero or a negative span reaches the implementation exactly
        /// as given.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout);
        
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(out HoiResult warnings);
        
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void LoadConfiguration();
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout);
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(out HoiResult warnings);
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration();
        
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout);
        
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(out HoiResult warnings);
        
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// IsConfigurationValid is the one whole-configuration query, tagged Status rather than
        /// Command. It returns a bool, and its out-warnings overloads deliver warnings alongside
        /// that result instead of in place of it.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid();
        
        [HoiType(0, 5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(TimeSpan timeout);
        
        [HoiType(0, 5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(out HoiResult warnings);
        
        [HoiType(0, 5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// From here on, settings come as Set/Get pairs that share a value type. Set overloads take
        /// the value first, then the optional timeout and warnings; the matching Get overloads
        /// return that same type. Steps is a uint, so the type allows 0 through 4,294,967,295 and
        /// rules out negatives; no tighter limit is expressed here.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        void SetBackOffSteps(uint Steps);
        
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetBackOffSteps(uint Steps, TimeSpan timeout);
        
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetBackOffSteps(uint Steps, out HoiResult warnings);
        
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetBackOffSteps(uint Steps, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// GetBackOffSteps returns the same uint type that SetBackOffSteps takes, so a value read
        /// can be written back unchanged.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Status)]
        uint GetBackOffSteps();
        
        [HoiType(0, 7, HoiType.HoiMethodType.Status)]
        uint GetBackOffSteps(TimeSpan timeout);
        
        [HoiType(0, 7, HoiType.HoiMethodType.Status)]
        uint GetBackOffSteps(out HoiResult warnings);
        
        [HoiType(0, 7, HoiType.HoiMethodType.Status)]
        uint GetBackOffSteps(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// CutoffFlowRate, FlowRate and InitFlowRate are all uint, as are the velocity and
        /// acceleration settings below. Nothing in the signatures ties one to another, so this
        /// interface enforces no ordering between, for example, a cutoff rate and a running rate.
        /// </summary>
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        void SetCutoffFlowRate(uint CutoffFlowRate);
        
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void SetCutoffFlowRate(uint CutoffFlowRate, TimeSpan timeout);
        
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void SetCutoffFlowRate(uint CutoffFlowRate, out HoiResult warnings);
        
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void SetCutoffFlowRate(uint CutoffFlowRate, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 8, HoiType.HoiMethodType.Status)]
        uint GetCutoffFlowRate();
        
        [HoiType(0, 9, HoiType.HoiMethodType.Status)]
        uint GetCutoffFlowRate(TimeSpan timeout);
        
        [HoiType(0, 9, HoiType.HoiMethodType.Status)]
        uint GetCutoffFlowRate(out HoiResult warnings);
        
        [HoiType(0, 9, HoiType.HoiMethodType.Status)]
        uint GetCutoffFlowRate(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Percent is a byte, so callers can pass 0 to 255. The type does not stop values above
        /// 100, and no such limit is stated in this declaration.
        /// </summary>
        [HoiType(0, 9, HoiType.HoiMethodType.Command)]
        void SetDriveCurrent(byte Percent);
        
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void SetDriveCurrent(byte Percent, TimeSpan timeout);
        
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void SetDriveCurrent(byte Percent, out HoiResult warnings);
        
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void SetDriveCurrent(byte Percent, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// GetDriveCurrent returns a byte, matching the parameter type of its setter.
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrent();
        
        [HoiType(0, 11, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrent(TimeSpan timeout);
        
        [HoiType(0, 11, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrent(out HoiResult warnings);
        
        [HoiType(0, 11, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrent(TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 11, HoiType.HoiMethodType.Command)]
        void SetFlowRate(uint FlowRate);
        
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SetFlowRate(uint FlowRate, TimeSpan timeout);
        
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SetFlowRate(uint FlowRate, out HoiResult warnings);
        
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SetFlowRate(uint FlowRate, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 12, HoiType.HoiMethodType.Status)]
        uint GetFlowRate();
        
        [HoiType(0, 13, HoiType.HoiMethodType.Status)]
        uint GetFlowRate(TimeSpan timeout);
        
        [HoiType(0, 13, HoiType.HoiMethodType.Status)]
        uint GetFlowRate(out HoiResult warnings);
        
        [HoiType(0, 13, HoiType.HoiMethodType.Status)]
        uint GetFlowRate(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// SetInitDriveCurrent and SetInitFlowRate are declared as separate settings from
        /// SetDriveCurrent and SetFlowRate. Each has its own Set/Get pair and the same value type
        /// as its counterpart: byte for the current, uint for the flow rate.
        /// </summary>
        [HoiType(0, 13, HoiType.HoiMethodType.Command)]
        void SetInitDriveCurrent(byte Percent);
        
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void SetInitDriveCurrent(byte Percent, TimeSpan timeout);
        
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void SetInitDriveCurrent(byte Percent, out HoiResult warnings);
        
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void SetInitDriveCurrent(byte Percent, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 14, HoiType.HoiMethodType.Status)]
        byte GetInitDriveCurrent();
        
        [HoiType(0, 15, HoiType.HoiMethodType.Status)]
        byte GetInitDriveCurrent(TimeSpan timeout);
        
        [HoiType(0, 15, HoiType.HoiMethodType.Status)]
        byte GetInitDriveCurrent(out HoiResult warnings);
        
        [HoiType(0, 15, HoiType.HoiMethodType.Status)]
        byte GetInitDriveCurrent(TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 15, HoiType.HoiMethodType.Command)]
        void SetInitFlowRate(uint FlowRate);
        
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void SetInitFlowRate(uint FlowRate, TimeSpan timeout);
        
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void SetInitFlowRate(uint FlowRate, out HoiResult warnings);
        
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void SetInitFlowRate(uint FlowRate, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 16, HoiType.HoiMethodType.Status)]
        uint GetInitFlowRate();
        
        [HoiType(0, 17, HoiType.HoiMethodType.Status)]
        uint GetInitFlowRate(TimeSpan timeout);
        
        [HoiType(0, 17, HoiType.HoiMethodType.Status)]
        uint GetInitFlowRate(out HoiResult warnings);
        
        [HoiType(0, 17, HoiType.HoiMethodType.Status)]
        uint GetInitFlowRate(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// ReturnSteps uses uint like BackOffSteps, with the same 0 to 4,294,967,295 range and no
        /// negative values.
        /// </summary>
        [HoiType(0, 17, HoiType.HoiMethodType.Command)]
        void SetReturnSteps(uint Steps);
        
        [HoiType(0, 18, HoiType.HoiMethodType.Command)]
        void SetReturnSteps(uint Steps, TimeSpan timeout);
        
        [HoiType(0, 18, HoiType.HoiMethodType.Command)]
        void SetReturnSteps(uint Steps, out HoiResult warnings);
        
        [HoiType(0, 18, HoiType.HoiMethodType.Command)]
        void SetReturnSteps(uint Steps, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 18, HoiType.HoiMethodType.Status)]
        uint GetReturnSteps();
        
        [HoiType(0, 19, HoiType.HoiMethodType.Status)]
        uint GetReturnSteps(TimeSpan timeout);
        
        [HoiType(0, 19, HoiType.HoiMethodType.Status)]
        uint GetReturnSteps(out HoiResult warnings);
        
        [HoiType(0, 19, HoiType.HoiMethodType.Status)]
        uint GetReturnSteps(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// VolumeNl is a uint, so the largest value the type can carry is 4,294,967,295. GetSize
        /// returns the same type.
        /// </summary>
        [HoiType(0, 19, HoiType.HoiMethodType.Command)]
        void SetSize(uint VolumeNl);
        
        [HoiType(0, 20, HoiType.HoiMethodType.Command)]
        void SetSize(uint VolumeNl, TimeSpan timeout);
        
        [HoiType(0, 20, HoiType.HoiMethodType.Command)]
        void SetSize(uint VolumeNl, out HoiResult warnings);
        
        [HoiType(0, 20, HoiType.HoiMethodType.Command)]
        void SetSize(uint VolumeNl, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 20, HoiType.HoiMethodType.Status)]
        uint GetSize();
        
        [HoiType(0, 21, HoiType.HoiMethodType.Status)]
        uint GetSize(TimeSpan timeout);
        
        [HoiType(0, 21, HoiType.HoiMethodType.Status)]
        uint GetSize(out HoiResult warnings);
        
        [HoiType(0, 21, HoiType.HoiMethodType.Status)]
        uint GetSize(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Stall detection is the only bool setting here. SetStallDetectionEnable takes true or
        /// false and GetStallDetectionEnable returns it, each in the same four overloads as the
        /// other settings.
        /// </summary>
        [HoiType(0, 21, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable);
        
        [HoiType(0, 22, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable, TimeSpan timeout);
        
        [HoiType(0, 22, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable, out HoiResult warnings);
        
        [HoiType(0, 22, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 22, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable();
        
        [HoiType(0, 23, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable(TimeSpan timeout);
        
        [HoiType(0, 23, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable(out HoiResult warnings);
        
        [HoiType(0, 23, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Volumetric acceleration and the plain Acceleration pair near the end are distinct uint
        /// settings, each with its own Set/Get pair.
        /// </summary>
        [HoiType(0, 23, HoiType.HoiMethodType.Command)]
        void SetVolumetricAcceleration(uint Acceleration);
        
        [HoiType(0, 24, HoiType.HoiMethodType.Command)]
        void SetVolumetricAcceleration(uint Acceleration, TimeSpan timeout);
        
        [HoiType(0, 24, HoiType.HoiMethodType.Command)]
        void SetVolumetricAcceleration(uint Acceleration, out HoiResult warnings);
        
        [HoiType(0, 24, HoiType.HoiMethodType.Command)]
        void SetVolumetricAcceleration(uint Acceleration, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 24, HoiType.HoiMethodType.Status)]
        uint GetVolumetricAcceleration();
        
        [HoiType(0, 25, HoiType.HoiMethodType.Status)]
        uint GetVolumetricAcceleration(TimeSpan timeout);
        
        [HoiType(0, 25, HoiType.HoiMethodType.Status)]
        uint GetVolumetricAcceleration(out HoiResult warnings);
        
        [HoiType(0, 25, HoiType.HoiMethodType.Status)]
        uint GetVolumetricAcceleration(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// CutoffVelocity is a uint setting separate from Velocity and InitVelocity below; the
        /// interface places no relation between their values.
        /// </summary>
        [HoiType(0, 25, HoiType.HoiMethodType.Command)]
        void SetCutoffVelocity(uint CutoffVelocity);
        
        [HoiType(0, 26, HoiType.HoiMethodType.Command)]
        void SetCutoffVelocity(uint CutoffVelocity, TimeSpan timeout);
        
        [HoiType(0, 26, HoiType.HoiMethodType.Command)]
        void SetCutoffVelocity(uint CutoffVelocity, out HoiResult warnings);
        
        [HoiType(0, 26, HoiType.HoiMethodType.Command)]
        void SetCutoffVelocity(uint CutoffVelocity, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 26, HoiType.HoiMethodType.Status)]
        uint GetCutoffVelocity();
        
        [HoiType(0, 27, HoiType.HoiMethodType.Status)]
        uint GetCutoffVelocity(TimeSpan timeout);
        
        [HoiType(0, 27, HoiType.HoiMethodType.Status)]
        uint GetCutoffVelocity(out HoiResult warnings);
        
        [HoiType(0, 27, HoiType.HoiMethodType.Status)]
        uint GetCutoffVelocity(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Velocity follows the same pattern: a uint in, the same uint type back from GetVelocity.
        /// </summary>
        [HoiType(0, 27, HoiType.HoiMethodType.Command)]
        void SetVelocity(uint Velocity);
        
        [HoiType(0, 28, HoiType.HoiMethodType.Command)]
        void SetVelocity(uint Velocity, TimeSpan timeout);
        
        [HoiType(0, 28, HoiType.HoiMethodType.Command)]
        void SetVelocity(uint Velocity, out HoiResult warnings);
        
        [HoiType(0, 28, HoiType.HoiMethodType.Command)]
        void SetVelocity(uint Velocity, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 28, HoiType.HoiMethodType.Status)]
        uint GetVelocity();
        
        [HoiType(0, 29, HoiType.HoiMethodType.Status)]
        uint GetVelocity(TimeSpan timeout);
        
        [HoiType(0, 29, HoiType.HoiMethodType.Status)]
        uint GetVelocity(out HoiResult warnings);
        
        [HoiType(0, 29, HoiType.HoiMethodType.Status)]
        uint GetVelocity(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// InitVelocity is declared apart from Velocity, mirroring how InitFlowRate and
        /// InitDriveCurrent sit beside their counterparts.
        /// </summary>
        [HoiType(0, 29, HoiType.HoiMethodType.Command)]
        void SetInitVelocity(uint Velocity);
        
        [HoiType(0, 30, HoiType.HoiMethodType.Command)]
        void SetInitVelocity(uint Velocity, TimeSpan timeout);
        
        [HoiType(0, 30, HoiType.HoiMethodType.Command)]
        void SetInitVelocity(uint Velocity, out HoiResult warnings);
        
        [HoiType(0, 30, HoiType.HoiMethodType.Command)]
        void SetInitVelocity(uint Velocity, TimeSpan timeout, out HoiResult warnings);
        
        [HoiType(0, 30, HoiType.HoiMethodType.Status)]
        uint GetInitVelocity();
        
        [HoiType(0, 31, HoiType.HoiMethodType.Status)]
        uint GetInitVelocity(TimeSpan timeout);
        
        [HoiType(0, 31, HoiType.HoiMethodType.Status)]
        uint GetInitVelocity(out HoiResult warnings);
        
        [HoiType(0, 31, HoiType.HoiMethodType.Status)]
        uint GetInitVelocity(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// SetAcceleration and GetAcceleration close the interface. A setting added below them
        /// leaves all earlier vtable slots intact, while one added anywhere above shifts them.
        /// </summary>
        [HoiType(0, 31, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration);
        
        [HoiType(0, 32, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration, TimeSpan timeout);
        
        [HoiType(0, 32, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration, out HoiResult warnings);
        
        [HoiType(0, 32, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// These four GetAcceleration overloads are the last members, so they occupy the final
        /// vtable slots of the interface.
        /// </summary>
        [HoiType(0, 32, HoiType.HoiMethodType.Status)]
        uint GetAcceleration();
        
        [HoiType(0, 33, HoiType.HoiMethodType.Status)]
        uint GetAcceleration(TimeSpan timeout);
        
        [HoiType(0, 33, HoiType.HoiMethodType.Status)]
        uint GetAcceleration(out HoiResult warnings);
        
        [HoiType(0, 33, HoiType.HoiMethodType.Status)]
        uint GetAcceleration(TimeSpan timeout, out HoiResult warnings);
    }
}
