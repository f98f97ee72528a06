using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Tools.ComLinkLogViewer
{
    /// <summary>
    /// The view of one log file, in one tab: the logs of the file (one per ComLink session) on the
    /// left, the entries of the chosen log in the packet list, and the decode of the selected
    /// packet below it. Reads the XML the ComLinkLogger writes:
    /// LogFile/Log[Guid, Time]/Entries[ThreadID, Time]/Entry[Time, Type, Transport, Timeout,
    /// TimeRemaining]/Data, times as hex ticks. The threads of a log are shown merged in time
    /// order; Merge All merges every log of the file.
    /// </summary>
    public class LogView : UserControl
    {
        internal delegate void PacketsDisplayedEventHandler(object sender, PacketDisplayedEventArgs e);
        internal delegate void DeltaTimeUpdatedEventHandler(object sender, DeltaTimeEventArgs e);
        internal event PacketsDisplayedEventHandler PacketsDisplayed;
        internal event DeltaTimeUpdatedEventHandler DeltaTimeUpdated;

        /// <summary>
        /// Which sections of the decode tree are expanded. Kept from packet to packet and in the
        /// settings file.
        /// </summary>
        internal class ExpandedItems
        {
            internal bool mTime = true;
            internal bool mRegistration = true;
            internal bool mIp = true;
            internal bool mHoi = true;
            internal bool mHarp = true;
            internal bool mCp = true;
            internal bool mRs232 = true;
            internal bool mSerialProtocol0 = true;
            internal bool mOther = true;
        }

        internal string mCurrentlogFile = string.Empty;
        internal Splitter mVSplitter;
        internal Splitter mHSplitter;
        internal DecodeView mDecodeView;
        internal ListViewEx mPacketView;
        internal ExpandedItems mExpandedItems = new ExpandedItems();

        private TreeView mLogTree;
        private Label mStatsLabel;
        private Panel mFindBar;
        internal TextBox mFindText;
        private ListViewHeaderColumns mColumns;

        private List<LogData> mLogs = new List<LogData>();
        private List<XmlNode> mLogNodes = new List<XmlNode>();
        private Dictionary<DecodePacketWrapper, int> mLogIndex = new Dictionary<DecodePacketWrapper, int>();
        private HashSet<DecodePacketWrapper> mErrors = new HashSet<DecodePacketWrapper>();
        private List<SummaryDecodeItem> mDetails = new List<SummaryDecodeItem>();
        private Stats mStats = new Stats();
        private PicoPacketDecoder mDecoder = PicoPacketDecoder.PicoDecoder;
        private bool mMerged;
        private bool mColorized;
        private bool mShowEnumerationPackets = true;

        /// <summary>The text last searched for, shared by every tab.</summary>
        private static string mSearchText = string.Empty;

        public LogView()
        {
            mPacketView = new ListViewEx();
            mPacketView.View = View.Details;
            mPacketView.Dock = DockStyle.Top;
            mPacketView.Height = 300;
            mPacketView.SelectedIndexChanged += new EventHandler(OnSelectedFrameChanged);
            mPacketView.ItemExpanded += new ListViewEx.ItemExpandedEventHandler(OnFragmentsExpanded);
            mColumns = new ListViewHeaderColumns(mPacketView.Columns);

            mHSplitter = new Splitter();
            mHSplitter.Dock = DockStyle.Top;

            mDecodeView = new DecodeView();
            mDecodeView.Dock = DockStyle.Fill;
            mDecodeView.ItemExpanded += new DecodeView.ItemExpandedEventHandler(OnDecodeItemExpanded);

            mFindText = new TextBox();
            mFindText.Dock = DockStyle.Fill;
            mFindText.TextChanged += delegate { mSearchText = mFindText.Text; };
            mFindText.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) FindNext(); };
            Button findNext = new Button();
            findNext.Text = "Find Next";
            findNext.Dock = DockStyle.Right;
            findNext.Click += delegate { FindNext(); };
            mFindBar = new Panel();
            mFindBar.Dock = DockStyle.Top;
            mFindBar.Height = findNext.Height;
            mFindBar.Visible = false;
            mFindBar.Controls.Add(mFindText);
            mFindBar.Controls.Add(findNext);

            Panel rightPanel = new Panel();
            rightPanel.Dock = DockStyle.Fill;
            rightPanel.Controls.Add(mDecodeView);
            rightPanel.Controls.Add(mHSplitter);
            rightPanel.Controls.Add(mPacketView);
            rightPanel.Controls.Add(mFindBar);

            mLogTree = new TreeView();
            mLogTree.Dock = DockStyle.Fill;
            mLogTree.HideSelection = false;
            mLogTree.AfterSelect += delegate
            {
                if (!mMerged)
                    ShowEntries();
            };
            mStatsLabel = new Label();
            mStatsLabel.Dock = DockStyle.Bottom;
            mStatsLabel.Height = 110;
            mStatsLabel.BackColor = SystemColors.Window;

            Panel leftPanel = new Panel();
            leftPanel.Dock = DockStyle.Left;
            leftPanel.Width = 150;
            leftPanel.Controls.Add(mLogTree);
            leftPanel.Controls.Add(mStatsLabel);

            mVSplitter = new Splitter();
            mVSplitter.Dock = DockStyle.Left;

            Controls.Add(rightPanel);
            Controls.Add(mVSplitter);
            Controls.Add(leftPanel);
            // A view fills its tab. Until it is put in one it has a window's size, so that the split
            // positions the main frame sets beforehand fit.
            Size = new Size(1000, 700);
            Dock = DockStyle.Fill;
        }

        #region Properties

        internal bool IsMergable
        {
            get { return mLogs.Count > 1; }
        }

        internal bool IsMerged
        {
            get { return mMerged; }
        }

        /// <summary>Whether the packet list was coloured when it was last filled.</summary>
        internal bool IsColorized
        {
            get { return mColorized; }
        }

        /// <summary>
        /// Whether the packets that enumerate objects (HOI calls of the default interface 0, which
        /// ComLink makes to walk an instrument) are listed. Takes effect at the next refresh.
        /// </summary>
        public bool ShowEnumerationPackets
        {
            get { return mShowEnumerationPackets; }
            set { mShowEnumerationPackets = value; }
        }

        #endregion

        #region Loading

        internal void OpenFile(string fileName)
        {
            mCurrentlogFile = fileName;
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(fileName);

            mLogs.Clear();
            mLogNodes.Clear();
            mLogTree.Nodes.Clear();
            foreach (XmlNode logNode in document.SelectNodes("LogFile/Log"))
            {
                LogData log = new LogData();
                log.mGuid = Attribute(logNode, "Guid");
                DateTime time = ToDateTime(Attribute(logNode, "Time"));
                log.mDate = time.ToShortDateString();
                log.mTime = time.ToLongTimeString();
                log.mNumberThreads = logNode.SelectNodes("Entries").Count;
                mLogs.Add(log);
                mLogNodes.Add(logNode);

                TreeNode treeNode = mLogTree.Nodes.Add(log.mDate + " " + log.mTime);
                treeNode.Nodes.Add("GUID " + log.mGuid);
                treeNode.Nodes.Add(log.mNumberThreads + " thread(s)");
            }
            if (mLogTree.Nodes.Count > 0)
            {
                // Selecting the first log shows it, unless all logs are merged.
                mLogTree.SelectedNode = mLogTree.Nodes[0];
            }
            ShowEntries();
        }

        /// <summary>
        /// Reloads the file, for instance after the view options or the decode files changed. The
        /// chosen log and the selected row stay.
        /// </summary>
        public new void Refresh()
        {
            if (mCurrentlogFile.Length == 0)
                return;

            int log = SelectedLog();
            int row = mPacketView.SelectedIndices.Count > 0 ? mPacketView.SelectedIndices[0] : -1;
            OpenFile(mCurrentlogFile);
            if (log > 0 && log < mLogTree.Nodes.Count)
            {
                mLogTree.SelectedNode = mLogTree.Nodes[log];
            }
            if (row >= 0 && row < mPacketView.Items.Count)
            {
                Select(row);
            }
            base.Refresh();
        }

        internal void MergeAll(bool merge)
        {
            mMerged = merge;
            ShowEntries();
        }

        /// <summary>The index of the log chosen in the tree (its top node).</summary>
        private int SelectedLog()
        {
            TreeNode node = mLogTree.SelectedNode;
            if (node == null)
                return 0;
            while (node.Parent != null)
            {
                node = node.Parent;
            }
            return node.Index;
        }

        /// <summary>
        /// Decodes the entries of the chosen log, or of every log when merged, and lists them.
        /// </summary>
        private void ShowEntries()
        {
            List<EntriesNodeWrapper> cursors = new List<EntriesNodeWrapper>();
            List<int> logIndexes = new List<int>();
            for (int index = 0; index < mLogNodes.Count; index++)
            {
                if (mMerged || index == SelectedLog())
                {
                    foreach (XmlNode entriesNode in mLogNodes[index].SelectNodes("Entries"))
                    {
                        cursors.Add(new EntriesNodeWrapper(entriesNode));
                        logIndexes.Add(index);
                    }
                }
            }

            List<DecodePacketWrapper> entries = Decode(cursors, logIndexes);
            if (!mMerged && mLogs.Count > 0)
            {
                mLogs[SelectedLog()].EntryList = entries;
            }
            Fill(entries);
        }

        /// <summary>
        /// Takes the entries of all cursors in time order (the earliest next entry first) and
        /// decodes them, each with the one before it for its delta time.
        /// </summary>
        private List<DecodePacketWrapper> Decode(List<EntriesNodeWrapper> cursors, List<int> logIndexes)
        {
            List<DecodePacketWrapper> entries = new List<DecodePacketWrapper>();
            mLogIndex.Clear();
            DecodePacketContainer previous = null;
            int frameId = 0;
            int itemId = 0;
            while (true)
            {
                int next = -1;
                DateTime nextTime = DateTime.MaxValue;
                for (int index = 0; index < cursors.Count; index++)
                {
                    if (cursors[index].mEntryNode != null)
                    {
                        DateTime time = ToDateTime(Attribute(cursors[index].mEntryNode, "Time"));
                        if (time < nextTime)
                        {
                            nextTime = time;
                            next = index;
                        }
                    }
                }
                if (next < 0)
                    break;

                XmlNode entry = cursors[next].mEntryNode;
                cursors[next].mEntryNode = entry.NextSibling;

                LoggingEntryType type = (LoggingEntryType)Enum.Parse(typeof(LoggingEntryType), Attribute(entry, "Type"));
                LoggingTransport transport = LoggingTransport.None;
                if (Attribute(entry, "Transport").Length > 0)
                {
                    transport = (LoggingTransport)Enum.Parse(typeof(LoggingTransport), Attribute(entry, "Transport"));
                }
                XmlNode data = entry.SelectSingleNode("Data");
                DecodePacketWrapper packet = DecodePacketWrapper.Create(nextTime, type, data == null ? string.Empty : data.InnerText,
                    previous, ref frameId, itemId++, (Transport)transport, ToInt(Attribute(entry, "Timeout")), ToInt(Attribute(entry, "TimeRemaining")));
                // A CAN fragment gives no row until its message is complete.
                if (packet != null)
                {
                    entries.Add(packet);
                    mLogIndex[packet] = logIndexes[next];
                    previous = packet.PacketContainer;
                }
            }
            return entries;
        }

        #endregion

        #region Packet list

        /// <summary>
        /// Lists the entries that the view options let through, counts them and colours them.
        /// </summary>
        private void Fill(List<DecodePacketWrapper> entries)
        {
            ViewOptions options = ViewOptions.mViewOptions;
            mColorized = options.EnableColors;
            mStats.Clear();
            mErrors.Clear();

            mPacketView.BeginUpdate();
            mPacketView.Items.Clear();
            foreach (DecodePacketWrapper packet in entries)
            {
                if (!IsShown(packet, options))
                    continue;

                DecodeSummary summary;
                mPacketView.Items.Add(CreateItem(packet, options, out summary));
                Count(packet, summary);
            }
            mPacketView.EndUpdate();

            mStatsLabel.Text = string.Format(CultureInfo.CurrentCulture,
                "Tx: {0} frames, {1} bytes\nRx: {2} frames, {3} bytes\nErrors/warnings: {4}\nTimeouts: {5}\nHARP Tx/Rx: {6}/{7}\nRS-232 Tx/Rx: {8}/{9}\nSerial P0 Tx/Rx: {10}/{11}\nCAN P0 Tx/Rx: {12}/{13}",
                mStats.mFramesTx, mStats.mBytesTx, mStats.mFramesRx, mStats.mBytesRx, mStats.mError, mStats.mTimeOut,
                mStats.mHarp.mTx, mStats.mHarp.mRx, mStats.mRs232.mTx, mStats.mRs232.mRx,
                mStats.mSerialProtocol0.mTx, mStats.mSerialProtocol0.mRx, mStats.mCanP0.mTx, mStats.mCanP0.mRx);

            if (PacketsDisplayed != null)
                PacketsDisplayed(this, new PacketDisplayedEventArgs(true));
        }

        private bool IsShown(DecodePacketWrapper packet, ViewOptions options)
        {
            switch (packet.EntryType)
            {
                case LoggingEntryType.Message:
                case LoggingEntryType.ComLinkLogger:
                case LoggingEntryType.ApplicationEntry:
                    return options.mMessages;
                case LoggingEntryType.Information:
                case LoggingEntryType.Debug:
                case LoggingEntryType.Verbose:
                case LoggingEntryType.Initialize:
                    return options.mInformation;
                case LoggingEntryType.Warning:
                    return options.mWarning;
                case LoggingEntryType.Error:
                case LoggingEntryType.Fatal:
                case LoggingEntryType.Terminate:
                case LoggingEntryType.ComLinkTimeOut:
                    return options.mError;
                case LoggingEntryType.InstrumentError:
                    return options.mInstrumentError;
                case LoggingEntryType.Connect:
                    return options.mConnect;
                case LoggingEntryType.Disconnect:
                    return options.mDisconnect;
            }

            DecodePacketContainer container = packet.PacketContainer;
            if (container.HoiPacket2 != null)
            {
                bool enumeration = container.HoiPacket2.InterfaceID == 0 && container.HoiPacket2.Action != HoiPacket2Constants.Hoi2Action.Event;
                return options.mHoi2 && (mShowEnumerationPackets || !enumeration);
            }
            if (container.RegistrationPacket2 != null)
                return options.mHarpRegistration2;
            if (container.ConnectionPackets2 != null)
                return options.mConnectionProtocol2;
            if (container.SerialProtocol0 != null)
                return options.mSerialProtocol0;
            if (container.Rs232Packet != null)
                return options.mRs232PppNetwork;
            return true;
        }

        private ListViewItem CreateItem(DecodePacketWrapper packet, ViewOptions options, out DecodeSummary summary)
        {
            DecodePacketContainer container = packet.PacketContainer;
            summary = mDecoder.DecodeToSummary(container);

            ListViewItem item = new ListViewItem(summary.mFID);
            item.Tag = packet;
            item.SubItems.Add(summary.mAbsTime);
            item.SubItems.Add(summary.mDeltaTime);
            item.SubItems.Add(packet.Timeout != 0 ? packet.Timeout.ToString(CultureInfo.CurrentCulture) : string.Empty);
            item.SubItems.Add(packet.TimeRemaining != 0 ? packet.TimeRemaining.ToString(CultureInfo.CurrentCulture) : string.Empty);
            item.SubItems.Add(summary.mCol1a);
            item.SubItems.Add(summary.mCol2a);
            item.SubItems.Add(summary.mCol3a.Length > 0 && summary.mCol4a.Length > 0 ? summary.mCol3a + ":" + summary.mCol4a : summary.mCol3a);
            item.SubItems.Add(TypeText(packet, summary));
            item.UseItemStyleForSubItems = true;

            if (IsErrorOrWarning(packet, summary))
            {
                mErrors.Add(packet);
            }

            if (mColorized)
            {
                LineColor color = LineColorOf(packet, options);
                if (color != null)
                {
                    item.ForeColor = color.mForeground;
                    item.BackColor = color.mBackground;
                }
                // A reply that came close to (or after) its request's timeout.
                if (packet.TimeRemaining != 0 && packet.TimeRemaining < options.mTimeRemainingThreshold)
                {
                    item.SubItems[mColumns.mTimeRemaining.mIndex].Tag = Color.Red;
                }
            }
            return item;
        }

        /// <summary>
        /// The Type column: the text of a log message, or the highest decoded protocol of a packet
        /// with its HOI action and the method or event name the decode files give.
        /// </summary>
        private static string TypeText(DecodePacketWrapper packet, DecodeSummary summary)
        {
            DecodePacketContainer container = packet.PacketContainer;
            if (container.FrameID == -1)
            {
                return container.Text;
            }
            List<string> parts = new List<string>();
            parts.Add(container.HighestDecoded.Length > 0 ? container.HighestDecoded : packet.EntryType.ToString());
            if (container.HoiPacket2 != null)
            {
                parts.Add(container.HoiPacket2.Action.ToString());
            }
            if (container.RegistrationPacket2 != null)
            {
                parts.Add(container.RegistrationPacket2.ActionCode.ToString());
            }
            if (summary.mCol8.Length > 0)
            {
                parts.Add(summary.mCol8);
            }
            return string.Join(" ", parts.ToArray());
        }

        private static bool IsErrorOrWarning(DecodePacketWrapper packet, DecodeSummary summary)
        {
            switch (packet.EntryType)
            {
                case LoggingEntryType.Warning:
                case LoggingEntryType.Error:
                case LoggingEntryType.Fatal:
                case LoggingEntryType.Terminate:
                case LoggingEntryType.InstrumentError:
                case LoggingEntryType.ComLinkTimeOut:
                case LoggingEntryType.UndecodableData:
                    return true;
            }
            switch (packet.PacketContainer.PacketDirection)
            {
                case PacketDirection.SendError:
                case PacketDirection.SendWarning:
                case PacketDirection.ReceiveError:
                case PacketDirection.ReceiveWarning:
                    return true;
            }
            return packet.PacketContainer.FrameID != -1 && summary.mError;
        }

        /// <summary>
        /// Packets take the colour of their protocol, or of their log when protocol colouring is
        /// off; log messages stay uncoloured.
        /// </summary>
        private LineColor LineColorOf(DecodePacketWrapper packet, ViewOptions options)
        {
            DecodePacketContainer container = packet.PacketContainer;
            if (container.FrameID == -1)
                return null;

            ViewOptions.ColorManager colors = ViewOptions.ColorManager.GetColorManager();
            if (!options.mProtocolColoring)
                return colors.FromLogToColor(mLogIndex[packet]);

            if (container.HoiPacket2 != null)
                return colors.FromProtocolToColor(TransportableProtocol.HarpObjectInterfaceProtocol2);
            if (container.RegistrationPacket2 != null)
                return colors.FromProtocolToColor(TransportableProtocol.HarpRegistrationProtocol2);
            if (container.Rs232Packet != null && container.SerialProtocol0 == null)
                return colors.Rs232Color;
            if (container.SerialProtocol0 != null && container.HarpPacket2 == null && container.ConnectionPackets2 == null)
                return colors.SerialProtocol0Color;
            return colors.FromProtocolToColor(container.Protocol);
        }

        private void Count(DecodePacketWrapper packet, DecodeSummary summary)
        {
            DecodePacketContainer container = packet.PacketContainer;
            if (mErrors.Contains(packet))
                mStats.mError++;
            if (packet.EntryType == LoggingEntryType.ComLinkTimeOut)
                mStats.mTimeOut++;
            if (container.FrameID == -1 || container.Data == null)
                return;

            bool tx = packet.EntryType == LoggingEntryType.TcpSend;
            if (tx)
            {
                mStats.mFramesTx++;
                mStats.mBytesTx += (uint)container.Data.Length;
            }
            else
            {
                mStats.mFramesRx++;
                mStats.mBytesRx += (uint)container.Data.Length;
            }
            Count(container.HarpPacket2 != null, tx, mStats.mHarp);
            Count(container.Rs232Packet != null, tx, mStats.mRs232);
            Count(container.SerialProtocol0 != null, tx, mStats.mSerialProtocol0);
            Count(container.CanProtocol0Packet != null, tx, mStats.mCanP0);
        }

        private static void Count(bool present, bool tx, Stats.ProtocolStat stat)
        {
            if (!present)
                return;
            if (tx)
                stat.mTx++;
            else
                stat.mRx++;
        }

        /// <summary>
        /// The expand button of a reassembled CAN message shows or hides its frames below it.
        /// </summary>
        private void OnFragmentsExpanded(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            DecodePacketWrapper packet = (DecodePacketWrapper)e.Item.Tag;
            packet.mExpanded = !packet.mExpanded;
            int index = e.ItemIndex;
            if (packet.mExpanded)
            {
                foreach (DecodePacketWrapper fragment in packet.mFragmentationList)
                {
                    DecodeSummary summary;
                    mPacketView.Items.Insert(++index, CreateItem(fragment, ViewOptions.mViewOptions, out summary));
                }
            }
            else
            {
                while (index + 1 < mPacketView.Items.Count && packet.mFragmentationList.Contains((DecodePacketWrapper)mPacketView.Items[index + 1].Tag))
                {
                    mPacketView.Items.RemoveAt(index + 1);
                }
            }
            mPacketView.Invalidate();
        }

        #endregion

        #region Selection and decode

        /// <summary>
        /// Shows the decode of the selected packet and the time between the selected packets (or
        /// since the packet before, when one is selected).
        /// </summary>
        internal void OnSelectedFrameChanged(object sender, EventArgs e)
        {
            if (mPacketView.SelectedItems.Count == 0)
                return;

            DecodePacketWrapper first = (DecodePacketWrapper)mPacketView.SelectedItems[0].Tag;
            DecodePacketWrapper last = (DecodePacketWrapper)mPacketView.SelectedItems[mPacketView.SelectedItems.Count - 1].Tag;

            mDetails = mDecoder.DecodeToDetails(first.PacketContainer);
            for (int index = 0; index < mDetails.Count; index++)
            {
                mDetails[index].Expanded = ExpandedFlag(mDetails[index], index == 0);
            }
            mDecodeView.Clear();
            mDecodeView.Add(mDetails);
            Invalidate(mDecodeView);

            TimeSpan delta;
            if (first == last)
            {
                DecodePacketContainer previous = first.PacketContainer.PrevDecodedPacket;
                delta = previous == null ? TimeSpan.Zero : first.PacketContainer.TimeStamp - previous.TimeStamp;
            }
            else
            {
                delta = last.PacketContainer.TimeStamp - first.PacketContainer.TimeStamp;
            }
            if (DeltaTimeUpdated != null)
                DeltaTimeUpdated(this, new DeltaTimeEventArgs(PicoPacketDecoder.DeltaTime(delta.Ticks)));
        }

        private void OnDecodeItemExpanded(object sender, ItemExpandedEventArgs e)
        {
            ExpandedFlag(e.mItem, mDetails.Count > 0 && mDetails[0] == e.mItem) = e.mItem.Expanded;
        }

        /// <summary>
        /// The flag that keeps the state of a decode section, by the layer it shows; the first
        /// section is the entry's time heading.
        /// </summary>
        private ref bool ExpandedFlag(SummaryDecodeItem item, bool first)
        {
            if (first)
                return ref mExpandedItems.mTime;
            if (item.Tag is IpPacket2)
                return ref mExpandedItems.mIp;
            if (item.Tag is ConnectionPacket2)
                return ref mExpandedItems.mCp;
            if (item.Tag is HarpPacket2)
                return ref mExpandedItems.mHarp;
            if (item.Tag is HoiPacket2)
                return ref mExpandedItems.mHoi;
            if (item.Tag is RegistrationPacket2)
                return ref mExpandedItems.mRegistration;
            if (item.Tag is Rs232PppPacket)
                return ref mExpandedItems.mRs232;
            if (item.Tag is SerialProtocol0Frame)
                return ref mExpandedItems.mSerialProtocol0;
            return ref mExpandedItems.mOther;
        }

        #endregion

        #region Navigation and search

        internal void GoToTop()
        {
            if (mPacketView.Items.Count > 0)
                Select(0);
        }

        internal void GoToBottom()
        {
            if (mPacketView.Items.Count > 0)
                Select(mPacketView.Items.Count - 1);
        }

        /// <summary>Selects the next error or warning after the selected row; false when there is none.</summary>
        internal bool GoToNextError()
        {
            int start = mPacketView.SelectedIndices.Count > 0 ? mPacketView.SelectedIndices[0] + 1 : 0;
            for (int index = start; index < mPacketView.Items.Count; index++)
            {
                if (mErrors.Contains((DecodePacketWrapper)mPacketView.Items[index].Tag))
                {
                    Select(index);
                    return true;
                }
            }
            return false;
        }

        /// <summary>Selects the error or warning before the selected row; false when there is none.</summary>
        internal bool GoToPreviousError()
        {
            int start = mPacketView.SelectedIndices.Count > 0 ? mPacketView.SelectedIndices[0] - 1 : mPacketView.Items.Count - 1;
            for (int index = start; index >= 0; index--)
            {
                if (mErrors.Contains((DecodePacketWrapper)mPacketView.Items[index].Tag))
                {
                    Select(index);
                    return true;
                }
            }
            return false;
        }

        /// <summary>Shows the find bar and looks for its text after the selected row.</summary>
        internal void Search()
        {
            mFindBar.Visible = true;
            mFindText.Focus();
            if (mFindText.Text.Length > 0)
                FindNext();
        }

        /// <summary>Puts the text last searched for (in any tab) into this view's find bar.</summary>
        internal void UpdateSearchText()
        {
            mFindText.Text = mSearchText;
        }

        /// <summary>
        /// Selects the next row, after the selected one, with the find text in one of its columns
        /// (case ignored). The find box turns red when there is none.
        /// </summary>
        private void FindNext()
        {
            string text = mFindText.Text.ToUpperInvariant();
            int start = mPacketView.SelectedIndices.Count > 0 ? mPacketView.SelectedIndices[0] + 1 : 0;
            for (int index = start; index < mPacketView.Items.Count; index++)
            {
                foreach (ListViewItem.ListViewSubItem subItem in mPacketView.Items[index].SubItems)
                {
                    if (subItem.Text.ToUpperInvariant().Contains(text))
                    {
                        mFindText.BackColor = SystemColors.Window;
                        Select(index);
                        return;
                    }
                }
            }
            mFindText.BackColor = Color.MistyRose;
        }

        private void Select(int index)
        {
            mPacketView.SelectedItems.Clear();
            ListViewItem item = mPacketView.Items[index];
            item.Selected = true;
            item.Focused = true;
            mPacketView.EnsureVisible(index);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Repaints a control and everything in it (on Mono, Invalidate(true) reaches only the
        /// direct children, and the decode panels sit one level deeper).
        /// </summary>
        private static void Invalidate(Control control)
        {
            control.Invalidate();
            foreach (Control child in control.Controls)
            {
                Invalidate(child);
            }
        }

        private static string Attribute(XmlNode node, string name)
        {
            XmlAttribute attribute = node.Attributes[name];
            return attribute == null ? string.Empty : attribute.Value;
        }

        /// <summary>The logger writes times as hexadecimal ticks.</summary>
        private static DateTime ToDateTime(string hexTicks)
        {
            return new DateTime(long.Parse(hexTicks, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
        }

        private static int ToInt(string text)
        {
            return text.Length == 0 ? 0 : int.Parse(text, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
