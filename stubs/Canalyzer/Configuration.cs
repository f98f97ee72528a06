// Stand-in for the CAN USB adapter's .NET driver (Quasavel.Components.TransportLayer.Canalyzer.Net),
// which is outside code that can't be had here: the device and configuration types passed to CanIo.Configure.
namespace Quasavel.Components.TransportLayer.Canalyzer.Net
{
    /// <summary>
    /// The adapter a CanIo talks to. The stand-in has one bus, so any device reaches it.
    /// </summary>
    public class SDevice
    {
    }

    /// <summary>
    /// The acceptance mask and pattern used when the default configuration is not taken.
    /// </summary>
    public struct MaskPattern
    {
    }

    /// <summary>
    /// The bit timing of the adapter. The stand-in bus has no timing; the values are kept only.
    /// </summary>
    public struct CanalyzerConfiguration
    {
        public uint BitRate;
        public byte Prescaler;
        public byte TSeg1;
        public byte TSeg2;
        public byte JumpSyncWidth;
        public byte Samples;
    }
}
