using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Quasavel.Components.TransportLayer.DiscoveryUIControl;
using Quasavel.Stubs.Instrument;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// The discovery dialog (003) under Xvfb, against the stand-in: discover, identify, OK.
    /// </summary>
    public class DiscoveryDialogTests
    {
        private static T Field<T>(object form, string name)
        {
            return (T)typeof(DiscoveryUiDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Opens the dialog on a UI thread of its own.
        private static DiscoveryUiDialog Open(out Thread ui)
        {
            DiscoveryUiDialog form = null;
            ui = new Thread(() =>
            {
                form = new DiscoveryUiDialog(false, "StandIn");
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            while (form == null || !form.IsHandleCreated) Thread.Sleep(100);
            return form;
        }

        // Discovers on the stand-in's port and returns the first instrument type node.
        private static TreeNode Discover(DiscoveryUiDialog form, int port)
        {
            form.Invoke((Action)(() =>
            {
                Field<NumericUpDown>(form, "mPort").Value = port;
                Field<Button>(form, "mDiscoverBtn").PerformClick();
            }));
            return DiscoveredType(form);
        }

        // The first instrument type node once the discovery has ended: the controls are enabled
        // again then.
        private static TreeNode DiscoveredType(DiscoveryUiDialog form)
        {
            TreeNode typeNode = null;
            for (int i = 0; i < 200 && typeNode == null; i++)
            {
                Thread.Sleep(100);
                form.Invoke((Action)(() =>
                {
                    TreeNodeCollection types = Field<TreeNode>(form, "mDiscoveredInstruments").Nodes;
                    if (types.Count > 0 && Field<Panel>(form, "mControlPanel").Enabled)
                        typeNode = types[0];
                }));
            }
            return typeNode;
        }

        // The thread that flashes an instrument node while it is identified.
        private static Thread FlashThread(TreeNode instrumentNode)
        {
            return (Thread)instrumentNode.Tag.GetType().GetField("mFlashThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(instrumentNode.Tag);
        }

        [Fact]
        public void DiscoverIdentifyAndPick()
        {
            int port = ServedInstrument.FreePort();
            StandIn standIn = StandIn.Start(port);
            Thread ui;
            DiscoveryUiDialog form = Open(out ui);
            try
            {
                TreeNode typeNode = Discover(form, port);
                Assert.Equal("StandIn", typeNode.Text);
                Assert.Single(typeNode.Nodes);

                form.Invoke((Action)(() =>
                {
                    Field<TreeView>(form, "mTreeView").SelectedNode = typeNode.Nodes[0];
                    Field<NumericUpDown>(form, "mIdTime").Value = 1;
                    Field<Button>(form, "mIdStartBtn").PerformClick();
                }));
                Assert.Equal(60, standIn.IdentifyTime);
                // An identify of one minute still flashes, and is not stopped, after a tenth of it.
                Thread flashThread = FlashThread(typeNode.Nodes[0]);
                Assert.False(flashThread.Join(7000));
                Assert.Equal(60, standIn.IdentifyTime);
                form.Invoke((Action)(() => Field<Button>(form, "mIdStopBtn").PerformClick()));
                Assert.Equal(0, standIn.IdentifyTime);

                form.Invoke((Action)(() => Field<Button>(form, "mOK").PerformClick()));
                ui.Join(5000);
                Assert.Equal("127.0.0.1", form.Address);
                Assert.Equal(port, form.Port);
                Assert.Equal("Bench", form.Location);
                Assert.Equal("Instrument stand-in", form.Comment);
                Assert.Equal("STANDIN-1", form.InstrumentID);
                Assert.False(string.IsNullOrEmpty(form.HostName));
            }
            finally
            {
                if (ui.IsAlive) form.Invoke((Action)form.Close);
                standIn.Stop();
            }
        }

        /// <summary>
        /// A new discovery while a node still flashes takes the node out of the tree; its flash
        /// thread is stopped with it instead of going on to the node's tree view, which is then
        /// null.
        /// </summary>
        [Fact]
        public void DiscoverWhileIdentifyFlashesStopsTheFlashThread()
        {
            int port = ServedInstrument.FreePort();
            StandIn standIn = StandIn.Start(port);
            Thread ui;
            DiscoveryUiDialog form = Open(out ui);
            try
            {
                TreeNode instrumentNode = Discover(form, port).Nodes[0];
                form.Invoke((Action)(() =>
                {
                    Field<TreeView>(form, "mTreeView").SelectedNode = instrumentNode;
                    Field<Button>(form, "mIdStartBtn").PerformClick();
                }));
                Thread flashThread = FlashThread(instrumentNode);
                Assert.True(flashThread.IsAlive);

                bool flashThreadRuns = true;
                form.Invoke((Action)(() =>
                {
                    Field<Button>(form, "mDiscoverBtn").PerformClick();
                    flashThreadRuns = flashThread.IsAlive;
                }));
                DiscoveredType(form);
                Assert.False(flashThreadRuns);
            }
            finally
            {
                if (ui.IsAlive) form.Invoke((Action)form.Close);
                standIn.Stop();
            }
        }
    }
}
