using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Quasavel.Components.TransportLayer.Discovery;
using Quasavel.Stubs.Instrument;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// Discovery (002) against the stand-in's responder and SystemController (006). Run inside
    /// `unshare -n` with loopback up, so the broadcasts stay on 127.255.255.255.
    /// </summary>
    [Collection("SystemController")]
    public class DiscoveryTests
    {
        private static List<Instrument> Run(System.Action<ResourceBrowser> discover, List<DiscoveryException> errors)
        {
            List<Instrument> found = new List<Instrument>();
            using (ResourceBrowser browser = new ResourceBrowser())
            {
                browser.DiscoveryEvent += delegate(object sender, DiscoveryEventArgs e)
                {
                    if (!e.Started && !e.Ended)
                        lock (found) found.Add(e.Instrument);
                };
                browser.DiscoveryError += delegate(object sender, DiscoveryExceptionEventArgs e) { lock (errors) errors.Add(e.Exception); };
                discover(browser);
                Thread.Sleep(3000);
            }
            return found;
        }

        [Fact]
        public void BroadcastFindsTheStandIn()
        {
            int port = ServedInstrument.FreePort();
            StandIn standIn = StandIn.Start(port);
            try
            {
                List<Instrument> found = Run(b => b.Discover(port, 2), new List<DiscoveryException>());
                Instrument instrument = Assert.Single(found);
                Assert.Equal("StandIn", instrument.Type);
                Assert.Equal("127.0.0.1", instrument.Address);
                Assert.Equal(port, instrument.Port);
                Assert.Equal("Bench", instrument.Location);
                Assert.Equal("Instrument stand-in", instrument.Comment);
                Assert.Equal("STANDIN-1", instrument.InstrumentID);
                Assert.False(string.IsNullOrEmpty(instrument.HostName));
            }
            finally
            {
                standIn.Stop();
            }
        }

        [Fact]
        public void DirectDiscoveryAsksOneHost()
        {
            int port = ServedInstrument.FreePort();
            StandIn standIn = StandIn.Start(port);
            try
            {
                List<Instrument> found = Run(b => b.Discover("127.0.0.1", port, 2), new List<DiscoveryException>());
                Assert.Equal(port, Assert.Single(found).Port);
            }
            finally
            {
                standIn.Stop();
            }
        }

        [Fact]
        public void GetNextServerListsTheStandInAfterASecondDiscovery()
        {
            int port = ServedInstrument.FreePort();
            StandIn standIn = StandIn.Start(port);
            try
            {
                using (ResourceBrowser browser = new ResourceBrowser())
                {
                    for (int run = 0; run < 2; run++)
                    {
                        browser.Discover(port, 2);
                        Thread.Sleep(3000);
                        Instrument instrument = browser.GetNextServer();
                        Assert.NotNull(instrument);
                        Assert.Equal(port, instrument.Port);
                    }
                }
            }
            finally
            {
                standIn.Stop();
            }
        }

        [Fact]
        public void DirectDiscoveryOfASilentHostReportsAnError()
        {
            List<DiscoveryException> errors = new List<DiscoveryException>();
            int port = ServedInstrument.FreePort();
            List<Instrument> found = Run(b => Assert.Throws<DiscoveryException>(() => b.Discover("127.0.0.1", port, 1)), errors);
            Assert.Empty(found);
            Assert.NotEmpty(errors);
        }

        /// <summary>
        /// Under Mono, dropping the last NetworkChange handler later closed handles the process
        /// had opened since (a file here; the stand-in's sockets and serial links in other tests).
        /// </summary>
        [Fact]
        public void DisposedBrowsersLeaveTheHandlesOfOthersOpen()
        {
            string folder = Path.Combine(Path.GetTempPath(), "DiscoveryTest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            List<FileStream> streams = new List<FileStream>();
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    new ResourceBrowser().Dispose();
                    streams.Add(new FileStream(Path.Combine(folder, i.ToString()), FileMode.Create));
                    Thread.Sleep(20);
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                int lost = 0;
                foreach (FileStream stream in streams)
                {
                    try
                    {
                        stream.WriteByte(1);
                        stream.Dispose();
                    }
                    catch (IOException)
                    {
                        lost++;
                        GC.SuppressFinalize(stream);
                    }
                }
                Assert.Equal(0, lost);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
