/*
 * Proxies a reagent pump axis built on CL6472Axis. On top of the base class, it reads one status
 * flag from the device and owns a child CReagentPumpStepper. The child talks to the same HARP
 * address under a dotted sub-name. It is created once in the constructor and handed out unchanged
 * by the ReagentPumpStepper property.
 */
#pragma warning disable 1591
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEAccessoryController.Service.IReagentPumpAxisNamespace;

namespace Quasavel.SPEAccessoryController.Service
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("761C5849-A15A-4692-B3EE-2E17F5517F40")]
    public class CReagentPumpAxis : CL6472Axis, IReagentPumpAxis
    {
        #region

        internal CReagentPumpAxis(
            SPEAccessoryControllerSystem sPEAccessoryControllerSystem,
            ComLink comLink,
            HOIAddressTable addressTable, 
            HOIErrorLookup errorLookup,
            string objectName, 
            HarpAddress address)
            : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
            // The base constructor has already run at this point, so mObjectName is set before it
            // is used in the child's name.
            string string1 = null;

            System.Globalization.CultureInfo en = new System.Globalization.CultureInfo("en");
            string string2 = "{0}.{1}";
            object [] args = new object[2];
            args[0] = mObjectName;
            args[1] = "ReagentPumpStepper";
            // Formats the parent name and a fixed suffix. For example, an object name "Pump"
            // yields "Pump.ReagentPumpStepper".
            string1 = string.Format(en, string2, args);

            // The stepper shares this axis's system, link, address table, error lookup and HARP
            // address; only its name differs.
            mReagentPumpStepper = new CReagentPumpStepper(sPEAccessoryControllerSystem, mComLink, addressTable, errorLookup, string1, address);
        }

        #endregion
        #region IReagentPumpAxisProperties[Backing Storage]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CReagentPumpStepper mReagentPumpStepper;

        #endregion
        #region IReagentPumpAxisProperties[HoiServer Properties]

        /// <summary>
        /// Hidden from debugger views, so inspecting an axis does not send a device request.
        /// HoiType(3, 2, Status) corresponds to the interface 3, method 2 and action value 0 used
        /// in the read below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType((byte) 3, 2, HoiTypeAttribute.HoiMethodType.Status)]
        public bool FlagInSensor
        {
            get
            {
                bool retVal = false;
                // sanity check: is there a ComLink instance?
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                // sanity check: is there a destination HARP address?
                if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // call
                object[] inArgs = new object[0];
                object[] outArgs = null;
                // set up the call
                try
                {
                    mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 3, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action) 0, 2, ref inArgs, out  outArgs, mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                // Exactly one return value is required; any other count raises
                // ComLinkSizeOfReturnParametersNotValid.
                if (outArgs.Length != 1)
                {
                    HoiResult HoiResult = new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid);
                    throw new ComLinkException(HoiResult);
                }
                // Unboxing throws InvalidCastException if the returned value is not a bool.
                retVal = (bool) outArgs[0];
                return retVal;
            }
        }

        public CReagentPumpStepper ReagentPumpStepper
        {
            get
            {
                // Returns the same instance created in the constructor on every read.
                return mReagentPumpStepper;
            }
        }

        #endregion
    }
}
