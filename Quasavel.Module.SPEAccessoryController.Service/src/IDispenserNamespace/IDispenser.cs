namespace Quasavel.SPEAccessoryController.Service.IDispenserNamespace
{
    using System;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Interface for the Dispenser
    /// </summary>
    [Guid("44FCF4BC-BD07-4F84-8BC5-3DB87B8AA40C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IDispenser
    {
        /// <summary>
        /// Initializes the dispenser and performs a system prime if specified.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(WasteContainer waste );
        
        /// <summary>
        /// Initializes the dispenser and performs a system prime if specified.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(WasteContainer waste , System.TimeSpan timeout);
        
        /// <summary>
        /// Initializes the dispenser and performs a system prime if specified.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(WasteContainer waste , out HoiResult warnings );
        
        /// <summary>
        /// Initializes the dispenser and performs a system prime if specified.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(WasteContainer waste , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Indicates if the dispenser is initialized or not.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInitialized
        {
            // A false value here can be expected to go along with Error.InvalidPrimeState or
            // Error.InvalidMotorControllerState on the long-running calls.
            get;
        }
        
        /// <summary>
        /// Indicates the objects current prime state.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        PrimeState PrimeState
        {
            // Read-only on the remote side. It moves through PrimeNotReady, PrimeReady and Priming
            // as the device reports it, and cannot be set from the client.
            get;
        }
        
        /// <summary>
        /// Primes the system based upon the provided parameters.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void Prime(byte source , double volume , double flowRate , WasteContainer waste );
        
        /// <summary>
        /// Primes the system based upon the provided parameters.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void Prime(byte source , double volume , double flowRate , WasteContainer waste , System.TimeSpan timeout);
        
        /// <summary>
        /// Primes the system based upon the provided parameters.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void Prime(byte source , double volume , double flowRate , WasteContainer waste , out HoiResult warnings );
        
        /// <summary>
        /// Primes the system based upon the provided parameters.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void Prime(byte source , double volume , double flowRate , WasteContainer waste , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Flushes/primes the specified valve based upon the provided parameters.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Flush(double volume , double flowRate , WasteContainer waste );
        
        /// <summary>
        /// Flushes/primes the specified valve based upon the provided parameters.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Flush(double volume , double flowRate , WasteContainer waste , System.TimeSpan timeout);
        
        /// <summary>
        /// Flushes/primes the specified valve based upon the provided parameters.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Flush(double volume , double flowRate , WasteContainer waste , out HoiResult warnings );
        
        /// <summary>
        /// Flushes/primes the specified valve based upon the provided parameters.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void Flush(double volume , double flowRate , WasteContainer waste , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset , System.TimeSpan timeout);
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset , out HoiResult warnings );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets , System.TimeSpan timeout);
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets , out HoiResult warnings );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRate , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Gets or sets the current source container configuration. A list of 8 sources with their configuration may be obtained or assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        GlobalObjects.SourceConfiguration[] ConfiguredSources
        {
            // The getter and setter carry different HoiType identifiers. The setter is bound to
            // (0, 8), which is a long-running method, while the getter is bound to (0, 9), a plain
            // method. Reordering these attributes changes which wire call each accessor uses.
            get;
            // The array holds up to 8 source configurations. Deionized water must occupy the last
            // configured slot, otherwise the device raises
            // DeionizedWaterMustBeLastSourceContainer, and it raises DeionizedWaterLocationNotSet
            // when no such slot is given.
            set;
        }
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses , System.TimeSpan timeout);
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses , out HoiResult warnings );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. There is no well location involved.
        /// </summary>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses , System.TimeSpan timeout);
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses , out HoiResult warnings );
        
        /// <summary>
        /// Dispenses the provided volume based upon the provided source and parameters. Well location is accounted for.
        /// </summary>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void Dispense(byte source , double volume , double flowRateAspirate , double flowRateDispense , float needleOffset , float edgeToWellOffset , float[] wellToWellOffsets , ushort delayBetweenAspirateAndDispense , ushort delayBetweenDispenses , System.TimeSpan timeout , out HoiResult warnings );
    }
    
    /// <summary>
    /// Represents the prime state
    /// </summary>
    [Guid("F07887C6-3097-4B2E-8C89-B57361A8E881")]
    [ComVisible(true)]
    public enum PrimeState
    {
        
        /// <summary>
        /// System is not ready to prime.
        /// </summary>
        PrimeNotReady = 0,
        
        /// <summary>
        /// System is ready to prime.
        /// </summary>
        PrimeReady = 1,
        
        /// <summary>
        /// System is currently priming.
        /// </summary>
        Priming = 2,
    }
    
    /// <summary>
    /// Represents the type of waste container
    /// </summary>
    [Guid("F6276BDC-9BFB-4694-9DC9-BFA03EFA712B")]
    [ComVisible(true)]
    public enum WasteContainer
    {
        
        /// <summary>
        /// Waste container is placed in the first location in system. From the front of the instrument this is the left location.
        /// </summary>
        Container1 = 0,
        
        /// <summary>
        /// Waste container is placed in the second location in system. From the front of the instrument this is the right location.
        /// </summary>
        Container2 = 1,
    }
    
    /// <summary>
    /// Dispenser error enumeration
    /// </summary>
    [Guid("FB3A69AF-E8D0-4BBC-8F25-90DA772A5DA1")]
    [ComVisible(true)]
    public enum Error : ushort
    {
        /// <summary>
        /// These codes begin at 3841, the same value BottleSensorService uses for
        /// VoltageOutOfRange3p3. Decode them only together with the service that raised them.
        /// </summary>
        ObjectCannotBeUsedDueToMissingHardware = 3841,
        /// <summary>
        /// Raised when Prime or a dispense is requested while PrimeState does not allow it, for
        /// example during Priming.
        /// </summary>
        InvalidPrimeState = 3842,
        InvalidMotorControllerState = 3843,
        /// <summary>
        /// The source byte passed to Prime or Dispense addresses an entry in ConfiguredSources. A
        /// value outside the configured list is rejected.
        /// </summary>
        InvalidSourceSelected = 3844,
        SourceSelectionNotAvailable = 3845,
        /// <summary>
        /// The bottle does not hold the requested volume. The check relies on the capacities stored
        /// in the SourceContainer archives.
        /// </summary>
        NotEnoughFluid = 3846,
        PrimingOperationStopped = 3847,
        DeionizedWaterMustBeLastSourceContainer = 3848,
        DeionizedWaterLocationNotSet = 3849,
        /// <summary>
        /// The flow rate given is below the device minimum. This applies to flowRate and also to
        /// the separate aspirate and dispense rates.
        /// </summary>
        VolumeFlowTooLow = 3850,
        VolumeFlowTooHigh = 3851,
        /// <summary>
        /// The volume given is below the device minimum, so a zero or negative volume is expected
        /// to land here or in VolumeTooHigh.
        /// </summary>
        VolumeTooLow = 3852,
        VolumeTooHigh = 3853,
        /// <summary>
        /// The needleOffset value requested would take the needle deeper than the device allows.
        /// </summary>
        NeedlePenetrationTooDeep = 3854,
        /// <summary>
        /// Applies only to the well-aware Dispense overloads, which take edgeToWellOffset.
        /// </summary>
        EdgeToWellOffsetTooLow = 3855,
        EdgeToWellOffsetTooHigh = 3856,
        /// <summary>
        /// Raised by the well-aware Dispense overloads when wellToWellOffsets is empty or null.
        /// Those overloads need at least one offset.
        /// </summary>
        NoWellToWellOffsetSpecified = 3857,
    }
}
