namespace Quasavel.Tools.ComLinkLogViewer {
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    using Quasavel.Components.TransportLayer.Canalyzer.Net;
    using Quasavel.Components.TransportLayer.ComLib;
    using Quasavel.Components.TransportLayer.Protocols;
    using static Quasavel.Components.TransportLayer.Protocols.DecodeFiles;
    using Quasavel.Tools.ComLinkLogViewer.Properties;

    public class MainFrame : Form {
        const string mSettings = "Settings";
        const string mWindowPositions = "WindowPositions";
        const string mWindowLocation = "WindowLocation";
        const string mWindowSize = "WindowSize";
        const string mWindowState = "WindowState";
        internal static MainFrame mMainFrame;
        PicoPacketDecoder mDecoder;
        ViewOptions mViewOptions;
        LogView mCurrentView;
        XmlNode mPositionsNode;
        string mSettingsFileName;
        IContainer components;
        StatusStrip statusStrip1;
        MenuStrip menuStrip1;
        ToolStrip toolStrip1;
        ToolStripMenuItem fileToolStripMenuItem;
        ToolStripMenuItem editToolStripMenuItem;
        ToolStripMenuItem helpToolStripMenuItem;
        ToolStripMenuItem openToolStripMenuItem;
        ToolStripMenuItem mFileRefreshMenuItem;
        ToolStripMenuItem exitToolStripMenuItem;
        ToolStripSeparator toolStripSeparator1;
        ToolStripButton toolStripButton1;
        ToolStripButton mRefresh;
        ToolStripSeparator toolStripSeparator2;
        ToolStripButton toolStripButton3;
        ToolStripMenuItem mEditFind;
        ToolStripButton mFindBtn;
        ToolStripSeparator toolStripSeparator3;
        ToolStripMenuItem aboutToolStripMenuItem;
        ToolStripStatusLabel mStatusLabel;
        ToolStripStatusLabel mDeltaTimeStatusLabel;
        ToolStripMenuItem mEditColorizeMenu;
        ToolStripButton mEditColorizeButton;
        ToolStripSeparator toolStripSeparator4;
        ToolStripSeparator toolStripSeparator5;
        ToolStripMenuItem loadDecodeFileToolStripMenuItem;
        ToolStripButton mNextError;
        ToolStripButton mPreviousError;
        ToolStripSeparator toolStripSeparator6;
        ToolStripSeparator toolStripSeparator7;
        ToolStripMenuItem preferencesToolStripMenuItem;
        ToolStripMenuItem mMergeAll;
        ToolStripSeparator toolStripSeparator10;
        ToolStripMenuItem mRecentFilesToolStripMenuItem;
        ToolStripSeparator toolStripSeparator11;
        ToolStripSeparator toolStripSeparator12;
        ToolStripButton mGoToTop;
        ToolStripButton mGoToBottom;
        Panel panel4;
        CustomTabControl mLogTabControl;
        TabPage tabPage1;
        LogView logView1;
        ToolStripButton mMerge;
        ToolStripButton mFilterEnumeration;
        ToolStripSeparator toolStripSeparator8;
        ToolStripButton mDecodeToolBarButton;

        public MainFrame(string fileName) {
            mMainFrame = this;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            mLogTabControl.TabPages.Clear();
            mLogTabControl.Selected += new TabControlEventHandler(OnTabSelected);

            mDecoder = PicoPacketDecoder.PicoDecoder;

            Text = "ComLink Log Viewer - " + Application.ProductVersion;

            mStatusLabel.Text = "";

            mSettingsFileName = Application.ExecutablePath.Replace("exe", "cfg");
            mViewOptions = new ViewOptions(mSettingsFileName);

            if (fileName.Length > 0) {
                CreateNewView(fileName);
                mStatusLabel.Text = Path.GetFileName(fileName);
                UpdateMru(fileName);
            }
        }

        void OnTabSelected(object sender, TabControlEventArgs e) {
            TabPage selectedPage = e.TabPage;
            if (selectedPage != null) {
                if (selectedPage.Controls.Count > 0) {
                    mCurrentView = (LogView)selectedPage.Controls[0];
                    mStatusLabel.Text = Path.GetFileName(mCurrentView.mCurrentlogFile);
                    mMerge.Enabled = mMergeAll.Enabled = mCurrentView.IsMergable;
                    mMerge.Checked = mMergeAll.Checked = mCurrentView.IsMerged;
                    mViewOptions.EnableColors = mEditColorizeMenu.Checked = mEditColorizeButton.Checked = mCurrentView.IsColorized;
                    mCurrentView.UpdateSearchText();
                    mCurrentView.OnSelectedFrameChanged(sender, e);
                    mFilterEnumeration.Checked = mCurrentView.ShowEnumerationPackets;
                }
            } else {
                mCurrentView = null;
                this.OnPacketsDisplayed(sender, new PacketDisplayedEventArgs(false));
            }
        }

        void OnLoad(object sender, EventArgs e) {
            RestoreWindowPositions();
            mViewOptions.RestoreViewOptions();
            RestoreDecodeFiles();
            RestoreMru();
            mEditColorizeMenu.Checked = mEditColorizeButton.Checked = mViewOptions.EnableColors;
        }

