using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.INVValveConfigurationNamespace
{
    /// <summary>
    /// This interface exposes the functionality of the module controlling
    /// the movement of a PNV Valve.
    /// </summary>
    [Guid("4B087ACE-9A99-4D54-8A80-6C6F4B167459")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface INVValveConfiguration
    {

        //--------------------------------------------------------------
        #region Methods

        /// <summary>
        /// This method saves the valve configuration in NVRAM.
        /// </summary>
        [HoiType(0, 1, HoiType.HoiMethodType.Command)]
        void SaveConfiguration();
        /// <summary>
        /// Variant of SaveConfiguration that takes a caller-chosen timeout instead of the
        /// parameterless default wait.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout);
        /// <summary>
        /// Variant that hands back the device's warnings through an HoiResult instead of dropping
        /// them.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(out HoiResult warnings);
        /// <summary>
        /// Variant with both a timeout and warnings. Every command in these interfaces has the same
        /// four forms, so change them together.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method loads the valve configuration from NVRAM.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void LoadConfiguration();
        /// <summary>
        /// Timeout variant of LoadConfiguration. Loading replaces the settings that are active at
        /// the moment.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings reported while loading the stored valve configuration.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(out HoiResult warnings);
        /// <summary>
        /// Variant of LoadConfiguration with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method invalidates the configuration stored in NVRAM.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration();
        /// <summary>
        /// Timeout variant of InvalidateConfiguration. Afterwards, IsConfigurationValid is the way
        /// to check what is held in NVRAM.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings reported while the stored configuration is marked invalid.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(out HoiResult warnings);
        /// <summary>
        /// Variant of InvalidateConfiguration with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method checks the validity of the configuration in NVRAM.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid();
        /// <summary>
        /// Status query. The bool result comes back as the return value, so the timeout form still
        /// returns it.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(TimeSpan timeout);
        /// <summary>
        /// The out HoiResult carries warnings alongside the validity flag, so a true result can
        /// still come with warnings.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(out HoiResult warnings);
        /// <summary>
        /// Variant of IsConfigurationValid with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method Sets the Acceleration of the valve handling
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration);
        /// <summary>
        /// Acceleration is unsigned, so a negative value cannot be passed. Any upper limit is left
        /// to the device.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from setting the acceleration.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration, out HoiResult warnings);
        /// <summary>
        /// Variant of SetAcceleration with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void SetAcceleration(uint Acceleration, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method returns the Acceleration of the valve handling
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Status)]
        uint GetAcceleration();
        /// <summary>
        /// Reads back the acceleration as a uint, the same type SetAcceleration takes.
        /// </summary>
        [HoiType(0, 7, HoiType.HoiMethodType.Status)]
        uint GetAcceleration(TimeSpan timeout);
        [HoiType(0, 7, HoiType.HoiMethodType.Status)]
        uint GetAcceleration(out HoiResult warnings);
        [HoiType(0, 7, HoiType.HoiMethodType.Status)]
        uint GetAcceleration(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method Sets the initialisation degree position
        /// </summary>
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        void SetInitDegreePosition(short Degrees);
        /// <summary>
        /// Degrees is a signed short, so negative positions can be expressed.
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void SetInitDegreePosition(short Degrees, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from setting the init degree position.
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void SetInitDegreePosition(short Degrees, out HoiResult warnings);
        /// <summary>
        /// Variant of SetInitDegreePosition with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void SetInitDegreePosition(short Degrees, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method returns the initialisation degree position
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Status)]
        short GetInitDegreePosition();
        /// <summary>
        /// Reads back the init degree position as a signed short, the same type the setter takes.
        /// </summary>
        [HoiType(0, 9, HoiType.HoiMethodType.Status)]
        short GetInitDegreePosition(TimeSpan timeout);
        [HoiType(0, 9, HoiType.HoiMethodType.Status)]
        short GetInitDegreePosition(out HoiResult warnings);
        [HoiType(0, 9, HoiType.HoiMethodType.Status)]
        short GetInitDegreePosition(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method Sets the Move mode of the valve handling
        /// </summary>
        [HoiType(0, 9, HoiType.HoiMethodType.Command)]
        void SetMoveMode(byte eMoveMode);
        /// <summary>
        /// The move mode travels as a raw byte, so the caller must pass a value the device accepts.
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void SetMoveMode(byte eMoveMode, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from setting the move mode.
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void SetMoveMode(byte eMoveMode, out HoiResult warnings);
        /// <summary>
        /// Variant of SetMoveMode with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void SetMoveMode(byte eMoveMode, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method returns the Move mode of the valve handling
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Status)]
        byte GetMoveMode();
        /// <summary>
        /// Returns the move mode as the same raw byte that SetMoveMode takes.
        /// </summary>
        [HoiType(0, 11, HoiType.HoiMethodType.Status)]
        byte GetMoveMode(TimeSpan timeout);
        [HoiType(0, 11, HoiType.HoiMethodType.Status)]
        byte GetMoveMode(out HoiResult warnings);
        [HoiType(0, 11, HoiType.HoiMethodType.Status)]
        byte GetMoveMode(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method Sets the Speed of the valve handling
        /// </summary>
        [HoiType(0, 11, HoiType.HoiMethodType.Command)]
        void SetSpeed(ushort Speed);
        /// <summary>
        /// Speed is a ushort, while acceleration is a uint, so speed is limited to 0 to 65535.
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SetSpeed(ushort Speed, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from setting the speed.
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SetSpeed(ushort Speed, out HoiResult warnings);
        /// <summary>
        /// Variant of SetSpeed with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SetSpeed(ushort Speed, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method returns the Speed of the valve handling
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Status)]
        ushort GetSpeed();
        /// <summary>
        /// Reads back the speed as a ushort.
        /// </summary>
        [HoiType(0, 13, HoiType.HoiMethodType.Status)]
        ushort GetSpeed(TimeSpan timeout);
        [HoiType(0, 13, HoiType.HoiMethodType.Status)]
        ushort GetSpeed(out HoiResult warnings);
        [HoiType(0, 13, HoiType.HoiMethodType.Status)]
        ushort GetSpeed(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method Sets the Stall detection enable for the valve handling
        /// </summary>
        [HoiType(0, 13, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable);
        /// <summary>
        /// Timeout variant of the stall detection switch.
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from switching stall detection on or off.
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable, out HoiResult warnings);
        /// <summary>
        /// Variant of SetStallDetectionEnable with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void SetStallDetectionEnable(bool Enable, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method returns the Stall detection enable for the valve handling
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable();
        /// <summary>
        /// Reads back whether stall detection is enabled.
        /// </summary>
        [HoiType(0, 15, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable(TimeSpan timeout);
        [HoiType(0, 15, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable(out HoiResult warnings);
        [HoiType(0, 15, HoiType.HoiMethodType.Status)]
        bool GetStallDetectionEnable(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method Sets the Type type of the valve handling
        /// </summary>
        [HoiType(0, 15, HoiType.HoiMethodType.Command)]
        void SetType(byte eValveType);
        /// <summary>
        /// The valve type travels as a raw byte, in the same way as the move mode.
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void SetType(byte eValveType, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from setting the valve type.
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void SetType(byte eValveType, out HoiResult warnings);
        /// <summary>
        /// Variant of SetType with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void SetType(byte eValveType, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method returns the Type type of the valve handling
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Status)]
        byte GetType();
        /// <summary>
        /// The parameterless GetType has the same signature as object.GetType but returns a byte,
        /// so an implementing class has to implement it explicitly.
        /// </summary>
        [HoiType(0, 17, HoiType.HoiMethodType.Status)]
        byte GetType(TimeSpan timeout);
        [HoiType(0, 17, HoiType.HoiMethodType.Status)]
        byte GetType(out HoiResult warnings);
        [HoiType(0, 17, HoiType.HoiMethodType.Status)]
        byte GetType(TimeSpan timeout, out HoiResult warnings);
        #endregion
    }
}
