/*
 * Declares the COM-visible front-panel contract. Two enums name LEDs and LED states. An interface
 * sets an LED state or an LED's percent value, enables or queries the buttons, reads the valid
 * percent range and asks whether priming is under way. Every method has four overloads: a plain
 * one, one adding a TimeSpan timeout, one adding an out HoiResult named warnings, and one with
 * both. The setters are tagged Command and the queries Status. The LED and state parameters are
 * plain bytes rather than these enums.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IFrontPanelNamespace
{
    /// <summary>
    /// The fixed Guid gives this enum a stable COM identity, so changing it makes it a different
    /// type to COM clients built against the old value.
    /// </summary>
    [System.Runtime.InteropServices.Guid("CF1BCBBF-D0F8-4A4B-A243-48AD01505ABC")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum LED
    {
        /// <summary>
        /// No member sets a value, so they number from 0 in declaration order: LED_ALARM is 0,
        /// LED_READY 1, LED_POWER 2, LED_SYRINGE_SELECT_LEFT 3 and LED_SYRINGE_SELECT_RIGHT 4.
        /// Passing one where a byte is expected needs a cast, and (byte)LED.LED_POWER gives 2.
        /// </summary>
        LED_ALARM,
        LED_READY,
        LED_POWER,
        LED_SYRINGE_SELECT_LEFT,
        /// <summary>
        /// New LEDs belong after this member, because inserting one earlier shifts the value of
        /// every member below it.
        /// </summary>
        LED_SYRINGE_SELECT_RIGHT,
    }

    /// <summary>
    /// This enum has its own Guid, distinct from the LED enum's, so COM treats the two as separate
    /// types.
    /// </summary>
    [System.Runtime.InteropServices.Guid("6F92720D-8296-4776-9C70-63B23A8EE323")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum LED_STATE
    {
        /// <summary>
        /// These members also number from 0: LED_STATE_ERROR is 0, LED_STATE_READY 6 and
        /// LED_STATE_DAISY_CHAIN_CABLE_ERROR 11. All of them fit in a byte, so a cast to byte loses
        /// nothing.
        /// </summary>
        LED_STATE_ERROR,
        LED_STATE_BOOT_OK,
        LED_STATE_WAITING_FOR_ETHERNET,
        LED_STATE_SYSTEM_CONTROLLER_UP,
        LED_STATE_MODULE_CONTROLLER_UP,
        LED_STATE_BUSY,
        LED_STATE_READY,
        LED_STATE_TEST_POWER,
        LED_STATE_TEST_ALARM,
        LED_STATE_TEST_READY,
        LED_STATE_SHUTDOWN,
        /// <summary>
        /// This is the last member, with value 11, so states appended after it leave every existing
        /// value unchanged.
        /// </summary>
        LED_STATE_DAISY_CHAIN_CABLE_ERROR,
    }
    /// <summary>
    /// InterfaceIsIUnknown exposes this to COM as a vtable interface derived from IUnknown without
    /// IDispatch. COM clients therefore call methods by slot, and the slots follow declaration
    /// order, so reordering, removing or inserting overloads moves later methods to other slots.
    /// COM has no overloading, so type-library export gives the repeated names decorated variants
    /// such as SetLedState_2.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("07919040-35F9-4861-9215-D897AAAB5351")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFrontPanel
    {
        // method 1
        [HoiType(0x0, 0x1, HoiType.HoiMethodType.Command)]
        void SetLedState(System.Byte eState);

        // method 2
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Command)]
        void SetLedState(System.Byte eState, System.TimeSpan timeout);

        // method 3
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Command)]
        void SetLedState(System.Byte eState, out HoiResult warnings);

        // method 4
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Command)]
        void SetLedState(System.Byte eState, System.TimeSpan timeout, out HoiResult warnings);

        // method 5
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Command)]
        void SetButtonsEnable(System.Boolean Enabled);

        // method 6
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Command)]
        void SetButtonsEnable(System.Boolean Enabled, System.TimeSpan timeout);

        // method 7
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Command)]
        void SetButtonsEnable(System.Boolean Enabled, out HoiResult warnings);

        // method 8
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Command)]
        void SetButtonsEnable(System.Boolean Enabled, System.TimeSpan timeout, out HoiResult warnings);

        // method 9
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        System.Boolean AreButtonsEnabled();

        // method 10
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        System.Boolean AreButtonsEnabled(System.TimeSpan timeout);

        // method 11
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        System.Boolean AreButtonsEnabled(out HoiResult warnings);

        // method 12
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        System.Boolean AreButtonsEnabled(System.TimeSpan timeout, out HoiResult warnings);

        // method 13
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Command)]
        void SetLedPercent(System.Byte eLed, System.Byte Percent);

        // method 14
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Command)]
        void SetLedPercent(System.Byte eLed, System.Byte Percent, System.TimeSpan timeout);

        // method 15
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Command)]
        void SetLedPercent(System.Byte eLed, System.Byte Percent, out HoiResult warnings);

        // method 16
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Command)]
        void SetLedPercent(System.Byte eLed, System.Byte Percent, System.TimeSpan timeout, out HoiResult warnings);

        // method 17
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void GetValidLedPercentRange(out System.Byte Min, out System.Byte Max);

        // method 18
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void GetValidLedPercentRange(out System.Byte Min, out System.Byte Max, System.TimeSpan timeout);

        // method 19
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void GetValidLedPercentRange(out System.Byte Min, out System.Byte Max, out HoiResult warnings);

        // method 20
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void GetValidLedPercentRange(out System.Byte Min, out System.Byte Max, System.TimeSpan timeout, out HoiResult warnings);

        // method 21
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        System.Boolean IsPriming();

        // method 22
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Status)]
        System.Boolean IsPriming(System.TimeSpan timeout);

        // method 23
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Status)]
        System.Boolean IsPriming(out HoiResult warnings);

        // method 24
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Status)]
        System.Boolean IsPriming(System.TimeSpan timeout, out HoiResult warnings);

    }
}
