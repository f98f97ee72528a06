#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IPressureControllerNamespace
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("607F2806-BC63-4DF8-87F9-095B08C31EE5")]
    public interface IPressureController
    {
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements.
        /// The range for the parameter varies between different pumps.
        /// Two pumps operating in micro mode have a range of 10-511.
        /// Four pumps operating in micro mode have a range of 20-511.
        /// Two pumps operating in normal mode have a range of 30-511.
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements.
        /// The range for the parameter varies between different pumps.
        /// Two pumps operating in micro mode have a range of 10-511.
        /// Four pumps operating in micro mode have a range of 20-511.
        /// Two pumps operating in normal mode have a range of 30-511.
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS, System.TimeSpan timeout);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements.
        /// The range for the parameter varies between different pumps.
        /// Two pumps operating in micro mode have a range of 10-511.
        /// Four pumps operating in micro mode have a range of 20-511.
        /// Two pumps operating in normal mode have a range of 30-511.
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements.
        /// The range for the parameter varies between different pumps.
        /// Two pumps operating in micro mode have a range of 10-511.
        /// Four pumps operating in micro mode have a range of 20-511.
        /// Two pumps operating in normal mode have a range of 30-511.
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS, System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements. 
        /// The range for the parameter varies between different pumps. 
        /// Two pumps operating in micro mode have a range of 10-511. 
        /// Four pumps operating in micro mode have a range of 20-511. 
        /// Two pumps operating in normal mode have a range of 30-511. 
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        /// <param name="logLength">
        /// Sets the log length.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort logLength);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements. 
        /// The range for the parameter varies between different pumps. 
        /// Two pumps operating in micro mode have a range of 10-511. 
        /// Four pumps operating in micro mode have a range of 20-511. 
        /// Two pumps operating in normal mode have a range of 30-511. 
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        /// <param name="logLength">
        /// Sets the log length.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort logLength, System.TimeSpan timeout);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements. 
        /// The range for the parameter varies between different pumps. 
        /// Two pumps operating in micro mode have a range of 10-511. 
        /// Four pumps operating in micro mode have a range of 20-511. 
        /// Two pumps operating in normal mode have a range of 30-511. 
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        /// <param name="logLength">
        /// Sets the log length.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort logLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This synchronous command enables pressure messaging events.
        /// Note: 2.3.5.1.1+ Checks that pump firmware is 2.3.5.1.1 or higher and throws an error if the requirement is not met.
        /// </summary>
        /// <param name="timeBetweenMessagesMS">
        /// Sets the amount of time between reporting measurements. 
        /// The range for the parameter varies between different pumps. 
        /// Two pumps operating in micro mode have a range of 10-511. 
        /// Four pumps operating in micro mode have a range of 20-511. 
        /// Two pumps operating in normal mode have a range of 30-511. 
        /// Four pumps operating in normal mode have a range of 60-511.
        /// </param>
        /// <param name="logLength">
        /// Sets the log length.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EnablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort timeBetweenMessagesMS, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)] ushort logLength, System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The syringe pump constantly sends pressure messages over the serial port if pressure messaging is enabled. This synchronous command will stop sending
        /// acknowledge messages and put the pump into a known state.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void DisablePressureMessages();
        
        /// <summary>
        /// The syringe pump constantly sends pressure messages over the serial port if pressure messaging is enabled. This synchronous command will stop sending
        /// acknowledge messages and put the pump into a known state.
        /// </summary>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void DisablePressureMessages(System.TimeSpan timeout);
        
        /// <summary>
        /// The syringe pump constantly sends pressure messages over the serial port if pressure messaging is enabled. This synchronous command will stop sending
        /// acknowledge messages and put the pump into a known state.
        /// </summary>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void DisablePressureMessages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The syringe pump constantly sends pressure messages over the serial port if pressure messaging is enabled. This synchronous command will stop sending
        /// acknowledge messages and put the pump into a known state.
        /// </summary>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void DisablePressureMessages(System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This asynchronous command checks pressure status.
        /// </summary>
        /// <returns>
        /// Error codes.
        /// </returns>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This asynchronous command checks pressure status.
        /// </summary>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <returns>
        /// Error codes.
        /// </returns>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, System.TimeSpan timeout);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This asynchronous command checks pressure status.
        /// </summary>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        /// <returns>
        /// Error codes.
        /// </returns>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The syringe pump constantly reports its barrel pressure. This asynchronous command checks pressure status.
        /// </summary>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        /// <returns>
        /// Error codes.
        /// </returns>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The maximum readable pressure
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float MaximumReadablePressure { get; }
        
        /// <summary>
        /// The minimum readable pressure
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float MinimumReadablePressure { get; }
        
        /// <summary>
        /// The time between pressure reading messages in millseconds
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float TimeBetweenMessagesMS { get; }
        
        /// <summary>
        /// Registers a new listener for the pressure controller 01 to send events to.
        /// 
        /// </summary>
        /// <param name="listener">
        /// New listener for the events from the pressure controller 01 module.
        /// 
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Source or handler is a null reference.
        /// 
        /// </exception>
        void AddListener([MarshalAs(UnmanagedType.Interface)] IPressureControllerCom listener);

        /// <summary>
        /// Unregisters a new listener for the pressure controller 01 to send events to.
        /// 
        /// </summary>
        /// <param name="listener">
        /// New listener for the events from the pressure controller 01 module.
        /// 
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// Source or handler is a null reference.
        /// 
        /// </exception>
        void RemoveListener([MarshalAs(UnmanagedType.Interface)] IPressureControllerCom listener);
    }
}

#pragma warning restore 1591
