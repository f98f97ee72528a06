/*
 * Finds the CPU objects of a connected instrument that can take firmware, reads each one's
 * version, boot state and download parameters, and sends a firmware file to a chosen CPU in chunks
 * on a worker thread, reporting progress as Download events through SendEvent. There are two ways
 * to enumerate. The full walk visits every subobject recursively. The fast path uses module, node
 * and CPU lists instead. Both append to mDownloadMembers.mDownloadInfoList, which every entry
 * point replaces first and the list-returning variants read back. InitiateDownload expects a
 * DownloadInfo from that enumeration with FileName set: it clears the target's memory, subscribes
 * DownloadMonitor and starts DownloadFileThread, which waits on mDownloadEvent, sends the data and
 * then commit or abort, and finally either reconnects or waits for the target's transition.
 * CancelDownload only changes shared state, which the send loop reads between chunks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Threading;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.DorvaZa;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.Canalyzer.Net;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    [ComVisible(true)]
    [GuidAttribute("D369D97E-9309-490C-ACDA-852BCF114EDB")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class ComLink : IComLink, IDisposable
    {
        /// <summary>
        /// Milliseconds Reconnect sleeps after closing the link and again after each failed connect
        /// attempt.
        /// </summary>
        private const int mRegistrationProtocolTimeout = 5000;
        /// <summary>
        /// Base delay in milliseconds: GetCpuVersion sleeps (i + 1) times this on a not-ready reply
        /// (1000, then 2000, then 3000 ms), and Reconnect's serial path polls Connected at this
        /// interval.
        /// </summary>
        private const int mWaitTime = 1000;
        /// <summary>
        /// True from the start of DownloadFileThread until its send and complete phases end; read
        /// through Downloading.
        /// </summary>
        private bool mDownloading;
        /// <summary>
        /// Set only while one of the two EnumerateDownloadableObjects entry points runs, and
        /// cleared in their finally blocks even when enumeration throws.
        /// </summary>
        private bool mEnumeratingForDownload;
        private ObjectInformation mObjectTree;
        internal RootObject mLocalRoot;
        private RemoteInstrument mRemoteInstrument;
        private Thread mKeepAliveThread;
        private ManualResetEvent mKeepAliveThreadTerminateEvent;
        private IpInterfaceEx mIpInterface;
        private SerialProtocol0InterfaceEx mSerialInterface;
        private CanProtocol0InterfaceEx mCanInterface;
        private ManualResetEvent mRegisteredEvent;
        private bool mConnected;
        private bool mConnecting;
        private bool mClosing;
        internal Guid mGuid;
        private bool mExitContext;
        private Quasavel.Components.TransportLayer.Protocols.Transport mTransport;
        private ICommunication mCommunication;
        private Quasavel.Components.TransportLayer.Protocols.ConnectionProtocol2 mConnection2;
        private Quasavel.Components.TransportLayer.Protocols.HarpProtocol2 mHarp2;
        private HoiProtocol2Ex mHoi2;
        private RegistrationProtocol2Ex mRegistration2;
        /// <summary>
        /// InitiateDownload adds DownloadMonitor to this delegate, and every exit path of the
        /// download removes it again.
        /// </summary>
        private EventHandler<ComLinkEventArgs> OnComLinkEvent;
        private EventHandler<TcpConnectionEventArgs> OnRemoteConnectionEvent;
        private EventHandler<ConnectionEventArgs> OnConnectionStateChange;
        private EventHandler<ConnectionEventArgs> OnNonConnectionStateChange;
        private bool mCloseComLinkLoggerConnection;

        // timeout data members
        private CachedConnectionSettings mCachedConnectionSettings;
        private int mMaximumConnectionTime;
        private int mRemainingConnectionTime;

        //log data members
        internal ComLinkLoggerClient mLogger;
        private Statistics mStatistics;

        #region FirmwareEvents
        //Firmware Events
        List<ComLinkEventArgs> mEvents;
        Thread mFirmwareEventThread;
        FirmwareEventThreadEvent mThreadEvent;
        #endregion FirmwareEvents

        #region Download
        //Download
        bool mSystemController = false;
        #endregion Download

        /// <summary>
        /// Enumerates the object added into the tag property of the returned TreeNode 
        /// are DownloadInfo structures
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ComLinkException"> thrown if error occurs</exception>
        /// <remarks>
        /// Only objects that are "cpus" will have the download information
        /// </remarks>
        public System.Windows.Forms.TreeNode EnumerateDownloadableObjects()
        {
            // When not connected this returns null without replacing mDownloadMembers, so callers
            // must check for null.
            if (!(this.Connected))
                return null;

            // A fresh DownloadMembers means the info list holds only the CPUs found by this walk;
            // EnumerateObject appends one entry per CPU it reaches.
            mDownloadMembers = new DownloadMembers();

            HarpAddress address = new HarpAddress(FirmwareConstants2.RootObject);

            try
            {
                mEnumeratingForDownload = true;
                return this.EnumerateObject(address, null);
            }
            catch (ComLinkException exception)
            {
                // ComLinkExceptions are rethrown as they are; any other failure is wrapped with a
                // ComLinkDownloadException result against the local root address.
                throw exception;
            }
            catch (Exception exception)
            {
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkDownloadException), exception);
            }
            finally
            {
                mEnumeratingForDownload = false;
            }
        }

        /// <summary>
        /// Alternate method to find the list of module cpu versions, use GetModuleVersions(module address) 
        /// instead for b etter performance.
        /// </summary>
        /// <returns></returns>
        [ComVisible(false)]
        public List<DownloadInfo> EnumerateDownloadableObjects2()
        {
            // The returned tree is discarded; only the list filled as a side effect of the walk is
            // returned.
            EnumerateDownloadableObjects();
            return mDownloadMembers.mDownloadInfoList;
        }

        /// <summary>
        /// Enumerates the object with te exception of node cpus, added into the tag property of the returned TreeNode are
        /// DownloadInfo structures.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="ComLinkException"> thrown if error occurs</exception>
        /// <remarks>
        /// Only objects that are "cpus" will have the download information
        /// This method returns an incomplete list of module cpus
        /// </remarks>
        [ComVisible(false)]
        public System.Windows.Forms.TreeNode EnumerateDownloadableObjectsFast()
        {
            if (!(this.Connected))
                return null;

            mDownloadMembers = new DownloadMembers();

            HarpAddress address = new HarpAddress(FirmwareConstants2.RootObject);

            try
            {
                mEnumeratingForDownload = true;
                // Uses the non-recursive traversal, which asks for module, node and CPU lists
                // instead of visiting every subobject.
                return EnumerateObjectFast(address, null);
            }
            catch (ComLinkException exception)
            {
                throw exception;
            }
            catch (Exception exception)
            {
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkDownloadException), exception);
            }
            finally
            {
                mEnumeratingForDownload = false;
            }
        }

        /// <summary>
        /// Alternate method to find the list of module versions. This method will not return node cpu objects.
        /// </summary>
        /// <returns>List of DownloadInfo</returns>
        [ComVisible(false)]
        public List<DownloadInfo> EnumerateDownloadableObjectsFast2()
        {
            // As with EnumerateDownloadableObjects2, the tree is thrown away and the list built
            // during the fast traversal is returned.
            EnumerateDownloadableObjectsFast();
            return mDownloadMembers.mDownloadInfoList;
        }

        /// <summary>
        /// Depth-first walk that reads each object's name, attaches its node under parentNode, adds
        /// download info for CPU objects, and then recurses into every subobject index; it returns
        /// the node for address with its whole subtree.
        /// </summary>
        private TreeNode EnumerateObject(HarpAddress address, TreeNode parentNode)
        {
            ObjectInformation information = GetObjectName(address);
            TreeNode node = new TreeNode(information.Name);
            // The node is attached before its children are visited so that node.Parent is already
            // set when the expansion loop below climbs the ancestors.
            if (parentNode != null)
            {
                parentNode.Nodes.Add(node);
            }

            // Only objects whose ID is a CPU ID are queried for download info and styled; all
            // other objects become plain name nodes.
            if (FirmwareConstants2.ObjectIds.IsCpuId(address.ObjectID))
            {
                DownloadInfo info = GetDownloadInfo(address, node.Text);
                // A CPU at the root of the walk has no parent node, so its ParentObjectName is
                // left unset.
                if (parentNode != null)
                    info.ParentObjectName = parentNode.Text;

                node.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
                // A CPU that is in boot mode gets an orange background; a CPU running its
                // application gets green text.
                if (info.InBoot)
                    node.BackColor = System.Drawing.Color.Orange;
                else
                    node.ForeColor = System.Drawing.Color.Green;
                // The version is appended after GetDownloadInfo has stored the bare name as
                // ObjectName, so the stored name does not include the version.
                node.Text = node.Text + " " + info.Version;
                node.Tag = info;
                mDownloadMembers.mDownloadInfoList.Add(info);

                // Expands every ancestor up to the root so that each CPU node is visible when the
                // tree is shown.
                TreeNode parent = node.Parent;
                while (parent != null)
                {
                    parent.Expand();
                    parent = parent.Parent;
                }
            }

            // Subobject indexes run from 0 to NumberOfSubobjects - 1. A failure while looking up
            // one subobject or walking its subtree is swallowed, so its siblings are still visited
            // and the failing branch is either missing or only partly built.
            for (ushort u = 0; u < information.NumberOfSubobjects; u += 1)
            {
                try
                {
                    HarpAddress subAddress = GetSubobjectInformation(address, u);
                    EnumerateObject(subAddress, node);
                }
                catch (Exception) { }
            }
            return node;
        }

        /// <summary>
        /// Non-recursive traversal. The node for address gets its own CPUs and the CPUs found on
        /// other nodes; then each module from GetModules, except this address and global objects,
        /// gets a child node filled the same way.
        /// </summary>
        private TreeNode EnumerateObjectFast(HarpAddress address, TreeNode parentNode)
        {
            ObjectInformation information = GetObjectName(address);
            TreeNode node = new TreeNode(information.Name);
            if (parentNode != null)
            {
                parentNode.Nodes.Add(node);
            }

            // GetCpuObjects returns detail nodes that are not yet attached, which AddRange
            // attaches. GetNodeCpuObjects attaches CPU nodes it finds directly to the parent and
            // returns only its grouping nodes.
            node.Nodes.AddRange(GetCpuObjects(address, node));
            node.Nodes.AddRange(GetNodeCpuObjects(address, node));

            ObjectInformation[] modules = GetModules();
            foreach (ObjectInformation info in modules)
            {
                // The address itself is skipped because the nodes above already cover it; global
                // objects are left out entirely.
                if (address != info.Address && info.Type != ObjectType.GlobalObject)
                {
                    information = GetObjectName(info.Address);
                    TreeNode moduleNode = new TreeNode(information.Name);
                    node.Nodes.Add(moduleNode);
                    moduleNode.Nodes.AddRange(GetCpuObjects(info.Address, moduleNode));
                    moduleNode.Nodes.AddRange(GetNodeCpuObjects(info.Address, moduleNode));
                }
            }
            return node;
        }

        /// <summary>
        /// For each entry from GetNodes(address) on a different module or node, an entry whose ID
        /// is a CPU ID is added as a details node straight under parentNode. An entry on another
        /// node ID becomes a group node holding that node's CPUs. The returned array contains only
        /// these group nodes.
        /// </summary>
        private TreeNode[] GetNodeCpuObjects(HarpAddress address, TreeNode parentNode)
        {
            List<TreeNode> nodes = new List<TreeNode>();
            // Any exception ends the scan early; the group nodes collected so far are still
            // returned, and any CPU info already added stays in the shared list.
            try
            {
                ObjectInformation[] nodesNodes = GetNodes(address);
                foreach (ObjectInformation node in nodesNodes)
                {
                    // Entries on the same module and node as address are skipped, because the
                    // caller gathers those through GetCpuObjects.
                    if ((node.Address.ModuleID != address.ModuleID) || (node.Address.NodeID != address.NodeID))
                    {
                        // With a null parentNode, as in GetModuleVersions, the details node is
                        // dropped, but GetCpuDetails has already recorded its info in the list.
                        if (FirmwareConstants2.ObjectIds.IsCpuId(node.Address.ObjectID))
                        {
                            TreeNode cpuNode = GetCpuDetails(node, node.Name);
                            if (parentNode != null)
                                parentNode.Nodes.Add(cpuNode);
                        }

                        // Grouping happens only when the NodeID differs; an entry on another
                        // module with the same NodeID contributes only through the CPU check
                        // above.
                        if (node.Address.NodeID != address.NodeID)
                        {
                            TreeNode newNode = new TreeNode(node.Name);
                            nodes.Add(newNode);
                            TreeNode[] newNodes = GetCpuObjects(node.Address, newNode);
                            // The group node is added first and removed again if it found no CPUs,
                            // so only groups with at least one CPU are returned.
                            if (newNodes.Length > 0)
                                newNode.Nodes.AddRange(newNodes);
                            else
                                nodes.Remove(newNode);
                        }
                    }
                }
            }
            catch (Exception) { }
            return nodes.ToArray();
        }

        /// <summary>
        /// Builds a details node for each CPU at address; parentNode supplies only the parent name
        /// and must not be null, because the exception from a null would be caught and produce a
        /// partial or empty result.
        /// </summary>
        private TreeNode[] GetCpuObjects(HarpAddress address, TreeNode parentNode)
        {
            List<TreeNode> cpuNodes = new List<TreeNode>();
            try
            {
                // When the NodeID passes IsDacId, that node's Master object is taken as its only
                // CPU instead of querying the CPU list.
                if (FirmwareConstants2.ObjectIds.IsDacId(address.NodeID))
                {
                    ObjectInformation node = GetObjectName(new HarpAddress(address.ModuleID, address.NodeID, FirmwareConstants2.ObjectIds.Master));
                    // Throwing here uses the catch below as the exit, so an invalid Master object
                    // gives an empty array.
                    if (!node.IsValid)
                        throw new Exception();
                    return new TreeNode[] { GetCpuDetails(node, parentNode.Text) };
                }
                else
                {
                    // Each CPU reported at address gets a details node, and through GetCpuDetails
                    // also an entry in the shared list; an exception stops the loop and keeps what
                    // was built so far.
                    ObjectInformation[] nodes = GetCpuObjects(address);
                    foreach (ObjectInformation node in nodes)
                    {
                        cpuNodes.Add(GetCpuDetails(node, parentNode.Text));
                    }
                }
            }
            catch (Exception) { }
            return cpuNodes.ToArray();
        }

        /// <summary>
        /// Builds one CPU node with the same styling as EnumerateObject and appends its info to the
        /// shared list. Every call adds an entry, so asking for the same CPU twice gives duplicate
        /// entries.
        /// </summary>
        private TreeNode GetCpuDetails(ObjectInformation cpu, string parentName)
        {
            TreeNode node = new TreeNode(cpu.Name);
            DownloadInfo info = GetDownloadInfo(cpu.Address, node.Text);
            info.ParentObjectName = parentName;
            node.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            if (info.InBoot)
                node.BackColor = System.Drawing.Color.Orange;
            else
                node.ForeColor = System.Drawing.Color.Green;
            node.Text = node.Text + " " + info.Version;
            node.Tag = info;
            mDownloadMembers.mDownloadInfoList.Add(info);
            return node;
        }

        /// <summary>
        /// Replaces the shared list, adds each CPU at address, then adds the CPUs found on other
        /// nodes, and returns only the list; the tree nodes built along the way are discarded.
        /// Exceptions from the first loop reach the caller, while GetNodeCpuObjects swallows its
        /// own.
        /// </summary>
        public DownloadInfo[] GetModuleVersions(HarpAddress address)
        {
            mDownloadMembers = new DownloadMembers();

            ObjectInformation[] cpuNodes = GetCpuObjects(address);
            foreach (ObjectInformation node in cpuNodes)
            {
                GetCpuDetails(node, string.Empty);
            }
            // The returned group nodes are ignored; this call is made only for the entries
            // GetCpuDetails adds to the list.
            GetNodeCpuObjects(address, null);

            return mDownloadMembers.mDownloadInfoList.ToArray();
        }

        /// <summary>
        /// Replaces the name GetDownloadInfo read from the target with the display name the caller
        /// gives, usually the tree node text.
        /// </summary>
        private DownloadInfo GetDownloadInfo(HarpAddress address, string objName)
        {
            DownloadInfo downloadInfo = GetDownloadInfo(address);
            downloadInfo.ObjectName = objName;
            return downloadInfo;
        }

        /// <summary>
        /// Queries the target in this order: name, version with retries, boot state, buffer size
        /// and file filter, and finally the disconnect flag taken from the object ID. It uses the
        /// query timeout in mDownloadMembers, so that object must already exist.
        /// </summary>
        public DownloadInfo GetDownloadInfo(HarpAddress address)
        {
            DownloadInfo downloadInfo = new DownloadInfo();
            downloadInfo.Address = address;

            ObjectInformation information = GetObjectName(address);
            downloadInfo.ObjectName = information.Name;

            // These status requests carry no arguments, so the same null array is passed by
            // reference to each request.
            object[] inputParameters = null;
            // The string GetCpuVersion returns is ignored; the call matters because it fills
            // Version and CpuVersion through the ref parameter.
            GetCpuVersion(ref downloadInfo, address);
            object[] returnValues = null;

            // get in boot state
            try
            {
                SendAndReceiveEx(address, FirmwareConstants2.ObjectInterfaceIds.CpuInterface, HoiPacket2Constants.Hoi2Action.StatusRequest,
                                FirmwareConstants2.CpuInterface.IsInBoot.ActionCode, ref inputParameters, out returnValues, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);
                // An invalid boot-state reply returns at once, skipping the buffer size, file
                // filter and disconnect flag queries below.
                if (!FirmwareConstants2.CpuInterface.IsInBoot.IsValidResponse(returnValues))
                    return downloadInfo;
                // A ComLinkException from the boot-state request leaves InBoot false; exceptions
                // of any other type propagate to the caller.
                downloadInfo.mInBoot = (bool)returnValues[0];
            }
            catch (ComLinkException)
            {
                // older version of firmware does not implement the IsInBoot command
                // if it throws an exception assume false
                downloadInfo.mInBoot = false;
            }

            //get buffer size and file filter
            try
            {
                SendAndReceiveEx(address, FirmwareConstants2.ObjectInterfaceIds.CpuInterface, HoiPacket2Constants.Hoi2Action.StatusRequest,
                                FirmwareConstants2.CpuInterface.DownloadInfo.ActionCode, ref inputParameters, out returnValues, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);
                // An invalid reply returns early in the same way, leaving the disconnect flag at
                // whatever value the new DownloadInfo already had.
                if (!FirmwareConstants2.CpuInterface.DownloadInfo.IsValidResponse(returnValues))
                    return downloadInfo;
                downloadInfo.BufferSize = Convert.ToInt32(returnValues[0]);
                // A ComLinkException here stores a buffer size of 0 and an empty filter, which
                // InitiateDownload then refuses.
                downloadInfo.FileFilter = Convert.ToString(returnValues[1]);
            }
            catch (ComLinkException)
            {
                // if the download information cannot be read, use empty defaults
                downloadInfo.BufferSize = 0;
                downloadInfo.FileFilter = string.Empty;
            }

            // Whether the target drops the link during a download is decided by its object ID
            // alone.
            downloadInfo.mRequiresDisconnect = FirmwareConstants2.ObjectIds.RequiresDisconnect(downloadInfo.Address.ObjectID);


            return downloadInfo;
        }

        /// <summary>
        /// Makes up to three attempts. A not-ready reply waits 1, 2 and then 3 seconds; any other
        /// ComLinkException or an invalid reply retries at once. If all three fail it returns "CPU
        /// ???" and leaves downloadInfo.Version untouched. Exceptions that are not
        /// ComLinkExceptions propagate.
        /// </summary>
        private string GetCpuVersion(ref DownloadInfo downloadInfo, HarpAddress address)
        {
            object[] inputParameters = null;

            // get the main firmware version and cpu versions
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    object[] returnValues;
                    SendAndReceiveEx(address, FirmwareConstants2.ObjectInterfaceIds.CpuInterface, HoiPacket2Constants.Hoi2Action.StatusRequest,
                                    FirmwareConstants2.CpuInterface.Version.ActionCode, ref inputParameters, out returnValues, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);
                    if (FirmwareConstants2.CpuInterface.Version.IsValidResponse(returnValues))
                    {
                        downloadInfo.Version = returnValues[0].ToString();
                        try
                        {
                            // A best-effort second query on the Version interface fills CpuVersion
                            // and is checked with the same Version response check; any failure
                            // leaves CpuVersion unset and does not cost a retry.
                            SendAndReceiveEx(address, FirmwareConstants2.ObjectInterfaceIds.Version, HoiPacket2Constants.Hoi2Action.StatusRequest,
                                            2, ref inputParameters, out returnValues, mDownloadMembers.mDownloadTimeOuts.DownloadQuerey);
                            if (FirmwareConstants2.CpuInterface.Version.IsValidResponse(returnValues))
                                downloadInfo.CpuVersion = returnValues[0].ToString();
                        }
                        catch (Exception)
                        {
                            // Supress any exceptions
                        }

                        return downloadInfo.Version;
                    }
                }
                catch (ComLinkException exception)
                {
                    // Only a first result of GenericNotReady causes a backoff sleep; other
                    // ComLinkExceptions loop again with no delay.
                    if (exception.HoiResult != null && exception.HoiResult.Count > 0 &&
                            exception.HoiResult[0].Result == HcResult.GenericNotReady)
                        Thread.Sleep((i + 1) * mWaitTime);
                }
            }
            return "CPU ???";
        }

        /// <summary>
        /// Checks the file and buffer size, works out how long to wait for the target, subscribes
        /// DownloadMonitor, clears the target's memory range and starts DownloadFileThread. It
        /// returns once the thread has started, and the rest of the download is reported only
        /// through Download events.
        /// </summary>
        public void InitiateDownload(DownloadInfo downloadInfo)
        {
            mDownloadMembers.mDownloadInfo = downloadInfo;
            mDownloadMembers.mApplicationErased = false;

            //Reset Event so not to confuse it with the transistion to a non-boot state event.  Because of the way
            //this event is captured, it is possible that it may have been set sometime after the last reset.

            mDownloadMembers.mDownloadEvent.Reset();

            // A missing file raises FileNotFoundException directly, before any state other than
            // the event reset has changed.
            if (!File.Exists(mDownloadMembers.mDownloadInfo.FileName))
            {
                throw new FileNotFoundException(string.Format("File Not Found: {0}", mDownloadMembers.mDownloadInfo.FileName));
            }

            // A target whose download information could not be read has no buffer size; it is
            // refused before its memory is cleared.
            if (mDownloadMembers.mDownloadInfo.BufferSize == 0)
            {
                throw new ComLinkException(new HoiResult(mDownloadMembers.mDownloadInfo.Address, HcResult.GenericInvalidParameter));
            }

            try
            {
                // The wait time is worked out only for targets that drop the connection; for all
                // other targets mDhcpTimeout keeps its existing value, and DownloadFileThread uses
                // it either way.
                if (mDownloadMembers.mDownloadInfo.mRequiresDisconnect)
                {
                    try
                    {
                        mDownloadMembers.mDhcpEnabled = true;
                        mDownloadMembers.mDhcpTimeout = 60000; // default to 60 seconds
                        // Over IP, the first object named "Ethernet" supplies the DHCP settings
                        // plus a 30000 ms margin, so a 60000 ms DHCP timeout gives a 90000 ms
                        // wait. If either read fails, the values set just above stay.
                        if (this.Transport == Protocols.Transport.IP)
                        {
                            ObjectInformation ethernet = GetObjects("Ethernet")[0];
                            mDownloadMembers.mDhcpEnabled = GetDhcpEnable(ethernet);
                            mDownloadMembers.mDhcpTimeout = GetDhcpTimeout(ethernet) + 30000;    //add thirty seconds to be safe
                        }
                    }
                    catch (Exception)
                    {
                        // Do nothing, defaults will be used
                    }
                }

                object[] parameters = null;
                object[] returnValues;
                mDownloadMembers.mDownloadState = DownloadState.Initiated;

                // DownloadMonitor is subscribed before ClearMemoryRange is sent so that firmware
                // events raised in response to the clear are handled.
                OnComLinkEvent += DownloadMonitor;

                SendAndReceiveEx(mDownloadMembers.mDownloadInfo.Address, FirmwareConstants2.ObjectInterfaceIds.ObjectImplementation,
                        HoiPacket2Constants.Hoi2Action.CommandRequest, FirmwareConstants2.ObjectImplementation.ClearMemoryRange.ActionCode,
                        ref parameters, out returnValues, mDownloadMembers.mDownloadTimeOuts.DownloadInitiateDownloadTimeOut);

                ComLinkEventArgs e = new ComLinkEventArgs(ComLinkEventType.Download, "Initiating firmware download");
                e.AppendEventArgument(mDownloadMembers.mDownloadState);
                SendEvent(e);
            }
            catch (ComLinkException comLinkException)
            {
                // Both failure paths unsubscribe the monitor and set the state back to None so
                // that a later attempt starts fresh; other exception types are wrapped as
                // ComLinkDownloadException.
                OnComLinkEvent -= DownloadMonitor;
                mDownloadMembers.mDownloadState = DownloadState.None;
                throw comLinkException;
            }
            catch (Exception exception)
            {
                OnComLinkEvent -= DownloadMonitor;
                mDownloadMembers.mDownloadState = DownloadState.None;
                throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(mLocalRoot.Address, HcResult.ComLinkDownloadException), exception);
            }

            Thread DownloadThread = new Thread(new ThreadStart(DownloadFileThread));
            DownloadThread.Name = "DownloadThread";
            try
            {
                DownloadThread.Start();
            }
            catch (Exception)
            {
                // If the thread cannot be started, the caller gets a Failed Download event rather
                // than an exception.
                OnComLinkEvent -= DownloadMonitor;
                ComLinkEventArgs e = new ComLinkEventArgs(ComLinkEventType.Download, "Failed to start the download thread");
                e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                e.AppendEventArgument("Failed to start the download thread.");
                SendEvent(e);
            }
        }

        /// <summary>
        /// Only sets the state. The send loop checks it before each chunk, and DownloadFileThread
        /// then aborts instead of committing.
        /// </summary>
        public void CancelDownload() { mDownloadMembers.mDownloadState = DownloadState.Canceling; }

        /// <summary>
        /// Ignores events that are not FirmwareEventArgs. Each firmware event is handed to a new
        /// helper thread so that it is not handled on the thread that raised the event.
        /// </summary>
        private void DownloadMonitor(object sender, ComLinkEventArgs e)
        {
            if (e is FirmwareEventArgs)
            {
                Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink.CeDownloadHelperThread helper = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink.CeDownloadHelperThread(this, (FirmwareEventArgs)e);
                Thread helperThread = new Thread(new ThreadStart(helper.DownloadMonitorThread));
                helperThread.Name = "DownloadMonitorThread";
                helperThread.Start();
            }
        }

        /// <summary>
        /// Runs on its own thread in stages: wait for the target, send the file chunk by chunk,
        /// send commit or abort, then either reconnect or wait for the transition, and finally
        /// report the outcome. Every path that returns unsubscribes DownloadMonitor.
        /// </summary>
        private void DownloadFileThread()
        {
            mDownloading = true;
            ComLinkEventArgs e;
            object[] parameters = null;
            object[] returnValues;

            // Waits up to mDhcpTimeout milliseconds for mDownloadEvent, which InitiateDownload
            // reset before clearing memory; a timeout sends a Failed event and ends the thread.
            bool signaled = mDownloadMembers.mDownloadEvent.WaitOne(mDownloadMembers.mDhcpTimeout, mExitContext);
            if (!signaled)
            {
                //send error message
                e = new ComLinkEventArgs(ComLinkEventType.Download, "Timeout, no response from download target");
                e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                e.AppendEventArgument("Timed out after 30 seconds while waiting on the the \"BootToRuntimeTransitioned\" event.");
                SendEvent(e);
                OnComLinkEvent -= DownloadMonitor;
                mDownloading = false;
                return;
            }

            // Starts as Abort and becomes Commit only when every chunk was sent without
            // cancellation or an exception; this value is sent to the target as the
            // DownloadComplete argument.
            DownloadCompletion completion = DownloadCompletion.Abort;
            FileStream file = null;
            try
            {
                file = new FileStream(mDownloadMembers.mDownloadInfo.FileName, FileMode.Open, FileAccess.Read);
            }
            catch (Exception exception)
            {
                //send error message
                e = new ComLinkEventArgs(ComLinkEventType.Download, exception.Message);
                e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                e.AppendEventArgument(exception.Message);
                SendEvent(e);
                OnComLinkEvent -= DownloadMonitor;
                mDownloading = false;
                return;
            }

            // Example: a 10000-byte file with BufferSize 4096 is sent as 4096, 4096 and 1808
            // bytes, with percentage events of 40, 81 and 100. An empty file sends no chunks and
            // still commits.
            long bytesLeftToDownload = file.Length;
            long fullLength = file.Length;
            long totalBytesDownloaded = 0;

            int bytesToDownload = 0;
            try
            {
                int percentage = 0;
                // Chunks are sent sequentially until the file is exhausted or CancelDownload sets
                // the state to Canceling; cancellation is only observed between chunks, never
                // during a send. If BufferSize is zero this loop never advances, so InitiateDownload
                // refuses targets whose download information could not be read.
                while (bytesLeftToDownload > 0 && mDownloadMembers.mDownloadState != DownloadState.Canceling)
                {
                    if (bytesLeftToDownload >= mDownloadMembers.mDownloadInfo.BufferSize)
                        bytesToDownload = mDownloadMembers.mDownloadInfo.BufferSize;
                    else
                        bytesToDownload = (int)bytesLeftToDownload;

                    byte[] data = new byte[bytesToDownload];
                    file.Read(data, 0, bytesToDownload);
                    parameters = new object[] { data };

                    SendAndReceiveEx(mDownloadMembers.mDownloadInfo.Address, FirmwareConstants2.ObjectInterfaceIds.ObjectImplementation,
                                    HoiPacket2Constants.Hoi2Action.CommandRequest, FirmwareConstants2.ObjectImplementation.DownloadMemoryData.ActionCode,
                                    ref parameters, out returnValues, mDownloadMembers.mDownloadTimeOuts.DownloadBuffer);

                    bytesLeftToDownload = bytesLeftToDownload - bytesToDownload;
                    totalBytesDownloaded = totalBytesDownloaded + bytesToDownload;

                    // The erase notice is sent once, after the first chunk succeeds, using the
                    // mApplicationErased flag that InitiateDownload reset.
                    if (!mDownloadMembers.mApplicationErased)
                    {
                        //send update percentage
                        e = new ComLinkEventArgs(ComLinkEventType.Download, "Target flash area erased");
                        e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Clear);
                        e.AppendEventArgument(string.Empty);
                        SendEvent(e);
                        mDownloadMembers.mApplicationErased = true;
                    }

                    // fullLength is at least 1 whenever the loop body runs, so this division never
                    // divides by zero.
                    int currentPercent = (int)(totalBytesDownloaded * 100.0 / (fullLength * 1.0));
                    // An event is sent only when the whole-number percentage changes. The stored
                    // state stays Clear, because Update is added as an argument but never assigned
                    // to the state.
                    if (percentage != currentPercent)
                    {
                        //send update percentage
                        e = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware downloading");
                        e.AppendEventArgument(DownloadState.Update);
                        e.AppendEventArgument(percentage = currentPercent);
                        SendEvent(e);
                    }
                }

                if (mDownloadMembers.mDownloadState != DownloadState.Canceling)
                    completion = DownloadCompletion.Commit;
            }
            catch (Exception exception)
            {
                //send error message
                e = new ComLinkEventArgs(ComLinkEventType.Download, exception.Message);
                e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                e.AppendEventArgument(exception.Message);
                // The type is compared exactly, so only a plain ComLinkException adds its first
                // result code to the event.
                if (exception.GetType() == typeof(ComLinkException))
                {
                    ComLinkException comLinkException = (ComLinkException)exception;
                    if (comLinkException.HoiResult != null && comLinkException.HoiResult.Count > 0)
                        e.AppendEventArgument(comLinkException.HoiResult[0].Result);
                }
                SendEvent(e);
            }

            file.Close();

            //clear reset
            mDownloadMembers.mDownloadEvent.Reset();

            // The event is reset just before DownloadComplete so that only a signal raised after
            // it counts toward the transition wait below.
            try
            {
                returnValues = null;
                // The single boolean argument tells the target to commit (true) or discard (false)
                // the data it received.
                parameters = new object[] { completion == DownloadCompletion.Commit };
                //Side note: if this completion is an abort, the firmware is timing out, not ComLink, so there is no need for
                //a catch for a timeout exception
                SendAndReceiveEx(mDownloadMembers.mDownloadInfo.Address, FirmwareConstants2.ObjectInterfaceIds.ObjectImplementation,
                        HoiPacket2Constants.Hoi2Action.CommandRequest, FirmwareConstants2.ObjectImplementation.DownloadComplete.ActionCode,
                        ref parameters, out returnValues, mDownloadMembers.mDownloadTimeOuts.DownloadComplete);
            }
            catch (ComLinkException exception)
            {
                //send error message
                e = new ComLinkEventArgs(ComLinkEventType.Download, exception.Message);
                e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                e.AppendEventArgument(exception.Message);
                SendEvent(e);
                // If DownloadComplete fails, the state becomes Failed and the code below returns
                // early.
                completion = DownloadCompletion.Abort;
            }

            // This is cleared before the reconnect or transition wait, so Downloading already
            // reads false while those waits run.
            mDownloading = false;

            // A failure at any earlier stage ends here; its Failed event has already been sent.
            if (DownloadState.Failed == mDownloadMembers.mDownloadState)
            {
                OnComLinkEvent -= DownloadMonitor;
                return;
            }

            if (mDownloadMembers.mDownloadState == DownloadState.Canceling)
            {
                e = new ComLinkEventArgs(ComLinkEventType.Download, "Canceling firmware download");
                e.AppendEventArgument(mDownloadMembers.mDownloadState);
            }
            else
            {
                e = new ComLinkEventArgs(ComLinkEventType.Download, "Rebooting download target");
                e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Rebooting);
            }
            SendEvent(e);

            // Targets that drop the connection and are expected to come back are reopened through
            // Reconnect instead of waiting for the event, and this also happens after a cancel.
            if (mDownloadMembers.mDownloadInfo.mRequiresDisconnect && mDownloadMembers.mDownloadInfo.DownloadType != DownloadType.NoReturn)
            {
                //close and reopen
                Exception exception = Reconnect();
                if (exception != null)
                {
                    e = new ComLinkEventArgs(ComLinkEventType.Download, "Failed to reconnect to the instrument.");
                    e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                    SendEvent(e);
                }
            }
            else if (mDownloadMembers.mDownloadState != DownloadState.Canceling)
            {
                // Other targets wait TransitionTimeOut for the event. For the two return types a
                // missing signal marks the download Failed; for NoReturn a signal marks it Failed.
                signaled = mDownloadMembers.mDownloadEvent.WaitOne(mDownloadMembers.mDownloadTimeOuts.TransitionTimeOut, mExitContext);
                mDownloadMembers.mDownloadEvent.Reset();
                switch (mDownloadMembers.mDownloadInfo.DownloadType)
                {
                    case DownloadType.ReturnAsApplication:
                    case DownloadType.ReturnAsBoot:
                        if (!signaled)
                        {
                            //send error message
                            e = new ComLinkEventArgs(ComLinkEventType.Download, "Timeout, no response from download target");
                            e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                            e.AppendEventArgument("Timed out after 30 seconds while waiting on the the \"BootToRuntimeTransitioned\" event.");
                            SendEvent(e);
                        }
                        break;
                    case DownloadType.NoReturn:
                        if (signaled)
                        {
                            //send error message
                            e = new ComLinkEventArgs(ComLinkEventType.Download, "Timeout, no response from download target");
                            e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                            e.AppendEventArgument("Timed out after 30 seconds while waiting on the the \"BootToRuntimeTransitioned\" event.");
                            SendEvent(e);
                        }
                        break;
                }
            }


            // Final report: Canceling becomes Cancel. A committed download that has not failed
            // becomes Complete, and except for NoReturn targets its version details are read back
            // from the target.
            if (mDownloadMembers.mDownloadState == DownloadState.Canceling)
            {
                e = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware download canceled");
                e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Cancel);
                SendEvent(e);
            }
            else if (completion == DownloadCompletion.Commit && mDownloadMembers.mDownloadState != DownloadState.Failed)
            {
                if (mDownloadMembers.mDownloadInfo.DownloadType == DownloadType.NoReturn)
                {
                    e = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware download completed");
                    e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Complete);
                    e.AppendEventArgument("CPU " + "???");
                    SendEvent(e);
                }
                else
                {
                    //send a better message for the return of the version information
                    e = new ComLinkEventArgs(ComLinkEventType.Download, "Firmware download completed");
                    try
                    {
                        // Re-reads the target so that the Complete event carries the new version.
                        // The arguments follow in the order state, "CPU " plus version, buffer
                        // size, CPU version, file filter, object name and version. On a
                        // ComLinkException the event carries Failed with the address and result of
                        // the first HoiResult entry.
                        DownloadInfo downloadInfo = GetDownloadInfo(mDownloadMembers.mDownloadInfo.Address, mDownloadMembers.mDownloadInfo.ObjectName);
                        e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Complete);
                        e.AppendEventArgument("CPU " + downloadInfo.Version);
                        e.AppendEventArgument(downloadInfo.BufferSize);
                        e.AppendEventArgument(downloadInfo.CpuVersion);
                        e.AppendEventArgument(downloadInfo.FileFilter);
                        e.AppendEventArgument(downloadInfo.ObjectName);
                        e.AppendEventArgument(downloadInfo.Version);
                    }
                    catch (ComLinkException comLinkEx)
                    {
                        e.AppendEventArgument(mDownloadMembers.mDownloadState = DownloadState.Failed);
                        e.AppendEventArgument(comLinkEx.HoiResult[0].Address.ToString());
                        e.AppendEventArgument(comLinkEx.HoiResult[0].Result.ToString());
                    }
                    SendEvent(e);
                }
            }
            // Reached after every non-failed outcome, so the monitor is removed once the download
            // is finished.
            OnComLinkEvent -= DownloadMonitor;
        }

        /// <summary>
        /// Saves the IP address and port, closes the link (waiting 10 s if the close throws), waits
        /// 5 s and reapplies Transport. It then tries to connect until it succeeds or the
        /// mDhcpTimeout budget runs out, and returns the last exception or null.
        /// </summary>
        private Exception Reconnect()
        {
            string serialPort = string.Empty;
            string remoteAddress = string.Empty;
            int remotePort = 0;
            try
            {
                serialPort = LocalSerialPort;
                remoteAddress = RemoteAddress;
                remotePort = RemotePort;

                this.Close();
            }
            catch (Exception) { System.Threading.Thread.Sleep(10000); };

            System.Threading.Thread.Sleep(mRegistrationProtocolTimeout);
            // Assigning Transport to itself runs its setter with the current value before the
            // reconnect attempts.
            Transport = Transport;

            Exception exception = null;
            int timeRemaining = mDownloadMembers.mDhcpTimeout;
            while (timeRemaining > 0)
            {
                //try to reopen
                exception = null;
                DateTime first = DateTime.Now;
                try
                {
                    switch (Transport)
                    {
                        case Protocols.Transport.IP:
                            Connect(mGuid.ToString(), remoteAddress, remotePort);
                            break;
                        case Protocols.Transport.Serial:
                            // The serial path uses the cached COM port and then polls Connected up
                            // to five times, 1 s apart, before it counts the attempt as done.
                            Connect(mGuid.ToString(), mCachedConnectionSettings.mComPort);
                            //this is a work-around
                            for (int i = 0; i < 5 && !(this.Connected); i++)
                            {
                                System.Threading.Thread.Sleep(mWaitTime);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                    System.Threading.Thread.Sleep(mRegistrationProtocolTimeout);
                    // The budget is reduced by the measured time of the attempt including the 5 s
                    // sleep, so a 90000 ms budget allows about 18 failed attempts.
                    timeRemaining -= (int)(DateTime.Now - first).TotalMilliseconds;
                    continue;
                }
                // Any attempt that does not throw ends the loop, including a Transport value that
                // matches neither case, where no connect is made.
                break;
            }

            return exception;
        }
        #region Assosiated Properties

        public bool Downloading { get { return mDownloading; } }

        #endregion

        /// <summary>
        /// This method instructs the comlink logger to insert a custom text entry into the comlink.log file it is writing
        /// </summary>
        /// <param name="text">The text to be inserted into the log</param>
        public void InsertLogEntry(string text)
        {
            // Sends the text as a custom entry, tagged with this link's GUID, to the logger
            // client.
            this.mLogger.SendLogFileEntry(LoggingEntryType.LOG_CUSTOM_ENTRY, text, this.mGuid);
        }

        /// <summary>
        /// used to set the file path that the comlink log will be written to.
        /// </summary>
        /// <remarks>
        /// messes with the singleton of the shared resource
        /// </remarks>
        public string LoggerPath
        {
            set
            {
                // The path can only be changed while neither connected nor connecting; reading it
                // has no such restriction.
                if (this.Connected || this.Connecting)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkLoggingCannotBeConfiguredWhileConnectedOrConnecting));
                this.mLogger.LoggerPath = value;
            }
            get
            {
                return this.mLogger.LoggerPath;
            }
        }
    }
}
