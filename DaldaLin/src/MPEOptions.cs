using System.Runtime.InteropServices;

namespace DaldaLin
{
    /// <summary>
    /// Connection options the host passes to ConnectUsingIP and ConnectUsingCOM, which hand them to
    /// the firmware layer as they are. No option is read today, so null is as good as an instance.
    /// </summary>
    [ComVisible(true)]
    [Guid("17AF0C7E-1670-4E00-9D28-09CDA6D85CB8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class MPEOptions
    {
    }
}
