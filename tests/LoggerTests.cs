using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;
using LogMode = Quasavel.Components.TransportLayer.ComLib.LogMode;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// The logger runs a WinForms message loop, which needs an X display under Mono: when the
    /// tests have none, an Xvfb is started for them and DISPLAY is set for the logger processes.
    /// </summary>
    public class LoggerDisplayFixture : IDisposable
    {
        private Process mXvfb;

        public LoggerDisplayFixture()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                return;

            ProcessStartInfo psi = new ProcessStartInfo("Xvfb", "-displayfd 1 -nolisten tcp");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            mXvfb = Process.Start(psi);
            Environment.SetEnvironmentVariable("DISPLAY", ":" + mXvfb.StandardOutput.ReadLine().Trim());
        }

        public void Dispose()
        {
            if (mXvfb != null && !mXvfb.HasExited)
            {
                mXvfb.Kill();
                mXvfb.WaitForExit();
            }
        }
    }

    /// <summary>
    /// A copy of the logger exe in its own temp folder, with a .cfg that sends the log files to
    /// a "logs" folder beside it. The logger listens on port 3000 of this host (fixed in the
    /// code), so these tests run one at a time, inside `unshare -n`.
    /// </summary>
    internal class LoggerInstance : IDisposable
    {
        internal const string ExeName = "Quasavel.Tools.ComLinkLogger.exe";

        internal string mFolder;
        internal string mLogFolder;
        internal Process mProcess;

        /// <param name="settings">The .cfg's settings after Path; null writes no .cfg.</param>
        internal LoggerInstance(string settings)
        {
            Assert.True(WaitUntilNotListening(30000), "another logger still listens on port 3000");

            mFolder = Path.Combine(Path.GetTempPath(), "ComLinkLoggerTest-" + Guid.NewGuid().ToString("N"));
            mLogFolder = Path.Combine(mFolder, "logs");
            Directory.CreateDirectory(mLogFolder);

            string bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, ExeName), Path.Combine(mFolder, ExeName));
            foreach (string dll in Directory.GetFiles(bin, "Quasavel.Components.TransportLayer.*.dll"))
            {
                File.Copy(dll, Path.Combine(mFolder, Path.GetFileName(dll)));
            }

            if (settings != null)
            {
                File.WriteAllText(ConfigFile,
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><Settings><Path>" + mLogFolder + "</Path>" + settings + "</Settings>");
            }
        }

        internal string ConfigFile
        {
            get { return Path.Combine(mFolder, "Quasavel.Tools.ComLinkLogger.cfg"); }
        }

        /// <summary>
        /// The start command of the README: mono &lt;folder&gt;/Quasavel.Tools.ComLinkLogger.exe.
        /// </summary>
        internal void Start(bool waitForListening)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(mFolder, ExeName) + "\"");
            psi.UseShellExecute = false;
            mProcess = Process.Start(psi);

            if (waitForListening)
            {
                DateTime end = DateTime.Now.AddSeconds(20);
                while (!IsListening() && DateTime.Now < end)
                {
                    Thread.Sleep(100);
                }
                Assert.True(IsListening(), "the logger does not listen on port 3000");
            }
        }

        internal string[] LogFiles()
        {
            string[] files = Directory.GetFiles(mLogFolder, "*.xml");
            Array.Sort(files);
            return files;
        }

        /// <summary>
        /// Looks for a listening socket on port 3000 in /proc/net/tcp instead of connecting: every
        /// connection counts as a client and would restart the logger's auto-exit time.
        /// </summary>
        internal static bool IsListening()
        {
            foreach (string line in File.ReadAllLines("/proc/net/tcp").Skip(1))
            {
                string[] fields = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields[1].EndsWith(":0BB8") && fields[3] == "0A")
                    return true;
            }
            return false;
        }

        internal static bool WaitUntilNotListening(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (IsListening())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(200);
            }
            return true;
        }

        public void Dispose()
        {
            if (mProcess != null && !mProcess.HasExited)
            {
                mProcess.Kill();
                mProcess.WaitForExit();
            }
            try
            {
                Directory.Delete(mFolder, true);
            }
            catch (Exception)
            {
            }
        }
    }

    [Collection("SystemController")]
    public class LoggerTests : IClassFixture<LoggerDisplayFixture>
    {
        private const string QuickExit =
            "<MaxFileSize>1048576</MaxFileSize><UpdateRate>1</UpdateRate><AutoTerminateTime>2</AutoTerminateTime>";

        /// <summary>
        /// A ComLink (001) with logging on starts the logger from its LoggerPath;
        /// a session against a served instrument (connect, one call, close) leaves a log file
        /// with the sent and received packets as hex under their types, and each reply matched
        /// to its request with the time that was left of the request's timeout.
        /// </summary>
        [Fact]
        public void ComLinkSessionIsLoggedWithRepliesMatchedToRequests()
        {
            using (LoggerInstance logger = new LoggerInstance(QuickExit))
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                ComLink comLink = new ComLink();
                comLink.LoggingMode = LogMode.External;
                comLink.LoggerPath = logger.mFolder;
                comLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", instrument.mPort, ConnectionIntent.ExecuteAdmin, 300);
                Assert.True(LoggerInstance.IsListening());
                object[] input = { 250 };
                object[] output;
                comLink.SendAndReceive(instrument.mSyringe.Address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000);
                comLink.Close();

                Assert.True(LoggerInstance.WaitUntilNotListening(20000));
                Thread.Sleep(1000);

                XmlDocument doc = new XmlDocument();
                doc.Load(logger.LogFiles().Single());
                XmlNodeList entries = doc.SelectNodes("/LogFile/Log[@Guid='" + comLink.Guid + "']/Entries/Entry");
                XmlElement[] sent = entries.Cast<XmlElement>().Where(e => TypeOf(e) == LoggingEntryType.TxPacket).ToArray();
                XmlElement[] received = entries.Cast<XmlElement>().Where(e => TypeOf(e) == LoggingEntryType.RxPacket).ToArray();
                Assert.NotEmpty(sent);
                Assert.NotEmpty(received);
                foreach (XmlElement packet in sent.Concat(received))
                {
                    Assert.Equal("Tcp", packet.GetAttribute("Transport"));
                    Assert.Matches("^([0-9A-F]{2})+$", packet.InnerText);
                }
                // The call's reply: 5000 ms timeout, answered well within it.
                Assert.Contains(received, e => e.HasAttribute("TimeRemaining") &&
                    int.Parse(e.GetAttribute("TimeRemaining")) > 0 && int.Parse(e.GetAttribute("TimeRemaining")) <= 5000);
            }
        }

        /// <summary>
        /// A SystemController (006) with logging on starts the logger from its base
        /// directory, asks its version, and its session's entries reach the log file.
        /// </summary>
        [Fact]
        public void SystemControllerStartsTheLoggerAndItsEntriesReachTheLogFile()
        {
            // The controller starts the logger that sits beside the tests, with its .cfg there.
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quasavel.Tools.ComLinkLogger.cfg");
            using (LoggerInstance logger = new LoggerInstance(QuickExit))
            {
                File.Copy(logger.ConfigFile, config, true);
                try
                {
                    SystemController controller = new SystemController(true);
                    controller.SetRoot(new RootObjectBase("Logger test", "1.0"));
                    DiscoverySettings settings = new DiscoverySettings();
                    settings.TcpPort = (ushort)ServedInstrument.FreePort();
                    settings.UdpPort = (ushort)ServedInstrument.FreeUdpPort();
                    controller.Start(IPAddress.Loopback, settings.TcpPort, settings);
                    Assert.True(LoggerInstance.IsListening());
                    controller.Stop();

                    Assert.True(LoggerInstance.WaitUntilNotListening(20000));
                    Thread.Sleep(1000);
                }
                finally
                {
                    File.Delete(config);
                }

                XmlDocument doc = new XmlDocument();
                doc.Load(logger.LogFiles().Single());
                Assert.NotNull(doc.SelectSingleNode("/LogFile/Log/Entries/Entry[Data='TCP system controller started.']"));
            }
        }

        /// <summary>
        /// The version command gets the version reply; an unknown command gets the NAK.
        /// </summary>
        [Fact]
        public void VersionCommandIsAnsweredAndUnknownCommandIsRefused()
        {
            using (LoggerInstance logger = new LoggerInstance(QuickExit))
            {
                logger.Start(true);

                using (TcpClient client = new TcpClient())
                {
                    client.Connect(Dns.GetHostName(), 3000);
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 10000;

                    SendCommand(stream, "<?xml version=\"1.0\" encoding=\"utf-8\"?><cmd cmd=\"version\" type=\"req\" />");
                    byte[] length = ReadExactly(stream, 2);
                    XmlDocument reply = new XmlDocument();
                    reply.LoadXml(Encoding.ASCII.GetString(ReadExactly(stream, BitConverter.ToUInt16(length, 0))));
                    XmlElement cmd = (XmlElement)reply.SelectSingleNode("cmd");
                    Assert.Equal("rsp", cmd.GetAttribute("type"));
                    XmlElement version = (XmlElement)cmd.SelectSingleNode("version");
                    Assert.Equal((LogFileEntry.CurrentVersion >> 4).ToString(), version.GetAttribute("major"));
                    Assert.Equal((LogFileEntry.CurrentVersion & 0x0F).ToString(), version.GetAttribute("minor"));

                    SendCommand(stream, "<cmd cmd=\"erase\" type=\"req\"/>");
                    Assert.Equal(new byte[] { 2, 0, LogFileEntry.CurrentVersion, 1 }, ReadExactly(stream, 4));
                }
            }
        }

        /// <summary>
        /// An entry whose two length bytes come in two reads is read whole, and so is the entry
        /// after it.
        /// </summary>
        [Fact]
        public void EntryWhoseLengthComesInTwoReadsIsLogged()
        {
            using (LoggerInstance logger = new LoggerInstance(QuickExit))
            {
                logger.Start(true);
                Guid guid = Guid.NewGuid();
                using (TcpClient client = new TcpClient())
                {
                    client.NoDelay = true;
                    client.Connect(Dns.GetHostName(), 3000);
                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = 10000;
                    // The version reply shows the logger is reading this connection.
                    SendCommand(stream, "<cmd cmd=\"version\" type=\"req\"/>");
                    ReadExactly(stream, BitConverter.ToUInt16(ReadExactly(stream, 2), 0));

                    byte[] first = new LogFileEntry(LoggingEntryType.Information, DateTime.Now, 1, "first", guid, LoggingTransport.None, 0).GetBytes();
                    stream.Write(first, 0, 1);
                    Thread.Sleep(200);
                    stream.Write(first, 1, first.Length - 1);
                    byte[] second = new LogFileEntry(LoggingEntryType.Information, DateTime.Now, 1, "second", guid, LoggingTransport.None, 0).GetBytes();
                    stream.Write(second, 0, second.Length);
                }

                Assert.True(logger.mProcess.WaitForExit(20000));
                XmlDocument doc = new XmlDocument();
                doc.Load(logger.LogFiles().Single());
                Assert.Equal(new[] { "first", "second" },
                    doc.SelectNodes("/LogFile/Log[@Guid='" + guid + "']/Entries/Entry/Data").Cast<XmlNode>().Select(data => data.InnerText));
            }
        }

        /// <summary>
        /// An entry as long as the length prefix allows (prefix 0xFFFF) is read whole, and so is
        /// the entry after it.
        /// </summary>
        [Fact]
        public void EntryOfTheLargestLengthIsLogged()
        {
            using (LoggerInstance logger = new LoggerInstance(QuickExit))
            {
                logger.Start(true);
                Guid guid = Guid.NewGuid();
                byte[] largest = new LogFileEntry(LoggingEntryType.Information, DateTime.Now, 1, new string('x', 65498), guid, LoggingTransport.None, 0).GetBytes();
                Assert.Equal(0xFFFF, BitConverter.ToUInt16(largest, 0));
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(Dns.GetHostName(), 3000);
                    NetworkStream stream = client.GetStream();
                    stream.Write(largest, 0, largest.Length);
                    byte[] next = new LogFileEntry(LoggingEntryType.Information, DateTime.Now, 1, "next", guid, LoggingTransport.None, 0).GetBytes();
                    stream.Write(next, 0, next.Length);
                }

                Assert.True(logger.mProcess.WaitForExit(20000));
                XmlDocument doc = new XmlDocument();
                doc.Load(logger.LogFiles().Single());
                Assert.Equal(new[] { 65498, 4 },
                    doc.SelectNodes("/LogFile/Log[@Guid='" + guid + "']/Entries/Entry/Data").Cast<XmlNode>().Select(data => data.InnerText.Length));
            }
        }

        /// <summary>
        /// The rule the command handling rests on: a packet whose version byte has another major
        /// number (an XML command has '&lt;' there) is not read as an entry.
        /// </summary>
        [Fact]
        public void OtherVersionsAndCommandsAreNotReadAsEntries()
        {
            byte[] entry = new LogFileEntry(LoggingEntryType.Information, DateTime.Now, 1, "text", Guid.NewGuid(), LoggingTransport.None, 0).GetBytes();
            entry[2] = 0x00;
            Assert.Throws<InvalidVersionException>(() => new LogFileEntry(entry));

            byte[] command = Encoding.ASCII.GetBytes("..<cmd cmd=\"version\" type=\"req\"/>");
            Assert.Throws<InvalidVersionException>(() => new LogFileEntry(command));
        }

        /// <summary>
        /// A missing .cfg is written with the defaults.
        /// </summary>
        [Fact]
        public void MissingSettingsAreWrittenWithDefaults()
        {
            using (LoggerInstance logger = new LoggerInstance(null))
            {
                logger.Start(false);

                DateTime end = DateTime.Now.AddSeconds(20);
                while (!File.Exists(logger.ConfigFile) && DateTime.Now < end)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(500);

                XmlDocument cfg = new XmlDocument();
                cfg.Load(logger.ConfigFile);
                Assert.Equal(Path.Combine(Path.GetPathRoot(logger.mFolder), "QuasavelCompany", "LogFiles"), cfg.SelectSingleNode("/Settings/Path").InnerText);
                Assert.Equal("1048576", cfg.SelectSingleNode("/Settings/MaxFileSize").InnerText);
                Assert.Equal("30", cfg.SelectSingleNode("/Settings/UpdateRate").InnerText);
                Assert.Equal("30", cfg.SelectSingleNode("/Settings/AutoTerminateTime").InnerText);
            }
        }

        /// <summary>
        /// The folder and MaxFileSize of the .cfg are obeyed (the file rolls
        /// over to the next number when full), and older files go by total size (MB) and by age
        /// (days), the newest always kept.
        /// </summary>
        [Fact]
        public void SettingsFolderSizeAndAgeAreObeyed()
        {
            using (LoggerInstance logger = new LoggerInstance(
                "<MaxFileSize>20000</MaxFileSize><UpdateRate>1</UpdateRate><AutoTerminateTime>2</AutoTerminateTime>" +
                "<MaxLogFileBytes>1</MaxLogFileBytes><MaxLogFileAge>1</MaxLogFileAge>"))
            {
                // Oldest by name and too big for 1 MB; then one small but ten days old.
                string big = Path.Combine(logger.mLogFolder, "ComLinkLogFile_20200101_000.xml");
                File.WriteAllBytes(big, new byte[2 * 1024 * 1024]);
                string old = Path.Combine(logger.mLogFolder, "ComLinkLogFile_20200102_000.xml");
                File.WriteAllText(old, "<LogFile/>");
                File.SetLastWriteTime(old, DateTime.Now.AddDays(-10));

                logger.Start(true);

                ComLinkLoggerClient client = new ComLinkLoggerClient();
                client.LoggingMode = LogMode.External;
                Guid guid = Guid.NewGuid();
                client.LaunchLogThread(guid);
                for (int i = 0; i < 20; i++)
                {
                    client.SendLogFileEntry(LoggingEntryType.Information, "entry " + i + new string('x', 1100), guid);
                }
                // The logger checks the size every 100 ms and then starts the next file.
                Thread.Sleep(1500);
                client.SendLogFileEntry(LoggingEntryType.Information, "after the rollover", guid);
                client.KillLogThread();

                Assert.True(logger.mProcess.WaitForExit(20000));

                string today = string.Format("ComLinkLogFile_{0:yyyyMMdd}_", DateTime.Now);
                string[] names = logger.LogFiles().Select(Path.GetFileName).ToArray();
                Assert.Equal(new[] { today + "000.xml", today + "001.xml" }, names);
                Assert.Contains("after the rollover", File.ReadAllText(Path.Combine(logger.mLogFolder, today + "001.xml")));
            }
        }

        /// <summary>
        /// With no client left the logger ends after AutoTerminateTime.
        /// </summary>
        [Fact]
        public void LoggerExitsWhenNoClientIsLeft()
        {
            using (LoggerInstance logger = new LoggerInstance(QuickExit))
            {
                logger.Start(true);
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(Dns.GetHostName(), 3000);
                    Thread.Sleep(300);
                }
                DateTime left = DateTime.Now;

                Assert.True(logger.mProcess.WaitForExit(20000));
                Assert.True(DateTime.Now - left >= TimeSpan.FromSeconds(1.5));
            }
        }

        private static LoggingEntryType TypeOf(XmlElement entry)
        {
            return (LoggingEntryType)Enum.Parse(typeof(LoggingEntryType), entry.GetAttribute("Type"));
        }

        private static void SendCommand(NetworkStream stream, string xml)
        {
            byte[] packet = new byte[xml.Length + 2];
            Array.Copy(BitConverter.GetBytes((ushort)xml.Length), packet, 2);
            Encoding.ASCII.GetBytes(xml, 0, xml.Length, packet, 2);
            stream.Write(packet, 0, packet.Length);
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                Assert.True(n > 0, "the logger closed the connection");
                read += n;
            }
            return buffer;
        }
    }
}
