extern alias viewer;

using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.ML600;
using viewer::Quasavel.Tools.ComLinkLogViewer;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// A log file written by the logger (013) from real ComLink sessions against the instrument
    /// stand-in (in its own process, on a free port): the first connects, walks the stand-in's
    /// ML600 module, builds the ML600 model on it, makes calls, one of them rejected by the device, and closes; a second session only
    /// connects and closes, so the file holds two logs.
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

                ComLink comLink = Connect(port);
                // The ML600 module object of the stand-in, walked as ComLink does (the enumeration
                // packets, HOI interface 0).
                HarpAddress module = new HarpAddress(Quasavel.Stubs.Instrument.ML600Objects.ModuleId, 1, 0xBF40);
                Assert.Equal("ML600", comLink.GetObjectInformation(module, true, false, false).Name);
                ML600System system = new ML600System(comLink, module);
                CSyringe syringe = system.ML600.RightPump.Syringe;
                syringe.InitializeDefault();
                uint min, max;
                syringe.GetValidAspirateVolumeRange(out min, out max);
                Assert.Throws<ComLinkException>(() => syringe.AspirateVolume(max + 1));
                comLink.Close();

                Connect(port).Close();
            }
            finally
            {
                standIn.Kill();
                standIn.WaitForExit();
            }

            // With its last client gone the logger writes its file and ends.
            Assert.True(LoggerInstance.WaitUntilNotListening(20000));
            Thread.Sleep(1000);
            LogFile = mLogger.LogFiles().Single();
        }

        private ComLink Connect(int port)
        {
            ComLink comLink = new ComLink();
            comLink.LoggingMode = Quasavel.Components.TransportLayer.ComLib.LogMode.External;
            comLink.LoggerPath = mLogger.mFolder;
            comLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", port);
            return comLink;
        }

        public void Dispose()
        {
            mLogger.Dispose();
            mDisplay.Dispose();
        }
    }

    /// <summary>
    /// The log viewer (014) on the log the logger wrote, in a shown window. The logger
    /// listens on the fixed port 3000, so these tests run in the logger tests' collection.
    /// </summary>
    [Collection("SystemController")]
    public class LogViewerTests : IClassFixture<ComLinkSessionLogFixture>, IDisposable
    {
        private ComLinkSessionLogFixture mLog;
        private string mSettings;
        private Form mForm;
        private LogView mView;

        public LogViewerTests(ComLinkSessionLogFixture log)
        {
            mLog = log;
            mSettings = Path.Combine(mLog.Folder, Guid.NewGuid().ToString("N") + ".cfg");
            File.WriteAllText(mSettings, "<Settings/>");
            // The main frame makes the view options; the view reads the current ones.
            new ViewOptions(mSettings);

            mForm = new Form();
            mForm.Size = new System.Drawing.Size(1024, 768);
            mView = new LogView();
            mForm.Controls.Add(mView);
            mForm.Show();
            mView.OpenFile(mLog.LogFile);
            Application.DoEvents();
        }

        public void Dispose()
        {
            mForm.Dispose();
        }

        /// <summary>
        /// The entry times of the threads merged as the view must: always the earliest next entry
        /// of any thread (a thread's entries keep their file order).
        /// </summary>
        private static List<DateTime> MergedTimes(System.Xml.XmlNodeList threads)
        {
            List<Queue<DateTime>> queues = threads.Cast<System.Xml.XmlNode>().Select(thread => new Queue<DateTime>(thread.SelectNodes("Entry").Cast<System.Xml.XmlNode>()
                .Select(entry => new DateTime(long.Parse(entry.Attributes["Time"].Value, System.Globalization.NumberStyles.HexNumber))))).ToList();
            List<DateTime> merged = new List<DateTime>();
            while (queues.Any(queue => queue.Count > 0))
                merged.Add(queues.Where(queue => queue.Count > 0).OrderBy(queue => queue.Peek()).First().Dequeue());
            return merged;
        }

        private List<ListViewItem> Rows
        {
            get { return mView.mPacketView.Items.Cast<ListViewItem>().ToList(); }
        }

        private static string Type(ListViewItem row)
        {
            return row.SubItems[8].Text;
        }

        private static DecodePacketWrapper Packet(ListViewItem row)
        {
            return (DecodePacketWrapper)row.Tag;
        }

        /// <summary>
        /// One row per entry of the first log, both threads merged in time order: the log
        /// messages with their text, the packets decoded (protocol, addresses, interface and
        /// action) with the request's timeout and the reply's time remaining.
        /// </summary>
        [Fact]
        public void OpenedLogListsItsEntriesDecoded()
        {
            bool displayed = false;
            mView.PacketsDisplayed += delegate(object sender, PacketDisplayedEventArgs e) { displayed = e.Displayed; };
            mView.Refresh();
            Assert.True(displayed);

            System.Xml.XmlDocument log = new System.Xml.XmlDocument();
            log.Load(mLog.LogFile);
            Assert.Equal(log.SelectNodes("LogFile/Log[1]/Entries/Entry").Count, Rows.Count);
            Assert.Equal(MergedTimes(log.SelectNodes("LogFile/Log[1]/Entries")), Rows.Select(row => Packet(row).PacketContainer.TimeStamp));

            Assert.Contains(Rows, row => Type(row).StartsWith("Connected to 127.0.0.1:"));
            ListViewItem request = Rows.First(row => Type(row).StartsWith("Hoi2 CommandRequest") && row.SubItems[6].Text == "0x0006.0x0001.0x0111");
            Assert.Equal("01:0001", request.SubItems[7].Text);
            Assert.Equal("30000", request.SubItems[3].Text);
            Assert.Equal("0x0002.0x0000.0x0001", request.SubItems[5].Text);
            ListViewItem reply = Rows.Skip(Rows.IndexOf(request)).First(row => Type(row).StartsWith("Hoi2 CommandResponse"));
            Assert.StartsWith("Hoi2 CommandResponse", Type(reply));
            Assert.True(int.Parse(reply.SubItems[4].Text) > 0);
            Assert.Contains(Rows, row => Type(row).StartsWith("Connection2"));
            Assert.Contains(Rows, row => Type(row).StartsWith("Harp Registration2"));
        }

        /// <summary>
        /// A selected packet's decode shows its IP, HARP and HOI layers, and the time since
        /// the entry before it.
        /// </summary>
        [Fact]
        public void SelectedPacketShowsItsLayers()
        {
            string delta = null;
            mView.DeltaTimeUpdated += delegate(object sender, DeltaTimeEventArgs e) { delta = e.DeltaTime; };
            ListViewItem request = Rows.First(row => Type(row).StartsWith("Hoi2 CommandRequest"));
            request.Selected = true;
            Application.DoEvents();

            List<string> sections = PanelEx.mDecodedItems.Select(item => item.Text).ToList();
            Assert.StartsWith("Frame ID " + request.Text, sections[0]);
            Assert.Equal(new[] { "Quasavel IP 2 Packet", "Harp Protocol 2 Packet", "Hoi Protocol 2 Packet" }, sections.Skip(1).Take(3));
            Assert.Equal(request.SubItems[2].Text, delta);
        }

        /// <summary>
        /// Find selects the next row with the text; colours go off and on; the enumeration
        /// packets (HOI interface 0) can be hidden; all logs merge into one time-ordered list.
        /// </summary>
        [Fact]
        public void FindColorizeEnumerationAndMerge()
        {
            mView.mFindText.Text = "connected to";
            mView.Search();
            Assert.StartsWith("Connected to", Type(mView.mPacketView.SelectedItems[0]));

            Assert.True(mView.IsColorized);
            ViewOptions.mViewOptions.EnableColors = false;
            mView.Refresh();
            Assert.False(mView.IsColorized);
            Assert.All(Rows, row => Assert.Equal(mView.mPacketView.BackColor, row.BackColor));

            int all = Rows.Count;
            Assert.Contains(Rows, row => row.SubItems[7].Text.StartsWith("00:"));
            mView.ShowEnumerationPackets = false;
            mView.Refresh();
            Assert.DoesNotContain(Rows, row => row.SubItems[7].Text.StartsWith("00:"));
            Assert.True(Rows.Count < all);

            Assert.True(mView.IsMergable);
            mView.ShowEnumerationPackets = true;
            mView.MergeAll(true);
            Assert.True(mView.IsMerged);
            System.Xml.XmlDocument log = new System.Xml.XmlDocument();
            log.Load(mLog.LogFile);
            Assert.Equal(log.SelectNodes("LogFile/Log/Entries/Entry").Count, Rows.Count);
            Assert.True(Rows.Count > all);
            Assert.Equal(MergedTimes(log.SelectNodes("LogFile/Log/Entries")), Rows.Select(row => Packet(row).PacketContainer.TimeStamp));
        }

        /// <summary>
        /// Top, bottom, next and previous error or warning (the device's rejection, the
        /// exception entries); past the last one "next" finds none.
        /// </summary>
        [Fact]
        public void NavigatesToErrorsAndWarnings()
        {
            mView.GoToBottom();
            Assert.Equal(Rows.Count - 1, mView.mPacketView.SelectedIndices[0]);
            mView.GoToTop();
            Assert.Equal(0, mView.mPacketView.SelectedIndices[0]);

            List<int> errors = new List<int>();
            while (mView.GoToNextError())
            {
                errors.Add(mView.mPacketView.SelectedIndices[0]);
            }
            Assert.False(mView.GoToNextError());
            Assert.Contains(errors, index => Packet(Rows[index]).PacketContainer.PacketDirection == PacketDirection.ReceiveError);
            Assert.Contains(errors, index => Packet(Rows[index]).EntryType == LoggingEntryType.Error);
            Assert.Equal(errors.OrderBy(index => index), errors);

            Assert.True(mView.GoToPreviousError());
            Assert.Equal(errors[errors.Count - 2], mView.mPacketView.SelectedIndices[0]);
        }

        /// <summary>
        /// A decode file for the stand-in's module (its module id added as a custom range,
        /// as the settings file does) names the methods of the packets; removed, the names go.
        /// </summary>
        [Fact]
        public void DecodeFileNamesTheMethods()
        {
            string decodeFile = Path.Combine(mLog.Folder, "StandIn.xml");
            File.WriteAllText(decodeFile,
                "<InstrumentDefinition ClassName=\"StandIn\" Version=\"1.0\">" +
                "<Interfaces><Interface Name=\"ISyringe\"><Method Name=\"InitializeDefault\" Type=\"HOI_ID_OPERATION_COMMAND\" ActionId=\"1\" /></Interface></Interfaces>" +
                "<Module Name=\"ML600\" ModuleId=\"0x0006\">" +
                "<Object ClassName=\"CSyringe\" ObjectName=\"RightSyringe\" Address=\"0x0006.0x0001.0x0111\"><Interface Id=\"0x01\" Name=\"ISyringe\" /></Object>" +
                "</Module></InstrumentDefinition>");
            PicoPacketDecoder.PicoDecoder.AddCustomAddressRange("ML600", 6, 6);

            using (DecodeFilesDlg dialog = new DecodeFilesDlg(PicoPacketDecoder.PicoDecoder))
            {
                dialog.AddFiles(new[] { decodeFile });
                Assert.True(dialog.FilesChanged);
                mView.Refresh();
                Assert.Contains(Rows, row => Type(row) == "Hoi2 CommandRequest ML600::RightSyringe::InitializeDefault");

                dialog.Show();
                ListView files = dialog.Controls.OfType<ListView>().Single();
                Assert.Equal(decodeFile, files.Items[0].Text);
                files.Items[0].Selected = true;
                dialog.RemoveSelected();
                Assert.Empty(PicoPacketDecoder.PicoDecoder.GetDecodeFiles());
                mView.Refresh();
                Assert.DoesNotContain(Rows, row => Type(row).Contains("::"));
            }
        }

        /// <summary>
        /// A decode file of the old layout, whose root is the module itself, loads.
        /// </summary>
        [Fact]
        public void OldLayoutDecodeFileLoads()
        {
            string decodeFile = Path.Combine(mLog.Folder, "OldStandIn.xml");
            File.WriteAllText(decodeFile,
                "<Module Name=\"ML600\" ModuleId=\"0x0006\" ClassName=\"StandIn\" Version=\"1.0\">" +
                "<Object ClassName=\"CSyringe\" ObjectName=\"RightSyringe\" Address=\"0x0006.0x0001.0x0111\" />" +
                "</Module>");
            try
            {
                PicoPacketDecoder.PicoDecoder.LoadDecodeFile(decodeFile, true);
                Assert.Equal("StandIn", PicoPacketDecoder.PicoDecoder.GetDecodeFiles().Single().Instrument);
            }
            finally
            {
                PicoPacketDecoder.PicoDecoder.RemoveDecodeFile(decodeFile);
            }
        }

        /// <summary>
        /// Preferences change the view options (here: no information entries), Apply hands
        /// them on at once, and they are kept in the settings file for the next start; About opens.
        /// </summary>
        [Fact]
        public void PreferencesAreAppliedAndKept()
        {
            LoggingEntryType[] information = { LoggingEntryType.Information, LoggingEntryType.Debug, LoggingEntryType.Verbose, LoggingEntryType.Initialize };
            int informationRows = Rows.Count(row => information.Contains(Packet(row).EntryType));
            Assert.True(informationRows > 0);
            ViewOptions applied = null;
            int before = Rows.Count;
            using (Options options = new Options(ViewOptions.mViewOptions, delegate(ViewOptions viewOptions) { applied = viewOptions; mView.Refresh(); }))
            {
                options.Show();
                Descendants(options).OfType<CheckBox>().Single(box => box.Text == "Information").Checked = false;
                options.Apply();
            }
            Assert.False(applied.mInformation);
            Assert.Equal(before - informationRows, Rows.Count);

            applied.PersistViewOptions();
            ViewOptions next = new ViewOptions(mSettings);
            next.RestoreViewOptions();
            Assert.False(next.mInformation);
            Assert.True(next.mHoi2);

            using (AboutDlg about = new AboutDlg())
            {
                about.Show();
                Assert.True(about.Visible);
            }
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control descendant in Descendants(child))
                    yield return descendant;
            }
        }
    }
}
