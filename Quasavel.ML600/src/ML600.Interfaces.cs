#pragma warning disable 1591

namespace Quasavel.ML600
{
    using System;
    using Quasavel.Components.TransportLayer.Protocols;
    
    
    namespace IRemotingNamespace
    {
        
        
        /// <summary>
        /// Interface ML600 will offer to provide method and parameter parity between interfaces. Also exposes remoting methods
        /// that should not be used by application layer.
        /// </summary>
        [System.Runtime.InteropServices.GuidAttribute("7CB0B156-C011-42B9-8CE7-4A3B3675512B")]
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        public interface IRemoting
        {
            
            /// <summary>
            /// SetDhcpEnable command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 1, HoiType.HoiMethodType.Command)]
            void SetDhcpEnable(bool EnableDHCP);
            
            /// <summary>
            /// SetDhcpEnable command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Command)]
            void SetDhcpEnable(bool EnableDHCP, System.TimeSpan timeout);
            
            /// <summary>
            /// SetDhcpEnable command remoting client implementation
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Command)]
            void SetDhcpEnable(bool EnableDHCP, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetDhcpEnable command remoting client implementation
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Command)]
            void SetDhcpEnable(bool EnableDHCP, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetDhcpEnable status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Status)]
            bool GetDhcpEnable();
            
            /// <summary>
            /// GetDhcpEnable status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Status)]
            bool GetDhcpEnable(System.TimeSpan timeout);
            
            /// <summary>
            /// GetDhcpEnable status remoting client implementation
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Status)]
            bool GetDhcpEnable(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetDhcpEnable status remoting client implementation
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Status)]
            bool GetDhcpEnable(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetHostName command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Command)]
            void SetHostName(string HostName);
            
            /// <summary>
            /// SetHostName command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 4, HoiType.HoiMethodType.Command)]
            void SetHostName(string HostName, System.TimeSpan timeout);
            
            /// <summary>
            /// SetHostName command remoting client implementation
            /// </summary>
            [HoiType(0, 4, HoiType.HoiMethodType.Command)]
            void SetHostName(string HostName, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetHostName command remoting client implementation
            /// </summary>
            [HoiType(0, 4, HoiType.HoiMethodType.Command)]
            void SetHostName(string HostName, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetHostName status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 4, HoiType.HoiMethodType.Status)]
            string GetHostName();
            
            /// <summary>
            /// GetHostName status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 5, HoiType.HoiMethodType.Status)]
            string GetHostName(System.TimeSpan timeout);
            
            /// <summary>
            /// GetHostName status remoting client implementation
            /// </summary>
            [HoiType(0, 5, HoiType.HoiMethodType.Status)]
            string GetHostName(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetHostName status remoting client implementation
            /// </summary>
            [HoiType(0, 5, HoiType.HoiMethodType.Status)]
            string GetHostName(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetCurrentHostName status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 5, HoiType.HoiMethodType.Status)]
            string GetCurrentHostName();
            
            /// <summary>
            /// GetCurrentHostName status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 6, HoiType.HoiMethodType.Status)]
            string GetCurrentHostName(System.TimeSpan timeout);
            
            /// <summary>
            /// GetCurrentHostName status remoting client implementation
            /// </summary>
            [HoiType(0, 6, HoiType.HoiMethodType.Status)]
            string GetCurrentHostName(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetCurrentHostName status remoting client implementation
            /// </summary>
            [HoiType(0, 6, HoiType.HoiMethodType.Status)]
            string GetCurrentHostName(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetDefaultHostName status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 6, HoiType.HoiMethodType.Status)]
            string GetDefaultHostName();
            
            /// <summary>
            /// GetDefaultHostName status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 7, HoiType.HoiMethodType.Status)]
            string GetDefaultHostName(System.TimeSpan timeout);
            
            /// <summary>
            /// GetDefaultHostName status remoting client implementation
            /// </summary>
            [HoiType(0, 7, HoiType.HoiMethodType.Status)]
            string GetDefaultHostName(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetDefaultHostName status remoting client implementation
            /// </summary>
            [HoiType(0, 7, HoiType.HoiMethodType.Status)]
            string GetDefaultHostName(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetStaticIpAddress command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 7, HoiType.HoiMethodType.Command)]
            void SetStaticIpAddress(string IpAddress, string SubnetMask);
            
            /// <summary>
            /// SetStaticIpAddress command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 8, HoiType.HoiMethodType.Command)]
            void SetStaticIpAddress(string IpAddress, string SubnetMask, System.TimeSpan timeout);
            
            /// <summary>
            /// SetStaticIpAddress command remoting client implementation
            /// </summary>
            [HoiType(0, 8, HoiType.HoiMethodType.Command)]
            void SetStaticIpAddress(string IpAddress, string SubnetMask, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetStaticIpAddress command remoting client implementation
            /// </summary>
            [HoiType(0, 8, HoiType.HoiMethodType.Command)]
            void SetStaticIpAddress(string IpAddress, string SubnetMask, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetStaticIpAddress status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 8, HoiType.HoiMethodType.Status)]
            void GetStaticIpAddress(out string IpAddress, out string SubnetMask);
            
            /// <summary>
            /// GetStaticIpAddress status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 9, HoiType.HoiMethodType.Status)]
            void GetStaticIpAddress(out string IpAddress, out string SubnetMask, System.TimeSpan timeout);
            
            /// <summary>
            /// GetStaticIpAddress status remoting client implementation
            /// </summary>
            [HoiType(0, 9, HoiType.HoiMethodType.Status)]
            void GetStaticIpAddress(out string IpAddress, out string SubnetMask, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetStaticIpAddress status remoting client implementation
            /// </summary>
            [HoiType(0, 9, HoiType.HoiMethodType.Status)]
            void GetStaticIpAddress(out string IpAddress, out string SubnetMask, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetCurrentIpAddress status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 9, HoiType.HoiMethodType.Status)]
            void GetCurrentIpAddress(out string IpAddress, out string SubnetMask);
            
            /// <summary>
            /// GetCurrentIpAddress status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 10, HoiType.HoiMethodType.Status)]
            void GetCurrentIpAddress(out string IpAddress, out string SubnetMask, System.TimeSpan timeout);
            
            /// <summary>
            /// GetCurrentIpAddress status remoting client implementation
            /// </summary>
            [HoiType(0, 10, HoiType.HoiMethodType.Status)]
            void GetCurrentIpAddress(out string IpAddress, out string SubnetMask, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetCurrentIpAddress status remoting client implementation
            /// </summary>
            [HoiType(0, 10, HoiType.HoiMethodType.Status)]
            void GetCurrentIpAddress(out string IpAddress, out string SubnetMask, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetMacAddress status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 10, HoiType.HoiMethodType.Status)]
            string GetMacAddress();
            
            /// <summary>
            /// GetMacAddress status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 11, HoiType.HoiMethodType.Status)]
            string GetMacAddress(System.TimeSpan timeout);
            
            /// <summary>
            /// GetMacAddress status remoting client implementation
            /// </summary>
            [HoiType(0, 11, HoiType.HoiMethodType.Status)]
            string GetMacAddress(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetMacAddress status remoting client implementation
            /// </summary>
            [HoiType(0, 11, HoiType.HoiMethodType.Status)]
            string GetMacAddress(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetDhcpTimeout command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 11, HoiType.HoiMethodType.Command)]
            void SetDhcpTimeout(int DhcpTimeout);
            
            /// <summary>
            /// SetDhcpTimeout command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 12, HoiType.HoiMethodType.Command)]
            void SetDhcpTimeout(int DhcpTimeout, System.TimeSpan timeout);
            
            /// <summary>
            /// SetDhcpTimeout command remoting client implementation
            /// </summary>
            [HoiType(0, 12, HoiType.HoiMethodType.Command)]
            void SetDhcpTimeout(int DhcpTimeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetDhcpTimeout command remoting client implementation
            /// </summary>
            [HoiType(0, 12, HoiType.HoiMethodType.Command)]
            void SetDhcpTimeout(int DhcpTimeout, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetDhcpTimeout status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 12, HoiType.HoiMethodType.Status)]
            int GetDhcpTimeout();
            
            /// <summary>
            /// GetDhcpTimeout status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 13, HoiType.HoiMethodType.Status)]
            int GetDhcpTimeout(System.TimeSpan timeout);
            
            /// <summary>
            /// GetDhcpTimeout status remoting client implementation
            /// </summary>
            [HoiType(0, 13, HoiType.HoiMethodType.Status)]
            int GetDhcpTimeout(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetDhcpTimeout status remoting client implementation
            /// </summary>
            [HoiType(0, 13, HoiType.HoiMethodType.Status)]
            int GetDhcpTimeout(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetLocation command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 13, HoiType.HoiMethodType.Command)]
            void SetLocation(string Location);
            
            /// <summary>
            /// SetLocation command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 14, HoiType.HoiMethodType.Command)]
            void SetLocation(string Location, System.TimeSpan timeout);
            
            /// <summary>
            /// SetLocation command remoting client implementation
            /// </summary>
            [HoiType(0, 14, HoiType.HoiMethodType.Command)]
            void SetLocation(string Location, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetLocation command remoting client implementation
            /// </summary>
            [HoiType(0, 14, HoiType.HoiMethodType.Command)]
            void SetLocation(string Location, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetLocation status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 14, HoiType.HoiMethodType.Status)]
            string GetLocation();
            
            /// <summary>
            /// GetLocation status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 15, HoiType.HoiMethodType.Status)]
            string GetLocation(System.TimeSpan timeout);
            
            /// <summary>
            /// GetLocation status remoting client implementation
            /// </summary>
            [HoiType(0, 15, HoiType.HoiMethodType.Status)]
            string GetLocation(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetLocation status remoting client implementation
            /// </summary>
            [HoiType(0, 15, HoiType.HoiMethodType.Status)]
            string GetLocation(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetComment command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 15, HoiType.HoiMethodType.Command)]
            void SetComment(string Comment);
            
            /// <summary>
            /// SetComment command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 16, HoiType.HoiMethodType.Command)]
            void SetComment(string Comment, System.TimeSpan timeout);
            
            /// <summary>
            /// SetComment command remoting client implementation
            /// </summary>
            [HoiType(0, 16, HoiType.HoiMethodType.Command)]
            void SetComment(string Comment, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetComment command remoting client implementation
            /// </summary>
            [HoiType(0, 16, HoiType.HoiMethodType.Command)]
            void SetComment(string Comment, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetComment status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 16, HoiType.HoiMethodType.Status)]
            string GetComment();
            
            /// <summary>
            /// GetComment status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 17, HoiType.HoiMethodType.Status)]
            string GetComment(System.TimeSpan timeout);
            
            /// <summary>
            /// GetComment status remoting client implementation
            /// </summary>
            [HoiType(0, 17, HoiType.HoiMethodType.Status)]
            string GetComment(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetComment status remoting client implementation
            /// </summary>
            [HoiType(0, 17, HoiType.HoiMethodType.Status)]
            string GetComment(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetInstrumentID command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 17, HoiType.HoiMethodType.Command)]
            void SetInstrumentID(string InstrumentID);
            
            /// <summary>
            /// SetInstrumentID command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 18, HoiType.HoiMethodType.Command)]
            void SetInstrumentID(string InstrumentID, System.TimeSpan timeout);
            
            /// <summary>
            /// SetInstrumentID command remoting client implementation
            /// </summary>
            [HoiType(0, 18, HoiType.HoiMethodType.Command)]
            void SetInstrumentID(string InstrumentID, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetInstrumentID command remoting client implementation
            /// </summary>
            [HoiType(0, 18, HoiType.HoiMethodType.Command)]
            void SetInstrumentID(string InstrumentID, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetInstrumentID status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 18, HoiType.HoiMethodType.Status)]
            string GetInstrumentID();
            
            /// <summary>
            /// GetInstrumentID status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 19, HoiType.HoiMethodType.Status)]
            string GetInstrumentID(System.TimeSpan timeout);
            
            /// <summary>
            /// GetInstrumentID status remoting client implementation
            /// </summary>
            [HoiType(0, 19, HoiType.HoiMethodType.Status)]
            string GetInstrumentID(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetInstrumentID status remoting client implementation
            /// </summary>
            [HoiType(0, 19, HoiType.HoiMethodType.Status)]
            string GetInstrumentID(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetInstrumentType status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 19, HoiType.HoiMethodType.Status)]
            string GetInstrumentType();
            
            /// <summary>
            /// GetInstrumentType status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 20, HoiType.HoiMethodType.Status)]
            string GetInstrumentType(System.TimeSpan timeout);
            
            /// <summary>
            /// GetInstrumentType status remoting client implementation
            /// </summary>
            [HoiType(0, 20, HoiType.HoiMethodType.Status)]
            string GetInstrumentType(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetInstrumentType status remoting client implementation
            /// </summary>
            [HoiType(0, 20, HoiType.HoiMethodType.Status)]
            string GetInstrumentType(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        }
    }

    
    namespace ISerialProtocol1Namespace
    {
        
        
        /// <summary>
        /// Baud rates for RS232 communications
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [System.Runtime.InteropServices.GuidAttribute("139D253E-B035-422E-BF18-F3E8CCB8772D")]
        public enum BAUDRATE
        {
            
            /// <summary>
            /// The members are ordinal indices, not rates. BAUDRATE_1200 is 0, so casting the enum
            /// to int gives 0, not 1200. Because default(BAUDRATE) is 0, an unset value means 1200
            /// baud.
            /// </summary>
            BAUDRATE_1200 = 0,
            
            /// <summary>
            /// Index 1. GetBaudRate and SetBaudRate exchange the index, so reordering or
            /// renumbering these members silently changes which rate is read or requested.
            /// </summary>
            BAUDRATE_2400 = 1,
            
            /// <summary>
            /// Index 2. Each step up the list doubles the rate: 1200, 2400, 4800, and so on.
            /// </summary>
            BAUDRATE_4800 = 2,
            
            /// <summary>
            /// Index 3 stands for 9600 baud. Convert with 1200 shifted left by the index, for
            /// example 1200 &lt;&lt; 3 = 9600.
            /// </summary>
            BAUDRATE_9600 = 3,
            
            /// <summary>
            /// Index 4 stands for 19200 baud, because 1200 &lt;&lt; 4 = 19200.
            /// </summary>
            BAUDRATE_19200 = 4,
            
            /// <summary>
            /// Index 5 is the highest defined index and stands for 38400 baud (1200 &lt;&lt; 5). A
            /// value above 5 cast into this enum has no named member.
            /// </summary>
            BAUDRATE_38400 = 5,
        }
        
        
        /// <summary>
        /// Interface ML600 will offer to provide method and parameter parity between interfaces. Also exposes remoting methods
        /// that should not be used by application layer.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [System.Runtime.InteropServices.GuidAttribute("051147DF-6A7F-4C92-BAEA-FE12E5BFA161")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        public interface ISerialProtocol1
        {
            
            /// <summary>
            /// GetBaudRate status remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 1, HoiType.HoiMethodType.Status)]
            BAUDRATE GetBaudRate();
            
            /// <summary>
            /// GetBaudRate status remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Status)]
            BAUDRATE GetBaudRate(System.TimeSpan timeout);
            
            /// <summary>
            /// GetBaudRate status remoting client implementation
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Status)]
            BAUDRATE GetBaudRate(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// GetBaudRate status remoting client implementation
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Status)]
            BAUDRATE GetBaudRate(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetBaudRate command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Command)]
            void SetBaudRate(BAUDRATE baudRate);
            
            /// <summary>
            /// SetBaudRate command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Command)]
            void SetBaudRate(BAUDRATE baudRate, System.TimeSpan timeout);
            
            /// <summary>
            /// SetBaudRate command remoting client implementation
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Command)]
            void SetBaudRate(BAUDRATE baudRate, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// SetBaudRate command remoting client implementation
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Command)]
            void SetBaudRate(BAUDRATE baudRate, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// CreatePumpInstance command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 3, HoiType.HoiMethodType.Command)]
            void CreatePumpInstance(ushort pumpIndex);
            
            /// <summary>
            /// CreatePumpInstance command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 4, HoiType.HoiMethodType.Command)]
            void CreatePumpInstance(ushort pumpIndex, System.TimeSpan timeout);
            
            /// <summary>
            /// CreatePumpInstance command remoting client implementation
            /// </summary>
            [HoiType(0, 4, HoiType.HoiMethodType.Command)]
            void CreatePumpInstance(ushort pumpIndex, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// CreatePumpInstance command remoting client implementation
            /// </summary>
            [HoiType(0, 4, HoiType.HoiMethodType.Command)]
            void CreatePumpInstance(ushort pumpIndex, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        }
    }

    
    namespace ISerialProtocol1PumpNamespace
    {
        
        
        /// <summary>
        /// Types of commands
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [System.Runtime.InteropServices.GuidAttribute("5E75ED59-C3FE-48A8-BBD5-51BEADF8815E")]
        public enum COMMAND_TYPE
        {
            
            /// <summary>
            /// This corresponds to 'd' command protocol
            /// </summary>
            ADDRESSED_COMMANDS = 0,
            
            /// <summary>
            /// This corresponds to 'D' command protocol
            /// </summary>
            BROADCAST_COMMANDS = 1,
            
            /// <summary>
            /// This corresponds to Malformed command protocol
            /// </summary>
            MALFORMED_COMMANDS = 2,
        }
        
        
        /// <summary>
        /// Interface ML600 will offer to provide method and parameter parity between interfaces. Also exposes remoting methods
        /// that should not be used by application layer.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [System.Runtime.InteropServices.GuidAttribute("3F3139A3-2C3A-4ED7-A5F7-CAE6BD3D938E")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        public interface ISerialProtocol1Pump
        {
            
            /// <summary>
            /// ProcessCommands command remoting client implementation: Does not expose warnings parameter, and returns immediately
            /// </summary>
            [HoiType(0, 1, HoiType.HoiMethodType.Command)]
            void ProcessCommands(string commandString, COMMAND_TYPE commandType, out string responseData, out RESPONSE_TYPE responseType);
            
            /// <summary>
            /// ProcessCommands command remoting client implementation: Does not expose warnings parameter, and uses the specified timeout
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Command)]
            void ProcessCommands(string commandString, COMMAND_TYPE commandType, out string responseData, out RESPONSE_TYPE responseType, System.TimeSpan timeout);
            
            /// <summary>
            /// ProcessCommands command remoting client implementation
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Command)]
            void ProcessCommands(string commandString, COMMAND_TYPE commandType, out string responseData, out RESPONSE_TYPE responseType, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
            
            /// <summary>
            /// ProcessCommands command remoting client implementation
            /// </summary>
            [HoiType(0, 2, HoiType.HoiMethodType.Command)]
            void ProcessCommands(string commandString, COMMAND_TYPE commandType, out string responseData, out RESPONSE_TYPE responseType, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        }
        
        
        /// <summary>
        /// Types of response returned by the pump
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [System.Runtime.InteropServices.GuidAttribute("E4C6D366-3B37-4EBB-8061-074E5FCDDAD6")]
        public enum RESPONSE_TYPE
        {
            
            /// <summary>
            /// This corresponds to ACk response from the pump
            /// </summary>
            RESPONSE_ACK = 0,
            
            /// <summary>
            /// This corresponds to NACk response from the pump
            /// </summary>
            RESPONSE_NACK = 1,
            
            /// <summary>
            /// For broadcast commands and malformed commands no response from the pump.
            /// </summary>
            RESPONSE_NONE = 2,
        }
    }
    

    namespace ISyringeNamespace
    {
        /// <summary>
        /// Syringe error codes. The enum is COM-visible and backed by short, so these numeric
        /// values are part of the contract seen by COM clients and must stay fixed once published.
        /// Any new code must fit in a signed 16-bit value (at most 32767). The four codes run
        /// consecutively from 3841 to 3844, which is 0x0F01 to 0x0F04 in hex.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        [System.Runtime.InteropServices.GuidAttribute("8015E22A-49DF-4FE4-84FC-DD97CD86DDA5")]
        public enum Error : short
        {
            /// <summary>
            /// 3841 (0x0F01) is the first code in the block. Renumbering it would change the value
            /// that existing callers compare against.
            /// </summary>
            SYRINGE_OPERATION_TOO_SMALL = 3841,

            /// <summary>
            /// 3842 (0x0F02) directly follows 3841. Keep the codes unique, because two names
            /// sharing one value would be indistinguishable once converted to a number.
            /// </summary>
            SYRINGE_STALL_FAILURE = 3842,

            /// <summary>
            /// 3843 (0x0F03). Its place in the block is fixed by its explicit value, not by its
            /// position in the source.
            /// </summary>
            SYRINGE_INVALID_INIT_ORDER = 3843,

            /// <summary>
            /// 3844 (0x0F04) is the highest code currently defined. The next free value in the same
            /// sequence would be 3845 (0x0F05).
            /// </summary>
            SYRINGE_PAUSED = 3844
        }
    }
}

#pragma warning restore 1591