        /// <description>
        /// Load an XML file from disk.
        /// </description>
        void CreateNewView(string fileName) {
            Cursor.Current = Cursors.WaitCursor;
            string tag = Path.GetFileNameWithoutExtension(fileName);
            tag = tag.Replace("ComLinkLogFile_", "");
            if (tag.Length == 0) {
                tag = Path.GetFileNameWithoutExtension(fileName);
            }
            TabPage tabPage = new TabPage(tag);
            mLogTabControl.TabPages.Add(tabPage);
            mLogTabControl.SelectedIndex = mLogTabControl.TabCount - 1;
            mCurrentView = new LogView();
            RestoreViewPositions();
            mCurrentView.PacketsDisplayed += new LogView.PacketsDisplayedEventHandler(OnPacketsDisplayed);
            mCurrentView.DeltaTimeUpdated += new LogView.DeltaTimeUpdatedEventHandler(OnDeltaTimeUpdated);

            tabPage.Controls.Add(mCurrentView);
            mCurrentView.OpenFile(fileName);

            mMerge.Enabled = mMergeAll.Enabled = mCurrentView.IsMergable;
            Cursor.Current = Cursors.Default;

        }

        void OnDeltaTimeUpdated(object sender, DeltaTimeEventArgs e) {
            mDeltaTimeStatusLabel.Text = e.DeltaTime;
        }

        /// <description>
        /// A LogView control fire this event to notify that it has finished populating the packet list control.  Use it to
        /// control the availability of menu and button controls.
        /// </description>
        void OnPacketsDisplayed(object sender, PacketDisplayedEventArgs e) {
            mFileRefreshMenuItem.Enabled = mMerge.Enabled = mMergeAll.Enabled = mRefresh.Enabled = mEditColorizeMenu.Enabled = mEditColorizeButton.Enabled = mEditFind.Enabled = mFindBtn.Enabled = mPreviousError.Enabled = mNextError.Enabled = mGoToBottom.Enabled = mGoToTop.Enabled = mFilterEnumeration.Enabled = mDecodeToolBarButton.Enabled = e.Displayed;
        }

        void FileOnOpen(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Log File|*.xml|All files|*.*";
            if (ofd.ShowDialog() == DialogResult.OK) {
                CreateNewView(ofd.FileName);
                mStatusLabel.Text = Path.GetFileName(ofd.FileName);
                this.UpdateMru(ofd.FileName);
                mMerge.Enabled = mMergeAll.Enabled = mCurrentView.IsMergable;
                mMerge.Checked = mMergeAll.Checked = mCurrentView.IsMerged;
                mEditColorizeMenu.Checked = mEditColorizeButton.Checked = mViewOptions.EnableColors;
            }
        }

        void UpdateMru(string fileName) {
            string tag = Path.GetFileName(fileName);

            foreach (ToolStripMenuItem menuItem in mRecentFilesToolStripMenuItem.DropDownItems) {
                if (menuItem.Text == tag) {
                    mRecentFilesToolStripMenuItem.DropDownItems.Remove(menuItem);
                    break;
                }
            }
            ToolStripMenuItem newItem = new ToolStripMenuItem(tag, (Image)null, new EventHandler(OnMruFileClick));
            newItem.Tag = fileName;
            mRecentFilesToolStripMenuItem.DropDownItems.Insert(0, newItem);
            if (this.mRecentFilesToolStripMenuItem.DropDownItems.Count > 4) {
                this.mRecentFilesToolStripMenuItem.DropDownItems.RemoveAt(4);
            }
        }

        void OnMruFileClick(object sender, EventArgs e) {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string fileName = item.Tag.ToString();
            this.CreateNewView(fileName);
            mStatusLabel.Text = Path.GetFileName(fileName);
            this.UpdateMru(fileName);
        }

