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

        [Fact]
        public void DiscoverIdentifyAndPick()
        {
            int port = ServedInstrument.FreePort();
            StandIn standIn = StandIn.Start(port);
            DiscoveryUiDialog form = null;
            Thread ui = new Thread(() =>
            {
                form = new DiscoveryUiDialog(false, "StandIn");
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                while (form == null || !form.IsHandleCreated) Thread.Sleep(100);
                form.Invoke((Action)(() =>
                {
                    Field<NumericUpDown>(form, "mPort").Value = port;
                    Field<Button>(form, "mDiscoverBtn").PerformClick();
                }));

                // The controls are enabled again when the discovery has ended.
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
                Assert.Equal("StandIn", typeNode.Text);
                Assert.Single(typeNode.Nodes);

                form.Invoke((Action)(() =>
                {
                    Field<TreeView>(form, "mTreeView").SelectedNode = typeNode.Nodes[0];
                    Field<Button>(form, "mIdStartBtn").PerformClick();
                }));
                Assert.True(standIn.IdentifyTime > 0);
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
            DiscoveryUiDialog form = null;
            Thread ui = new Thread(() =>
            {
                form = new DiscoveryUiDialog(false, "StandIn");
                Application.Run(form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            try
            {
                while (form == null || !form.IsHandleCreated) Thread.Sleep(100);
                Func<bool> discovered = () => (bool)form.Invoke((Func<bool>)(() =>
                    Field<TreeNode>(form, "mDiscoveredInstruments").Nodes.Count > 0 && Field<Panel>(form, "mControlPanel").Enabled));
                form.Invoke((Action)(() =>
                {
                    Field<NumericUpDown>(form, "mPort").Value = port;
                    Field<Button>(form, "mDiscoverBtn").PerformClick();
                }));
                for (int i = 0; i < 200 && !discovered(); i++) Thread.Sleep(100);

                TreeNode instrumentNode = null;
                form.Invoke((Action)(() =>
                {
                    instrumentNode = Field<TreeNode>(form, "mDiscoveredInstruments").Nodes[0].Nodes[0];
                    Field<TreeView>(form, "mTreeView").SelectedNode = instrumentNode;
                    Field<Button>(form, "mIdStartBtn").PerformClick();
                }));
                Thread flashThread = (Thread)instrumentNode.Tag.GetType().GetField("mFlashThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(instrumentNode.Tag);
                Assert.True(flashThread.IsAlive);

                bool flashThreadRuns = true;
                form.Invoke((Action)(() =>
                {
                    Field<Button>(form, "mDiscoverBtn").PerformClick();
                    flashThreadRuns = flashThread.IsAlive;
                }));
                for (int i = 0; i < 200 && !discovered(); i++) Thread.Sleep(100);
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
