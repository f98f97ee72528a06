using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.ML600;
using Quasavel.ML600.IMethodExecuterNamespace;
using Quasavel.ML600.INVConfigurationNamespace;
using Quasavel.ML600.IValveNamespace;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// The instrument stand-in (stubs/Instrument) in its own process on a free port of
    /// 127.0.0.1, a ComLink connected to it and the ML600 model built on the stand-in's ML600
    /// module.
    /// </summary>
    public class ML600StandInFixture : IDisposable
    {
        private Process mStandIn;

        public ComLink ComLink;
        public HarpAddress Address;
        public ML600System System;

        public ML600StandInFixture()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quasavel.Stubs.Instrument.exe");
            ProcessStartInfo psi = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
                : new ProcessStartInfo(exe, port.ToString());
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            mStandIn = Process.Start(psi);
            // The stand-in writes its first line once it listens.
            mStandIn.StandardOutput.ReadLine();

            try
            {
                ComLink = new ComLink();
                ComLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", port);
                Address = ComLink.GetModuleByName("ML600")[0].Address;
                System = new ML600System(ComLink, Address);
            }
            catch
            {
                // xunit does not dispose a fixture whose constructor threw.
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            try
            {
                if (ComLink != null && ComLink.Connected)
                {
                    ComLink.Close();
                }
            }
            finally
            {
                if (!mStandIn.HasExited)
                {
                    mStandIn.Kill();
                    mStandIn.WaitForExit();
                }
            }
        }
    }

    public class ML600Tests : IClassFixture<ML600StandInFixture>
    {
        private const ushort Password = 600;    // the stand-in's service password

        private ML600StandInFixture mFixture;
        private CML600Root mML600;

        public ML600Tests(ML600StandInFixture fixture)
        {
            mFixture = fixture;
            mML600 = fixture.System.ML600;
        }

        private static ComLinkException DeviceError(Action call)
        {
            return Assert.Throws<ComLinkException>(() => call());
        }

        [Fact]
        public void Create_BuildsTheModelOnTheConnectedModule()
        {
            ML600System system = new ML600System();
            system.Create(mFixture.ComLink, mFixture.Address);

            Assert.True(system.IsConnected);
            Assert.Equal("2.1.0.0", system.Version);
            Assert.Equal(0xBF00, system.ML600.Address.ObjectID);
            Assert.Equal(mFixture.Address.ModuleID, system.ML600.LeftPump.Syringe.Address.ModuleID);
            string version;
            system.ML600.MainCpu.Version(out version);
            Assert.Equal("2.1.0.0", version);
            Assert.False(system.ML600.FpgaCpu.IsInBoot());
            system.ML600.LuaCpu.Version(out version);
            Assert.Equal("5.1.0", version);

            // A created system can't be created again.
            Assert.Throws<InvalidOperationException>(() => system.Create(mFixture.ComLink, mFixture.Address));
        }

        [Fact]
        public void Pumps_AspirateAndDispenseMoveTheSyringesByTheVolumes()
        {
            CPump left = mML600.LeftPump;
            left.InitializeDefault();
            Assert.True(left.IsInitialized());

            left.AspirateFromPort(250000, (byte)VALVE_POSITION.VPOS_IN);
            left.DispenseToPort(100000, (byte)VALVE_POSITION.VPOS_OUT);
            Assert.Equal(150000u, left.Syringe.GetRemainingVolume());
            Assert.Equal((byte)VALVE_POSITION.VPOS_OUT, left.Valve.GetMappedPos());

            mML600.Pumps.InitializeDefault();
            Assert.True(mML600.Pumps.AreInitialized());
            mML600.Pumps.AspirateFromPorts(300000, 200000, (byte)VALVE_POSITION.VPOS_IN, (byte)VALVE_POSITION.VPOS_IN);
            mML600.Pumps.MoveAbsolute(100000, 200000, (byte)VALVE_POSITION.VPOS_OUT, (byte)VALVE_POSITION.VPOS_OUT);
            Assert.Equal(100000u, mML600.LeftPump.Syringe.GetRemainingVolume());
            Assert.Equal(200000u, mML600.RightPump.Syringe.GetRemainingVolume());
        }

        [Fact]
        public void ValveAndSyringe_MoveReadBackAndRanges()
        {
            CValve valve = mML600.RightPump.Valve;
            valve.InitializeDefault();
            valve.MoveNamed((byte)VALVE_POSITION.VPOS_THREE);
            Assert.Equal((byte)VALVE_POSITION.VPOS_THREE, valve.GetMappedPos());
            Assert.Equal((byte)3, valve.GetNumberedPos());

            CSyringe syringe = mML600.RightPump.Syringe;
            syringe.InitializeDefault();
            uint size = syringe.GetSize();
            syringe.MoveToVolume(400000);
            syringe.AspirateVolume(50000);
            syringe.DispenseVolume(150000);
            Assert.Equal(300000u, syringe.GetRemainingVolume());

            syringe.SetFlowRate(200000);
            Assert.Equal(200000u, syringe.GetFlowRate());
            uint min, max;
            syringe.GetValidFlowRateRange(out min, out max);
            Assert.True(min <= 200000 && 200000 <= max);
            syringe.GetValidAspirateVolumeRange(out min, out max);
            Assert.Equal(size - 300000, max);

            // A volume past the syringe's stroke: the device's code, from the object the address
            // table names. (The error table's texts are keyed at the subsystem module 1, where
            // 015's ML600SystemEx points errors: MicroLabTests.)
            ComLinkException ex = DeviceError(() => syringe.AspirateVolume(max + 1));
            Assert.Equal((HcResult)0x0F01, ex.HoiResult[0].Result);
            Assert.Equal("Quasavel.ML600.ML600System.ML600.RightPump.Syringe", ex.HoiResult[0].ObjectName);
            Assert.Equal(300000u, syringe.GetRemainingVolume());
        }

        [Fact]
        public void SyringeError_OutsideTheErrorTableCarriesTheResultName()
        {
            CSyringe syringe = mML600.LeftPump.Syringe;
            uint min, max;
            syringe.GetValidFlowRateRange(out min, out max);

            ComLinkException ex = DeviceError(() => syringe.SetFlowRate(max + 1));
            Assert.Equal(HcResult.GenericInvalidParameter, ex.HoiResult[0].Result);
            Assert.Equal("GenericInvalidParameter", ex.HoiResult[0].Error);
        }

        // The overloads with warnings read the reply as the plain ones do; warnings come through
        // the out parameter.
        [Fact]
        public void WarningOverloads_ReturnTheReplyValues()
        {
            CSyringe syringe = mML600.LeftPump.Syringe;
            HoiResult warnings;
            Assert.Equal(syringe.GetRemainingVolume(), syringe.GetRemainingVolume(out warnings));
            Assert.Equal(0, warnings.Count);
            uint min, max, minW, maxW;
            syringe.GetValidFlowRateRange(out min, out max);
            syringe.GetValidFlowRateRange(out minW, out maxW, out warnings);
            Assert.Equal(min, minW);
            Assert.Equal(max, maxW);

            CValve valve = mML600.LeftPump.Valve;
            Assert.Equal(valve.GetType(), valve.GetType(out warnings));
        }

        // A second system that is never created does not take over the error handling.
        [Fact]
        public void DeviceError_StaysResolvedAfterAnUncreatedSystemIsConstructed()
        {
            new ML600System();
            CSyringe syringe = mML600.LeftPump.Syringe;
            uint min, max;
            syringe.GetValidFlowRateRange(out min, out max);

            ComLinkException ex = DeviceError(() => syringe.SetFlowRate(max + 1));
            Assert.Equal(HcResult.GenericInvalidParameter, ex.HoiResult[0].Result);
        }

        [Fact]
        public void NVConfiguration_ReadsAndWritesTheSettings()
        {
            CNVConfiguration nv = mML600.NVConfiguration;
            // Its methods are listed, overrides of [HoiType] methods among them.
            Assert.Contains(mFixture.ComLink.GetObjectInformation(nv.Address, true, true, false).Methods, m => m.Name == "SaveConfiguration");
            nv.SetInstrumentType((byte)INSTRUMENT_TYPE.INSTRUMENT_TYPE_LEFT_ONLY, Password);
            Assert.Equal((byte)INSTRUMENT_TYPE.INSTRUMENT_TYPE_LEFT_ONLY, nv.GetInstrumentType());
            ComLinkException ex = DeviceError(() => nv.SetInstrumentType((byte)INSTRUMENT_TYPE.INSTRUMENT_TYPE_BOTH, 1));
            Assert.Equal((HcResult)0x0F01, ex.HoiResult[0].Result);
            nv.SetInstrumentType((byte)INSTRUMENT_TYPE.INSTRUMENT_TYPE_BOTH, Password);

            CNVSyringeConfiguration syringe = nv.NVLeftPumpConfiguration.NVSyringeConfiguration;
            syringe.SetSize(5000000);
            syringe.SaveConfiguration();
            syringe.SetSize(2500000);
            Assert.Equal(2500000u, syringe.GetSize());
            syringe.LoadConfiguration();
            Assert.Equal(5000000u, syringe.GetSize());
            Assert.True(syringe.IsConfigurationValid());

            CNVValveConfiguration valve = nv.NVRightPumpConfiguration.NVValveConfiguration;
            valve.SetType((byte)VALVE_TYPE.VTYPE_6_5);
            Assert.Equal((byte)VALVE_TYPE.VTYPE_6_5, valve.GetType());

            CNVValveCalibration calibration = valve.NVValveCalibration;
            calibration.SetCalibrationOffset(-12, Password);
            Assert.Equal((short)-12, calibration.GetCalibrationOffset());

            CNVExtManagedBlock block = mML600.NVExtManagedBlock;
            byte[] data = { 1, 2, 3, 4, 5 };
            block.Write(data, 10, (uint)data.Length, Password);
            Assert.True(block.IsValid());
            byte[] read;
            block.Read(out read, 10, (uint)data.Length);
            Assert.Equal(data, read);
            ex = DeviceError(() => block.Read(out read, block.GetSize(), 1));
            Assert.Equal((HcResult)0x0F01, ex.HoiResult[0].Result);
        }

        [Fact]
        public void Remoting_SetsSavesAndRecallsTheNetworkSettings()
        {
            CML600Remoting remoting = mML600.Communications;
            remoting.SetDhcpEnable(false);
            remoting.SetHostName("pump-bench");
            remoting.SetStaticIpAddress("10.1.2.3", "255.255.0.0");
            remoting.SetTCPPort(2100);
            remoting.SetUDPPort(2101);
            remoting.SetInstrumentID("ML-42");
            remoting.SetLocation("Lab 2");
            remoting.SetComment("left bench");
            remoting.SaveSettings();
            Assert.True(remoting.AreStoredSettingsValid());

            remoting.SetLocation("Lab 3");
            remoting.SetDhcpEnable(true);
            remoting.RecallSettings();

            string ip, mask;
            remoting.GetStaticIpAddress(out ip, out mask);
            Assert.Equal("10.1.2.3", ip);
            Assert.Equal("255.255.0.0", mask);
            Assert.False(remoting.GetDhcpEnable());
            Assert.Equal("pump-bench", remoting.GetHostName());
            Assert.Equal("pump-bench", remoting.GetCurrentHostName());
            Assert.Equal((ushort)2100, remoting.GetTCPPort());
            Assert.Equal((ushort)2101, remoting.GetUDPPort());
            Assert.Equal("ML-42", remoting.GetInstrumentID());
            Assert.Equal("Lab 2", remoting.GetLocation());
            Assert.Equal("left bench", remoting.GetComment());
        }

        [Fact]
        public void MethodExecuter_StartsReportsStateAndAborts()
        {
            CMethodExecuter executer = mML600.MethodExecuter;
            executer.SetMethodName("Prime.lua");
            Assert.Equal("Prime.lua", executer.GetMethodName());
            Assert.True(executer.IsValid());

            executer.Start();
            Assert.Equal((byte)METHOD_EXECUTER_STATE.METHOD_EXECUTER_STATE_RUNNING, executer.GetExecuterState());
            executer.Abort();
            Assert.Equal((byte)METHOD_EXECUTER_STATE.METHOD_EXECUTER_STATE_STOPPED, executer.GetExecuterState());
            ComLinkException ex = DeviceError(() => executer.GetMethodResult());
            Assert.Equal((HcResult)0x0F09, ex.HoiResult[0].Result);
        }

        [Fact]
        public void FrontPanelIoAndTest_LedsButtonsEventsAndDiagnostics()
        {
            CFrontPanel panel = mML600.FrontPanel;
            panel.SetLedState(1);
            byte min, max;
            panel.GetValidLedPercentRange(out min, out max);
            panel.SetLedPercent(0, max);
            panel.SetButtonsEnable(false);
            Assert.False(panel.AreButtonsEnabled());
            panel.SetButtonsEnable(true);
            Assert.True(panel.AreButtonsEnabled());

            CIo io = mML600.Io;
            io.PurgeEventQueue();
            io.PostEvent(5, 2, 1);
            byte param1, param2;
            Assert.Equal((byte)5, io.GetNextEvent(100, out param1, out param2));
            Assert.Equal((byte)2, param1);
            Assert.Equal((byte)1, param2);
            Assert.Equal((byte)0, io.GetNextEvent(10, out param1, out param2));  // EVENT_TIME_OUT
            io.WriteIOByte(0);
            io.WriteIOBit(3, true);
            Assert.True(io.ReadIOBit(3));
            Assert.Equal((byte)0x08, io.ReadIOByte());

            CTest test = mML600.Test;
            Assert.Equal((byte)3, test.GetHardwareRevision());
            test.FlushExternalUARTReceiveBuffer();
            test.SendExternalUART(-7);
            Assert.Equal((sbyte)-7, test.ReadExternalUART(100));
        }

        [Fact]
        public void Root_LocksUnlocksResetsAndRestoresFactoryDefaults()
        {
            mML600.LockInstrument();
            Assert.True(mML600.IsInstrumentLocked());
            ushort module, node;
            mML600.GetLockOwner(out module, out node);
            HarpAddress client = mFixture.ComLink.GetClientAddress();
            Assert.Equal(client.ModuleID, module);
            Assert.Equal(client.NodeID, node);
            mML600.UnlockInstrument();
            Assert.False(mML600.IsInstrumentLocked());

            mML600.LeftPump.InitializeDefault();
            mML600.Reset();
            Assert.False(mML600.LeftPump.IsInitialized());

            mML600.Communications.SetLocation("Lab 9");
            mML600.RestoreFactoryDefaults(false);
            Assert.Equal("", mML600.Communications.GetLocation());
            Assert.False(mML600.Communications.AreStoredSettingsValid());
        }
    }
}
