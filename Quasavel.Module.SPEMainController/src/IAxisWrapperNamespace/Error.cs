/*
 * Defines a COM-visible set of error codes held as unsigned 16-bit values.
 */
namespace Quasavel.SPEMainController.IAxisWrapperNamespace
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [Guid("3BCE5A87-C455-46A4-8F8D-779DD51C494E")]
    public enum Error : ushort
    {
        MotionStoppedPrematurely = ((ushort)(3841)),
    }
}
