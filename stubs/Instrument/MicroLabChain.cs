// Stand-in for a daisy chain of two ML600s, as the MicroLab library (015) finds them: a second
// ML600 module beside the one of ML600.cs. Its module id gives it chain position 3 (module id &
// 0x1F), ahead of the first ML600's 6.
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Adds the second ML600 module to the stand-in.
    /// </summary>
    public class MicroLabChainObjects : IInstrumentObjects
    {
        /// <summary>
        /// The module of the second ML600: chain position 3.
        /// </summary>
        public const ushort SecondML600ModuleId = 0x23;

        public void AddObjects(RootObjectBase root)
        {
            ML600Module ml600 = new ML600Module(SecondML600ModuleId);
            root.Add(ml600);
            root.mModules.Add(ml600);
        }
    }
}
