/*
 * Declares a COM-visible remote-control contract: every call is marked by a HoiType attribute with
 * a fixed first argument of 0, an operation number from 1 to 31, and a kind, Command or Status.
 * Most operations come as a pair, a Set command at an odd number and the matching Get status at
 * the next even number, over a single value of type bool, uint, int or byte. SetPID and GetPID
 * carry three values at once, and Update at 31 stands alone. Every operation has four overloads:
 * plain, with a TimeSpan timeout, with an out HoiResult for warnings, or with both.
 */
using System;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.IFILTERNamespace
{
    /// <summary>
    /// With InterfaceIsIUnknown the interface is exposed to COM as a plain vtable interface with no
    /// IDispatch, so COM clients bind by slot position in declaration order. Reordering, inserting
    /// or removing members under this unchanged Guid changes that layout and breaks clients built
    /// against the old one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("1834E9AE-86B0-40E0-A428-40D7F8B40B87")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFILTER
    {
        /// <summary>
        /// All four overloads of an operation carry the same attribute arguments, so the number
        /// names the operation and not the overload. Here all four SetAutoUpdateEnable forms are
        /// operation 1, a Command.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAutoUpdateEnable(bool enable);

        /// <summary>
        /// Same operation 1 as above, differing only in that the caller passes the timeout.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAutoUpdateEnable(bool enable, TimeSpan timeout);

        /// <summary>
        /// Same operation 1; warnings come back through the out HoiResult instead of being left
        /// unreported to the caller.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAutoUpdateEnable(bool enable, out HoiResult warnings);

        /// <summary>
        /// The combined form takes the timeout before the out warnings, the same parameter order
        /// used by every operation in this interface.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAutoUpdateEnable(bool enable, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Status reads take the number after their Set command: SetAutoUpdateEnable is 1 and
        /// GetAutoUpdateEnable is 2. Each later Set/Get pair up to 28 keeps this odd/even pattern.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetAutoUpdateEnable();

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetAutoUpdateEnable(TimeSpan timeout);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetAutoUpdateEnable(out HoiResult warnings);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetAutoUpdateEnable(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Kv is passed as uint, so the type allows any value from 0 to 4294967295 and excludes
        /// negatives. Operation 3, with its read at 4.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKv(uint kv);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKv(uint kv, TimeSpan timeout);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKv(uint kv, out HoiResult warnings);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKv(uint kv, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Returns the value as uint; the overloads below add a timeout, warnings or both around
        /// the same operation 4.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKv();

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKv(TimeSpan timeout);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKv(out HoiResult warnings);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKv(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Ka uses the same uint shape as Kv, at operation 5 with its read at 6.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKa(uint ka);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKa(uint ka, TimeSpan timeout);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKa(uint ka, out HoiResult warnings);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKa(uint ka, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKa();

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKa(TimeSpan timeout);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKa(out HoiResult warnings);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKa(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Kp can be written alone here at operation 7, or together with Ki and Kd through SetPID
        /// at operation 29; the two paths carry different operation numbers.
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKp(uint kp);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKp(uint kp, TimeSpan timeout);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKp(uint kp, out HoiResult warnings);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKp(uint kp, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Reads Kp alone at operation 8; GetPID at 30 returns it together with Ki and Kd.
        /// </summary>
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKp();

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKp(TimeSpan timeout);

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKp(out HoiResult warnings);

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKp(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Ki has its own Command at 9 and Status at 10, besides its place in SetPID and GetPID.
        /// </summary>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKi(uint ki);

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKi(uint ki, TimeSpan timeout);

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKi(uint ki, out HoiResult warnings);

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKi(uint ki, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKi();

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKi(TimeSpan timeout);

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKi(out HoiResult warnings);

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKi(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Kd has its own Command at 11 and Status at 12, besides its place in SetPID and GetPID.
        /// </summary>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKd(uint kd);

        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKd(uint kd, TimeSpan timeout);

        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKd(uint kd, out HoiResult warnings);

        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKd(uint kd, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKd();

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKd(TimeSpan timeout);

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKd(out HoiResult warnings);

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKd(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// DSS is the only byte value here, so it is limited to 0 through 255. A caller holding a
        /// wider integer must cast it: in an unchecked context (byte)300 becomes 44, because 300
        /// minus 256 is 44.
        /// </summary>
        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDSS(byte dSS);

        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDSS(byte dSS, TimeSpan timeout);

        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDSS(byte dSS, out HoiResult warnings);

        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDSS(byte dSS, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Returns DSS as byte at operation 14, so readers get the same 0 to 255 range that SetDSS
        /// accepts.
        /// </summary>
        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetDSS();

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetDSS(TimeSpan timeout);

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetDSS(out HoiResult warnings);

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetDSS(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// IL is a uint Command at 15, with its read at 16.
        /// </summary>
        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetIL(uint iL);

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetIL(uint iL, TimeSpan timeout);

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetIL(uint iL, out HoiResult warnings);

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetIL(uint iL, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetIL();

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetIL(TimeSpan timeout);

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetIL(out HoiResult warnings);

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetIL(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// ISD is a uint Command at 17, with its read at 18.
        /// </summary>
        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetISD(uint iSD);

        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetISD(uint iSD, TimeSpan timeout);

        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetISD(uint iSD, out HoiResult warnings);

        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetISD(uint iSD, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetISD();

        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetISD(TimeSpan timeout);

        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetISD(out HoiResult warnings);

        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetISD(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Ks is a uint Command at 19, with its read at 20.
        /// </summary>
        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKs(uint ks);

        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKs(uint ks, TimeSpan timeout);

        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKs(uint ks, out HoiResult warnings);

        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKs(uint ks, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKs();

        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKs(TimeSpan timeout);

        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKs(out HoiResult warnings);

        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetKs(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Ko is the only signed int value in this interface, so negatives are allowed. Converting
        /// a uint to it in an unchecked context wraps values above 2147483647: 4294967295 becomes
        /// -1.
        /// </summary>
        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKo(int ko);

        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKo(int ko, TimeSpan timeout);

        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKo(int ko, out HoiResult warnings);

        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void SetKo(int ko, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Returns Ko as int at operation 22, so a reader must allow for negative results.
        /// </summary>
        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Status)]
        int GetKo();

        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Status)]
        int GetKo(TimeSpan timeout);

        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Status)]
        int GetKo(out HoiResult warnings);

        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Status)]
        int GetKo(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SPEL is a uint Command at 23, with its read at 24.
        /// </summary>
        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSPEL(uint sPEL);

        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSPEL(uint sPEL, TimeSpan timeout);

        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSPEL(uint sPEL, out HoiResult warnings);

        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSPEL(uint sPEL, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSPEL();

        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSPEL(TimeSpan timeout);

        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSPEL(out HoiResult warnings);

        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetSPEL(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// DPEL is a uint Command at 25, with its read at 26.
        /// </summary>
        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDPEL(uint dPEL);

        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDPEL(uint dPEL, TimeSpan timeout);

        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDPEL(uint dPEL, out HoiResult warnings);

        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDPEL(uint dPEL, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetDPEL();

        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetDPEL(TimeSpan timeout);

        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetDPEL(out HoiResult warnings);

        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetDPEL(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The interval is a uint, so zero is a legal value at the type level. Command at 27, with
        /// its read at 28.
        /// </summary>
        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetServoRateInterval(uint interval);

        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetServoRateInterval(uint interval, TimeSpan timeout);

        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetServoRateInterval(uint interval, out HoiResult warnings);

        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetServoRateInterval(uint interval, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetServoRateInterval();

        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetServoRateInterval(TimeSpan timeout);

        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetServoRateInterval(out HoiResult warnings);

        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetServoRateInterval(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Writes three uint values in one Command at operation 29. All three parameters share one
        /// type, so swapping kp, ki or kd at a call site still compiles and sends the values in the
        /// wrong slots.
        /// </summary>
        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void SetPID(uint kp, uint ki, uint kd);

        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void SetPID(uint kp, uint ki, uint kd, TimeSpan timeout);

        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void SetPID(uint kp, uint ki, uint kd, out HoiResult warnings);

        /// <summary>
        /// The timeout and the warnings follow the three gains, just as they follow the single
        /// value in the other setters.
        /// </summary>
        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void SetPID(uint kp, uint ki, uint kd, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Returns nothing directly; the three values come back through out parameters in kp, ki,
        /// kd order at operation 30, the read partner of SetPID.
        /// </summary>
        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        void GetPID(out uint kp, out uint ki, out uint kd);

        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        void GetPID(out uint kp, out uint ki, out uint kd, TimeSpan timeout);

        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        void GetPID(out uint kp, out uint ki, out uint kd, out HoiResult warnings);

        /// <summary>
        /// The timeout sits between the three value outs and the warnings out, so positional
        /// callers must keep that order.
        /// </summary>
        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        void GetPID(out uint kp, out uint ki, out uint kd, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Update is operation 31, a Command with no paired Status read and no value argument. It
        /// breaks the odd/even pairing used for operations 1 through 30.
        /// </summary>
        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void Update();

        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void Update(TimeSpan timeout);

        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void Update(out HoiResult warnings);

        /// <summary>
        /// Like every other operation, Update's fullest form takes the timeout before the out
        /// warnings.
        /// </summary>
        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void Update(TimeSpan timeout, out HoiResult warnings);

    }
}
