using System;
using System.Windows.Forms;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Tools.ComLinkLogViewer
{
    /// <summary>
    /// Lists the decode files (the decode XML of an instrument, or a generated library that holds
    /// it) that give the packets their object and method names; adds, removes, enables and
    /// disables them.
    /// </summary>
    internal class DecodeFilesDlg : Form
    {
        private PicoPacketDecoder mDecoder;
        private ListView mFiles;
        private bool mFilling;

        /// <summary>Whether a file was added, removed, enabled or disabled.</summary>
        internal bool FilesChanged { get; private set; }

        internal DecodeFilesDlg(PicoPacketDecoder decoder)
        {
            mDecoder = decoder;

            Text = "Decode Files";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(600, 300);

            mFiles = new ListView();
            mFiles.View = View.Details;
            mFiles.CheckBoxes = true;
            mFiles.FullRowSelect = true;
            mFiles.Dock = DockStyle.Fill;
            mFiles.Columns.Add("File", 300);
            mFiles.Columns.Add("Instrument", 150);
            mFiles.Columns.Add("Version", 100);
            mFiles.ItemChecked += new ItemCheckedEventHandler(OnItemChecked);

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            Button add = new Button() { Text = "Add..." };
            add.Click += new EventHandler(OnAdd);
            Button remove = new Button() { Text = "Remove" };
            remove.Click += delegate { RemoveSelected(); };
            Button close = new Button() { Text = "Close", DialogResult = DialogResult.OK };
            buttons.Controls.Add(add);
            buttons.Controls.Add(remove);
            buttons.Controls.Add(close);
            CancelButton = close;

            Controls.Add(mFiles);
            Controls.Add(buttons);
            FillList();
        }

        private void OnAdd(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Decode File|*.xml;*.dll|All files|*.*";
            ofd.Multiselect = true;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                AddFiles(ofd.FileNames);
            }
        }

        internal void AddFiles(string[] fileNames)
        {
            foreach (string fileName in fileNames)
            {
                try
                {
                    mDecoder.LoadDecodeFile(fileName, true);
                    FilesChanged = true;
                }
                catch (Exception e)
                {
                    MessageBox.Show(this, string.Format("{0} cannot be loaded: {1}", fileName, e.Message), Text);
                }
            }
            FillList();
        }

        internal void RemoveSelected()
        {
            foreach (ListViewItem item in mFiles.SelectedItems)
            {
                mDecoder.RemoveDecodeFile(((DecodeFiles.InstrumentDecodeFile)item.Tag).FileName);
                FilesChanged = true;
            }
            FillList();
        }

        private void OnItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (mFilling)
                return;
            ((DecodeFiles.InstrumentDecodeFile)e.Item.Tag).Enabled = e.Item.Checked;
            FilesChanged = true;
        }

        private void FillList()
        {
            mFilling = true;
            mFiles.Items.Clear();
            foreach (DecodeFiles.InstrumentDecodeFile file in mDecoder.GetDecodeFiles())
            {
                ListViewItem item = new ListViewItem(file.FileName);
                item.SubItems.Add(file.Instrument);
                item.SubItems.Add(file.Version);
                item.Tag = file;
                item.Checked = file.Enabled;
                mFiles.Items.Add(item);
            }
            mFilling = false;
        }
    }
}
