using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// Where a ComLinkLoggerClient puts its entries. None logs nothing; Internal only raises
    /// DataLogEvent in this process; External also sends each entry to the ComLinkLogger tool.
    /// </summary>
    [ComVisible(true)]
    public enum LogMode : int
    {
        None,
        Internal,
        External
    }
}
