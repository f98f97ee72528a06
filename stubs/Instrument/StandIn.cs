// Stand-in for an instrument: a SystemController (006) on 127.0.0.1 with a root object, a CPU
// object and the objects of every IInstrumentObjects class in this assembly.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Adds an instrument's objects to the stand-in. Each instrument has its own file in
    /// stubs/Instrument with one class implementing this; the stand-in finds it by reflection.
    /// </summary>
    public interface IInstrumentObjects
    {
        void AddObjects(RootObjectBase root);
    }

    /// <summary>
    /// The running stand-in: its controller, root and CPU object.
    /// </summary>
    public class StandIn
    {
        public const int DefaultPort = 2000;

        private SystemController mController;
        private RootObjectBase mRoot;
        private CpuObject mCpu;
        private ushort mIdentifyTime;

        /// <summary>
        /// Builds the object tree and starts the controller on 127.0.0.1:port, with discovery
        /// answered on UDP port as well.
        /// </summary>
        public static StandIn Start(int port)
        {
            StandIn standIn = new StandIn();
            standIn.mRoot = new RootObjectBase("Quasavel Stand-in", "1.0");
            standIn.mCpu = new CpuObject(new HarpAddress(standIn.mRoot.Address.ModuleID, standIn.mRoot.Address.NodeID, CpuObject.ObjectId));
            standIn.mRoot.Add(standIn.mCpu);

            foreach (Type type in typeof(StandIn).Assembly.GetTypes())
            {
                if (type.IsClass && !type.IsAbstract && typeof(IInstrumentObjects).IsAssignableFrom(type))
                {
                    ((IInstrumentObjects)Activator.CreateInstance(type)).AddObjects(standIn.mRoot);
                }
            }

            standIn.mController = new SystemController();
            standIn.mController.SetRoot(standIn.mRoot);
            standIn.mController.RegistrationProtocolEvents.StartNodeIdentification += standIn.OnStartNodeIdentification;
            standIn.mController.RegistrationProtocolEvents.StopNodeIdentification += standIn.OnStopNodeIdentification;

            DiscoverySettings settings = new DiscoverySettings();
            settings.TcpPort = (ushort)port;
            settings.UdpPort = (ushort)port;
            settings.InstrumentType = "StandIn";
            settings.InstrumentID = "STANDIN-1";
            settings.Location = "Bench";
            settings.Comment = "Instrument stand-in";
            standIn.mController.Start(IPAddress.Loopback, port, settings);
            return standIn;
        }

        public void Stop()
        {
            mController.RegistrationProtocolEvents.StartNodeIdentification -= OnStartNodeIdentification;
            mController.RegistrationProtocolEvents.StopNodeIdentification -= OnStopNodeIdentification;
            mController.Stop();
        }

        public RootObjectBase Root
        {
            get { return mRoot; }
        }

        public CpuObject Cpu
        {
            get { return mCpu; }
        }

        /// <summary>
        /// The identification time of the running identify request; 0 when none runs.
        /// </summary>
        public ushort IdentifyTime
        {
            get { return mIdentifyTime; }
        }

        private void OnStartNodeIdentification(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
        {
            mIdentifyTime = e.IdentificationTime;
            e.IdentificationResult = RegistrationProtocol2Ex.IdentificationResult.Handled;
            Console.WriteLine("Identify started ({0} s).", e.IdentificationTime);
        }

        private void OnStopNodeIdentification(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
        {
            mIdentifyTime = 0;
            e.IdentificationResult = RegistrationProtocol2Ex.IdentificationResult.Handled;
            Console.WriteLine("Identify stopped.");
        }
    }
}
