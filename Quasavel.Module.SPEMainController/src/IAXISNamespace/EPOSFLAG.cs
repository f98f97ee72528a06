/*
 * Lists eleven position flag sources numbered 0 to 10 for COM clients, under a fixed GUID.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.SPEMainController.IAXISNamespace;
namespace Quasavel.SPEMainController.IAXISNamespace
{
    [Guid("0614596C-49F2-4CDE-BDBD-0A2D0D17DE10")]
    [ComVisible(true)]
    public enum EPOSFLAG
    {
        ePOSFLAG_GPIO0 = 0x0,
        ePOSFLAG_GPIO1 = 0x1,
        ePOSFLAG_GPIO2 = 0x2,
        ePOSFLAG_GPIO3 = 0x3,
        ePOSFLAG_GPIO4 = 0x4,
        ePOSFLAG_GPIO5 = 0x5,
        ePOSFLAG_GPIO6 = 0x6,
        ePOSFLAG_GPIO7 = 0x7,
        ePOSFLAG_GPIO8 = 0x8,
        ePOSFLAG_GPIO9 = 0x9,
        /// <summary>
        /// Home comes right after the ten GPIO entries, so each GPIO value equals its own suffix.
        /// </summary>
        ePOSFLAG_HOME = 0xa
    }
}
