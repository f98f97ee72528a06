namespace Quasavel.ML600
{
    using System;
    using System.Threading;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.ML600.IPumpsNamespace;

    [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true), Guid("ED1878B0-D564-4EFC-8D9F-B0A90A624F7C")]
    public class CPumps : HoiServer, IPumps
    {
        internal CPumps(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, String objectName, HarpAddress address) :
        base(comLink, addressTable, errorLookup, objectName, address)
        {
        }
        ///<summary>
        /// Initializes the device using the following default values:
        /// UI steps flow rate = 2400 nl/sec and drive current = 15%
        ///</summary>
        [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
        public void InitializeDefault()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Initializes the device using the following default values: UI steps flow rate = 2400 nl/sec and drive current = 15%.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
        public void InitializeDefault(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        /// <summary>
        /// Initializes the device using the following default values:
        /// UI steps flow rate = 2400 nl/sec and drive current = 15%
        ///</summary>
        [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
        public void InitializeDefault(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        /// <summary>
        /// Initializes the device using the following default values:
        /// UI steps flow rate = 2400 nl/sec and drive current = 15%
        ///</summary>
        /// <param name="timeout">Timeout in milliseconds</param>
        [HoiType(0x01, 0x0001, HoiType.HoiMethodType.Command)]
        public void InitializeDefault(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>Initializes the device using the given values.</summary>
        ///<param name="SyringeFlowRateLeft">Syringe flow rate in nl/sec for the left syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeFlowRateRight">Syringe flow rate in nl/sec for the right syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///</summary>
        [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
        public void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeFlowRateLeft;
            Parameters[1] = SyringeFlowRateRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Initializes the device using the given values.
        ///<param name="SyringeFlowRateLeft">Syringe flow rate in nl/sec for the left syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeFlowRateRight">Syringe flow rate in nl/sec for the right syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        /// </summary>
        [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
        public void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeFlowRateLeft;
            Parameters[1] = SyringeFlowRateRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>Initializes the device using the given values.</summary>
        ///<param name="SyringeFlowRateLeft">Syringe flow rate in nl/sec for the left syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeFlowRateRight">Syringe flow rate in nl/sec for the right syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
        public void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeFlowRateLeft;
            Parameters[1] = SyringeFlowRateRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Initializes the device using the given values.</P>
        ///<param name="SyringeFlowRateLeft">Syringe flow rate in nl/sec for the left syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeFlowRateRight">Syringe flow rate in nl/sec for the right syringe
        ///<para>Range: [154..30000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0002, HoiType.HoiMethodType.Command)]
        public void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeFlowRateLeft;
            Parameters[1] = SyringeFlowRateRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Indicates if the device has been initialized.
        ///</summary>
        ///<returns>true if the device is already initialized, false if it is not yet initialized</returns>
        [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Status)]
        public System.Boolean AreInitialized()
        {
            bool AreInitialized = false;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
            #region Parse Result
            if (ReturnValues.Length != 1)
            { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }

            AreInitialized = (bool)ReturnValues[0];
            #endregion
            return AreInitialized;
        }

        ///<summary> 
        ///<P>Indicates if the device has been initialized.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Status)]
        public System.Boolean AreInitialized(TimeSpan timeout)
        {
            bool AreInitialized = false;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
            #region Parse Result
            if (ReturnValues.Length != 1)
            { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }

            AreInitialized = (bool)ReturnValues[0];
            #endregion
            return AreInitialized;
        }
        ///<summary>
        /// Indicates if the device has been initialized.
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        ///<returns>true if the device is already initialized, false if it is not yet initialized</returns>
        [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Status)]
        public System.Boolean AreInitialized(out HoiResult warnings)
        {
            bool AreInitialized = false;
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
            #region Parse Result
            if (ReturnValues.Length != 1)
            { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }

            AreInitialized = (bool)ReturnValues[0];
            #endregion
            return AreInitialized;
        }

        ///<summary> 
        ///<P>Indicates if the device has been initialized.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0003, HoiType.HoiMethodType.Status)]
        public System.Boolean AreInitialized(TimeSpan timeout, out HoiResult warnings)
        {
            bool AreInitialized = false;
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
            #region Parse Result
            if (ReturnValues.Length != 1)
            { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }

            AreInitialized = (bool)ReturnValues[0];
            #endregion
            return AreInitialized;
        }
        ///<summary>
        /// Aspirates from the valve ports to the syringes.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///</summary>
        [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Command)]
        public void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirates from the valve ports to the syringes.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Command)]
        public void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Aspirates from the valve ports to the syringes.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Command)]
        public void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirates from the valve ports to the syringes.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0004, HoiType.HoiMethodType.Command)]
        public void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Aspirates from the valve ports to the syringes with specified syringe delays.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///</summary>
        [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirates from the valve ports to the syringes with specified syringe delays.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Aspirates from the valve ports to the syringes with specified syringe delays.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirates from the valve ports to the syringes with specified syringe delays.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0005, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Moves both syringes to an absolute valve port position.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///</summary>
        [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
        public void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
        public void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Moves both syringes to an absolute valve port position.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
        public void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0006, HoiType.HoiMethodType.Command)]
        public void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0006, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Moves both syringes to an absolute valve port position with the specified syringe delay.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///</summary>
        [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position with the specified syringe delay.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Moves both syringes to an absolute valve port position with the specified syringe delay.
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position with the specified syringe delay.</P>
        ///<param name="VolumeNlLeft">Volume in nl to aspirate with left syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="VolumeNlRight">Volume in nl to aspirate with right syringe 
        ///<para>Range: [-16666665..16666665]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">valve named position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">valve named position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0007, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = VolumeNlLeft;
            Parameters[1] = VolumeNlRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0007, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        ///<para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list>
        ///</summary>
        [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
        public void PrimeDefault()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P><para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list></P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
        public void PrimeDefault(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        ///<para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
        public void PrimeDefault(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P><para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list></P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0008, HoiType.HoiMethodType.Command)]
        public void PrimeDefault(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0008, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Pauses any queued commands.<para>Note: will not interrupt any command in
        /// progress.</para>
        ///</summary>
        [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Command)]
        public void Pause()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0009, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Pauses any queued commands.<para>Note: will not interrupt any command in progress.</para></P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Command)]
        public void Pause(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0009, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Pauses any queued commands.<para>Note: will not interrupt any command in
        /// progress.</para>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Command)]
        public void Pause(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0009, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Pauses any queued commands.<para>Note: will not interrupt any command in progress.</para></P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0009, HoiType.HoiMethodType.Command)]
        public void Pause(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0009, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Flushes the queued commands.<para>Stops execution of current command and
        /// empties the queue of any deferred execution commands.</para>
        ///</summary>
        [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Flushes the queued commands.<para>Stops execution of current command and empties the queue of any deferred execution commands.</para></P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Flushes the queued commands.<para>Stops execution of current command and
        /// empties the queue of any deferred execution commands.</para>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Flushes the queued commands.<para>Stops execution of current command and empties the queue of any deferred execution commands.</para></P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000A, HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000A, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Saves the current pump configuration to nonvolatile memory.
        ///</summary>
        [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Saves the current pump configuration to nonvolatile memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Saves the current pump configuration to nonvolatile memory.
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Saves the current pump configuration to nonvolatile memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000B, HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000B, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Loads any previously saved pump configuration from nonvolatile memory.
        ///</summary>
        [HoiType(0x01, 0x000C, HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000C, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Loads any previously saved pump configuration from nonvolatile memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x000C, HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000C, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Loads any previously saved pump configuration from nonvolatile memory.
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000C, HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000C, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Loads any previously saved pump configuration from nonvolatile memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000C, HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000C, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Loads the factory default configuration, without saving it to nonvolatile
        /// memory.
        ///</summary>
        [HoiType(0x01, 0x000D, HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000D, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// <P>Loads the factory default configuration, without saving it to nonvolatile
        /// memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x000D, HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000D, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Loads the factory default configuration, without saving it to nonvolatile
        /// memory.
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000D, HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000D, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Loads the factory default configuration, without saving it to nonvolatile memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000D, HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000D, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Erases the saved configuration in nonvolatile memory.
        ///</summary>
        [HoiType(0x01, 0x000E, HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig()
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000E, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Erases the saved configuration in nonvolatile memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x000E, HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000E, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Erases the saved configuration in nonvolatile memory.
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000E, HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000E, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Erases the saved configuration in nonvolatile memory.</P>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000E, HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[0];
            object[] ReturnValues = null;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000E, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Initializes the device using the given velocity parameters.
        ///<param name="SyringeVelocityLeft">Syringe velocity in nl/sec for the left syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeVelocityRight">Syringe velocity in nl/sec for the right syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///</summary>
        [HoiType(0x01, 0x000F, HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeVelocityLeft;
            Parameters[1] = SyringeVelocityRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000F, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Initializes the device using the given velocity parameters.</P>
        ///<param name="SyringeVelocityLeft">Syringe velocity in nl/sec for the left syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeVelocityRight">Syringe velocity in nl/sec for the right syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x000F, HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeVelocityLeft;
            Parameters[1] = SyringeVelocityRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000F, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Initializes the device using the given values.
        ///<param name="SyringeVelocityLeft">Syringe velocity in nl/sec for the left syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeVelocityRight">Syringe velocity in nl/sec for the right syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000F, HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeVelocityLeft;
            Parameters[1] = SyringeVelocityRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000F, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Initializes the device using the given values.</P>
        ///<param name="SyringeVelocityLeft">Syringe velocity in nl/sec for the left syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeVelocityRight">Syringe velocity in nl/sec for the right syringe
        /// <para>Range: [1000..30000000]</para></param>
        ///<param name="SyringeDriveCurrentLeft">Syringe current duty-cycle for the left syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="SyringeDriveCurrentRight">Syringe current duty-cycle for the right syringe (in percent)
        ///<para>Range: [2..35]</para></param>
        ///<param name="eValveNamedPositionInletLeft">Left inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionInletRight">Right inlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletLeft">Left outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="eValveNamedPositionOutletRight">Right outlet valve initialization position
        ///<para>Allowed Values: <see cref="Quasavel.ML600.Valve"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x000F, HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[8];
            object[] ReturnValues = null;
            Parameters[0] = SyringeVelocityLeft;
            Parameters[1] = SyringeVelocityRight;
            Parameters[2] = SyringeDriveCurrentLeft;
            Parameters[3] = SyringeDriveCurrentRight;
            Parameters[4] = eValveNamedPositionInletLeft;
            Parameters[5] = eValveNamedPositionInletRight;
            Parameters[6] = eValveNamedPositionOutletLeft;
            Parameters[7] = eValveNamedPositionOutletRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x000F, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Aspirate from the valve ports to the syringes in steps.
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///</summary>
        [HoiType(0x01, 0x0010, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0010, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirate from the valve ports to the syringes in steps.</P>
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0010, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0010, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Aspirate from the valve ports to the syringes in steps.
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0010, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0010, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirate from the valve ports to the syringes in steps.</P>
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0010, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0010, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// Aspirate from the valve ports to the syringes in steps with delay.
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///</summary>
        [HoiType(0x01, 0x0011, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0011, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirate from the valve ports to the syringes in steps with delay.</P>
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0011, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0011, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// Aspirate from the valve ports to the syringes in steps with delay.
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0011, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0011, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Aspirate from the valve ports to the syringes in steps with delay.</P>
        ///<param name="StepsLeft">Steps to aspirate with left syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="StepsRight">Steps to aspirate with right syringe with Unit size of 27.8nl (2,500nl/sec) and minimum velocity of 500nl/s
        ///<para>Range: [-10000000..10000000]</para>
        ///<para>Positive=move towards valve and negative=move from valve, each valve orifice distance unit =  41.6 nl</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0011, HoiType.HoiMethodType.Command)]
        public void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0011, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// <para>Moves both syringes to an absolute valve port position in specified steps
        /// (1 step = 41.6 nl).</para>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///</summary>
        [HoiType(0x01, 0x0012, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0012, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position in specified steps (1 step = 41.6 nl).</P>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0012, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0012, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// <para>Moves both syringes to an absolute valve port position in specified steps
        /// (1 step = 41.6 nl).</para>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0012, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0012, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position in specified steps (1 step = 41.6 nl).</P>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0012, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[4];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0012, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary>
        /// <para>Moves both syringes to an absolute valve port position in specified steps
        /// (1 step = 41.6 nl) with Syringe Delay.</para>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///</summary>
        [HoiType(0x01, 0x0013, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position in specified steps (1 step = 41.6 nl) with Syringe Delay.</P>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0013, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        /// <para>Moves both syringes to an absolute valve port position in specified steps
        /// (1 step = 41.6 nl) with Syringe Delay.</para>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0013, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P>Moves both syringes to an absolute valve port position in specified steps (1 step = 41.6 nl) with Syringe Delay.</P>
        ///<param name="StepsLeft">Steps to position for left syringe <para>Range: [0..100000]</para></param>
        ///<param name="StepsRight">Steps to position for right syringe <para>Range: [0..100000]</para></param>
        ///<param name="eNamedPositionLeft">Valve position for left syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="eNamedPositionRight">Valve position for right syringe<para>Allowed values: <see cref="Quasavel.ML600.ValvePositions"/></para></param>
        ///<param name="SyringeDelayLeft">Left Syringe Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="SyringeDelayRight">Right Delay Time in msec 
        ///<para>Range: [0 .. 5000]</para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param> 
        ///</summary>
        [HoiType(0x01, 0x0013, HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[6];
            object[] ReturnValues = null;
            Parameters[0] = StepsLeft;
            Parameters[1] = StepsRight;
            Parameters[2] = eNamedPositionLeft;
            Parameters[3] = eNamedPositionRight;
            Parameters[4] = SyringeDelayLeft;
            Parameters[5] = SyringeDelayRight;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0013, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list>
        ///<param name="ePrimeSelectSides">Syringe selection for priming <para>Allowed values: <see cref="Quasavel.ML600.PrimeSelectSide"/></para></param>
        ///</summary>
        [HoiType(0x01, 0x0014, HoiType.HoiMethodType.Command)]
        public void PrimeBySide(byte ePrimeSelectSides)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[1];
            object[] ReturnValues = null;
            Parameters[0] = ePrimeSelectSides;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0014, ref Parameters, ref ReturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P><para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list></P>
        ///<param name="ePrimeSelectSides">Syringe selection for priming <para>Allowed values: <see cref="Quasavel.ML600.PrimeSelectSide"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///</summary>
        [HoiType(0x01, 0x0014, HoiType.HoiMethodType.Command)]
        public void PrimeBySide(byte ePrimeSelectSides, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[1];
            object[] ReturnValues = null;
            Parameters[0] = ePrimeSelectSides;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0014, ref Parameters, ref ReturnValues, (Int32)(timeout.TotalMilliseconds));
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
        ///<summary>
        ///<para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list>
        ///<param name="ePrimeSelectSides">Syringe selection for priming <para>Allowed values: <see cref="Quasavel.ML600.PrimeSelectSide"/></para></param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0014, HoiType.HoiMethodType.Command)]
        public void PrimeBySide(byte ePrimeSelectSides, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[1];
            object[] ReturnValues = null;
            Parameters[0] = ePrimeSelectSides;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0014, ref Parameters, ref ReturnValues, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }

        ///<summary> 
        ///<P><para>Syringe Purge sequence:</para>
        ///<list>
        /// <item>Move syringes to valve ports.</item>
        /// <item>Move syringes to middle valve ports, aspirate/dispense to equalize pressure in all tubing.</item>
        /// <item>Move syringes to priming hole and aspirate volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to middle valve ports and dispense volume (User specified PrimeSpecifySide).</item>
        /// <item>Move syringes to valve ports.</item>
        ///</list></P>
        ///<param name="ePrimeSelectSides">Syringe selection for priming <para>Allowed values: <see cref="Quasavel.ML600.PrimeSelectSide"/></para></param>
        ///<param name="timeout">Timeout in milliseconds.</param>
        ///<param name="warnings"><see cref="HoiResult"/></param>
        ///</summary>
        [HoiType(0x01, 0x0014, HoiType.HoiMethodType.Command)]
        public void PrimeBySide(byte ePrimeSelectSides, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); };
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); };
            object[] Parameters = new object[1];
            object[] ReturnValues = null;
            Parameters[0] = ePrimeSelectSides;
            try
            {
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0014, ref Parameters, ref ReturnValues, ref warnings, (Int32)(timeout.TotalMilliseconds));
                if (warnings.Count > 0)
                {
                    // A warning has been returned from the device
                    ComLinkException ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // Overwrite the init warnings as the resolved warnings
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ComLinkExp)
            {
                ML600System.ResolveException(ComLinkExp);
            }
        }
    }
}
