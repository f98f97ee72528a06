using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.MicroLab;
using Quasavel.MicroLab.Components;
using Quasavel.Stubs.Instrument;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// The MicroLab library (015) against the instrument stand-in on 127.0.0.1, which serves a
    /// chain of two ML600 modules (module 6, chain position 6; module 0x23, chain position 3).
    /// Discovery broadcasts, so these run inside `unshare -n`.
    /// </summary>
    [Collection("SystemController")]
    public class MicroLabTests
    {
        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static CpuObject Cpu(StandIn standIn, ushort moduleId, ushort objectId)
        {
            return SPEAccessoryInstrument.Find<CpuObject>(standIn.Root, moduleId, 1, objectId);
        }

        private static string WriteImage(int length, int seed, out byte[] image)
        {
            image = new byte[length];
            new Random(seed).NextBytes(image);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, image);
            return file;
        }

        // A discovery broadcast on the default port finds the stand-in.
        [Fact]
        public void DiscoverFindsTheStandIn()
        {
            StandIn standIn = StandIn.Start(StandIn.DefaultPort);
            try
            {
                DiscoveredInstrument found = Assert.Single(new DaisyChain().Discover(2));
                Assert.Equal("StandIn", found.Type);
                Assert.Equal("127.0.0.1", found.Address);
                Assert.Equal(StandIn.DefaultPort, found.Port);
                Assert.Equal("Bench", found.Location);
                Assert.Equal("STANDIN-1", found.InstrumentId);
            }
            finally
            {
                standIn.Stop();
            }
        }

        // Connect builds the chain of ML600s sorted by chain position; disconnect empties it.
        [Fact]
        public void ConnectListsTheML600sByChainPosition()
        {
            int port = FreePort();
            StandIn standIn = StandIn.Start(port);
            DaisyChain chain = new DaisyChain();
            try
            {
                chain.Connect("127.0.0.1", port);
                Assert.True(chain.IsConnected);

                Assert.Equal(2, chain.ML600s.Length);
                Assert.Equal(3, chain.ML600s[0].ChainPosition);
                Assert.Equal(MicroLabChainObjects.SecondML600ModuleId, chain.ML600s[0].Instrument.Address.ModuleID);
                Assert.Equal(6, chain.ML600s[1].ChainPosition);
                Assert.Equal(ML600Objects.ModuleId, chain.ML600s[1].Instrument.Address.ModuleID);
                Assert.Equal<DaisyChainInstrument>(chain.ML600s, chain.Instruments);
                Assert.Equal("2.1.0.0", chain.ML600s[1].RuntimeVersion);
                Assert.Equal("1.4.0", chain.ML600s[1].FpgaVersion);

                chain.ML600s[0].Instrument.Pumps.InitializeDefault();
                Assert.True(chain.ML600s[0].Instrument.Pumps.AreInitialized());

                chain.Disconnect();
                Assert.False(chain.IsConnected);
                Assert.Empty(chain.ML600s);
                Assert.Empty(chain.Instruments);
            }
            finally
            {
                if (chain.IsConnected)
                {
                    chain.Disconnect();
                }
                standIn.Stop();
            }
        }

        // Connecting where nothing listens fails with ComLink's error at once.
        [Fact]
        public void ConnectToASilentPortThrows()
        {
            DaisyChain chain = new DaisyChain();
            Assert.Throws<ComLinkException>(() => chain.Connect("127.0.0.1", FreePort()));
            Assert.False(chain.IsConnected);
            Assert.Empty(chain.ML600s);
        }

        // A device error comes back as an InstrumentError naming the object it came from.
        [Fact]
        public void GetErrorsNamesTheSourceOfADeviceError()
        {
            int port = FreePort();
            StandIn standIn = StandIn.Start(port);
            DaisyChain chain = new DaisyChain();
            try
            {
                chain.Connect("127.0.0.1", port);
                ComLinkException error = Assert.Throws<ComLinkException>(() => chain.ML600s[1].Instrument.LeftPump.Syringe.SetFlowRate(0));

                InstrumentError instrumentError = Assert.Single(chain.GetErrors(error));
                Assert.Equal("ML600.LeftPump.Syringe", instrumentError.FriendlySource);
                Assert.Equal("Generic Invalid Parameter", instrumentError.ErrorMessage);
                Assert.Equal(HcResult.GenericInvalidParameter, instrumentError.HcResult.Result);

                // An error of the ML600's error table carries its text: the chain points errors at
                // the subsystem module, where 016 keys its table.
                error = Assert.Throws<ComLinkException>(() => chain.ML600s[1].Instrument.NVConfiguration.SetInstrumentType(0, 1));
                Assert.StartsWith("Invalid password", error.HoiResult[0].Error);
            }
            finally
            {
                chain.Disconnect();
                standIn.Stop();
            }
        }

        // The Downloader takes a file to a CPU found by address or by name, with progress
        // up to 100 %; the CPU holds the file's bytes.
        [Fact]
        public void DownloaderTakesAFileToTheCpuByAddressAndByName()
        {
            int port = FreePort();
            StandIn standIn = StandIn.Start(port);
            byte[] image;
            string file = WriteImage(4096, 7, out image);
            List<int> percentages = new List<int>();
            EventHandler<Downloader.DownloadEventArgs> progress = delegate(object sender, Downloader.DownloadEventArgs e)
            {
                if (e.EventType == Downloader.DownloadEventArgs.DownloadEventType.DownloadPercent)
                {
                    lock (percentages) percentages.Add(e.DownloadPercent);
                }
            };
            Downloader.DownloadEvent += progress;
            try
            {
                Assert.True(Downloader.DownloadByAddress("127.0.0.1", "0x0006.0x0001.0xC081", file, port));
                Assert.Equal(new[] { 25, 50, 75, 100 }, percentages);
                Assert.Equal(image, Cpu(standIn, ML600Objects.ModuleId, 0xC081).Image);

                Assert.True(Downloader.DownloadByName("127.0.0.1", "CPU", file, port));
                Assert.Equal(image, standIn.Cpu.Image);
            }
            finally
            {
                Downloader.DownloadEvent -= progress;
                File.Delete(file);
                standIn.Stop();
            }
        }

        // An ML600 downloads a method to its Lua CPU and takes the method's name.
        [Fact]
        public void DownloadMethodLoadsTheLuaCpuAndSetsTheName()
        {
            int port = FreePort();
            StandIn standIn = StandIn.Start(port);
            DaisyChain chain = new DaisyChain();
            byte[] image;
            string file = WriteImage(300, 11, out image);
            try
            {
                chain.Connect("127.0.0.1", port);
                ML600Instrument ml600 = chain.ML600s[0];
                ml600.DownloadMethod(file, "Dilute");

                Assert.Equal(image, Cpu(standIn, MicroLabChainObjects.SecondML600ModuleId, 0xC080).Image);
                Assert.Equal("Dilute", ml600.MethodName);
            }
            finally
            {
                chain.Disconnect();
                File.Delete(file);
                standIn.Stop();
            }
        }
    }
}
