/*
 * Declares a COM-visible contract for configuring one axis: polarity values, travel limits and
 * their offset, limit-switch enables, settling parameters, a label, and storing, loading, erasing
 * or validating a nonvolatile copy of that configuration. There are 20 operations, each declared
 * as four overloads, for 80 members in all. The overloads are the bare call, one taking a TimeSpan
 * timeout, one giving back an out HoiResult named warnings, and one taking both. Every member
 * carries a HoiType attribute whose byte argument is 0 on all of them, whose ushort value is
 * shared by the four overloads of one operation and runs from 1 to 20 without gaps, and whose
 * method type marks the operation as a Command or a Status call. Most settings come as a Command
 * setter with the next higher value as its Status getter, using the same parameter types in the
 * same order.
 */
namespace Quasavel.SPEMainController.IAXISCONFIGNamespace {
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    
    
    /// <summary>
    /// COM clients bind to this interface by this GUID, so changing it makes a new interface as far
    /// as they are concerned. Because the interface is IUnknown-based, clients call through the
    /// vtable, which follows declaration order. Inserting, removing or reordering members breaks
    /// clients built against the existing layout.
    /// </summary>
    [GuidAttribute("1DE56F46-BFF1-465A-AF7F-D842AA2137F8")]
    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAXISCONFIG {
        
        /// <summary>
        /// Command 1 takes one sbyte, so the value passed as pol must lie in -128..127. Each
        /// operation follows this same four-overload pattern, and all four overloads repeat the
        /// identical attribute, so they stand for one operation.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(1)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetAxisPol(sbyte pol);
        
        /// <summary>
        /// Takes the same argument as the bare overload, plus a caller-chosen TimeSpan. The timeout
        /// is the only difference, and the attribute stays the same.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(1)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetAxisPol(sbyte pol, System.TimeSpan timeout);
        
        /// <summary>
        /// The warnings overload returns void like the other setters and hands back a HoiResult
        /// through the out parameter. Being out, the parameter must be assigned by any
        /// implementation before it returns normally.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(1)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetAxisPol(sbyte pol, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Combines the timeout and the warnings out parameter. The timeout comes before the out
        /// parameter, and that order is kept in every four-argument-style overload in this
        /// interface.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(1)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetAxisPol(sbyte pol, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 2 reads back the value set by command 1 and returns the same sbyte type, so
        /// whatever is read fits in -128..127 just as the setter's argument does.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(2)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetAxisPol();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(2)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetAxisPol(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(2)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetAxisPol(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(2)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetAxisPol(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 3 has the same sbyte shape as command 1 but a distinct ushort value. Calls to
        /// SetAxisPol and SetEncPol are therefore separate operations, even though their signatures
        /// differ only by name.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(3)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetEncPol(sbyte pol);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(3)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetEncPol(sbyte pol, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(3)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetEncPol(sbyte pol, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(3)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetEncPol(sbyte pol, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 4 pairs with command 3 and returns an sbyte, mirroring GetAxisPol.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(4)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetEncPol();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(4)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetEncPol(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(4)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetEncPol(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(4)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetEncPol(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 5 takes two ints, negLimPos first and posLimPos second. Both are plain int, so
        /// swapping them compiles without complaint. Nothing in this contract requires negLimPos to
        /// be below posLimPos.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(5)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLim(int negLimPos, int posLimPos);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(5)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLim(int negLimPos, int posLimPos, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(5)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLim(int negLimPos, int posLimPos, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(5)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLim(int negLimPos, int posLimPos, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 6 returns void and delivers both limits through out parameters, in the same order
        /// SetTravelLim accepts them. A caller can pass them straight back to SetTravelLim without
        /// reordering.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(6)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLim(out int negLimPos, out int posLimPos);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(6)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLim(out int negLimPos, out int posLimPos, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(6)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLim(out int negLimPos, out int posLimPos, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(6)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLim(out int negLimPos, out int posLimPos, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 7 takes a single int named pos. The contract places no range or sign restriction
        /// on it beyond what int allows.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(7)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int pos);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(7)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int pos, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(7)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int pos, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(7)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int pos, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 8 returns the value as an int directly, not through an out parameter, in contrast
        /// to the multi-value getters such as GetTravelLim.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(8)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(8)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(8)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(8)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 9 takes four bools in the order pHPLEnable, pSPLEnable, nSPLEnable, nHPLEnable:
        /// the two p-prefixed flags first, then the two n-prefixed flags in mirrored order. All
        /// four are bool, so passing them in the wrong order compiles silently.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(9)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLimSwitchEnables(bool pHPLEnable, bool pSPLEnable, bool nSPLEnable, bool nHPLEnable);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(9)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLimSwitchEnables(bool pHPLEnable, bool pSPLEnable, bool nSPLEnable, bool nHPLEnable, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(9)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLimSwitchEnables(bool pHPLEnable, bool pSPLEnable, bool nSPLEnable, bool nHPLEnable, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(9)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLimSwitchEnables(bool pHPLEnable, bool pSPLEnable, bool nSPLEnable, bool nHPLEnable, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 10 hands the four flags back as out parameters in exactly the order command 9
        /// takes them. Keep both orders in step if either one is changed.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(10)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetLimSwitchEnables(out bool pHPLEnable, out bool pSPLEnable, out bool nSPLEnable, out bool nHPLEnable);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(10)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetLimSwitchEnables(out bool pHPLEnable, out bool pSPLEnable, out bool nSPLEnable, out bool nHPLEnable, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(10)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetLimSwitchEnables(out bool pHPLEnable, out bool pSPLEnable, out bool nSPLEnable, out bool nHPLEnable, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(10)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetLimSwitchEnables(out bool pHPLEnable, out bool pSPLEnable, out bool nSPLEnable, out bool nHPLEnable, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 11 takes two ushort values, so each must lie in 0..65535 and negatives cannot be
        /// passed. An int argument needs a cast; in an unchecked context 70000 becomes 70000 -
        /// 65536 = 4464, while in a checked context the same cast throws.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(11)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParams(ushort time, ushort timeLim);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(11)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParams(ushort time, ushort timeLim, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(11)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParams(ushort time, ushort timeLim, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(11)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParams(ushort time, ushort timeLim, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 12 returns time and timeLim as out ushort values, in the same order as command
        /// 11.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(12)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParams(out ushort time, out ushort timeLim);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(12)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParams(out ushort time, out ushort timeLim, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(12)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParams(out ushort time, out ushort timeLim, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(12)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParams(out ushort time, out ushort timeLim, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 13 is a single bool, distinct from the four per-switch flags of command 9. The
        /// two are separate operations with their own ushort values.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(13)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsEnable(bool enable);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(13)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsEnable(bool enable, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(13)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsEnable(bool enable, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(13)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsEnable(bool enable, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 14 returns the bool set by command 13 directly as the method's return value.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(14)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool GetTravelLimitsEnable();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(14)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool GetTravelLimitsEnable(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(14)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool GetTravelLimitsEnable(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(14)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool GetTravelLimitsEnable(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 15 takes no axis data. The bare overload has no parameters, and the others add
        /// only the timeout and the warnings out parameter.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(15)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StoreNonvolatileAxisConfiguration();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(15)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StoreNonvolatileAxisConfiguration(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(15)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StoreNonvolatileAxisConfiguration(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(15)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void StoreNonvolatileAxisConfiguration(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 16 has the same parameterless shape as command 15, with a distinct ushort value.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(16)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void LoadNonvolatileAxisConfiguration();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(16)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void LoadNonvolatileAxisConfiguration(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(16)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void LoadNonvolatileAxisConfiguration(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(16)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void LoadNonvolatileAxisConfiguration(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 17 also takes no axis data. Commands 15, 16 and 17 differ only by name and
        /// attribute value.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(17)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EraseNonvolatileAxisConfiguration();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(17)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EraseNonvolatileAxisConfiguration(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(17)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EraseNonvolatileAxisConfiguration(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(17)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void EraseNonvolatileAxisConfiguration(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 18 is the only Status member among 15 to 18, and it returns a bool. Reading it
        /// does not take a Command slot.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(18)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool IsNonvolatileAxisConfigurationValid();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(18)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool IsNonvolatileAxisConfigurationValid(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(18)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool IsNonvolatileAxisConfigurationValid(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(18)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        bool IsNonvolatileAxisConfigurationValid(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Command 19 takes a string. Because string is a reference type, null can be passed at
        /// compile time, and the contract states no length or content rule.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(19)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(19)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label, System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(19)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(19)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Status 20 returns the label as a string; the return type alone does not rule out null.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(20)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel();
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(20)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel(System.TimeSpan timeout);
        
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(20)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// This is the last member. Its operation uses ushort value 20, and the four-overload
        /// pattern holds for every one of the 20 operations above.
        /// </summary>
        [GeneratedAssemblyBaseClass.HoiType(((byte)(0)), ((ushort)(20)), GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
