/*
 * Handles incoming XML protocol packets. OnReceive decodes the raw bytes into an XmlPacket, loads
 * its XML and hands the document to ProcessXml. ProcessXml acts only on a "cmd" root whose cmd
 * attribute is "discover" and whose type is "req". For such a request it fills in the empty client
 * address, wraps the XML in an IpPacket2 frame and sends it over UDP to each network interface's
 * broadcast address, on the port held in the shared static mDiscoverySettings.
 */
using System;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;
using System.Xml;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Net;

namespace Quasavel.Components.TransportLayer.SysCon
{
    class XmlProtocolEx : XmlProtocol
    {
        /// <summary>
        /// Shared by every instance and read here only for its UdpPort.
        /// </summary>
        internal static DiscoverySettings mDiscoverySettings;

        public XmlProtocolEx()
        {
        }

        public override void OnReceive(byte[] data)
        {
            // The catch drops any packet that fails to decode, parse or process, so no error
            // reaches the caller.
            try
            {
                // snap the xml packet
                XmlPacket packet = XmlProtocolDecoder.Convert(data, 0);

                // snap the xml document
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps LoadXml from fetching external DTDs or entities.
                doc.XmlResolver = null;
                doc.LoadXml(packet.XmlData);

                // process the packet
                ProcessXml(doc);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The node lookup and attribute reads are unguarded, so a missing "cmd" root or attribute
        /// throws, and OnReceive catches it.
        /// </summary>
        private void ProcessXml(XmlDocument document)
        {
            // snap the command
            XmlNode node = document.SelectSingleNode("cmd");

            // check the command attribute
            switch (node.Attributes["cmd"].Value)
            {
                // discovery?
                case "discover":
                    {
                        // check we have a request
                        switch (node.Attributes["type"].Value)
                        {
                            // Any other type value, such as "rsp", falls through with no action.
                            case "req":
                                {
                                    // snap the network interfaces
                                    NetworkInterfaces nics = NetworkInterfaces.GetNetworkIntrfaces();

                                    UdpClient udpClient = new UdpClient();
                                    // Sends to a subnet broadcast address need SO_BROADCAST on Linux.
                                    udpClient.EnableBroadcast = true;
                                    // Only the exact text `client address="" ` with its trailing
                                    // space is replaced, so for example `<client address="" />`
                                    // becomes `<client address="workstation.example" />`, while an
                                    // address that is already filled is left as it is.
                                    string xml = document.InnerXml.Replace("client address=\"\" ", "client address=\"workstation.example\"");
                                    byte[] transmissionData = Encoding.ASCII.GetBytes(xml);
                                    IpPacket2 transmitPacket = new IpPacket2(transmissionData, TransportableProtocol.Xml);
                                    // The frame is encoded once, and the same bytes go to every
                                    // interface.
                                    byte[] transmitBytes = IpDecoder2.GetBytes(transmitPacket);

                                    // for each nic, we need to send the query
                                    foreach (DiscoveryNicContainer nic in nics.mNicContainer)
                                    {
                                        // form-up the IP end point
                                        IPEndPoint ep = new IPEndPoint(nic.mBroadcastAddress, mDiscoverySettings.UdpPort);

                                        // send the data
                                        udpClient.Send(transmitBytes, transmitBytes.Length, ep);
                                    }

                                    break;
                                }
                        }
                        break;
                    }
            }
        }
    }
}
