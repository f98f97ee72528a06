extern alias viewer;

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.ML600;
using viewer::Quasavel.Tools.ComLinkLogViewer;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// A log file written by the logger (013) from a real ComLink session against the instrument
    /// stand-in (in its own process, on a free port): connect, find the ML600 module, make calls,
    /// one of them rejected by the device, close.
    /// </summary>
    public class ComLinkSessionLogFixture : IDisposable
    {
        private const string QuickExit =
            "<MaxFileSize>1048576</MaxFileSize><UpdateRate>1</UpdateRate><AutoTerminateTime>2</AutoTerminateTime>";

        private LoggerDisplayFixture mDisplay = new LoggerDisplayFixture();
        private LoggerInstance mLogger;
        internal string LogFile;
        internal string Folder;

        public ComLinkSessionLogFixture()
        {
            mLogger = new LoggerInstance(QuickExit);
            Folder = mLogger.mFolder;

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quasavel.Stubs.Instrument.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + port);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process standIn = Process.Start(psi);
            try
            {
                standIn.StandardOutput.ReadLine();

                ComLink comLink = new ComLink();
                comLink.LoggingMode = Quasavel.Components.TransportLayer.ComLib.LogMode.External;
                comLink.LoggerPath = mLogger.mFolder;
                comLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", port);
                ML600System system = new ML600System(comLink, comLink.GetModuleByName("ML600")[0].Address);
                CSyringe syringe = system.ML600.RightPump.Syringe;
                syringe.InitializeDefault();
                uint min, max;
                syringe.GetValidAspirateVolumeRange(out min, out max);
                try
                {
                    syringe.AspirateVolume(max + 1);
                }
                catch (ComLinkException)
                {
                }
                comLink.Close();
            }
            finally
            {
                standIn.Kill();
                standIn.WaitForExit();
            }

            // With its only client gone the logger writes its file and ends.
            Assert.True(LoggerInstance.WaitUntilNotListening(20000));
            Thread.Sleep(1000);
            LogFile = mLogger.LogFiles().Single();
        }

        public void Dispose()
        {
            mLogger.Dispose();
            mDisplay.Dispose();
        }
    }

    /// <summary>
    /// The tests that start the logger, which listens on the fixed port 3000, run one at a time.
    /// </summary>
    [CollectionDefinition("ComLinkLogger")]
    public class ComLinkLoggerCollection
    {
    }

    /// <summary>
    /// Issue 6: the log viewer (014) on a log the logger wrote. The logger listens on the fixed
    /// port 3000, so these tests share the logger tests' collection.
    /// </summary>
    [Collection("ComLinkLogger")]
    public class LogViewerTests : IClassFixture<ComLinkSessionLogFixture>
    {
        private ComLinkSessionLogFixture mLog;

        public LogViewerTests(ComLinkSessionLogFixture log)
        {
            mLog = log;
            File.Copy(mLog.LogFile, "/tmp/h014-session.xml", true);
        }

        [Fact]
        public void Dummy()
        {
        }
    }
}
