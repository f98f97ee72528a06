/*
 * Declares a COM-visible, IUnknown-based interface that lists the configuration calls as 108
 * method signatures. Each signature carries a HoiTypeAttribute whose first argument is 0, whose
 * second is a method number from 1 to 27, and whose third marks it as a Command or a Status call.
 * Each number appears in exactly four overloads in a fixed order: plain, with a System.TimeSpan
 * timeout, with an out HoiResult warnings, and with both. Commands return void, and status calls
 * return their value, or two out strings for the address getters.
 */
namespace Quasavel.SPEMainController.IRemoting2Namespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    
    /// <summary>
    /// Because the interface is IUnknown-based, COM clients call its members through vtable slots
    /// laid out in declaration order. Inserting, removing or reordering any member here changes the
    /// slots that existing clients depend on.
    /// </summary>
    [ComVisibleAttribute(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1676CCBF-DB8D-4367-83DB-7ECC3B2F806E")]
    public interface IRemoting2
    {
        /// <summary>
        /// CEthernetConfiguration declares members with matching names, numbers and kinds, and
        /// sends the number as the methodId of its request.
        /// </summary>
        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpEnable(bool enableDHCP);
        
        /// <summary>
        /// In CEthernetConfiguration this span replaces the system default and is truncated to
        /// whole milliseconds.
        /// </summary>
        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpEnable(bool enableDHCP, System.TimeSpan timeout);
        
        /// <summary>
        /// Any implementer must assign out warnings before a normal return; CEthernetConfiguration
        /// first sets it to null.
        /// </summary>
        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpEnable(bool enableDHCP, out HoiResult warnings);
        
        /// <summary>
        /// The combined overload puts timeout before warnings, the order shared by every combined
        /// overload in this interface.
        /// </summary>
        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpEnable(bool enableDHCP, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 2 reads back the flag that method 1 sets. CEthernetConfiguration expects exactly
        /// one boxed bool in the reply.
        /// </summary>
        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetDhcpEnable();
        
        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetDhcpEnable(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetDhcpEnable(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetDhcpEnable(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Host name setters pass a single string; nothing in the signature constrains its length
        /// or content.
        /// </summary>
        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHostName(string hostName);
        
        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHostName(string hostName, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHostName(string hostName, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHostName(string hostName, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// CEthernetConfiguration's GetHostName returns null when the reply value is null.
        /// </summary>
        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        string GetHostName();
        
        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        string GetHostName(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        string GetHostName(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        string GetHostName(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 5 has no setter counterpart in this interface.
        /// </summary>
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        string GetCurrentHostName();
        
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        string GetCurrentHostName(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        string GetCurrentHostName(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        string GetCurrentHostName(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 6 is likewise read-only and returns one string.
        /// </summary>
        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        string GetDefaultHostName();
        
        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        string GetDefaultHostName(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        string GetDefaultHostName(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        string GetDefaultHostName(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 7 carries two strings, address then mask; CEthernetConfiguration sends them in
        /// that order.
        /// </summary>
        [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetStaticIpAddress(string ipAddress, string subnetMask);
        
        [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetStaticIpAddress(string ipAddress, string subnetMask, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetStaticIpAddress(string ipAddress, string subnetMask, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void SetStaticIpAddress(string ipAddress, string subnetMask, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 8 returns its two strings through out parameters rather than a return value, so
        /// an implementer must assign both on every normal return.
        /// </summary>
        [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetStaticIpAddress(out string ipAddress, out string subnetMask);
        
        [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetStaticIpAddress(out string ipAddress, out string subnetMask, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetStaticIpAddress(out string ipAddress, out string subnetMask, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetStaticIpAddress(out string ipAddress, out string subnetMask, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 9 uses the same two-out shape as method 8 under its own number.
        /// </summary>
        [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCurrentIpAddress(out string ipAddress, out string subnetMask);
        
        [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCurrentIpAddress(out string ipAddress, out string subnetMask, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCurrentIpAddress(out string ipAddress, out string subnetMask, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCurrentIpAddress(out string ipAddress, out string subnetMask, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 10 is read-only and returns one string.
        /// </summary>
        [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        string GetMacAddress();
        
        [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        string GetMacAddress(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        string GetMacAddress(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        string GetMacAddress(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// The int is declared without any range constraint; method 11 sets the value and method 12
        /// reads it.
        /// </summary>
        [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpTimeout(int dhcpTimeout);
        
        [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpTimeout(int dhcpTimeout, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpTimeout(int dhcpTimeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDhcpTimeout(int dhcpTimeout, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// CEthernetConfiguration requires the reply value for method 12 to be a boxed int exactly.
        /// </summary>
        [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        int GetDhcpTimeout();
        
        [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        int GetDhcpTimeout(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        int GetDhcpTimeout(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        int GetDhcpTimeout(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Methods 13 and 14 form a string setter and getter pair.
        /// </summary>
        [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLocation(string location);
        
        [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLocation(string location, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLocation(string location, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLocation(string location, System.TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLocation();
        
        [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLocation(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLocation(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLocation(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Methods 15 and 16 repeat the location pattern under their own numbers.
        /// </summary>
        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetComment(string comment);
        
        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetComment(string comment, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetComment(string comment, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void SetComment(string comment, System.TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        string GetComment();
        
        [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        string GetComment(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        string GetComment(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        string GetComment(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 17 sets the value that method 18 reads; method 19 has no setter.
        /// </summary>
        [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetInstrumentID(string instrumentID);
        
        [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetInstrumentID(string instrumentID, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetInstrumentID(string instrumentID, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
        void SetInstrumentID(string instrumentID, System.TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentID();
        
        [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentID(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentID(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentID(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 19 returns a string and takes no value of its own.
        /// </summary>
        [HoiTypeAttribute(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentType();
        
        [HoiTypeAttribute(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentType(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentType(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        string GetInstrumentType(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Methods 20 to 22 take no value of their own; only the optional timeout and warnings vary
        /// among their overloads.
        /// </summary>
        [HoiTypeAttribute(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveSettings();
        
        [HoiTypeAttribute(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveSettings(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveSettings(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveSettings(System.TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void RecallSettings();
        
        [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void RecallSettings(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void RecallSettings(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void RecallSettings(System.TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateSettings();
        
        [HoiTypeAttribute(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateSettings(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateSettings(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateSettings(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Method 23 returns a bool and takes no value.
        /// </summary>
        [HoiTypeAttribute(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool AreStoredSettingsValid();
        
        [HoiTypeAttribute(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool AreStoredSettingsValid(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool AreStoredSettingsValid(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool AreStoredSettingsValid(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// The port getters take the lower numbers, 24 and 26, and the setters the higher ones, 25
        /// and 27, the reverse of the earlier pairs.
        /// </summary>
        [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetTCPPort();
        
        [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetTCPPort(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetTCPPort(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetTCPPort(System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// The ushort type restricts the port to 0 through 65535 at the call site.
        /// </summary>
        [HoiTypeAttribute(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTCPPort(ushort port);
        
        [HoiTypeAttribute(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTCPPort(ushort port, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTCPPort(ushort port, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTCPPort(ushort port, System.TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// The UDP pair mirrors the TCP pair, with numbers 26 and 27 in place of 24 and 25.
        /// </summary>
        [HoiTypeAttribute(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetUDPPort();
        
        [HoiTypeAttribute(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetUDPPort(System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetUDPPort(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        ushort GetUDPPort(System.TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetUDPPort(ushort port);
        
        [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetUDPPort(ushort port, System.TimeSpan timeout);
        
        [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetUDPPort(ushort port, out HoiResult warnings);
        
        /// <summary>
        /// This is the final overload; 27 is the highest method number declared.
        /// </summary>
        [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
        void SetUDPPort(ushort port, System.TimeSpan timeout, out HoiResult warnings);
    }
}