        /// <description>
        /// Reset the LogView.  This causes all open connections to be closed.  Then the file is reloaded and any analysis
        /// is used to forge new connections.
        /// </description>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FileOnRefresh(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (mCurrentView != null) {
                mCurrentView.Refresh();
            }
            Cursor.Current = Cursors.Default;
        }

        void FileOnExit(object sender, EventArgs e) {
            Close();
        }


        void EditOnFind(object sender, EventArgs e) {
            mCurrentView.Search();
        }

        /// <description>
        /// Turns on or off the colorization of messages in the packet packet display.  This is an aide to visually correlate
        /// packets and their replies, normally displayed at some distance from each other.
        /// </description>
        void OptionsOnColorizePacketList(object sender, EventArgs e) {
            bool oldValue = mViewOptions.EnableColors;
            mViewOptions.EnableColors = !oldValue;
            mEditColorizeMenu.Checked = !oldValue;
            mEditColorizeButton.Checked = !oldValue;
            FileOnRefresh(sender, e);
        }

        /// <summary>
        /// Pops up a dialog that lets the user load new files with new decode information.
        /// </summary>
        void OptionsOnLoadDecodeFile(object sender, EventArgs e) {
            DecodeFilesDlg dlg = new DecodeFilesDlg(this.mDecoder);
            dlg.ShowDialog();
            if (dlg.FilesChanged) {
                this.FileOnRefresh(sender, e);
            }
        }

        void HelpOnAbout(object sender, EventArgs e) {
            AboutDlg dlg = new AboutDlg();
            dlg.ShowDialog();
        }


        void OnApplyOptions(ViewOptions viewOptions) {
            this.mViewOptions = viewOptions;
            this.FileOnRefresh(this, new EventArgs());
        }


        void OptionsOnPreferences(object sender, EventArgs e) {
            Options optionsDlg = new Options(mViewOptions, new Options.OnApplyDelegate(OnApplyOptions));
            if (optionsDlg.ShowDialog() == DialogResult.OK) {
                this.mViewOptions = optionsDlg.mViewOptions;
                this.FileOnRefresh(sender, e);
            }
        }

        void OptionsOnMergeAll(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            mMergeAll.Checked = !mMergeAll.Checked;
            mMerge.Checked = !mMerge.Checked;
            mCurrentView.MergeAll(mMergeAll.Checked);
            Cursor.Current = Cursors.Default;
        }

        void OnGoToTop(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            mCurrentView.GoToTop();
            this.Cursor = Cursors.Default;
        }
        void OnGoToBottom(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            mCurrentView.GoToBottom();
            this.Cursor = Cursors.Default;
        }
        void OnGoToPreviousError(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            bool errorsFound = mCurrentView.GoToPreviousError();
            this.Cursor = Cursors.Default;

            if (!errorsFound) {
                MessageBox.Show("No errors/warnings found in the reverse direction.");
            } else {
                mCurrentView.Focus();
            }
        }
        void OnGoToNextError(object sender, EventArgs e) {
            this.Cursor = Cursors.WaitCursor;
            bool errorsFound = mCurrentView.GoToNextError();
            this.Cursor = Cursors.Default;

            if (!errorsFound) {
                MessageBox.Show("No errors/warnings found in the forward direction.");
            } else {
                mCurrentView.Focus();
            }
        }

        void OnFilterEnumerationPackets(object sender, EventArgs e) {
            mFilterEnumeration.Checked = !mFilterEnumeration.Checked;
            mCurrentView.ShowEnumerationPackets = mFilterEnumeration.Checked;
            FileOnRefresh(sender, e);
        }

        void OnShowDecodeFileDialog(object sender, EventArgs e) {
            mDecodeToolBarButton.Checked = true;
            this.OptionsOnLoadDecodeFile(sender, e);
            mDecodeToolBarButton.Checked = false;
        }

        void OnKeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F1) {
                Help.ShowHelp(this, "Quasavel.Tools.ComLinkLogViewer.chm");
            }
        }

        void PersistDecodeFiles() {

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(mSettingsFileName);
            XmlNode settingsNode = doc.SelectSingleNode(mSettings);

            XmlNode decodeFiles, addressRange;
            try {
                decodeFiles = settingsNode.RemoveChild(settingsNode.SelectSingleNode("DecodeFiles"));
                XmlNode fileNode = doc.CreateElement("DecodeFiles");
                settingsNode.AppendChild(fileNode);
                addressRange = decodeFiles.SelectSingleNode("AddressRanges");
                fileNode.AppendChild(addressRange);
                ReadOnlyCollection<InstrumentDecodeFile> files = mDecoder.GetDecodeFiles();
                foreach (InstrumentDecodeFile file in files) {
                    XmlNode decodeFileNode = doc.CreateElement("File");
                    decodeFileNode.InnerText = file.FileName;
                    fileNode.AppendChild(decodeFileNode);
                    XmlAttribute enabkledAttr = doc.CreateAttribute("enabled");
                    enabkledAttr.Value = file.Enabled.ToString();
                    decodeFileNode.Attributes.Append(enabkledAttr);
                }
            } catch (Exception) {
                decodeFiles = doc.CreateElement("DecodeFiles");
                settingsNode.AppendChild(decodeFiles);
                addressRange = doc.CreateElement("AddressRanges");
                decodeFiles.AppendChild(addressRange);
                XmlComment addressRangeComment = doc.CreateComment("Uncomment the following to add a custom address range.");
                addressRange.AppendChild(addressRangeComment);
                addressRangeComment = doc.CreateComment("<Range lowerBound=\"0x0000\" upperBound=\"0x0000\">Module Name</Range>");
                addressRange.AppendChild(addressRangeComment);
            }

            doc.Save(mSettingsFileName);
        }

        void RestoreDecodeFiles() {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(mSettingsFileName);
            } catch (Exception) {
                return;
            }
            XmlNode settingsNode = doc.SelectSingleNode(mSettings);

            try {
                XmlNode fileList = settingsNode.SelectSingleNode("DecodeFiles");
                try {
                    XmlNode addressRanges = fileList.SelectSingleNode("AddressRanges");
                    if (addressRanges != null) {
                        XmlNodeList ranges = addressRanges.SelectNodes("Range");
                        foreach (XmlNode rangeNode in ranges) {
                            string name = rangeNode.InnerText;
                            int numberBase = 10;
                            if (rangeNode.Attributes["lowerBound"].Value.ToUpper().Contains("X")) {
                                numberBase = 16;
                            }
                            UInt16 lowerBound = Convert.ToUInt16(rangeNode.Attributes["lowerBound"].Value, numberBase);
                            if (rangeNode.Attributes["upperBound"].Value.ToUpper().Contains("X")) {
                                numberBase = 16;
                            }
                            UInt16 upperBound = Convert.ToUInt16(rangeNode.Attributes["upperBound"].Value, numberBase);
                            mDecoder.AddCustomAddressRange(name, lowerBound, upperBound);
                        }
                    }
                } catch (Exception) {
                }
                XmlNodeList decFiles = fileList.SelectNodes("File");
                foreach (XmlNode fileName in decFiles) {
                    if (File.Exists(fileName.InnerText)) {
                        bool enabled = false;
                        try {
                            bool.TryParse(fileName.Attributes["enabled"].Value, out enabled);
                        } catch { };
                        this.mDecoder.LoadDecodeFile(fileName.InnerText, enabled);
                    }
                }
            } catch (Exception) {
            }
        }

        void PersistMru() {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(mSettingsFileName);
            } catch (Exception) {
                return;
            }
            XmlNode settingsNode = doc.SelectSingleNode(mSettings);

            try {

                XmlNode mruListNode = settingsNode.SelectSingleNode("MRU");
                if (mruListNode != null) {
                    mruListNode.RemoveAll();
                } else {
                    mruListNode = settingsNode.OwnerDocument.CreateElement("MRU");
                    settingsNode.AppendChild(mruListNode);
                }
                foreach (ToolStripMenuItem menuItem in mRecentFilesToolStripMenuItem.DropDownItems) {
                    XmlNode fileNode = settingsNode.OwnerDocument.CreateElement("File");
                    mruListNode.AppendChild(fileNode);
                    fileNode.InnerText = menuItem.Tag.ToString();
                }
            } catch (Exception) {
                return;
            }
            doc.Save(mSettingsFileName);
        }

        void RestoreMru() {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(mSettingsFileName);
            } catch (Exception) {
                return;
            }
            XmlNode settingsNode = doc.SelectSingleNode(mSettings);

            try {
                XmlNode mruListNode = settingsNode.SelectSingleNode("MRU");
                XmlNodeList fileNodes = mruListNode.SelectNodes("File");
                foreach (XmlNode fileNode in fileNodes) {
                    string fileName = Path.GetFileName(fileNode.InnerText);
                    ToolStripMenuItem newItem = new ToolStripMenuItem(fileName, null, new EventHandler(OnMruFileClick));
                    newItem.Tag = fileNode.InnerText;
                    mRecentFilesToolStripMenuItem.DropDownItems.Add(newItem);
                }
            } catch (Exception) {
            }
        }

        void PersistWindowPositions() {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            XmlNode settingsNode;
            try {
                doc.Load(mSettingsFileName);
                settingsNode = doc.SelectSingleNode(mSettings);
                try {
                    settingsNode.RemoveChild(settingsNode.SelectSingleNode(mWindowPositions));
                } catch (Exception) {
                    // Do nothing if there is no wp node
                }
            } catch (Exception) {
                settingsNode = doc.CreateElement(mSettings);
                doc.AppendChild(settingsNode);
            }

            XmlNode wpNode = doc.CreateElement(mWindowPositions);
            settingsNode.AppendChild(wpNode);
            XmlNode tmpNode = doc.CreateElement(mWindowLocation);
            Point wl = Location;
            if (wl.X < 1) wl.X = 0;
            if (wl.Y < 1) wl.Y = 0;
            tmpNode.InnerText = wl.ToString();
            wpNode.AppendChild(tmpNode);
            tmpNode = doc.CreateElement(mWindowSize);
            tmpNode.InnerText = this.Size.ToString();
            wpNode.AppendChild(tmpNode);
            tmpNode = doc.CreateElement(mWindowState);
            tmpNode.InnerText = this.WindowState.ToString();
            wpNode.AppendChild(tmpNode);

            if (mCurrentView != null) {
                tmpNode = doc.CreateElement("VerticalSplitter");
                tmpNode.InnerText = mCurrentView.mVSplitter.SplitPosition.ToString();
                wpNode.AppendChild(tmpNode);
                tmpNode = doc.CreateElement("HorizontalSplitter");
                tmpNode.InnerText = mCurrentView.mHSplitter.SplitPosition.ToString();
                wpNode.AppendChild(tmpNode);
                tmpNode = doc.CreateElement("DecodedViewWidth");
                tmpNode.InnerText = mCurrentView.mDecodeView.DecodedViewWidth.ToString();
                wpNode.AppendChild(tmpNode);
                tmpNode = doc.CreateElement("HexByteViewWidth");
                tmpNode.InnerText = mCurrentView.mDecodeView.ByteWidth.ToString();
                wpNode.AppendChild(tmpNode);
                tmpNode = doc.CreateElement("DecodedViewState");
                wpNode.AppendChild(tmpNode);
                XmlNode childNode = doc.CreateElement("Time");
                childNode.InnerText = mCurrentView.mExpandedItems.mTime.ToString();
                tmpNode.AppendChild(childNode);
                childNode = doc.CreateElement("Registration");
                childNode.InnerText = mCurrentView.mExpandedItems.mRegistration.ToString();
                tmpNode.AppendChild(childNode);
                childNode = doc.CreateElement("Ip");
                childNode.InnerText = mCurrentView.mExpandedItems.mIp.ToString();
                tmpNode.AppendChild(childNode);
                childNode = doc.CreateElement("Hoi");
                childNode.InnerText = mCurrentView.mExpandedItems.mHoi.ToString();
                tmpNode.AppendChild(childNode);
                childNode = doc.CreateElement("Harp");
                childNode.InnerText = mCurrentView.mExpandedItems.mHarp.ToString();
                tmpNode.AppendChild(childNode);
                childNode = doc.CreateElement("Cp");
                childNode.InnerText = mCurrentView.mExpandedItems.mCp.ToString();
                tmpNode.AppendChild(childNode);
                childNode = doc.CreateElement("Rs232");
                childNode.InnerText = mCurrentView.mExpandedItems.mRs232.ToString();
                tmpNode.AppendChild(childNode);
                childNode = doc.CreateElement("SerialProtocol0");
                childNode.InnerText = mCurrentView.mExpandedItems.mSerialProtocol0.ToString();
                tmpNode.AppendChild(childNode);

                tmpNode = doc.CreateElement("Columns");
                wpNode.AppendChild(tmpNode);
                for (int count = 0; count < mCurrentView.mPacketView.Columns.Count; count++) {
                    XmlNode columnWidthNode = doc.CreateElement("Width" + count.ToString());
                    XmlAttribute widthAtrribute = doc.CreateAttribute("name");
                    widthAtrribute.Value = mCurrentView.mPacketView.Columns[count].Text;
                    columnWidthNode.Attributes.Append(widthAtrribute);
                    columnWidthNode.InnerText = mCurrentView.mPacketView.Columns[count].Width.ToString();
                    tmpNode.AppendChild(columnWidthNode);
                }
            }

            doc.Save(mSettingsFileName);
        }

        void RestoreWindowPositions() {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            try {
                doc.Load(mSettingsFileName);
                XmlNode settingsNode = doc.SelectSingleNode(mSettings);
                mPositionsNode = settingsNode.SelectSingleNode(mWindowPositions);

                XmlNode tmpNode = mPositionsNode.SelectSingleNode(mWindowLocation);
                this.Location = PointFromString(tmpNode.InnerText);
                tmpNode = mPositionsNode.SelectSingleNode(mWindowSize);
                Size size = SizeFromString(tmpNode.InnerText);
                tmpNode = mPositionsNode.SelectSingleNode(mWindowState);
                FormWindowState windowState = (FormWindowState)Enum.Parse(typeof(FormWindowState), tmpNode.InnerText);
                if (windowState == FormWindowState.Minimized) {
                    windowState = FormWindowState.Normal;
                }
                if (windowState != FormWindowState.Maximized) {
                    if (SystemInformation.MinimumWindowSize.Height < size.Height) {
                        this.Size = size;
                    }
                }
                this.WindowState = windowState;
            } catch (Exception) {
                this.Size = new System.Drawing.Size(1024, 768);
                this.WindowState = FormWindowState.Normal;
                this.CenterToScreen();
            }
        }

        void RestoreViewPositions() {
            try {
                XmlNode tmpNode = mPositionsNode.SelectSingleNode("VerticalSplitter");
                Int32 number = Convert.ToInt32(tmpNode.InnerText);
                mCurrentView.mVSplitter.SplitPosition = number;

                tmpNode = mPositionsNode.SelectSingleNode("HorizontalSplitter");
                number = Convert.ToInt32(tmpNode.InnerText);
                mCurrentView.mHSplitter.SplitPosition = number;

                tmpNode = mPositionsNode.SelectSingleNode("DecodedViewWidth");
                number = Convert.ToInt32(tmpNode.InnerText);
                mCurrentView.mDecodeView.DecodedViewWidth = number;

                tmpNode = mPositionsNode.SelectSingleNode("HexByteViewWidth");
                number = Convert.ToInt32(tmpNode.InnerText);
                mCurrentView.mDecodeView.ByteWidth = number;

                tmpNode = mPositionsNode.SelectSingleNode("DecodedViewState");
                XmlNode childNode = tmpNode.SelectSingleNode("Time");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mTime);
                childNode = tmpNode.SelectSingleNode("Registration");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mRegistration);
                childNode = tmpNode.SelectSingleNode("Ip");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mIp);
                childNode = tmpNode.SelectSingleNode("Hoi");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mHoi);
                childNode = tmpNode.SelectSingleNode("Harp");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mHarp);
                childNode = tmpNode.SelectSingleNode("Cp");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mCp);
                childNode = tmpNode.SelectSingleNode("Rs232");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mRs232);
                childNode = tmpNode.SelectSingleNode("SerialProtocol0");
                bool.TryParse(childNode.InnerText, out mCurrentView.mExpandedItems.mSerialProtocol0);

                tmpNode = mPositionsNode.SelectSingleNode("Columns");
                if (tmpNode != null) {
                    for (int count = 0; count < mCurrentView.mPacketView.Columns.Count; count++) {
                        XmlNode columnWidthNode = tmpNode.SelectSingleNode("Width" + count.ToString());
                        int colId = Convert.ToInt32(columnWidthNode.InnerText);
                        mCurrentView.mPacketView.Columns[count].Width = colId;
                    }
                }
            } catch (Exception) {
                mCurrentView.mDecodeView.DecodedViewWidth = 1000;
                mCurrentView.mVSplitter.SplitPosition = 150;
                mCurrentView.mHSplitter.SplitPosition = 300;
            }
        }

        /// <summary>
        /// Rebuilds a Point object from a 'ToString' representation.
        /// </summary>
        static Point PointFromString(string str) {
            string[] values = str.Split('=');
            values[1] = values[1].TrimEnd(new Char[] { ',', ' ', 'Y' });
            values[2] = values[2].TrimEnd(new Char[] { ',', ' ', 'Y', '}' });
            return new Point(Convert.ToInt16(values[1], CultureInfo.InvariantCulture), Convert.ToInt16(values[2], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Rebuilds a Size object from a 'ToString' representation.
        /// </summary>
        static Size SizeFromString(string str) {
            string[] values = str.Split('=');
            values[1] = values[1].Replace("Height", "");
            values[1] = values[1].TrimEnd(new Char[] { ',', ' ' });
            values[2] = values[2].TrimEnd(new Char[] { ',', ' ', 'Y', '}' });
            return new Size(Convert.ToInt16(values[1], CultureInfo.InvariantCulture), Convert.ToInt16(values[2], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try {
                this.PersistWindowPositions();
                this.PersistDecodeFiles();
                this.PersistMru();
                mViewOptions.PersistViewOptions();
            } catch (Exception) { }

            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new MainFrameResources();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.mStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mDeltaTimeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mFileRefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mRecentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mEditFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mEditColorizeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.loadDecodeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mMergeAll = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mFindBtn = new System.Windows.Forms.ToolStripButton();
            this.mEditColorizeButton = new System.Windows.Forms.ToolStripButton();
            this.mMerge = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mGoToTop = new System.Windows.Forms.ToolStripButton();
            this.mGoToBottom = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mPreviousError = new System.Windows.Forms.ToolStripButton();
            this.mNextError = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mDecodeToolBarButton = new System.Windows.Forms.ToolStripButton();
            this.mFilterEnumeration = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.mLogTabControl = new System.Windows.Forms.CustomTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.logView1 = new Quasavel.Tools.ComLinkLogViewer.LogView();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.mLogTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mStatusLabel,
            this.mDeltaTimeStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 493);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(916, 24);
            this.statusStrip1.TabIndex = 0;
            // 
            // mStatusLabel
            // 
            this.mStatusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.mStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.mStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mStatusLabel.Name = "mStatusLabel";
            this.mStatusLabel.Size = new System.Drawing.Size(122, 19);
            this.mStatusLabel.Text = "toolStripStatusLabel1";
            // 
            // mDeltaTimeStatusLabel
            // 
            this.mDeltaTimeStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.mDeltaTimeStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.mDeltaTimeStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mDeltaTimeStatusLabel.Name = "mDeltaTimeStatusLabel";
            this.mDeltaTimeStatusLabel.Size = new System.Drawing.Size(779, 19);
            this.mDeltaTimeStatusLabel.Spring = true;
            this.mDeltaTimeStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(916, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripSeparator1,
            this.mFileRefreshMenuItem,
            this.toolStripSeparator10,
            this.mRecentFilesToolStripMenuItem,
            this.toolStripSeparator11,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.FileOnOpen);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            // 
            // mFileRefreshMenuItem
            // 
            this.mFileRefreshMenuItem.Enabled = false;
            this.mFileRefreshMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("mFileRefreshMenuItem.Image")));
            this.mFileRefreshMenuItem.Name = "mFileRefreshMenuItem";
            this.mFileRefreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mFileRefreshMenuItem.Size = new System.Drawing.Size(146, 22);
            this.mFileRefreshMenuItem.Text = "&Refresh";
            this.mFileRefreshMenuItem.Click += new System.EventHandler(this.FileOnRefresh);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(143, 6);
            // 
            // mRecentFilesToolStripMenuItem
            // 
            this.mRecentFilesToolStripMenuItem.Name = "mRecentFilesToolStripMenuItem";
            this.mRecentFilesToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.mRecentFilesToolStripMenuItem.Text = "Recent Files";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.FileOnExit);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mEditFind,
            this.toolStripSeparator4,
            this.mEditColorizeMenu,
            this.toolStripSeparator5,
            this.loadDecodeFileToolStripMenuItem,
            this.toolStripSeparator7,
            this.preferencesToolStripMenuItem,
            this.mMergeAll});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.editToolStripMenuItem.Text = "&Options";
            // 
            // mEditFind
            // 
            this.mEditFind.Enabled = false;
            this.mEditFind.Image = ((System.Drawing.Image)(resources.GetObject("mEditFind.Image")));
            this.mEditFind.Name = "mEditFind";
            this.mEditFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.mEditFind.Size = new System.Drawing.Size(176, 22);
            this.mEditFind.Text = "Search...";
            this.mEditFind.Click += new System.EventHandler(this.EditOnFind);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(173, 6);
            // 
            // mEditColorizeMenu
            // 
            this.mEditColorizeMenu.Enabled = false;
            this.mEditColorizeMenu.Name = "mEditColorizeMenu";
            this.mEditColorizeMenu.Size = new System.Drawing.Size(176, 22);
            this.mEditColorizeMenu.Text = "Colorize Packet List";
            this.mEditColorizeMenu.Click += new System.EventHandler(this.OptionsOnColorizePacketList);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(173, 6);
            // 
            // loadDecodeFileToolStripMenuItem
            // 
            this.loadDecodeFileToolStripMenuItem.Name = "loadDecodeFileToolStripMenuItem";
            this.loadDecodeFileToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.loadDecodeFileToolStripMenuItem.Text = "Load Decode File...";
            this.loadDecodeFileToolStripMenuItem.Click += new System.EventHandler(this.OptionsOnLoadDecodeFile);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(173, 6);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.preferencesToolStripMenuItem.Text = "Preferences...";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.OptionsOnPreferences);
            // 
            // mMergeAll
            // 
            this.mMergeAll.Enabled = false;
            this.mMergeAll.Name = "mMergeAll";
            this.mMergeAll.Size = new System.Drawing.Size(176, 22);
            this.mMergeAll.Text = "Merge All";
            this.mMergeAll.Click += new System.EventHandler(this.OptionsOnMergeAll);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.HelpOnAbout);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.HelpOnAbout);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.mRefresh,
            this.toolStripSeparator2,
            this.mFindBtn,
            this.mEditColorizeButton,
            this.mMerge,
            this.toolStripSeparator3,
            this.mGoToTop,
            this.mGoToBottom,
            this.toolStripSeparator12,
            this.mPreviousError,
            this.mNextError,
            this.toolStripSeparator6,
            this.mDecodeToolBarButton,
            this.mFilterEnumeration,
            this.toolStripSeparator8,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(916, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "Open File";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.ToolTipText = "Open File...";
            this.toolStripButton1.Click += new System.EventHandler(this.FileOnOpen);
            // 
            // mRefresh
            // 
            this.mRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mRefresh.Enabled = false;
            this.mRefresh.Image = ((System.Drawing.Image)(resources.GetObject("mRefresh.Image")));
            this.mRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mRefresh.Name = "mRefresh";
            this.mRefresh.Size = new System.Drawing.Size(23, 22);
            this.mRefresh.Text = "Refresh View";
            this.mRefresh.Click += new System.EventHandler(this.FileOnRefresh);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // mFindBtn
            // 
            this.mFindBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mFindBtn.Enabled = false;
            this.mFindBtn.Image = ((System.Drawing.Image)(resources.GetObject("mFindBtn.Image")));
            this.mFindBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mFindBtn.Name = "mFindBtn";
            this.mFindBtn.Size = new System.Drawing.Size(23, 22);
            this.mFindBtn.Text = "Find...";
            this.mFindBtn.ToolTipText = "Find...";
            this.mFindBtn.Click += new System.EventHandler(this.EditOnFind);
            // 
            // mEditColorizeButton
            // 
            this.mEditColorizeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mEditColorizeButton.Enabled = false;
            this.mEditColorizeButton.Image = global::Quasavel.Tools.ComLinkLogViewer.Properties.Resources.Colorize;
            this.mEditColorizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mEditColorizeButton.Name = "mEditColorizeButton";
            this.mEditColorizeButton.Size = new System.Drawing.Size(23, 22);
            this.mEditColorizeButton.Text = "toolStripButton5";
            this.mEditColorizeButton.ToolTipText = "Colorize Packet View";
            this.mEditColorizeButton.Click += new System.EventHandler(this.OptionsOnColorizePacketList);
            // 
            // mMerge
            // 
            this.mMerge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mMerge.Enabled = false;
            this.mMerge.Image = ((System.Drawing.Image)(resources.GetObject("mMerge.Image")));
            this.mMerge.ImageTransparentColor = System.Drawing.Color.White;
            this.mMerge.Name = "mMerge";
            this.mMerge.Size = new System.Drawing.Size(23, 22);
            this.mMerge.Text = "Merge";
            this.mMerge.Click += new System.EventHandler(this.OptionsOnMergeAll);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // mGoToTop
            // 
            this.mGoToTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mGoToTop.Enabled = false;
            this.mGoToTop.Image = global::Quasavel.Tools.ComLinkLogViewer.Properties.Resources.GoToTop;
            this.mGoToTop.ImageTransparentColor = System.Drawing.Color.White;
            this.mGoToTop.Name = "mGoToTop";
            this.mGoToTop.Size = new System.Drawing.Size(23, 22);
            this.mGoToTop.Text = "toolStripButton4";
            this.mGoToTop.ToolTipText = "Go To Top";
            this.mGoToTop.Click += new System.EventHandler(this.OnGoToTop);
            // 
            // mGoToBottom
            // 
            this.mGoToBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mGoToBottom.Enabled = false;
            this.mGoToBottom.Image = global::Quasavel.Tools.ComLinkLogViewer.Properties.Resources.GoToBottom;
            this.mGoToBottom.ImageTransparentColor = System.Drawing.Color.White;
            this.mGoToBottom.Name = "mGoToBottom";
            this.mGoToBottom.Size = new System.Drawing.Size(23, 22);
            this.mGoToBottom.Text = "toolStripButton5";
            this.mGoToBottom.ToolTipText = "Go To Bottom";
            this.mGoToBottom.Click += new System.EventHandler(this.OnGoToBottom);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // mPreviousError
            // 
            this.mPreviousError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mPreviousError.Enabled = false;
            this.mPreviousError.Image = global::Quasavel.Tools.ComLinkLogViewer.Properties.Resources.GoToPrevious;
            this.mPreviousError.ImageTransparentColor = System.Drawing.Color.White;
            this.mPreviousError.Name = "mPreviousError";
            this.mPreviousError.Size = new System.Drawing.Size(23, 22);
            this.mPreviousError.Text = "toolStripButton6";
            this.mPreviousError.ToolTipText = "Go To Previous Error/Warning";
            this.mPreviousError.Click += new System.EventHandler(this.OnGoToPreviousError);
            // 
            // mNextError
            // 
            this.mNextError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mNextError.Enabled = false;
            this.mNextError.Image = global::Quasavel.Tools.ComLinkLogViewer.Properties.Resources.GoToNext;
            this.mNextError.ImageTransparentColor = System.Drawing.Color.White;
            this.mNextError.Name = "mNextError";
            this.mNextError.Size = new System.Drawing.Size(23, 22);
            this.mNextError.Text = "toolStripButton5";
            this.mNextError.ToolTipText = "Go To Next Error/Warning";
            this.mNextError.Click += new System.EventHandler(this.OnGoToNextError);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // mDecodeToolBarButton
            // 
            this.mDecodeToolBarButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mDecodeToolBarButton.Enabled = false;
            this.mDecodeToolBarButton.Image = global::Quasavel.Tools.ComLinkLogViewer.Properties.Resources.Decode;
            this.mDecodeToolBarButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mDecodeToolBarButton.Name = "mDecodeToolBarButton";
            this.mDecodeToolBarButton.Size = new System.Drawing.Size(23, 22);
            this.mDecodeToolBarButton.Text = "toolStripButton2";
            this.mDecodeToolBarButton.ToolTipText = "Decode Files...";
            this.mDecodeToolBarButton.Click += new System.EventHandler(this.OnShowDecodeFileDialog);
            // 
            // mFilterEnumeration
            // 
            this.mFilterEnumeration.Checked = true;
            this.mFilterEnumeration.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mFilterEnumeration.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.mFilterEnumeration.Enabled = false;
            this.mFilterEnumeration.Image = global::Quasavel.Tools.ComLinkLogViewer.Properties.Resources.FilterEnumeration;
            this.mFilterEnumeration.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mFilterEnumeration.Name = "mFilterEnumeration";
            this.mFilterEnumeration.Size = new System.Drawing.Size(23, 22);
            this.mFilterEnumeration.Text = "toolStripButton2";
            this.mFilterEnumeration.ToolTipText = "Show Enumeration Packets";
            this.mFilterEnumeration.Click += new System.EventHandler(this.OnFilterEnumerationPackets);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.ToolTipText = "About...";
            this.toolStripButton3.Click += new System.EventHandler(this.HelpOnAbout);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel4.Controls.Add(this.mLogTabControl);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 49);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(916, 444);
            this.panel4.TabIndex = 6;
            // 
            // mLogTabControl
            // 
            this.mLogTabControl.Controls.Add(this.tabPage1);
            this.mLogTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mLogTabControl.Location = new System.Drawing.Point(0, 0);
            this.mLogTabControl.Name = "mLogTabControl";
            this.mLogTabControl.Padding = new System.Drawing.Point(13, 5);
            this.mLogTabControl.SelectedIndex = 0;
            this.mLogTabControl.Size = new System.Drawing.Size(916, 444);
            this.mLogTabControl.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.logView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(908, 413);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // logView1
            // 
            this.logView1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.logView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logView1.Location = new System.Drawing.Point(3, 3);
            this.logView1.Name = "logView1";
            this.logView1.ShowEnumerationPackets = true;
            this.logView1.Size = new System.Drawing.Size(902, 407);
            this.logView1.TabIndex = 0;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 517);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrame";
            this.Text = "MainFrame";
            this.Load += new System.EventHandler(this.OnLoad);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyUp);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.mLogTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
