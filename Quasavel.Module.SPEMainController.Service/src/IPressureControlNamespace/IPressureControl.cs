#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IPressureControlNamespace
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("C1E7B4AE-EE55-463E-850E-AF971D6DBFB4")]
    public interface IPressureControl
    {
        /// <summary>
        /// A synchronous command that moves the PressureControlModule to the desired pressure value.
        /// </summary>
        /// <param name="pressure">
        /// This is the pressure to which the PressureControlModule should be set. This pressure value affects how the Expander 
        /// acts when dispensing. The values have a range from 0 - 1200, and has units of millibar.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StepDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressure);
        
        /// <summary>
        /// A synchronous command that moves the PressureControlModule to the desired pressure value.
        /// </summary>
        /// <param name="pressure">
        /// This is the pressure to which the PressureControlModule should be set. This
        /// pressure value affects how the Expander acts when dispensing. The values have a range from 0 - 1200, and has units of millibar. </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StepDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressure, System.TimeSpan timeout);
        
        /// <summary>
        /// A synchronous command that moves the PressureControlModule to the desired pressure value.
        /// </summary>
        /// <param name="pressure">
        /// This is the pressure to which the PressureControlModule should be set. This
        /// pressure value affects how the Expander acts when dispensing. The values have a range from 0 - 1200, and has units of millibar.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StepDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressure, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// A synchronous command that moves the PressureControlModule to the desired pressure value.
        /// </summary>
        /// <param name="pressure">
        /// This is the pressure to which the PressureControlModule should be set. This pressure value affects how the Expander 
        /// acts when dispensing. The values have a range from 0 - 1200, and has units of millibar.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StepDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressure, System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// A synchronous command that adjusts the PressureControlModule's current pressure value by a certain amount.
        /// </summary>
        /// <param name="pressureAdjustment">
        /// The pressure value that the current desired pressure will be changed by. If this parameters results in a final desired pressure outside the bounds of
        /// 0-1200 millibar, the desired pressure will be set to the extreme it exceeds.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void AdjustDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressureAdjustment);
        
        /// <summary>
        /// A synchronous command that adjusts the PressureControlModule's current pressure value by a certain amount.
        /// </summary>
        /// <param name="pressureAdjustment">
        /// The pressure value that the current desired pressure will be changed by. If this
        /// parameters results in a final desired pressure outside the bounds of 0-1200 millibar, the desired pressure will be set to the extreme it exceeds.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void AdjustDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressureAdjustment, System.TimeSpan timeout);
        
        /// <summary>
        /// A synchronous command that adjusts the PressureControlModule's current pressure value by a certain amount.
        /// </summary>
        /// <param name="pressureAdjustment">
        /// The pressure value that the current desired pressure will be changed by. If this
        /// parameters results in a final desired pressure outside the bounds of 0-1200 millibar, the desired pressure will be set to the extreme it exceeds.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void AdjustDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressureAdjustment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// A synchronous command that adjusts the PressureControlModule's current pressure value by a certain amount.
        /// </summary>
        /// <param name="pressureAdjustment">
        /// The pressure value that the current desired pressure will be changed by. If this
        /// parameters results in a final desired pressure outside the bounds of 0-1200 millibar, the desired pressure will be set to the extreme it exceeds.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void AdjustDesiredPressure([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] float pressureAdjustment, System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Queries the current pressure command range.
        /// </summary>
        /// <param name="minPressure">
        /// The lower end of the pressure command range
        /// </param>
        /// <param name="maxPressure">
        /// The upper end of the pressure command range
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void DesiredPressureRange(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float minPressure, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float maxPressure);
        
        /// <summary>
        /// Queries the current pressure command range.
        /// </summary>
        /// <param name="minPressure">
        /// The lower end of the pressure command range
        /// </param>
        /// <param name="maxPressure">
        /// The upper end of the pressure command range
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void DesiredPressureRange(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float minPressure, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float maxPressure, 
                    System.TimeSpan timeout);
        
        /// <summary>
        /// Queries the current pressure command range.
        /// </summary>
        /// <param name="minPressure">
        /// The lower end of the pressure command range
        /// </param>
        /// <param name="maxPressure">
        /// The upper end of the pressure command range
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void DesiredPressureRange(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float minPressure, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float maxPressure, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Queries the current pressure command range.
        /// </summary>
        /// <param name="minPressure">
        /// The lower end of the pressure command range
        /// </param>
        /// <param name="maxPressure">
        /// The upper end of the pressure command range
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void DesiredPressureRange(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float minPressure, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.R4)] out float maxPressure, 
                    System.TimeSpan timeout, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Contains the value of the pressure to which the pressure control module should be set in the variable named ValueToBeSet, specified in millibars. The
        /// value range is from 0 to 1200.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float DesiredPressure { get; set; }
        
        /// <summary>
        /// Tells you the pressure delivered by the pressure control module, in millibars.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float ActualPressure { get; }
        
        /// <summary>
        /// Switches on or off the automatic control of the pressure control module
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool PIDControlEnabled { get; set; }

        /// <summary>
        /// Gets and clears the accumulated errors since the last clear was requested.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        Quasavel.Components.TransportLayer.Protocols.HoiResult AccumulatedErrors { get; }

        /// <summary>
        /// Gets the previous pressure readings.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0xA, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float[] PreviousPressureReadings { get; }

        /// <summary>
        /// Registers a new listener for the SPE Main Controller to send events to.
        /// </summary>
        /// <param name="listener">
        /// New listener for the events from the SPE Main Controller module.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Source or handler is a null reference. 
        /// </exception>
        void AddListener([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPressureControlCom listener);
        
        /// <summary>
        /// Unregisters a new listener for the SPE Main Controller to send events to.
        /// </summary>
        /// <param name="listener">
        /// New listener for the events from the SPE Main Controller module.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Source or handler is a null reference. 
        /// </exception>
        void RemoveListener([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPressureControlCom listener);

    }
}  // namespace 

#pragma warning restore 1591
