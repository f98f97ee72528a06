/*
 * Runs instrument discovery through a ResourceBrowser, shows the results in an owner-drawn tree
 * grouped by instrument type, and lets the user identify (flash) one instrument and pick one to
 * return. Discovery events come from the browser, are marshalled onto the UI thread, pass the type
 * filter and are added under a group node per type. Identify Start creates a
 * FlashTreeItemContainer that sends an identify request and runs a worker thread toggling colors,
 * which OnDrawNode paints. After the dialog closes, the caller reads the chosen host through the
 * public properties, which return empty strings or -1 when no host node is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Quasavel.Components.TransportLayer.Discovery;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.DiscoveryUIControl
{
    /// <summary>
    /// Tree node for one Instrument. Its Text is built once in the constructor, and InsertHost
    /// compares Text values when adding nodes.
    /// </summary>
    internal class HostTreeViewNode : TreeNode
    {
        private Instrument mInstrument;
        internal HostTreeViewNode(Instrument instrument)
        {
            mInstrument = instrument;
            CompleteTreeViewNodeCreation();
        }

        private void CompleteTreeViewNodeCreation()
        {
            // For example, an empty host name and port 2000 give "<address>:2000", and host name
            // "scope1" gives "scope1 at <address>:2000".
            if (HostName.Length == 0) 
                this.Text = string.Format("{0}:{1}", Address, Port);
            else if (HostName.Length > 0) 
                this.Text = string.Format("{0} at {1}:{2}", HostName, Address, Port);
            if (Location.Length > 0) 
                this.Text += string.Format(", Location: {0}", Location);
        }

        internal String Type
        {
            get { return mInstrument.Type; }
        }

        internal String HostName
        {
            get { return mInstrument.HostName; }
        }

        internal String Address
        {
            get { return mInstrument.Address;}
        }

        internal String Port
        {
            // Returned as text and turned back into a number with Convert.ToInt32 in SendIdMessage
            // and in the dialog's Port property.
            get { return mInstrument.Port.ToString(); }
        }

        internal String Location
        {
            get { return mInstrument.Location; }
        }

        internal String Comment
        {
            get { return mInstrument.Comment; }
        }

        internal String InstrumentID
        {
            get { return mInstrument.InstrumentID; }
        }
    }

    public class DiscoveryUiDialog : Form
    {
        /// <summary>
        /// One identify session for one node. It stores itself in the node's Tag so OnDrawNode can
        /// find it, and OnDrawNode reads mFlashing and the two colors.
        /// </summary>
        class FlashTreeItemContainer
        {
            internal HostTreeViewNode mNode = null;
            /// <summary>
            /// Timeout in seconds, set by OnIdentifyStart from minutes times 60. It is sent with
            /// IdentifyStart and also sets the flash loop count.
            /// </summary>
            private ushort mTimeOut = 0;
            internal Boolean mFlashing = false;
            internal Color mForeColor;
            internal Color mBackColor;
            private Thread mFlashThread = null;
            private ManualResetEvent mFlashThreadEvent = null;

            public FlashTreeItemContainer(HostTreeViewNode node, ushort timeOut)
            {
                mNode = node;
                // A later container for the same node replaces this one in Tag.
                mNode.Tag = this;
                mTimeOut = timeOut;
            }

            /// <summary>
            /// Toggles identification. When flashing, it signals the worker, waits for it, restores
            /// the colors and sends a stop. Otherwise it sends a start and starts the worker only
            /// if the start succeeded. The stop's result is ignored, so only a failed start returns
            /// false.
            /// </summary>
            public Boolean Flash()
            {
                Boolean result = true;

                if (mFlashing)
                {
                    this.mFlashThreadEvent.Set();
                    // The worker sees the event within one 200 ms wait, so this join returns
                    // shortly after Set.
                    this.mFlashThread.Join();
                    Flash2(false);
                    SendIdMessage(false);
                }
                else if ((result = SendIdMessage(true)) == true)
                {
                    mFlashThreadEvent = new ManualResetEvent(false);
                    mFlashThread = new Thread(FlashThread);
                    mFlashThread.Start();
                }

                // A failed start leaves mFlashing false, so the next call tries to start again.
                if (result == true)
                    mFlashing = !mFlashing;

                return result;
            }

            /// <summary>
            /// Aborts the worker without sending an identify stop and without resetting the colors
            /// or mFlashing.
            /// </summary>
            public void Terminate()
            {
                if (mFlashing)
                    this.mFlashThread.Abort();
            }

            private void FlashThread()
            {
                const int waitEventTimeOutMilliseconds = 200;

                // Each pass takes two 200 ms waits, about 0.4 s, and runs mTimeOut*5/2 times. For
                // example, mTimeOut 300 gives 750 passes, about 300 s of flashing.
                for (int i = 0; i < (mTimeOut * 5 / 2); i++)
                {
                    Flash2(true);
                    // True only when Flash set the event. Flash itself restores the colors after
                    // Join, so the worker just leaves.
                    if (this.mFlashThreadEvent.WaitOne(waitEventTimeOutMilliseconds))
                        return;
                    Flash2(false);
                    if (this.mFlashThreadEvent.WaitOne(waitEventTimeOutMilliseconds))
                        return;
                }

                // Reached when the loop runs out. This sends the stop from the worker thread, and
                // mFlashing stays true, so OnDrawNode keeps using mBackColor, which Flash2(false)
                // has reset to the tree's colors.
                Flash2(false);
                SendIdMessage(false);
            }

            private delegate void FlashDelegate(Boolean flash);

            /// <summary>
            /// Sets the colors OnDrawNode uses for this node, then invalidates the tree to force a
            /// repaint. Calls from the worker are posted to the UI thread.
            /// </summary>
            private void Flash2(Boolean flash)
            {
                if (mNode.TreeView.InvokeRequired)
                {
                    FlashDelegate del = new FlashDelegate(Flash2);
                    // Posted, not waited for: Flash() joins this thread on the UI thread.
                    mNode.TreeView.BeginInvoke(del, new object[] { flash });
                    return;
                }

                if (flash)
                {
                    mForeColor = Color.Black;
                    mBackColor = Color.Yellow;
                }
                else
                {
                    // Copies the tree's own colors so the node looks normal while mFlashing is
                    // still true.
                    mForeColor = mNode.TreeView.ForeColor;
                    mBackColor = mNode.TreeView.BackColor;
                }
                mNode.TreeView.Invalidate();
            }

            /// <summary>
            /// Sends IdentifyStart with mTimeOut, or IdentifyStop. On a ComLinkException it shows
            /// the error text and returns false. Any other exception is not caught here.
            /// </summary>
            private Boolean SendIdMessage(Boolean start)
            {
                String host = mNode.Address;
                String message;

                try
                {
                    if (start)
                        ComLink.IdentifyStart(host, Convert.ToInt32(mNode.Port), mTimeOut);
                    else
                        ComLink.IdentifyStop(host, Convert.ToInt32(mNode.Port));
                    return true;
                }
                catch (ComLinkException exc)
                {
                    // The text is the result's own string, then one added sentence for each entry
                    // that reports identification as not supported or not implemented.
                    message = exc.HoiResult.ToString();
                    message += "\n";
                    foreach (HcResultEx result in exc.HoiResult)
                    {
                        switch (result.Result)
                        {
                            case HcResult.ComLinkIdentificationNotSupported:
                                message += "\n";
                                message += "This instrument does not support this feature.";
                                break;
                            case HcResult.ComLinkIdentificationNotImplemented:
                                message += "\n";
                                message += "This instrument has not implemented this feature.";
                                break;
                        }
                    }

                    MessageBox.Show(message, Application.ProductName);

                    return false;
                }
            }
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Raises DiscoveryEvent, handled by OnDiscoveryEvent. Disposed in Dispose.
        /// </summary>
        private Discovery.ResourceBrowser mResourceBrowser;

        // Default discovery time in seconds.
        const UInt16 mDefaultDiscoverTime = 5;
        /// <summary>
        /// Set from the tree's selection. It is null when the root or a type group is selected, and
        /// the public properties read it.
        /// </summary>
        private HostTreeViewNode mSelectedHost;
        /// <summary>
        /// Identify sessions from OnIdentifyStart. Their workers are aborted when the dialog closes
        /// or on a new discovery, and an entry is removed when Identify Stop succeeds.
        /// </summary>
        private List<FlashTreeItemContainer> mFlashNodes;
        /// <summary>
        /// Hosts with identification running. OnSelectHost uses it to enable the Identify Stop
        /// button.
        /// </summary>
        private List<HostTreeViewNode> mIdInProgressList;
        /// <summary>
        /// Root node. Type group nodes sit under it, and host nodes under those.
        /// </summary>
        private System.Windows.Forms.TreeNode mDiscoveredInstruments = new TreeNode("Discovered Instruments");
        private UInt16 mDiscoverTime;
        /// <summary>
        /// Instrument types to show. If it is empty, or holds "" or "*", every type is shown.
        /// </summary>
        List<String> mFilterList = new List<String>();

        /// <summary>
        /// filterList is split on '|'. For example, "A|B" gives the filters A and B, while
        /// string.Empty gives the single entry "", which accepts every type. With discoverOnShow
        /// true, discovery starts on a background thread.
        /// </summary>
        public DiscoveryUiDialog(bool discoverOnShow, string filterList)
        {
            InitializeComponent();

            mDiscoverTime = mDefaultDiscoverTime;
            mIdInProgressList = new List<HostTreeViewNode>();
            mFlashNodes = new List<FlashTreeItemContainer>();
            mTreeView.Nodes.Add(mDiscoveredInstruments); 
            mResourceBrowser = new Discovery.ResourceBrowser();
            mResourceBrowser.DiscoveryEvent += OnDiscoveryEvent;

            if (filterList != null)
            {
                String[] filters;
                filters = filterList.Split('|');
                foreach (String filter in filters)
                    mFilterList.Add(filter);
            }
            
            if(discoverOnShow)
            {
                Thread discoverThread = new Thread(DiscoverThread);
                discoverThread.Name = "DiscoverThread";
                discoverThread.Start();
            }
        }

        /// <summary>
        /// Stops the running flash workers so they don't post repaints to a closing tree. No stop
        /// messages are sent.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            foreach (FlashTreeItemContainer flashNode in mFlashNodes)
                flashNode.Terminate();

            base.OnClosing(e);
        }

        void DiscoverThread()
        {
            // Once we enter this thread we need to wait until the main form
            // wraps up its constructor and has a chance to begin its message
            // pump. Instead of synchronizing at this point to make sure the
            // form is really started. We'll just sleep for a short while.
            Thread.Sleep(1000); 

            // OnDiscover moves itself onto the UI thread with Invoke.
            this.OnDiscover();
        }

        /// <summary>
        /// Uses Invoke, not BeginInvoke, so the browser's thread waits while each event is handled.
        /// Started disables the controls and Ended enables them again. Only an event with neither
        /// flag set adds an instrument.
        /// </summary>
        void OnDiscoveryEvent(Object sender, DiscoveryEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<DiscoveryEventArgs>(OnDiscoveryEvent), sender, e);
                return;
            }

            if (e.Started)
            {
                mControlPanel.Enabled = false;
            }
            else if (e.Ended)
            {
                mControlPanel.Enabled = true;
            }
            else if (e.Instrument != null)
            {
                InsertHost(new HostTreeViewNode(e.Instrument));
            }
        }
        private delegate void OnDiscoverCallBack();
 

        /// <summary>
        /// Drops instruments whose Type is not in a non-empty filter. For example, filters ["A"]
        /// with Type "B" adds nothing.
        /// </summary>
        private void InsertHost(HostTreeViewNode node)
        {
            if ((mFilterList.Count == 0) || mFilterList.Contains("") || mFilterList.Contains("*") || mFilterList.Contains(node.Type)) 
            {

                Boolean found = false;
                foreach (TreeNode topLevelNode in mDiscoveredInstruments.Nodes) 
                {
                    if (topLevelNode.Text == node.Text) 
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    // Finds the group node whose Text is the type. The first "A" instrument
                    // creates an "A" group, and later "A" instruments go under it.
                    TreeNode nd = null;
                    foreach (TreeNode eachNode in mDiscoveredInstruments.Nodes)
                    {
                        if (eachNode.Text == node.Type)
                        {
                            nd = eachNode;
                            break;
                        }
                    }
                    if (nd == null)
                    {
                        nd = mDiscoveredInstruments.Nodes.Add(node.Type);
                    }
                    nd.Nodes.Add(node);
                    // Expands the tree so each new host is visible at once.
                    mDiscoveredInstruments.ExpandAll();
                }
            }
        }

        private void OnOK(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the Discover button's handler through PerformClick, so a start on a background
        /// thread goes the same way as a user click. The lists are replaced before that handler
        /// runs.
        /// </summary>
        private void OnDiscover()
        {
            if (mDiscoverBtn.InvokeRequired)
            {
                OnDiscoverCallBack invoker = new OnDiscoverCallBack(this.OnDiscover);
                Invoke(invoker);
                return;
            }
            mIdInProgressList = new List<HostTreeViewNode>();
            mFlashNodes = new List<FlashTreeItemContainer>();
            mDiscoverBtn.PerformClick();
        }

        /// <summary>
        /// Clears earlier results and starts a new discovery. The results arrive later through
        /// OnDiscoveryEvent.
        /// </summary>
        private void OnDiscover(object sender, EventArgs e)
        {
            try
            {
                // Stops flash threads that are still running so that they do not invoke on the tree
                // view of nodes that leave the tree here.
                foreach (FlashTreeItemContainer flashNode in mFlashNodes)
                    flashNode.Terminate();
                mDiscoveredInstruments.Nodes.Clear();
                // Selecting the root raises AfterSelect, so OnSelectHost clears mSelectedHost and
                // disables Identify Start.
                mTreeView.SelectedNode = mDiscoveredInstruments;

                // An empty host box uses the overload without a host. Otherwise discovery is aimed
                // at the typed host.
                if (mHostList.Text.Length == 0)
                    mResourceBrowser.Discover((int)mPort.Value, mDiscoverTime);
                else
                    mResourceBrowser.Discover(mHostList.Text, (int)mPort.Value, mDiscoverTime);
            }
            catch (Quasavel.Components.TransportLayer.Discovery.DiscoveryException)
            {
                MessageBox.Show("Unable to start the discovery server.");
                return;
            }
        }

        public string Type
        {
            get 
            {
                if(mSelectedHost != null)
                    return mSelectedHost.Type;
                else
                    return String.Empty;
             }
        }
        /// <summary>
        /// Falls back to the address when the instrument reports an empty host name, so a selected
        /// host always yields a name or an address.
        /// </summary>
        public string HostName
        {
            get
            {
                if(mSelectedHost != null)
                {
                    if(mSelectedHost.HostName == String.Empty)
                        return mSelectedHost.Address;
                    return mSelectedHost.HostName;
                }

                return String.Empty;
            }
        }
        public string Address
        {
            get
            {
                if(mSelectedHost != null)
                    return mSelectedHost.Address;
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// Returns -1 when no host is selected.
        /// </summary>
        public int Port
        {
            get
            {
                if (mSelectedHost != null)
                    return System.Convert.ToInt32(mSelectedHost.Port);
                else
                    return -1;
            }
        }

        public string Location
        {
            get
            {
                if(mSelectedHost != null)
                    return mSelectedHost.Location;
                else
                    return String.Empty;
            }
        }

        public string Comment
        {
            get
            {
                if (mSelectedHost != null)
                    return mSelectedHost.Comment;
                else
                    return String.Empty;
            }
        }

        public string InstrumentID
        {
            get
            {
                if (mSelectedHost != null)
                    return mSelectedHost.InstrumentID;
                else
                    return String.Empty;
            }
        }

        /// <summary>
        /// The exact type check means type groups and the root count as no selection. Identify Stop
        /// is enabled only for a host whose identification is running.
        /// </summary>
        private void OnSelectHost(object sender, TreeViewEventArgs e)
        {
            if (e.Node.GetType() == typeof(HostTreeViewNode))
                mSelectedHost = (HostTreeViewNode)e.Node;
            else
                mSelectedHost = null;

            this.mIdStartBtn.Enabled = mSelectedHost != null;
            this.mIdStopBtn.Enabled = mIdInProgressList.Contains(mSelectedHost);
        }

        /// <summary>
        /// Takes the selection, then clicks OK, which closes the dialog with DialogResult.OK.
        /// </summary>
        private void OnDoubleClick(object sender, EventArgs e)
        {
            if (mTreeView.SelectedNode.GetType() == typeof(HostTreeViewNode))
                mSelectedHost = (HostTreeViewNode)mTreeView.SelectedNode;
            else
                mSelectedHost = null;

            mOK.PerformClick();
        }

        /// <summary>
        /// mIdTime allows 1 to 120 minutes, which is 60 to 7200 seconds and fits in a ushort. The
        /// default of 5 gives 300 s. The container is added to mFlashNodes even if the start fails.
        /// </summary>
        private void OnIdentifyStart(object sender, EventArgs e)
        {
            const int SecondsPerMinute = 60;

            FlashTreeItemContainer cont = new FlashTreeItemContainer(mSelectedHost, (ushort)(mIdTime.Value*SecondsPerMinute));
            mFlashNodes.Add(cont);
            if (cont.Flash())
            {
                if (!mIdInProgressList.Contains(mSelectedHost))
                    mIdInProgressList.Add(mSelectedHost);

                mIdStopBtn.Enabled = true;
            }
        }

        /// <summary>
        /// Toggles the first container for the selected host. The break right after Remove ends the
        /// foreach before the changed list is enumerated again.
        /// </summary>
        private void OnIdentifyStop(object sender, EventArgs e)
        {
            this.mIdInProgressList.Remove(mSelectedHost);
            foreach (FlashTreeItemContainer cont in mFlashNodes)
            {
                if (mSelectedHost == cont.mNode)
                {
                    if (cont.Flash())
                    {
                        this.mFlashNodes.Remove(cont);
                        this.mIdStopBtn.Enabled = false;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// The tree uses OwnerDrawText, so this paints each node's text area. A flashing node's
        /// colors win over the selection colors, and those win over the tree's defaults. Any
        /// non-null Tag must be a FlashTreeItemContainer.
        /// </summary>
        private void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            SolidBrush brsh;
            FlashTreeItemContainer node;

            Rectangle rect = e.Bounds;

            if (rect.X > -1)    // Because rect.X = -1 in New TreeView Root node
            {
                brsh = new SolidBrush(e.Node.TreeView.BackColor);

                node = (FlashTreeItemContainer)e.Node.Tag;
                if (node != null && node.mFlashing)
                    brsh.Color = node.mBackColor;
                else if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
                    brsh.Color = SystemColors.Highlight;
                else
                    brsh.Color = e.Node.TreeView.BackColor;

                e.Graphics.FillRectangle(brsh, e.Bounds);


                if (node != null && node.mFlashing)
                    brsh.Color = node.mForeColor;
                else if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
                    brsh.Color = SystemColors.HighlightText;
                else
                    brsh.Color = e.Node.TreeView.ForeColor;

                e.Graphics.DrawString(e.Node.Text, e.Node.TreeView.Font, brsh, e.Bounds.Location);

                brsh.Dispose();
            }
        }

        #region Properties

        /// <summary>
        /// Seconds passed to each Discover call. The default is 5.
        /// </summary>
        public ushort DiscoverTime
        {
            set { mDiscoverTime = value; }
            get { return mDiscoverTime; }
        }

        #endregion

        /// <summary>
        /// The resource browser is disposed whatever the value of disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            mResourceBrowser.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Port allows 1 to 65535 with a default of 2000, and the identify time allows 1 to 120
        /// minutes with a default of 5. The tree is owner-drawn and wires DrawNode, DoubleClick and
        /// AfterSelect to this form.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mControlPanel = new System.Windows.Forms.Panel();
            this.mDiscoverBtn = new System.Windows.Forms.Button();
            this.mIdStopBtn = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.mIdStartBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.mIdTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.mPort = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.mHostList = new System.Windows.Forms.ComboBox();
            this.mTreeView = new System.Windows.Forms.TreeView();
            this.mOK = new System.Windows.Forms.Button();
            this.mUseHostName = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.mControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mIdTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPort)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.mControlPanel);
            this.groupBox2.Controls.Add(this.mTreeView);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(546, 328);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quasavel Instrument Discovery";
            // 
            // mControlPanel
            // 
            this.mControlPanel.Controls.Add(this.mDiscoverBtn);
            this.mControlPanel.Controls.Add(this.mIdStopBtn);
            this.mControlPanel.Controls.Add(this.label2);
            this.mControlPanel.Controls.Add(this.mIdStartBtn);
            this.mControlPanel.Controls.Add(this.label1);
            this.mControlPanel.Controls.Add(this.mIdTime);
            this.mControlPanel.Controls.Add(this.label3);
            this.mControlPanel.Controls.Add(this.mPort);
            this.mControlPanel.Controls.Add(this.label4);
            this.mControlPanel.Controls.Add(this.mHostList);
            this.mControlPanel.Location = new System.Drawing.Point(6, 19);
            this.mControlPanel.Name = "mControlPanel";
            this.mControlPanel.Size = new System.Drawing.Size(534, 61);
            this.mControlPanel.TabIndex = 7;
            // 
            // mDiscoverBtn
            // 
            this.mDiscoverBtn.Location = new System.Drawing.Point(419, 3);
            this.mDiscoverBtn.Name = "mDiscoverBtn";
            this.mDiscoverBtn.Size = new System.Drawing.Size(112, 23);
            this.mDiscoverBtn.TabIndex = 0;
            this.mDiscoverBtn.Text = "Discover";
            this.mDiscoverBtn.UseVisualStyleBackColor = true;
            this.mDiscoverBtn.Click += new System.EventHandler(this.OnDiscover);
            // 
            // mIdStopBtn
            // 
            this.mIdStopBtn.Enabled = false;
            this.mIdStopBtn.Location = new System.Drawing.Point(134, 32);
            this.mIdStopBtn.Name = "mIdStopBtn";
            this.mIdStopBtn.Size = new System.Drawing.Size(85, 23);
            this.mIdStopBtn.TabIndex = 6;
            this.mIdStopBtn.Text = "Identify Stop";
            this.mIdStopBtn.UseVisualStyleBackColor = true;
            this.mIdStopBtn.Click += new System.EventHandler(this.OnIdentifyStop);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Host:";
            // 
            // mIdStartBtn
            // 
            this.mIdStartBtn.Enabled = false;
            this.mIdStartBtn.Location = new System.Drawing.Point(42, 32);
            this.mIdStartBtn.Name = "mIdStartBtn";
            this.mIdStartBtn.Size = new System.Drawing.Size(85, 23);
            this.mIdStartBtn.TabIndex = 6;
            this.mIdStartBtn.Text = "Identify Start";
            this.mIdStartBtn.UseVisualStyleBackColor = true;
            this.mIdStartBtn.Click += new System.EventHandler(this.OnIdentifyStart);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(239, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Port:";
            // 
            // mIdTime
            // 
            this.mIdTime.Location = new System.Drawing.Point(274, 35);
            this.mIdTime.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.mIdTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mIdTime.Name = "mIdTime";
            this.mIdTime.Size = new System.Drawing.Size(87, 20);
            this.mIdTime.TabIndex = 5;
            this.mIdTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(239, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Time:";
            // 
            // mPort
            // 
            this.mPort.Location = new System.Drawing.Point(274, 6);
            this.mPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.mPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mPort.Name = "mPort";
            this.mPort.Size = new System.Drawing.Size(87, 20);
            this.mPort.TabIndex = 5;
            this.mPort.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(367, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Minutes";
            // 
            // mHostList
            // 
            this.mHostList.FormattingEnabled = true;
            this.mHostList.Location = new System.Drawing.Point(42, 5);
            this.mHostList.Name = "mHostList";
            this.mHostList.Size = new System.Drawing.Size(177, 21);
            this.mHostList.TabIndex = 4;
            // 
            // mTreeView
            // 
            this.mTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mTreeView.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawText;
            this.mTreeView.FullRowSelect = true;
            this.mTreeView.HideSelection = false;
            this.mTreeView.Location = new System.Drawing.Point(6, 86);
            this.mTreeView.Name = "mTreeView";
            this.mTreeView.ShowNodeToolTips = true;
            this.mTreeView.Size = new System.Drawing.Size(534, 236);
            this.mTreeView.TabIndex = 2;
            this.mTreeView.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.OnDrawNode);
            this.mTreeView.DoubleClick += new System.EventHandler(this.OnDoubleClick);
            this.mTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnSelectHost);
            // 
            // mOK
            // 
            this.mOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mOK.Location = new System.Drawing.Point(483, 349);
            this.mOK.Name = "mOK";
            this.mOK.Size = new System.Drawing.Size(75, 23);
            this.mOK.TabIndex = 11;
            this.mOK.Text = "OK";
            this.mOK.UseVisualStyleBackColor = true;
            this.mOK.Click += new System.EventHandler(this.OnOK);
            // 
            // mUseHostName
            // 
            this.mUseHostName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mUseHostName.AutoSize = true;
            this.mUseHostName.Checked = true;
            this.mUseHostName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mUseHostName.Location = new System.Drawing.Point(18, 353);
            this.mUseHostName.Name = "mUseHostName";
            this.mUseHostName.Size = new System.Drawing.Size(97, 17);
            this.mUseHostName.TabIndex = 12;
            this.mUseHostName.Text = "Use host name";
            this.mUseHostName.UseVisualStyleBackColor = true;
            // 
            // DiscoveryUiDialog
            // 
            this.AcceptButton = this.mOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 382);
            this.Controls.Add(this.mUseHostName);
            this.Controls.Add(this.mOK);
            this.Controls.Add(this.groupBox2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiscoveryUiDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Quasavel Instrument Discovery Control";
            this.groupBox2.ResumeLayout(false);
            this.mControlPanel.ResumeLayout(false);
            this.mControlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mIdTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPort)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button mDiscoverBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TreeView mTreeView;
        private System.Windows.Forms.Button mOK;
        private System.Windows.Forms.ComboBox mHostList;
        private System.Windows.Forms.CheckBox mUseHostName;
        private System.Windows.Forms.NumericUpDown mPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button mIdStopBtn;
        private System.Windows.Forms.Button mIdStartBtn;
        private System.Windows.Forms.NumericUpDown mIdTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel mControlPanel;
    }
}
