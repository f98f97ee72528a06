namespace Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace
{
    using System;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Interface for the BottleSensorService
    /// </summary>
    [Guid("5290E656-CF66-4956-8090-5B83E22975A8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IBottleSensorService
    {
        /// <summary>
        /// HoiType(0, 1) gives the wire identifier of this call. Every overload of a method shares
        /// its pair, so renumbering one overload without the others splits them apart.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        byte HardwareVersion
        {
            get;
        }
        
        /// <summary>
        /// Retrieves the A2D reference voltage and resolution.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage , out uint resolution );
        
        /// <summary>
        /// Retrieves the A2D reference voltage and resolution.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage , out uint resolution , System.TimeSpan timeout);
        
        /// <summary>
        /// Retrieves the A2D reference voltage and resolution.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage , out uint resolution , out HoiResult warnings );
        
        /// <summary>
        /// Retrieves the A2D reference voltage and resolution.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage , out uint resolution , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Retrieves the specified voltage.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage , out ushort rawData , out float actualVoltage , out float minimum , out float maximum , out bool inTolerance );
        
        /// <summary>
        /// Retrieves the specified voltage.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage , out ushort rawData , out float actualVoltage , out float minimum , out float maximum , out bool inTolerance , System.TimeSpan timeout);
        
        /// <summary>
        /// Retrieves the specified voltage.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage , out ushort rawData , out float actualVoltage , out float minimum , out float maximum , out bool inTolerance , out HoiResult warnings );
        
        /// <summary>
        /// Retrieves the specified voltage.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage , out ushort rawData , out float actualVoltage , out float minimum , out float maximum , out bool inTolerance , System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Perform a voltage check and cache the results.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages();
        
        /// <summary>
        /// Perform a voltage check and cache the results.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(System.TimeSpan timeout);
        
        /// <summary>
        /// Perform a voltage check and cache the results.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(out HoiResult warnings );
        
        /// <summary>
        /// Perform a voltage check and cache the results.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(System.TimeSpan timeout , out HoiResult warnings );
        
        /// <summary>
        /// Retrieves the software major/minor versions for the archive.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive , out byte majorVersion , out byte minorVersion );
        
        /// <summary>
        /// Retrieves the software major/minor versions for the archive.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive , out byte majorVersion , out byte minorVersion , System.TimeSpan timeout);
        
        /// <summary>
        /// Retrieves the software major/minor versions for the archive.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive , out byte majorVersion , out byte minorVersion , out HoiResult warnings );
        
        /// <summary>
        /// Retrieves the software major/minor versions for the archive.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive , out byte majorVersion , out byte minorVersion , System.TimeSpan timeout , out HoiResult warnings );
    }
    
    /// <summary>
    /// Represents the nonVolatile archive to retrieve the versions for.
    /// </summary>
    [Guid("F4288BED-9A65-426E-9CBC-0EC74E50C085")]
    [ComVisible(true)]
    public enum NonVolatileArchive
    {
        
        /// <summary>
        /// Holds all source containers' order, processes and capacities.
        /// </summary>
        SourceContainer1 = 0,
        
        /// <summary>
        /// Holds all source containers' order, processes and capacities.
        /// </summary>
        SourceContainer2 = 1,
        
        /// <summary>
        /// Holds information related to the Spe Accessory Controller.
        /// </summary>
        NodeInformation = 2,
    }
    
    /// <summary>
    /// BottleSensorService error enumeration
    /// </summary>
    [Guid("475F8F9F-5833-4A3F-9142-F917E1098935")]
    [ComVisible(true)]
    public enum Error : ushort
    {
        /// <summary>
        /// These codes start at 3841, which is the same base the Dispenser Error enum uses. A bare
        /// number is therefore ambiguous unless you also know which service raised it.
        /// </summary>
        VoltageOutOfRange3p3 = 3841,
        /// <summary>
        /// Reported when Voltages.Voltage5V falls outside the minimum and maximum that GetVoltage
        /// returns.
        /// </summary>
        VoltageOutOfRange5 = 3842,
        /// <summary>
        /// Reported when Voltages.Voltage48V, the input voltage, falls outside its tolerance.
        /// </summary>
        VoltageOutOfRange48 = 3843,
    }
    
    /// <summary>
    /// Represents the voltage.
    /// </summary>
    [Guid("75F7FEF3-842C-464C-9E09-19452E5337CB")]
    [ComVisible(true)]
    public enum Voltages
    {
        
        /// <summary>
        /// The 3.3 volt power supply.
        /// </summary>
        Voltage3p3 = 0,
        
        /// <summary>
        /// The 5 volt power supply.
        /// </summary>
        Voltage5V = 1,
        
        /// <summary>
        /// The 48 volt input voltage.
        /// </summary>
        Voltage48V = 2,
    }
}
