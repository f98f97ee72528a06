using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IRemoting2Namespace
{
    /// <summary>
    /// Additional remoting functionality
    /// </summary>
    [Guid("8EADE110-E771-4BDD-9245-4E55A572CEB1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRemoting2 : IRemotingNamespace.IRemoting
    {
/// <summary>
        /// Stores the settings to flash.  Works same as SaveSettings(bool storeValve, bool storeHome, bool syringe, bool storePollPeriods, bool storeTCPPort, bool storeUDPPort)
        /// </summary>
        [HoiType((byte)(0), (ushort)(20), HoiType.HoiMethodType.Command)]
        void SaveSettings();

        /// <summary>
        /// Stores the settings to flash.  Works same as SaveSettings(bool storeValve, bool storeHome, bool syringe, bool storePollPeriods, bool storeTCPPort, bool storeUDPPort)
        /// </summary>
        [HoiType((byte)(0), (ushort)(21), HoiType.HoiMethodType.Command)]
        void SaveSettings(TimeSpan timeout);

        /// <summary>
        /// Stores the settings to flash.  Works same as SaveSettings(bool storeValve, bool storeHome, bool syringe, bool storePollPeriods, bool storeTCPPort, bool storeUDPPort)
        /// </summary>
        [HoiType((byte)(0), (ushort)(21), HoiType.HoiMethodType.Command)]
        void SaveSettings(out HoiResult warnings);

        /// <summary>
        /// Stores the settings to flash.  Works same as SaveSettings(bool storeValve, bool storeHome, bool syringe, bool storePollPeriods, bool storeTCPPort, bool storeUDPPort)
        /// </summary>
        [HoiType((byte)(0), (ushort)(21), HoiType.HoiMethodType.Command)]
        void SaveSettings(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Restores the stored settings from flash.
        /// </summary>
        [HoiType((byte)(0), (ushort)(21), HoiType.HoiMethodType.Command)]
        void RecallSettings();

        /// <summary>
        /// Restores the stored settings from flash.
        /// </summary>
        [HoiType((byte)(0), (ushort)(22), HoiType.HoiMethodType.Command)]
        void RecallSettings(TimeSpan timeout);

        /// <summary>
        /// Restores the stored settings from flash.
        /// </summary>
        [HoiType((byte)(0), (ushort)(22), HoiType.HoiMethodType.Command)]
        void RecallSettings(out HoiResult warnings);

        /// <summary>
        /// Restores the stored settings from flash.
        /// </summary>
        [HoiType((byte)(0), (ushort)(22), HoiType.HoiMethodType.Command)]
        void RecallSettings(TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Writes all zero to the flash to cause default values to be loaded on next power-up.
        /// </summary>
        [HoiType((byte)(0), (ushort)(22), HoiType.HoiMethodType.Command)]
        void InvalidateSettings();

        /// <summary>
        /// Writes all zero to the flash to cause default values to be loaded on next power-up.
        /// </summary>
        [HoiType((byte)(0), (ushort)(23), HoiType.HoiMethodType.Command)]
        void InvalidateSettings(TimeSpan timeout);

        /// <summary>
        /// Writes all zero to the flash to cause default values to be loaded on next power-up.
        /// </summary>
        [HoiType((byte)(0), (ushort)(23), HoiType.HoiMethodType.Command)]
        void InvalidateSettings(out HoiResult warnings);

        /// <summary>
        /// Writes all zero to the flash to cause default values to be loaded on next power-up.
        /// </summary>
        [HoiType((byte)(0), (ushort)(23), HoiType.HoiMethodType.Command)]
        void InvalidateSettings(TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Indicates if the stored settings in flash are valid.  Stored settings will not be valid until they are saved for the first time.
        /// </summary>
        [HoiType((byte)(0), (ushort)(23), HoiType.HoiMethodType.Status)]
        bool AreStoredSettingsValid();

        /// <summary>
        /// Indicates if the stored settings in flash are valid.  Stored settings will not be valid until they are saved for the first time.
        /// </summary>
        [HoiType((byte)(0), (ushort)(24), HoiType.HoiMethodType.Status)]
        bool AreStoredSettingsValid(TimeSpan timeout);

        /// <summary>
        /// Indicates if the stored settings in flash are valid.  Stored settings will not be valid until they are saved for the first time.
        /// </summary>
        [HoiType((byte)(0), (ushort)(24), HoiType.HoiMethodType.Status)]
        bool AreStoredSettingsValid(out HoiResult warnings);

        /// <summary>
        /// Indicates if the stored settings in flash are valid.  Stored settings will not be valid until they are saved for the first time.
        /// </summary>
        [HoiType((byte)(0), (ushort)(24), HoiType.HoiMethodType.Status)]
        bool AreStoredSettingsValid(TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Gets the current TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(24), HoiType.HoiMethodType.Status)]
        ushort GetTCPPort();

        /// <summary>
        /// Gets the current TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(25), HoiType.HoiMethodType.Status)]
        ushort GetTCPPort(TimeSpan timeout);

        /// <summary>
        /// Gets the current TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(25), HoiType.HoiMethodType.Status)]
        ushort GetTCPPort(out HoiResult warnings);

        /// <summary>
        /// Gets the current TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(25), HoiType.HoiMethodType.Status)]
        ushort GetTCPPort(TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Sets the TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(25), HoiType.HoiMethodType.Command)]
        void SetTCPPort(ushort Port);

        /// <summary>
        /// Sets the TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(26), HoiType.HoiMethodType.Command)]
        void SetTCPPort(ushort Port, TimeSpan timeout);

        /// <summary>
        /// Sets the TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(26), HoiType.HoiMethodType.Command)]
        void SetTCPPort(ushort Port, out HoiResult warnings);

        /// <summary>
        /// Sets the TCP Port used by the Remoting and RuntimeControl
        /// </summary>
        [HoiType((byte)(0), (ushort)(26), HoiType.HoiMethodType.Command)]
        void SetTCPPort(ushort Port, TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Gets the current UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(26), HoiType.HoiMethodType.Status)]
        ushort GetUDPPort();

        /// <summary>
        /// Gets the current UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(27), HoiType.HoiMethodType.Status)]
        ushort GetUDPPort(TimeSpan timeout);

        /// <summary>
        /// Gets the current UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(27), HoiType.HoiMethodType.Status)]
        ushort GetUDPPort(out HoiResult warnings);

        /// <summary>
        /// Gets the current UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(27), HoiType.HoiMethodType.Status)]
        ushort GetUDPPort(TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Sets the UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(27), HoiType.HoiMethodType.Command)]
        void SetUDPPort(ushort Port);

        /// <summary>
        /// Sets the UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(28), HoiType.HoiMethodType.Command)]
        void SetUDPPort(ushort Port, TimeSpan timeout);

        /// <summary>
        /// Sets the UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(28), HoiType.HoiMethodType.Command)]
        void SetUDPPort(ushort Port, out HoiResult warnings);

        /// <summary>
        /// Sets the UDP Port used by the Remoting
        /// </summary>
        [HoiType((byte)(0), (ushort)(28), HoiType.HoiMethodType.Command)]
        void SetUDPPort(ushort Port, TimeSpan timeout, out HoiResult warnings);
    }
}
