// Stand-in for an instrument's CPU object: it reports its version and boot state and takes a
// firmware download (clear, data chunks, complete) into memory.
using System;
using System.IO;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    public class CpuObject : HoiObject
    {
        /// <summary>
        /// The object id of the CPU object under the root's module and node: a CPU id
        /// (ObjectIds.IsCpuId) other than the Master, so a download keeps the connection.
        /// </summary>
        public const ushort ObjectId = FirmwareConstants2.ObjectIds.Master + 1;

        /// <summary>
        /// Chunk size offered to the host for DownloadMemoryData.
        /// </summary>
        public const int BufferSize = 1024;

        private string mFirmwareVersion;
        private bool mInBoot;
        private MemoryStream mDownload;
        private byte[] mImage;

        public CpuObject(HarpAddress address)
            : this("CPU", "1.0", address, "1.0.0")
        {
        }

        /// <summary>
        /// A CPU object with its own name and firmware version (the ML600's CPUs).
        /// </summary>
        public CpuObject(string name, string version, HarpAddress address, string firmwareVersion)
            : base(name, version, address)
        {
            mFirmwareVersion = firmwareVersion;
            mDownload = new MemoryStream();
            mImage = new byte[0];
        }

        /// <summary>
        /// The bytes of the last download that was committed.
        /// </summary>
        public byte[] Image
        {
            get { return mImage; }
        }

        public bool InBoot
        {
            get { return mInBoot; }
        }

        [HoiParameterType(0, typeof(string), "version", HoiParameterType.Direction.Out)]
        [HoiType(FirmwareConstants2.ObjectInterfaceIds.CpuInterface, FirmwareConstants2.CpuInterface.Version.ActionCode, HoiType.HoiMethodType.Status)]
        public void Version(out string version)
        {
            version = mFirmwareVersion;
        }

        [HoiParameterType(0, typeof(bool), "inBoot", HoiParameterType.Direction.Out)]
        [HoiType(FirmwareConstants2.ObjectInterfaceIds.CpuInterface, FirmwareConstants2.CpuInterface.IsInBoot.ActionCode, HoiType.HoiMethodType.Status)]
        public void IsInBoot(out bool inBoot)
        {
            inBoot = mInBoot;
        }

        [HoiParameterType(0, typeof(uint), "bufferSize", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(string), "fileFilter", HoiParameterType.Direction.Out)]
        [HoiType(FirmwareConstants2.ObjectInterfaceIds.CpuInterface, FirmwareConstants2.CpuInterface.DownloadInfo.ActionCode, HoiType.HoiMethodType.Status)]
        public void DownloadInfo(out uint bufferSize, out string fileFilter)
        {
            bufferSize = BufferSize;
            fileFilter = "Firmware files (*.bin)|*.bin|All files (*.*)|*.*";
        }

        /// <summary>
        /// Erases the application: the CPU goes to boot and says so with a system event.
        /// </summary>
        [HoiType(FirmwareConstants2.ObjectInterfaceIds.ObjectImplementation, FirmwareConstants2.ObjectImplementation.ClearMemoryRange.ActionCode, HoiType.HoiMethodType.Command)]
        public void ClearMemoryRange()
        {
            mDownload = new MemoryStream();
            mInBoot = true;
            SendSystemEvent(FirmwareConstants2.SystemEvents.Event.InBoot);
        }

        [HoiParameterType(0, typeof(byte[]), "data", HoiParameterType.Direction.In)]
        [HoiType(FirmwareConstants2.ObjectInterfaceIds.ObjectImplementation, FirmwareConstants2.ObjectImplementation.DownloadMemoryData.ActionCode, HoiType.HoiMethodType.Command)]
        public void DownloadMemoryData(byte[] data)
        {
            if (!mInBoot)
            {
                throw new SimulatorException(HcResult.GenericNotReady);
            }
            mDownload.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Commit keeps the downloaded bytes as the image; either way the CPU returns to runtime.
        /// </summary>
        [HoiParameterType(0, typeof(bool), "commit", HoiParameterType.Direction.In)]
        [HoiType(FirmwareConstants2.ObjectInterfaceIds.ObjectImplementation, FirmwareConstants2.ObjectImplementation.DownloadComplete.ActionCode, HoiType.HoiMethodType.Command)]
        public void DownloadComplete(bool commit)
        {
            if (commit)
            {
                mImage = mDownload.ToArray();
            }
            mDownload = new MemoryStream();
            mInBoot = false;
            SendSystemEvent(FirmwareConstants2.SystemEvents.Event.InRuntime);
        }

        /// <summary>
        /// The event leaves from this object's address (SendIndication sends it a second later).
        /// </summary>
        private void SendSystemEvent(FirmwareConstants2.SystemEvents.Event systemEvent)
        {
            SendIndication(mLocalAddress, new HoiPacket2(0, HoiPacket2Constants.Hoi2Action.UpStreamSystemEvent, (ushort)systemEvent, null, null));
        }
    }
}
