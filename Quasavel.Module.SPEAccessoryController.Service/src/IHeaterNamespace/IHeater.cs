namespace Quasavel.SPEAccessoryController.Service.IHeaterNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Enumeration of possible Heater errors
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A74E9C90-DEFD-4E14-B1D7-FBF16997387F")]
    public enum Error : ushort
    {
        /// <summary>
        /// Temperature sensor hardware error
        /// </summary>
        TemperatureSensorError = 3841,

        /// <summary>
        /// Power supply over current detected
        /// </summary>
        OverCurrentDetected = 3842,

        /// <summary>
        /// Excessive temperature detected
        /// </summary>
        ExcessiveTemperature = 3843,

        /// <summary>
        /// Heater temperature unreliable
        /// </summary>
        TemperatureSensorFailure = 3844,

        /// <summary>
        /// Failed to maintain the target temperature
        /// </summary>
        FailedToMaintainTemperature = 3845
    }

    /// <summary>
    /// Interface to control and manage a device heater.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("0236FBEF-3B0F-4DC5-9834-EBF32A16C931")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHeater
    {
        /// <summary>
        /// Method Enable
        /// </summary>
        /// <param name="targetTemperature">
        /// Maintain temperature set point
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(float targetTemperature);
        
        /// <summary>
        /// Method Enable
        /// </summary>
        /// <param name="targetTemperature">
        /// Maintain temperature set point
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(float targetTemperature, TimeSpan timeout);
        
        /// <summary>
        /// Method Enable
        /// </summary>
        /// <param name="targetTemperature">
        /// Maintain temperature set point
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(float targetTemperature, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method Enable
        /// </summary>
        /// <param name="targetTemperature">
        /// Maintain temperature set point
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Command)]
        void Enable(float targetTemperature, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method Disable
        /// </summary>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Command)]
        void Disable();
        
        /// <summary>
        /// Method Disable
        /// </summary>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Command)]
        void Disable(TimeSpan timeout);
        
        /// <summary>
        /// Method Disable
        /// </summary>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Command)]
        void Disable(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method Disable
        /// </summary>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Command)]
        void Disable(TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method Status
        /// </summary>
        /// <param name="clearOnRead">
        /// Reset error status bits after reading
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Command)]
        HeatingStatus Status(bool clearOnRead);
        
        /// <summary>
        /// Method Status
        /// </summary>
        /// <param name="clearOnRead">
        /// Reset error status bits after reading
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Command)]
        HeatingStatus Status(bool clearOnRead, TimeSpan timeout);
        
        /// <summary>
        /// Method Status
        /// </summary>
        /// <param name="clearOnRead">
        /// Reset error status bits after reading
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Command)]
        HeatingStatus Status(bool clearOnRead, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method Status
        /// </summary>
        /// <param name="clearOnRead">
        /// Reset error status bits after reading
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// Action 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Command)]
        HeatingStatus Status(bool clearOnRead, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
