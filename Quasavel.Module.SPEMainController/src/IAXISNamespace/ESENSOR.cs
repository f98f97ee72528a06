/*
 * Names five COM-visible sensor kinds, each a single bit from 1 to 16, so they can be combined
 * into one mask.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.SPEMainController.IAXISNamespace;
namespace Quasavel.SPEMainController.IAXISNamespace
{
    [Guid("E5151686-3A99-4D17-BB1C-5D0CF566C49E")]
    [ComVisible(true)]
    public enum ESENSOR
    {
        eSENSOR_HOME = 0x1,
        eSENSOR_NHPL = 0x2,
        eSENSOR_NSPL = 0x4,
        eSENSOR_PSPL = 0x8,
        eSENSOR_PHPL = 0x10
    }
}
