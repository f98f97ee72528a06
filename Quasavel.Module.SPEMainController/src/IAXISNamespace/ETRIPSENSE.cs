/*
 * Names three COM-visible trip sense settings numbered 0 to 2, the last being toggle rather than 0
 * or 1.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.SPEMainController.IAXISNamespace;
namespace Quasavel.SPEMainController.IAXISNamespace
{
    [Guid("36F74AB7-71FF-4DDD-AB22-08CC6C0BA682")]
    [ComVisible(true)]
    public enum ETRIPSENSE
    {
        eTRIPSENSE_0 = 0x0,
        eTRIPSENSE_1 = 0x1,
        eTRIPSENSE_TOGGLE = 0x2
    }
}
