using System;
using System.Net;
using System.Net.Sockets;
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
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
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
                Thread.Sleep(7000);

                TreeNode typeNode = null;
                form.Invoke((Action)(() => typeNode = Field<TreeNode>(form, "mDiscoveredInstruments").Nodes[0]));
                Assert.Equal("StandIn", typeNode.Text);
                Assert.Single(typeNode.Nodes);

                form.Invoke((Action)(() =>
                {
                    Field<TreeView>(form, "mTreeView").SelectedNode = typeNode.Nodes[0];
                    Field<Button>(form, "mIdStartBtn").PerformClick();
                }));
                Assert.True(standIn.IdentifyTime > 0);
                Thread.Sleep(1000);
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
    }
}
