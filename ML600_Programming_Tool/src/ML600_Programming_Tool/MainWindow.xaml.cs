/*
 * Drives the main window. It finds instruments on a background thread, connects or emulates, and
 * reflects over the chain and instrument objects to fill the device tree. It then runs the chosen
 * method on a worker thread. Results from the discovery, connect and command threads come back
 * through helpers that re-invoke themselves on the UI thread. Shared state is the chain, the
 * emulation flag, the selected method and commandRunning, and UpdateUIFields derives every
 * control's enabled state from them. Reflected methods pass through ExcludeList into MethodTree
 * objects, which are cleaned up so overloads collapse into one entry and then converted to
 * TreeViewItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ML600HelperToolExtensions;
using Quasavel.MicroLab;
using Quasavel.MicroLab.Components;

namespace ML600_Programming_Tool
{
    public partial class MainWindow : Window, System.ComponentModel.INotifyPropertyChanged
    {
        #region public data
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the bindings that DataContext = this sets up in the
        /// constructor; the null check covers the case where nothing has subscribed yet.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) PropertyChanged(this, e);
        }

        #region Connection Status
        private string connectionStatus;
        /// <summary>
        /// Bound connection text. UpdateUIFields assigns it on every call, and the early return on
        /// an unchanged value keeps those calls from raising redundant notifications.
        /// </summary>
        public string ConnectionStatus
        {
            get { return connectionStatus; }
            set
            {
                if (connectionStatus == value)
                {
                    return;
                }
                connectionStatus = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ConnectionStatus"));
            }
        }
        #endregion              // Connection Status

        #region ConnectButtonToolTip

        /// <summary>
        /// Connect button tooltip, switched by UpdateUIFields for the connected, emulating and idle
        /// states; a notification fires only when the text actually differs.
        /// </summary>
        public string ConnectButtonToolTip
        {
            get
            {
                return ConnectButtonToolTip_BackingValue;
            }
            set
            {
                if (ConnectButtonToolTip_BackingValue != value)
                {
                    ConnectButtonToolTip_BackingValue = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConnectButtonToolTip"));
                }
            }
        }
        private string ConnectButtonToolTip_BackingValue = null;
        #endregion

        #region Status Message
        private string statusMessage;
        /// <summary>
        /// Status bar text, set through StatusMessageShow and emptied by StatusMessageClear.
        /// </summary>
        public string StatusMessage
        {
            get { return statusMessage; }
            set
            {
                if (statusMessage == value)
                {
                    return;
                }
                statusMessage = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StatusMessage"));
            }
        }
        #endregion              // Status Message

        #region Response Tooltip
        private string commandResponse = string.Empty;
        /// <summary>
        /// Last command result or error text. It starts empty so the tooltip shows its default
        /// explanation. The setter also notifies CommandResponseTooltip, because that value is
        /// computed from this one.
        /// </summary>
        public string CommandResponse
        {
            get
            {
                return (commandResponse);
            }

            set
            {
                if (commandResponse == value)
                {
                    return;
                }

                commandResponse = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CommandResponse"));
                OnPropertyChanged(new PropertyChangedEventArgs("CommandResponseTooltip"));
            }
        }

        /// <summary>
        /// Computed, read-only text: an empty response yields the fixed explanation below, and any
        /// other response is returned unchanged, so after a call the tooltip repeats the response
        /// string.
        /// </summary>
        public string CommandResponseTooltip
        {
            get
            {
                string explanatoryMessage = CommandResponse;
                if (explanatoryMessage == string.Empty)
                {
                    return "Displays the results of the command including:\n" +
                           "Return value if there is one or exception message\n" +
                           "Values of each of the parameters (in parenthesis) AFTER the call executed";
                }
                else
                {
                    return explanatoryMessage;
                }
            }
        }
        #endregion              // Response Tooltip

        #region Top Level Window
        /// <summary>
        /// Returns the application's main window from any thread. On the UI thread it reads
        /// Application.Current.MainWindow directly; otherwise it reads it through the dispatcher
        /// with InvokeAction. Worker threads use it to reach the window's dispatcher.
        /// </summary>
        public static MainWindow TopLevelWindow
        {
            get
            {
                if (Application.Current.Dispatcher.CheckAccess())
                {
                    return (MainWindow)Application.Current.MainWindow;
                }

                MainWindow results = null;
                Application.Current.Dispatcher.InvokeAction(() => results = (MainWindow)Application.Current.MainWindow);
                return results;
            }
        }
        #endregion              // Top Level Window
        #endregion

        #region private data
        #region TreeView intermediate helper classes
        /// <summary>
        /// Tree item for an entry tied to one method, either a single method or a group of
        /// overloads. Node is the method that DeviceObjectTreeItemSelected takes when this entry is
        /// clicked.
        /// </summary>
        private class CollapsedMethodsTreeViewItem : TreeViewItem
        {
            public MethodNode Node { get; set; }

            public CollapsedMethodsTreeViewItem(MethodNode node)
            {
                this.Node = node;
            }
        }

        /// <summary>
        /// Intermediate tree built from reflection before it becomes TreeViewItems. A node with
        /// RootValue set stands for one selectable method name, and the other nodes are group
        /// headings. Cleanup reshapes Methods into such nodes, and the implicit conversion turns
        /// the result into controls.
        /// </summary>
        private class MethodTree
        {
            public List<MethodTree> SubTrees { get; set; }
            public List<MethodNode> Methods { get; set; }
            public string Label { get; set; }
            /// <summary>
            /// Becomes the TreeViewItem Tag: for groups it is the reflected type, and for
            /// method-bound nodes it is the MethodNode's own type.
            /// </summary>
            public Type ObjectTag { get; set; }
            /// <summary>
            /// Non-null marks a node bound to a MethodNode. CollapseOverloads and
            /// UndecorateNonOverloadedMethods stop at such nodes, and the conversion makes them
            /// CollapsedMethodsTreeViewItem.
            /// </summary>
            public object RootValue { get; set; }

            public MethodTree()
            {
                SubTrees = new List<MethodTree>();
                Methods = new List<MethodNode>();
                RootValue = null;
            }

            /// <summary>
            /// Uses the dictionary as a set of seen names and returns the first name met for a
            /// second time, or null when every name is unique; for [Move, Stop, Move] it returns
            /// Move.
            /// </summary>
            private string FirstDuplicateMethod()
            {
                Dictionary<string, string> methodNames = new Dictionary<string, string>();
                foreach (MethodNode method in this.Methods)
                {
                    if (methodNames.ContainsKey(method.MethodInformation.Name))
                    {
                        return method.MethodInformation.Name;
                    }

                    methodNames.Add(method.MethodInformation.Name, null);   // Just need to store the key here.  The value will be ignored.
                }

                return null;
            }

            /// <summary>
            /// Takes the first method with the name, then any later one with strictly fewer
            /// parameters, so ties keep the earliest. For Move(a, b), Move(a), Move(b) it returns
            /// Move(a). Callers pass names from FirstDuplicateMethod, so at least one match exists.
            /// </summary>
            private MethodNode FindNodeWithFewestParameters(string methodName)
            {
                MethodNode matchingNode = null;
                foreach (MethodNode method in this.Methods)
                {
                    if (method.MethodInformation.Name == methodName)
                    {
                        matchingNode = method;
                        break;
                    }
                }

                foreach (MethodNode method in this.Methods)
                {
                    if ((method.MethodInformation.Name == methodName) &&
                        (method.MethodInformation.GetParameters().Count() < matchingNode.MethodInformation.GetParameters().Count()))
                    {
                        matchingNode = method;
                    }
                }

                return matchingNode;
            }

            /// <summary>
            /// Collapse methods of same name into tree so they appear in a single line
            /// </summary>
            private void CollapseOverloads()
            {
                // A node already bound to a method is a finished entry whose Methods are its
                // overloads, so it is left unchanged.
                if (this.RootValue != null)
                {
                    return;
                }

                // Each pass moves every method of one duplicated name into a new subtree and then
                // looks for the next duplicate. Example: [Move(a), Move(a, b), Stop()] becomes a
                // subtree labelled Move, rooted at Move(a), holding both overloads, with Stop()
                // left in this node.
                string duplicateNode = FirstDuplicateMethod();
                while (duplicateNode != null)
                {
                    MethodNode rootMethodNode = FindNodeWithFewestParameters(duplicateNode);
                    MethodTree newSubTree = new MethodTree();
                    newSubTree.Label = duplicateNode;
                    newSubTree.ObjectTag = rootMethodNode.GetType();
                    newSubTree.RootValue = rootMethodNode;

                    // Removing from Methods inside foreach would invalidate the enumerator, so
                    // each removal is followed by break and the scan restarts until no match is
                    // left.
                    bool anyMatches = true;
                    while (anyMatches)
                    {
                        anyMatches = false;
                        foreach (MethodNode method in this.Methods)
                        {
                            if (method.MethodInformation.Name == duplicateNode)
                            {
                                newSubTree.Methods.Add(method);
                                this.Methods.Remove(method);
                                anyMatches = true;
                                break;
                            }
                        }
                    }

                    this.SubTrees.Add(newSubTree);
                    duplicateNode = FirstDuplicateMethod();
                }

                // Recurse into groups; the subtrees created above return at once because their
                // RootValue is set.
                foreach (MethodTree subTree in this.SubTrees)
                {
                    subTree.CollapseOverloads();
                }
            }

            /// <summary>
            /// Undecorate the remaining methods.  That is remove the parameter list from the names
            /// of the methods and make it a subtree with no methods in it (that way when you expand
            /// there is no arrow)
            /// </summary>
            private void UndecorateNonOverloadedMethods()
            {
                if (this.RootValue != null)
                {
                    return;
                }

                // After CollapseOverloads every name left in Methods is unique. Each method is
                // moved into its own bound subtree labelled with the bare method name, using the
                // same remove-then-break restart to avoid changing the list during enumeration.
                bool anyChanges = true;
                while (anyChanges)
                {
                    anyChanges = false;
                    foreach (MethodNode method in this.Methods)
                    {
                        MethodTree unDecorateTree = new MethodTree() {Label = method.MethodInformation.Name, ObjectTag = method.GetType(), RootValue = method};
                        this.Methods.Remove(method);
                        this.SubTrees.Add(unDecorateTree);
                        anyChanges = true;
                        break;
                    }
                }

                foreach (MethodTree subTree in this.SubTrees)
                {
                    subTree.UndecorateNonOverloadedMethods();
                }
            }

            /// <summary>
            /// Clean up all of the overloading and undecorating
            /// </summary>
            /// <returns>Returns this</returns>
            public MethodTree Cleanup()
            {
                // Order matters: undecorating first would turn every overload into a separate
                // entry with the same label, leaving nothing in Methods for CollapseOverloads to
                // group.
                CollapseOverloads();
                UndecorateNonOverloadedMethods();
                return this;
            }

            /// <summary>
            /// Bound nodes become black CollapsedMethodsTreeViewItem entries and groups become
            /// plain blue items. Child subtrees are added first, then any MethodNode objects still
            /// in Methods. A group that ends up with no children converts to null and the parent
            /// loop skips it, so a type whose methods were all excluded disappears. A bound node is
            /// kept even without children.
            /// </summary>
            public static implicit operator TreeViewItem(MethodTree nodeToConvert)
            {
                TreeViewItem nodeToAdd;
                if (nodeToConvert.RootValue != null)
                {
                    nodeToAdd = new CollapsedMethodsTreeViewItem((MethodNode)nodeToConvert.RootValue);
                    nodeToAdd.Foreground = System.Windows.Media.Brushes.Black;
                }
                else
                {
                    nodeToAdd = new TreeViewItem();
                    nodeToAdd.Foreground = System.Windows.Media.Brushes.Blue;
                }

                nodeToAdd.Header = nodeToConvert.Label;
                nodeToAdd.Tag = nodeToConvert.ObjectTag;
                foreach (MethodTree subTree in nodeToConvert.SubTrees)
                {
                    TreeViewItem subNode = subTree;
                    if (subNode != null)
                    {
                        nodeToAdd.Items.Add(subNode);
                    }
                }

                // For a bound overload group these are all the overloads, including the one chosen
                // as root, so expanding the entry lists each signature.
                foreach (MethodNode method in nodeToConvert.Methods)
                {
                    nodeToAdd.Items.Add(method);
                }

                if ((!nodeToAdd.HasItems) && (nodeToAdd.GetType() != typeof(CollapsedMethodsTreeViewItem)))
                {
                    return null;
                }

                return nodeToAdd;
            }

            /// <summary>
            /// Readable summary, e.g. 'Pumps of type X has 2 subs and 5 methods'; ObjectTag has to
            /// be set for this to work.
            /// </summary>
            public override string ToString()
            {
                return Label + " of type " + ObjectTag.ToString() + " has " + SubTrees.Count.ToString() + " subs and " + Methods.Count.ToString() + " methods";
            }
        }
        #endregion                // TreeView intermediate helper classes

        /// <summary>
        /// Every instrument seen by discovery; when connecting, an entry is looked up by its
        /// combo-box text.
        /// </summary>
        private InstrumentList instruments = new InstrumentList();
        /// <summary>
        /// Set when the connect click starts a connection and cleared on disconnect; UpdateUIFields
        /// reads its Host while connected.
        /// </summary>
        private InstrumentInformation connectedInstrument;
        private DaisyChain ML600Chain;
        private DiscoveredInstrument[] DiscoveredInstruments;
        /// <summary>
        /// Starts true, so the window can build the tree and return results without hardware;
        /// DoDiscovery clears it.
        /// </summary>
        private bool emulationMode = true;
        /// <summary>
        /// One suggestion window reused for every parameter; it is closed when this window closes.
        /// </summary>
        private AutoCompleteWindow autoCompleteWindow;
        /// <summary>
        /// Method chosen in the device tree. Null disables sending and help; parsing, help and
        /// command execution all read it.
        /// </summary>
        private MethodNode selectedMethod;
        private MethodDescription selectedMethodDescription;
        /// <summary>
        /// True while ExecuteCommand runs on its worker thread; it refuses a second send and keeps
        /// the send button disabled.
        /// </summary>
        private bool commandRunning;
        #endregion               // private data

        #region constructors
        /// <summary>
        /// DataContext = this lets the XAML bind to this window's own properties. The chain's
        /// declaration is logged before the chain is created. If creation throws, the error goes to
        /// the status bar and the constructor still finishes with UpdateUIFields.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            this.DataContext = this;
            ConnectionStatus = this.GetResource("Not Connected");
            ConnectButtonToolTip = this.GetResource("Emulate ToolTip");
            autoCompleteWindow = new AutoCompleteWindow();
            StatusMessageShow(this.GetResource("Initial Help"));
            // Stays disabled until ShowInResponseList appends text.
            ClearLogButton.IsEnabled = false;
            try
            {
                CommandLog.ExecuteDeclareDaisyChain();
                ML600Chain = new Quasavel.MicroLab.DaisyChain();
            }
            catch (Exception error)
            {
                StatusMessageShow(this.FormatResource("Exception creating new DaisyChain {0}", error.Message));
            }

            UpdateUIFields();
        }
        #endregion

        #region Window close handling
        /// <summary>
        /// Closes the suggestion window and disconnects a connected chain. Disconnect errors are
        /// swallowed, so a failing instrument does not stop the window from closing.
        /// </summary>
        private void MainUserWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            if (autoCompleteWindow != null)
            {
                this.autoCompleteWindow.Close();
            }

            if (ML600Chain.IsConnected)
            {
                try
                {
                    ML600Chain.Disconnect();
                }
                catch
                {
                    // Nothing to do on error!  Just be sure we're done and killing.
                }
            }
        }
        #endregion             // Window close handling

        #region Connection and Discovery
        /// <summary>
        /// Discovery runs on a background thread so the UI stays responsive, and IsBackground lets
        /// the process exit while it is still running. The button stays disabled until
        /// DoPostDiscoveryUIUpdate re-enables it. The combo box is cleared first, so UpdateUIFields
        /// disables the instrument selector in the meantime.
        /// </summary>
        private void DiscoverButton_Click(object sender, RoutedEventArgs e)
        {
            DiscoverButton.IsEnabled = false;
            StatusMessageShow(this.GetResource("Doing Discovery..."));
            SelectedInstrument.Items.Clear();
            UpdateUIFields();
            Thread discoveryThread =
                new Thread(DoDiscovery) { Name = "ML600 Discovery", IsBackground = true };
            discoveryThread.Start();
        }

        /// <summary>
        /// Worker-thread body. It leaves emulation mode even if discovery then fails. Any exception
        /// becomes a status message, and updateStatus is then false so the found-count message does
        /// not replace it.
        /// </summary>
        private void DoDiscovery()
        {
            bool exceptionThrown = false;
            emulationMode = false;
            try
            {
                CommandLog.ExecutedDiscover();
                DiscoveredInstruments = ML600Chain.Discover(5);
            }
            catch (Quasavel.Components.TransportLayer.Discovery.DiscoveryException discoveryException)
            {
                StatusMessageShow(this.FormatResource("Discovery Exception:", discoveryException.Message));
                exceptionThrown = true;
            }
            catch (Exception exception)
            {
                StatusMessageShow(this.FormatResource("General Exception during Discovery:", exception.Message));
                exceptionThrown = true;
            }

            // DoPostDiscoveryUIUpdate reaches the window through Application.Current, so it is
            // skipped when there is no application object.
            if (Application.Current != null)
            {
                DoPostDiscoveryUIUpdate(!exceptionThrown);
            }
        }

        /// <summary>
        /// Re-invokes itself on the UI thread when called from the discovery thread. Each
        /// discovered instrument goes into instruments and into the combo box under the key
        /// Location@Address. Its index is its position in this discovery's array, and
        /// FindInstrument later maps the combo text back to this record.
        /// </summary>
        private void DoPostDiscoveryUIUpdate(bool updateStatus)
        {
            if (!TopLevelWindow.Dispatcher.CheckAccess())
            {
                TopLevelWindow.Dispatcher.InvokeAction(() => DoPostDiscoveryUIUpdate(updateStatus));
                return;
            }

            this.Cursor = Cursors.Wait;
            SelectedInstrument.Items.Clear();
            if (DiscoveredInstruments != null)
            {
                int index = 0;
                foreach (DiscoveredInstrument newInstrument in DiscoveredInstruments)
                {
                    // The same string is both the combo entry and the key that FindInstrument
                    // matches.
                    string combinedValues = newInstrument.Location + "@" + newInstrument.Address;
                    instruments.Add(
                        new InstrumentInformation(
                            newInstrument.GetType().ToString(),
                            newInstrument.Host,
                            newInstrument.Address,
                            newInstrument.Port.ToString(),
                            newInstrument.Location,
                            "unknown Instrument ID",
                            combinedValues,
                            index));
                    SelectedInstrument.Items.Add(combinedValues);
                    index++;
                }

                // An empty result is reported even after an exception; the count message appears
                // only when discovery succeeded.
                if (SelectedInstrument.Items.Count == 0)
                {
                    StatusMessageShow(this.GetResource("No ML600 devices found during discovery"));
                }
                else if (updateStatus)
                {
                    StatusMessageShow(this.FormatResource("Discovered {0} instruments", SelectedInstrument.Items.Count.ToString()));
                }
            }

            UpdateUIFields();
            DiscoverButton.IsEnabled = true;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Disconnecting runs on the UI thread, while connecting starts a background thread and
        /// returns, so the wait cursor only covers the click itself. UpdateUIFields re-enables the
        /// button and selector disabled here once the connect or disconnect finishes.
        /// </summary>
        private void ConnectdDisconnetButtonClicked(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            ConnectButton.IsEnabled = false;
            SelectedInstrument.IsEnabled = false;
            if (ML600Chain.IsConnected)
            {
                CommandLog.ExecutedDisconnect();
                try
                {
                    ML600Chain.Disconnect();
                }
                catch (Exception exception)
                {
                    StatusMessageShow(this.FormatResource("Error on ML600Chain.Disconnect:", exception.Message, exception.InnerException));
                }

                this.connectedInstrument = null;
                UpdateUIFields();
            }
            else
            {
                // In emulation mode there may be no selection; DoConnectAndEnumeration reads this
                // field only outside emulation mode.
                this.connectedInstrument = instruments.FindInstrument((string)SelectedInstrument.SelectedValue);
                StatusMessageShow(this.GetResource("Connecting..."));
                // The previous tree is removed before the new enumeration, so its methods are gone
                // while the connection is made.
                DeviceObjectTree.Items.Clear();
                Thread connectThread =
                    new Thread(DoConnectAndEnumeration) { Name = "Connecting to Instrument", IsBackground = true };
                connectThread.Start();
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Worker-thread body. In emulation mode it only logs a connect and builds the tree from
        /// type names. Otherwise it logs and connects to the chosen instrument's address, reports
        /// any failure in a message box, and enumerates the first instrument in the chain.
        /// </summary>
        private void DoConnectAndEnumeration()
        {
            if (emulationMode)
            {
                CommandLog.ExecutedConnect(0, this.GetResource("IP Address"), 2000);
            }
            else
            {
                try
                {
                    int portValue;
                    // A port text that isn't an integer falls back to 2000, and that value is both
                    // logged and used.
                    if (!Int32.TryParse(connectedInstrument.Port, out portValue))
                    {
                        portValue = 2000;
                    }

                    CommandLog.ExecutedConnect(connectedInstrument.IndexOnList, connectedInstrument.Address, portValue);
                    ML600Chain.Connect(connectedInstrument.Address, portValue);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(this.GetResource("Exception occurred while attempting to connect to instrument.  Error is:") + exception.Message);
                }
            }

            if (emulationMode)
            {
                this.EnumerateHardware(null, ML600Chain);
            }
            else
            {
                // A connect that failed or found no pumps leaves the tree empty, clears the
                // "Connecting..." message and sets the controls for the chain's state.
                if (ML600Chain.ML600s.Count() > 0)
                {
                    this.EnumerateHardware(ML600Chain.ML600s[0].Instrument, ML600Chain);
                }
                else
                {
                    StatusMessageClear();
                    UpdateUIFields();
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree for the first instrument in the chain. It needs a non-empty chain,
        /// because ML600s[0] is read without a check.
        /// </summary>
        public void DoEnumeration()
        {
            EnumerateHardware(ML600Chain.ML600s[0].Instrument, ML600Chain);
            UpdateUIFields();
        }
        #endregion              // Connection and Discovery

        #region Device Tree and Sending Commands
        /// <summary>
        /// Rebuilds the tree so that ExcludeList.IsExcluded sees the new checkbox value through
        /// ShowAllMethodsSelected. Because &amp;&amp; binds tighter than ||, this runs when
        /// emulating with a tree already shown, or when connected.
        /// </summary>
        private void IncludeAllMethods_Click(object sender, RoutedEventArgs e)
        {
            if (emulationMode && DeviceObjectTree.Items.Count > 0 || ML600Chain.IsConnected)
            {
                DeviceObjectTree.Items.Clear();
                if (emulationMode)
                {
                    EnumerateHardware(null, ML600Chain);
                }
                else
                {
                    if (ML600Chain.ML600s.Count() > 0)
                    {
                        this.EnumerateHardware(ML600Chain.ML600s[0].Instrument, ML600Chain);
                    }
                }
            }
        }
        /// <summary>
        /// With no SelectedValuePath, SelectedValue is the selected item itself. That is a
        /// MethodNode added directly under an overload group, or a CollapsedMethodsTreeViewItem
        /// carrying its node. Group headings are plain TreeViewItems, so the exact type checks send
        /// them to the branch that clears the selection, description and command text.
        /// </summary>
        private void DeviceObjectTreeItemSelected(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (DeviceObjectTree.SelectedValue != null && DeviceObjectTree.SelectedValue.GetType() == typeof(MethodNode))
            {
                this.selectedMethod = (MethodNode)DeviceObjectTree.SelectedValue;
            }
            else if (DeviceObjectTree.SelectedValue != null && DeviceObjectTree.SelectedValue.GetType() == typeof(CollapsedMethodsTreeViewItem))
            {
                CollapsedMethodsTreeViewItem tree = (CollapsedMethodsTreeViewItem)DeviceObjectTree.SelectedValue;
                this.selectedMethod = tree.Node;
            }
            else
            {
                this.selectedMethod = null;
                this.selectedMethodDescription = null;
                this.CommandHelpText.Text = string.Empty;
                this.CommandToSend.Text = string.Empty;
            }

            if (selectedMethod != null)
            {
                // A new description object is made for each selection, bound to the help text box;
                // HighlightDescriptions later marks parts of it as the caret moves.
                selectedMethodDescription = new MethodDescription(selectedMethod, CommandHelpText);
                CommandHelpTextScroller.ScrollToTop();
                selectedMethodDescription.UpdateDisplay();
                // Pre-fills the call as 'Stop ( )' when there are no parameters, or 'Move ( '
                // otherwise so the user types the arguments. Changing the text triggers
                // CommandTextChanged, which parses it.
                if (selectedMethod.MethodInformation.GetParameters().Count() == 0)
                {
                    CommandToSend.Text = selectedMethod.MethodInformation.Name + " ( )";
                }
                else
                {
                    CommandToSend.Text = selectedMethod.MethodInformation.Name + " ( ";
                }
            }

            StatusMessageClear();
            UpdateUIFields();
        }

        /// <summary>
        /// Parses the text again before sending. The command line and method are copied into an
        /// ExecuteCommandParameter at click time, so later edits or selection changes do not affect
        /// the running command.
        /// </summary>
        private void SendCommandButtonClick(object sender, RoutedEventArgs e)
        {
            ParseCurrentText();
            if (!this.CommandParseSyntaxError)
            {
                // A send is refused while a previous ExecuteCommand has not finished.
                if (commandRunning)
                {
                    StatusMessageShow(this.GetResource("Only one Command may execute at a time..."));
                    return;
                }

                this.CommandResponse = this.GetResource("Running Command") + " '" + selectedMethod.MethodInformation.Name + "'";
                StatusMessageShow(this.CommandResponse);
                Thread commandThread =
                    new Thread(ExecuteCommand) { Name = "Execute Command " + selectedMethod.MethodInformation.Name, IsBackground = true };
                commandThread.Start(new ExecuteCommandParameter() { CommandLine = CommandToSend.Text, ExecuteMethod = selectedMethod });
            }
            else
            {
                ShowCommandResponse(CommandStringErrorText);
                StatusMessageShow(CommandStringErrorText);
            }
        }

        /// <summary>
        /// Worker-thread body. It converts the argument text and invokes the method, or in
        /// emulation mode uses a fixed result, then logs the call and shows 'result = call' in the
        /// response area. commandRunning is set for the whole run so UpdateUIFields keeps sending
        /// disabled.
        /// </summary>
        private void ExecuteCommand(object parameter)
        {
            ExecuteCommandParameter commandParameter = parameter as ExecuteCommandParameter;
            string statusMessage = string.Empty;
            commandRunning = true;
            UpdateUIFields();
            // Returns null and sets CommandStringErrorText when a value can't be converted or the
            // count differs; the else branch reports that.
            object[] parameters = ExtractParameters(commandParameter.CommandLine, commandParameter.ExecuteMethod.MethodInformation.GetParameters());

            if (parameters != null)
            {
                // MethodInfo.Invoke writes ref and out results back into the argument array. A
                // copy of the entered values is therefore kept for ParameterInputMemory and the
                // log, while parameters shows the values after the call.
                object[] originalParameterValues = new object[parameters.Count()];
                parameters.CopyTo(originalParameterValues, 0);
                object result = null;
                // With tries at 1 the body runs once, and a failure is reported on that attempt
                // because i equals tries.
                int tries = 1;
                for (int i = 1; i <= tries; i++)
                {
                    try
                    {
                        if (emulationMode)
                        {
                            result = this.GetResource("Emulation Mode Return Value");
                        }
                        else
                        {
                            result = commandParameter.ExecuteMethod.MethodInformation.Invoke(commandParameter.ExecuteMethod.ObjectInstance, parameters);
                        }

                        // Reached only when the call did not throw, so only inputs that succeeded
                        // are remembered as autocomplete suggestions.
                        ParameterInputMemory.Remember(commandParameter.ExecuteMethod, originalParameterValues);
                    }
                    catch (Exception exception)
                    {
                        if (i == tries)
                        {
                            ShowCommandResponse(exception.Message);
                            result = exception.Message;
                            statusMessage = exception.Message;
                            MessageBox.Show(result as string);
                        }
                    }
                }

                CommandLog.ExecutedCommand(commandParameter.ExecuteMethod, originalParameterValues, parameters, result);
                string resultMessage = string.Empty;
                // Example: a call returning 42 shows '42 = ' followed by the call string from
                // BuildFunctionCallString; a void call gives a null result and shows only the call
                // string.
                if (result != null)
                {
                    resultMessage = result.ToString() + " = ";
                }

                resultMessage += CommandLog.BuildFunctionCallString(commandParameter.ExecuteMethod, parameters);

                ShowCommandResponse(resultMessage);
                StatusMessageShow(statusMessage);
            }
            else
            {
                ShowCommandResponse(CommandStringErrorText);
                StatusMessageShow(CommandStringErrorText);
            }

            commandRunning = false;
            UpdateUIFields();
        }

        /// <summary>
        /// Carries the command text and the method to the worker thread through the single object
        /// argument of Thread.Start.
        /// </summary>
        private class ExecuteCommandParameter
        {
            public string CommandLine { get; set; }
            public MethodNode ExecuteMethod { get; set; }
        }
        #endregion               // Device Tree and Sending Commands

        #region UI helpers
        /// <summary>
        /// Returns "c#" or "vb" from the CSharpOutput check state. Off the UI thread it calls
        /// itself through the dispatcher, so the control is read on its own thread.
        /// </summary>
        public string CodeTypeToShow()
        {
            if (CSharpOutput.Dispatcher.CheckAccess())
            {
                if (CSharpOutput.IsChecked == true)
                {
                    return "c#";
                }

                return "vb";
            }
            else
            {
                string results = string.Empty;
                CSharpOutput.Dispatcher.InvokeAction(() => results = CodeTypeToShow());
                return results;
            }
        }

        /// <summary>
        /// Single place that derives every control's enabled state from the chain, the emulation
        /// flag, the selection and commandRunning. It re-invokes itself on the UI thread when a
        /// worker calls it. It distinguishes three modes: connected, emulating and idle.
        /// </summary>
        private void UpdateUIFields()
        {
            if (!TopLevelWindow.Dispatcher.CheckAccess())
            {
                TopLevelWindow.Dispatcher.InvokeAction(UpdateUIFields);
                return;
            }

            // Selects the first discovered instrument when none is chosen, so the connect button
            // has a target.
            if (SelectedInstrument.Items.Count >= 1)
            {
                if (this.SelectedInstrument.SelectedValue == null)
                {
                    this.SelectedInstrument.SelectedValue = SelectedInstrument.Items[0];
                }

                this.SelectedInstrument.IsEnabled = true;
            }
            else
            {
                this.SelectedInstrument.IsEnabled = false;
            }

            // In emulation mode the button stays enabled even with no instrument, because it then
            // starts emulation.
            if (ML600Chain.IsConnected || SelectedInstrument.SelectedItem != null || emulationMode)
            {
                ConnectButton.IsEnabled = true;
            }
            else
            {
                ConnectButton.IsEnabled = false;
            }

            if (ML600Chain.IsConnected)
            {
                this.ConnectButton.Content = this.GetResource("Disconnect");
                this.ConnectButtonToolTip = this.GetResource("Disconnect ToolTip");
                // Relies on connectedInstrument having been set by the connect click.
                if (connectedInstrument.Host != string.Empty)
                {
                    this.ConnectionStatus = this.GetResource("Connected to") + " " + connectedInstrument.Host;
                }
                else
                {
                    this.ConnectionStatus = this.GetResource("Connected");
                }

                DeviceObjectTree.IsEnabled = true;
                CommandToSend.IsEnabled = true;
                this.SendCommandButton.IsEnabled = ((selectedMethod != null) && !CommandParseSyntaxError);
                this.SelectedInstrument.IsEnabled = false;
            }
            else if (emulationMode)
            {
                this.ConnectButton.Content = this.GetResource("Emulate");
                this.ConnectButtonToolTip = this.GetResource("Emulate ToolTip");
                this.ConnectionStatus = this.GetResource("Emulated Hardware");
                DeviceObjectTree.IsEnabled = true;
                CommandToSend.IsEnabled = true;
                this.SendCommandButton.IsEnabled = ((selectedMethod != null) && !CommandParseSyntaxError);
                this.SelectedInstrument.IsEnabled = false;
            }
            else
            {
                this.ConnectButton.Content = this.GetResource("Connect");
                this.ConnectButtonToolTip = this.GetResource("Connect ToolTip");
                this.ConnectionStatus = this.GetResource("Not Connected");
                DeviceObjectTree.IsEnabled = false;
                CommandToSend.IsEnabled = false;
                this.SendCommandButton.IsEnabled = false;
                this.SelectedInstrument.IsEnabled = true;
            }

            if (selectedMethod != null)
            {
                this.ExternalHelp.IsEnabled = true;
            }
            else
            {
                this.ExternalHelp.IsEnabled = false;
            }

            // Checked last, so it overrides whatever the branches above set for the send button.
            if (this.commandRunning)
            {
                this.SendCommandButton.IsEnabled = false;
            }
        }

        /// <summary>
        /// Same pattern as CodeTypeToShow. ExcludeList.IsExcluded calls it during enumeration,
        /// which can run on the connect thread.
        /// </summary>
        public bool ShowAllMethodsSelected()
        {
            if (IncludeAllMethods.Dispatcher.CheckAccess())
            {
                return (IncludeAllMethods.IsChecked == true);
            }
            else
            {
                bool returnValue = false;
                IncludeAllMethods.Dispatcher.InvokeAction(() => returnValue = ShowAllMethodsSelected());
                return returnValue;
            }
        }
        #endregion

        #region Handle emulation and commands' responses
        /// <summary>
        /// Sets the bound response property; the tooltip follows through the extra notification in
        /// that setter.
        /// </summary>
        public void ShowCommandResponse(string text)
        {
            CommandResponse = text;
        }

        /// <summary>
        /// Appends to the log box and scrolls to the end, re-invoking itself when called from a
        /// worker. It then enables the clear button because there is now something to clear.
        /// </summary>
        public void ShowInResponseList(string text)
        {
            if (ResponseList.Dispatcher.CheckAccess())
            {
                ResponseList.AppendText(text);
                ResponseList.ScrollToEnd();

                ClearLogButton.IsEnabled = true;
            }
            else
            {
                ResponseList.Dispatcher.InvokeAction(() => ShowInResponseList(text));
            }
        }

        public void StatusMessageShow(string message)
        {
            StatusMessage = message;
        }

        public void StatusMessageClear()
        {
            StatusMessageShow(string.Empty);
        }

        /// <summary>
        /// Empties the log box and calls CommandLog.ClearCodeGenerationFunctions, then disables the
        /// button until ShowInResponseList appends again.
        /// </summary>
        private void ClearLogButtonClicked(object sender, RoutedEventArgs e)
        {
            ResponseList.Clear();
            CommandLog.ClearCodeGenerationFunctions();
            ClearLogButton.IsEnabled = false;
        }

        private void GenerateSourceFile_Click(object sender, RoutedEventArgs e)
        {
            CommandLog.GenerateSourceFile_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Decides which reflected methods the tree hides, using Exclude and Include elements in
        /// ExcludeList.XML in the application's base directory. A null interface or method acts as
        /// a wildcard. If any Include entry exists, only included items are shown; otherwise
        /// everything not excluded is shown. Checking IncludeAllMethods bypasses the lists.
        /// </summary>
        private class ExcludeList
        {
            private class ExcludeNode
            {
                public string InterfaceName { get; set; }
                public string MethodName { get; set; }

                /// <summary>
                /// A null on either side matches anything. An entry with only Interface=CPump
                /// matches every method of CPump, and a query with a null method matches any entry
                /// for that interface.
                /// </summary>
                public bool Matches(string rhsInterface, string rhsMethod)
                {
                    if ((this.InterfaceName == null || rhsInterface == null || this.InterfaceName == rhsInterface) &&
                        (this.MethodName == null || rhsMethod == null || this.MethodName == rhsMethod))
                    {
                        return true;
                    }

                    return false;
                }
            }

            private class NodeList : List<ExcludeNode>
            {
                public bool OnList(string _interface, string method)
                {
                    foreach (ExcludeNode node in this)
                    {
                        if (node.Matches(_interface, method))
                        {
                            return true;
                        }
                    }

                    return false;
                }
            }

            private static NodeList excludedItems = new NodeList();
            private static NodeList includedItems = new NodeList();

            /// <summary>
            /// Loads the file on first use; a non-empty exclude list is taken to mean it is already
            /// loaded. A missing attribute reads as null and so becomes a wildcard.
            /// </summary>
            public static void BuildExcludeList()
            {
                if (excludedItems.Count > 0)
                {
                    return;
                }

                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                string xmlFile = System.IO.Path.Combine(baseDirectory, "ExcludeList.XML");
                try
                {
                    using (System.Xml.XmlTextReader textReader = new System.Xml.XmlTextReader(xmlFile))
                    {
                        // A null resolver stops the reader from fetching external resources, such
                        // as a DTD the file refers to.
                        textReader.XmlResolver = null;
                        textReader.MoveToContent();
                        while (textReader.Read())
                        {
                            if (textReader.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                if ((textReader.Name == "Exclude") ||
                                    (textReader.Name == "Include"))
                                {
                                    ExcludeNode newNode = new ExcludeNode();
                                    newNode.InterfaceName = textReader["Interface"];
                                    newNode.MethodName = textReader["Method"];
                                    if (textReader.Name == "Exclude")
                                    {
                                        excludedItems.Add(newNode);
                                    }
                                    else if (textReader.Name == "Include")
                                    {
                                        includedItems.Add(newNode);
                                    }
                                }
                            }
                        }
                    }
                }
                catch  // Ignore errors here.  If there's an error, we'll see a ton of methods, but it shouldn't be the end of the world.
                {
                }
            }

            public static bool IsExcluded(string _interface)
            {
                return (IsExcluded(_interface, null));
            }

            /// <summary>
            /// When IncludeAllMethods is checked nothing is excluded; otherwise the lists decide.
            /// </summary>
            public static bool IsExcluded(string _interface, string method)
            {
                if (MainWindow.TopLevelWindow.ShowAllMethodsSelected())
                {
                    return false;
                }

                return OnExcludeList(_interface, method);
            }

            public static bool OnExcludeList(string _interface)
            {
                return (OnExcludeList(_interface, null));
            }

            /// <summary>
            /// Example: with one Include entry for CPump, (CValve, Open) is missing from the
            /// include list and so is hidden, while (CPump, Move) falls through to the exclude
            /// list.
            /// </summary>
            public static bool OnExcludeList(string _interface, string method)
            {
                if (includedItems.Count() > 0)
                {
                    if (!includedItems.OnList(_interface, method))
                    {
                        return true;
                    }
                }

                return excludedItems.OnList(_interface, method);
            }
        }

        /// <summary>
        /// Shows a status message and builds the tree on the calling thread;
        /// CopyInternalTreeToScreen moves the screen update to the UI thread.
        /// </summary>
        private void EnumerateHardware(Quasavel.ML600.CML600Root hardware, DaisyChain daisyChain)
        {
            StatusMessageShow(this.GetResource("Enumerating..."));
            BuildInternalEnumerationTree(new DoEnumerationParameter() { Hardware = hardware, DaisyChain = daisyChain });
        }

        /// <summary>
        /// Bundles both arguments into one object, the form a parameterized thread start takes;
        /// here it is passed directly.
        /// </summary>
        private class DoEnumerationParameter
        {
            public Quasavel.ML600.CML600Root Hardware { get; set; }
            public DaisyChain DaisyChain { get; set; }
        }

        /// <summary>
        /// Builds two trees: one for the daisy chain object and one for the instrument with its
        /// sub-objects and pumps. In emulation mode there is no hardware object, so each node is
        /// reflected from a fixed type name; otherwise each node's type comes from the live object.
        /// Both trees are cleaned up and then copied to the screen.
        /// </summary>
        private void BuildInternalEnumerationTree(object theParameter)
        {
            DoEnumerationParameter valueParameter = theParameter as DoEnumerationParameter;
            Quasavel.ML600.CML600Root Hardware = valueParameter.Hardware;
            DaisyChain daisyChain = valueParameter.DaisyChain;

            // Chain methods get the DaisyChain variable type; every other node built below uses
            // Instrument.
            MethodTree daisyChainTree = EnumerateOneType("Daisy Chain", daisyChain, daisyChain.GetType().ToString(), null, "unused", DaisyChainBaseName, DaisyChainHelpFile, MethodNode.SourceReferenceVariableType.DaisyChain);

            // Non-null instance for emulation nodes. EnumerateOneType returns early on a null
            // instance, and in emulation mode ExecuteCommand never invokes a method on it.
            object rootValue = new object();

            Quasavel.ML600.INVConfigurationNamespace.INSTRUMENT_TYPE instrumentType;
            if (emulationMode)
            {
                instrumentType = Quasavel.ML600.INVConfigurationNamespace.INSTRUMENT_TYPE.INSTRUMENT_TYPE_BOTH;   // Doesn't matter what we use here since emulation just works.
            }
            else
            {
                // The value read from the configuration is cast to the enum that decides below
                // whether the left and right pump nodes appear.
                instrumentType = (Quasavel.ML600.INVConfigurationNamespace.INSTRUMENT_TYPE)Hardware.NVConfiguration.GetInstrumentType();
            }

            MethodTree ML600Tree;
            if (emulationMode)
            {
                ML600Tree = EnumerateOneType("ML600", rootValue, "Quasavel.ML600.CML600Root", null, string.Empty, ML600DLLBaseName, ML600HelpFile, MethodNode.SourceReferenceVariableType.Instrument);
            }
            else
            {
                // The MethodTree cast selects the overload that derives the type name from the
                // instance; an uncast null would be ambiguous with the overload that takes a
                // string type name.
                ML600Tree = EnumerateOneType("ML600", Hardware, (MethodTree)null, string.Empty, ML600DLLBaseName, ML600HelpFile);
            }

            if (emulationMode)
            {
                // Each emulated node reflects the named type, and the field-name string is stored
                // in every MethodNode it creates.
                ML600Tree.SubTrees.Add(EnumerateOneType("Main CPU", rootValue, "Quasavel.ML600.CMainCpu", "MainCpu", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("LUA CPU", rootValue, "Quasavel.ML600.CLuaCpu", "LuaCpu", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Front Panel", rootValue, "Quasavel.ML600.CFrontPanel", "FrontPanel", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Pumps", rootValue, "Quasavel.ML600.CPumps", "Pumps", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("NVConfiguration", rootValue, "Quasavel.ML600.CNVConfiguration", "NVConfiguration", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Io", rootValue, "Quasavel.ML600.CIo", "Io", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Communications", rootValue, "Quasavel.ML600.CML600Remoting", "Communications", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Address", rootValue, "Quasavel.Components.TransportLayer.Protocols.HarpAddress", "Address", HarpAddressBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("FPGA", rootValue, "Quasavel.ML600.CFpgaCpu", "FpgaCpu", ML600DLLBaseName, ML600HelpFile));
            }
            else
            {
                // Live nodes reflect the runtime type of each sub-object read from the hardware
                // root.
                ML600Tree.SubTrees.Add(EnumerateOneType("Main CPU", Hardware.MainCpu, "MainCpu", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("LUA CPU", Hardware.LuaCpu, "LuaCpu", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Front Panel", Hardware.FrontPanel, "FrontPanel", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Pumps", Hardware.Pumps, "Pumps", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("NVConfiguration", Hardware.NVConfiguration, "NVConfiguration", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Io", Hardware.Io, "Io", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Communications", Hardware.Communications, "Communications", ML600DLLBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("Address", Hardware.Address, "Address", HarpAddressBaseName, ML600HelpFile));
                ML600Tree.SubTrees.Add(EnumerateOneType("FPGA", Hardware.FpgaCpu, "FpgaCpu", ML600DLLBaseName, ML600HelpFile));
            }

            // Outside emulation mode, a missing LeftPump skips the left node entirely.
            if (emulationMode || (Hardware.LeftPump != null))
            {
                // Left pump nodes are shown except for right-only instruments, and right pump nodes
                // except for left-only ones.
                if (instrumentType != Quasavel.ML600.INVConfigurationNamespace.INSTRUMENT_TYPE.INSTRUMENT_TYPE_RIGHT_ONLY) // Right only
                {
                    MethodTree leftPumpTree;
                    if (emulationMode)
                    {
                        leftPumpTree = EnumerateOneType("Left Pump", rootValue, "Quasavel.ML600.CPump", null, "LeftPump", ML600DLLBaseName, ML600HelpFile, MethodNode.SourceReferenceVariableType.Instrument);
                        // Syringes also get an axis child; in emulation mode the axis is reflected
                        // from its type name with the same object as instance.
                        leftPumpTree.SubTrees.Add(EnumerateValveOrSyringe("Left Syringe", rootValue, "Quasavel.ML600.CSyringe", "LeftPump.Syringe", ML600DLLBaseName, ML600HelpFile, rootValue));
                        leftPumpTree.SubTrees.Add(EnumerateOneType("Left Valve", rootValue, "Quasavel.ML600.CValve", "LeftPump.Valve", ML600DLLBaseName, ML600HelpFile));
                    }
                    else
                    {
                        leftPumpTree = EnumerateOneType("Left Pump", Hardware.LeftPump, "LeftPump", ML600DLLBaseName, ML600HelpFile);
                        leftPumpTree.SubTrees.Add(EnumerateValveOrSyringe("Left Syringe", Hardware.LeftPump.Syringe, Hardware.LeftPump.Syringe.GetType().ToString(), "LeftPump.Syringe", ML600DLLBaseName, ML600HelpFile, Hardware.LeftPump.Syringe.Axis));
                        leftPumpTree.SubTrees.Add(EnumerateOneType("Left Valve", Hardware.LeftPump.Valve, ((object)Hardware.LeftPump.Valve).GetType().ToString(), "LeftPump.Valve", ML600DLLBaseName, ML600HelpFile));
                    }
                    ML600Tree.SubTrees.Add(leftPumpTree);
                }
            }

            DEBUG.AssertConditionWithAlert("AM SS", emulationMode || (Hardware.RightPump != null));   // just to make sure this triggers on the right processors
            if (emulationMode || (Hardware.RightPump != null))
            {
                if (instrumentType != Quasavel.ML600.INVConfigurationNamespace.INSTRUMENT_TYPE.INSTRUMENT_TYPE_LEFT_ONLY)   // Left only
                {
                    MethodTree rightPumpTree;
                    if (emulationMode)
                    {
                        rightPumpTree = EnumerateOneType("Right Pump", rootValue, "Quasavel.ML600.CPump", null, "RightPump", ML600DLLBaseName, ML600HelpFile, MethodNode.SourceReferenceVariableType.Instrument);
                        rightPumpTree.SubTrees.Add(EnumerateValveOrSyringe("Right Syringe", rootValue, "Quasavel.ML600.CSyringe", "RightPump.Syringe", ML600DLLBaseName, ML600HelpFile, rootValue));
                        rightPumpTree.SubTrees.Add(EnumerateOneType("Right Valve", rootValue, "Quasavel.ML600.CValve", "RightPump.Valve", ML600DLLBaseName, ML600HelpFile));
                    }
                    else
                    {
                        rightPumpTree = EnumerateOneType("Right Pump", Hardware.RightPump, "RightPump", ML600DLLBaseName, ML600HelpFile);
                        rightPumpTree.SubTrees.Add(EnumerateValveOrSyringe("Right Syringe", Hardware.RightPump.Syringe, Hardware.RightPump.Syringe.GetType().ToString(), "RightPump.Syringe", ML600DLLBaseName, ML600HelpFile, Hardware.RightPump.Syringe.Axis));
                        rightPumpTree.SubTrees.Add(EnumerateOneType("Right Valve", Hardware.RightPump.Valve, ((object)Hardware.RightPump.Valve).GetType().ToString(), "RightPump.Valve", ML600DLLBaseName, ML600HelpFile));
                    }

                    ML600Tree.SubTrees.Add(rightPumpTree);
                }
            }

            // Cleanup collapses overloads before the conversion to controls; UpdateUIFields then
            // re-enables the controls that the connect click disabled.
            CopyInternalTreeToScreen(daisyChainTree.Cleanup(), ML600Tree.Cleanup());
            UpdateUIFields();
        }

        /// <summary>
        /// Builds the node for the given object and adds a child for its axis, labelled
        /// '&lt;name&gt; Axis' with field '&lt;field&gt;.Axis'. For example, 'Left Syringe' at
        /// 'LeftPump.Syringe' gets 'Left Syringe Axis' at 'LeftPump.Syringe.Axis'.
        /// </summary>
        private MethodTree EnumerateValveOrSyringe(string baseObjectName, object baseObjectInstance, string typeName, string baseFieldName, string baseFileName, string helpFileName, object axisObject)
        {
            MethodTree valveOrSyringe = EnumerateOneType(baseObjectName, baseObjectInstance, typeName, null, baseFieldName, baseFileName, helpFileName, MethodNode.SourceReferenceVariableType.Instrument);
            MethodTree axis = EnumerateOneType(baseObjectName + " Axis", axisObject, "Quasavel.ML600.CAxis", baseFieldName + ".Axis", baseFileName, helpFileName);
            valveOrSyringe.SubTrees.Add(axis);

            return valveOrSyringe;
        }

        /// <summary>
        /// Runs on the UI thread, re-invoking itself otherwise. The instrument tree is expanded and
        /// placed after the chain tree; the implicit conversion turns each MethodTree into
        /// TreeViewItems.
        /// </summary>
        private void CopyInternalTreeToScreen(MethodTree daisyChainTree, MethodTree ML600Tree)
        {
            if (!DeviceObjectTree.Dispatcher.CheckAccess())
            {
                DeviceObjectTree.Dispatcher.InvokeAction(() => CopyInternalTreeToScreen(daisyChainTree, ML600Tree));
                return;
            }

            TreeViewItem tree = ML600Tree;
            tree.IsExpanded = true;
            DeviceObjectTree.Items.Clear();
            DeviceObjectTree.Items.Add((TreeViewItem)daisyChainTree);
            DeviceObjectTree.Items.Add(tree);

            StatusMessageClear();
        }

        /// <summary>
        /// Main overload. It returns appendToMe unchanged when there is no instance. Otherwise it
        /// loads &lt;baseFileName&gt;.dll, looks up typeName there, and adds one MethodNode for
        /// each public method that ExcludeList doesn't hide. All nodes share the given instance,
        /// field name, file names and variable type.
        /// </summary>
        private MethodTree EnumerateOneType(string objectName, object objectInstance, string typeName, MethodTree appendToMe, string fieldName, string baseFileName, string helpFileName, MethodNode.SourceReferenceVariableType variableType)
        {
            if (objectInstance == null)
            {
                return appendToMe;
            }

            ExcludeList.BuildExcludeList();

            Assembly assembly = Assembly.LoadFrom(DLLFileName(baseFileName));
            Type objectType = assembly.GetType(typeName);
            MethodTree subTree = new MethodTree();

            subTree.Label = this.GetResource(objectName);
            subTree.ObjectTag = objectType;

            // GetMembers returns public members, inherited ones included. Only methods are kept,
            // so properties show up through their get_ and set_ accessor methods.
            MemberInfo[] members = objectType.GetMembers();

            foreach (MemberInfo member in members)
            {
                if (member.MemberType == MemberTypes.Method)
                {
                    // Filtering uses the type's short Name, such as CPump, not the
                    // namespace-qualified typeName.
                    if (ExcludeList.IsExcluded(objectType.Name, member.Name))
                    {
                        continue;
                    }

                    MethodInfo method = (MethodInfo)member;
                    subTree.Methods.Add(new MethodNode() { InterfaceObject = objectType, MethodInformation = method, ObjectInstance = objectInstance, ObjectType = typeName, FieldName = fieldName, BaseFileName = baseFileName, HelpFileName = helpFileName, SourceVariableType = variableType });
                }
            }

            return subTree;
        }

        /// <summary>
        /// Derives the type name from the instance's runtime type, so the instance must not be null
        /// here.
        /// </summary>
        private MethodTree EnumerateOneType(string objectName, object objectInstance, string fieldName, string baseFileName, string helpFileName)
        {
            string typeName = objectInstance.GetType().ToString();
            return EnumerateOneType(objectName, objectInstance, typeName, null, fieldName, baseFileName, helpFileName, MethodNode.SourceReferenceVariableType.Instrument);
        }

        /// <summary>
        /// Explicit type name, no tree to append to, and the Instrument variable type.
        /// </summary>
        private MethodTree EnumerateOneType(string objectName, object objectInstance, string typeName, string fieldName, string baseFileName, string helpFileName)
        {
            return EnumerateOneType(objectName, objectInstance, typeName, null, fieldName, baseFileName, helpFileName, MethodNode.SourceReferenceVariableType.Instrument);
        }

        private MethodTree EnumerateOneType(string objectName, object objectInstance, MethodTree appendToMe, string fieldName, string baseFileName, string helpFileName)
        {
            string typeName = objectInstance.GetType().ToString();
            return EnumerateOneType(objectName, objectInstance, typeName, appendToMe, fieldName, baseFileName, helpFileName, MethodNode.SourceReferenceVariableType.Instrument);
        }
    }
}
