/*
 * Builds, once per process, a list of the local machine's IPv4 addresses, each with its subnet
 * mask and directed broadcast address. Reset resolves the host name to its addresses and keeps the
 * IPv4 ones. For each address it asks GetNetMask for a mask, first from the adapters' own unicast
 * address data and then from the Windows TCP/IP interface registry keys. Only addresses that get a
 * mask are given a broadcast address by GetBroadcastAddress and added to the shared list. Callers
 * reach the single instance through GetNetworkIntrfaces and may call Reset again to rebuild the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;
using Microsoft.Win32;

namespace Quasavel.Components.TransportLayer.Discovery
{
    internal class NetworkInterfaces
    {
        /// <summary>
        /// Created by the static initializer, so the first use of the type already runs Reset; an
        /// exception thrown there surfaces as a TypeInitializationException.
        /// </summary>
        private static NetworkInterfaces mNetworkInterfaces = new NetworkInterfaces();
        /// <summary>
        /// Replaced with a new list on each Reset, so a reference taken earlier keeps the old
        /// entries.
        /// </summary>
        internal List<DiscoveryNicContainer> mNicContainer;

        #region Construction
        private NetworkInterfaces()
        {
            this.Reset();
        }
        #endregion //Construction


        #region Methods
        internal static NetworkInterfaces GetNetworkIntrfaces()
        {
            return mNetworkInterfaces;
        }

        internal void Reset()
        {
            // The list is replaced before the lookup, so if the DNS call fails the instance is
            // left holding an empty list.
            mNicContainer = new List<DiscoveryNicContainer>();

            IPAddress[] listIP;
            try
            {
                IPHostEntry localHostEntry = Dns.GetHostEntry(Dns.GetHostName());
                listIP = localHostEntry.AddressList;
            }
            catch (Exception ex)
            {
                throw new DiscoveryException("Unable to get local host IP addresses.", ex);
            }

            List<IPAddress> listIPv4 = new List<IPAddress>();
            foreach (IPAddress ip in listIP)
            {
                // Only IPv4 is kept because the mask and broadcast math below works on 32-bit
                // addresses.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    listIPv4.Add(ip);
            }

            DiscoveryNicContainer nicContainer;
            foreach (IPAddress ip in listIPv4)
            {
                // A failure for one address, such as an exception from the registry lookup, drops
                // only that address; the remaining addresses are still tried.
                try
                {
                    nicContainer = new DiscoveryNicContainer(ip);
                    if (GetNetMask(nicContainer))
                    {
                        GetBroadcastAddress(nicContainer);
                        mNicContainer.Add(nicContainer);
                    }
                }
                catch (Exception)
                {

                }
            }
            return;
        }

        private static void GetBroadcastAddress(DiscoveryNicContainer nicContainer)
        {
            if (nicContainer == null)
                return;

            UInt32 addressBits = BitConverter.ToUInt32(nicContainer.mAddress.GetAddressBytes(), 0);
            UInt32 maskBits = BitConverter.ToUInt32(nicContainer.mNetMask.GetAddressBytes(), 0);
            addressBits &= maskBits;
            addressBits |= ~maskBits;
            nicContainer.mBroadcastAddress = new IPAddress(addressBits);
        }

        private static bool GetNetMask(DiscoveryNicContainer nicContainer)
        {
            bool result = false;

            // The adapters report their own masks; the registry below only exists on Windows.
            foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation unicast in nic.GetIPProperties().UnicastAddresses)
                    if (unicast.Address.Equals(nicContainer.mAddress) && unicast.IPv4Mask != null)
                    {
                        // The first adapter address equal to this one that has a mask wins, and
                        // the registry is then not read at all.
                        nicContainer.mNetMask = unicast.IPv4Mask;
                        return true;
                    }

            // Each subkey here is one interface; subkeys without an EnableDHCP value are passed
            // over.
            RegistryKey ifaceKey = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Services\\Tcpip\\Parameters\\Interfaces");
            string[] ifaceSubKeyName = ifaceKey.GetSubKeyNames();
            foreach (string subKeyName in ifaceSubKeyName)
            {
                RegistryKey ifaceSubKey = ifaceKey.OpenSubKey(subKeyName);
                object ifaceSubKeyValue = ifaceSubKey.GetValue("EnableDHCP");

                if (ifaceSubKeyValue != null)
                {
                    string netMask = string.Empty;
                    object address = null;
                    object subnetMask = null;
                    string key1 = "IPAddress";
                    string key2 = "SubnetMask";

                    // using ipaddress that has been statically configured
                    //ip address defined in registry is ip negotiated with DHCP server
                    if ((int)ifaceSubKeyValue != 0)
                    {
                        // A non-zero EnableDHCP selects the Dhcp-prefixed values in place of
                        // IPAddress and SubnetMask.
                        key1 = "DhcpIPAddress";
                        key2 = "DhcpSubnetMask";
                    }
                    address = ifaceSubKey.GetValue(key1);
                    if (address == null)
                        continue;

                    subnetMask = ifaceSubKey.GetValue(key2);
                    if (subnetMask == null)
                        continue;

                    try
                    {
                        IPAddress ip;
                        // Shift values from Registry.  IP in LLTC is a string, in HDS is string[].
                        if (address.GetType() == typeof(string))
                        {
                            ip = IPAddress.Parse((string)address);
                        }
                        else
                        {
                            // For a multi-string value only the first entry is parsed and
                            // compared, so further addresses on the same interface are not
                            // matched.
                            ip = IPAddress.Parse((address as string[])[0]);
                        }
                        // If network interface doesn't have the IP we're trying to find, move on.
                        if (!ip.Equals(nicContainer.mAddress))
                            continue;
                        if (subnetMask.GetType() == typeof(string))
                        {
                            netMask = (subnetMask as string);
                        }
                        else
                        {
                            netMask = (subnetMask as string[])[0];
                        }
                        // This is the only place the registry path sets result, so true from here
                        // means a subkey held this exact address.
                        nicContainer.mNetMask = IPAddress.Parse(netMask);
                        result = true;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                ifaceSubKey.Close();

                // Once a mask is held, no further subkeys are read.
                if (nicContainer.mNetMask != null)
                    break;
            }
            ifaceKey.Close();

            // Returns false when neither the adapters nor the registry gave a mask, and Reset then
            // leaves the address out of the list.
            return result;
        }
        #endregion
    }
}
