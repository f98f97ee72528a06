namespace Quasavel.SPEMainController.Service
{
    using System;
    using System.Threading;
    using System.Resources;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    using Quasavel.Components.TransportLayer.Protocols;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.SPEMainController.IAXISCONFIGNamespace;
	
    /// <summary>
    /// Contains all axis transport command methods. - ASSIGNED HOI ID: 34D71DBE-D9FB-4AC3-A438-DB1206D46310 (Service).
    /// </summary>
    [GuidAttribute("34D71DBE-D9FB-4AC3-A438-DB1206D46310")]
    [ComVisible(true)]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    #pragma warning disable 108
    public class CAxisConfig : HoiServer, IAXISCONFIG
    #pragma warning restore 108
    {
        /// <summary>
        /// COM-visible client for one axis with an AutoDual class interface. Every command comes in
        /// four overloads: default timeout, explicit TimeSpan, warnings out, and both. The internal
        /// constructor only forwards to HoiServer, which supplies mComLink, mDstAddress,
        /// mErrorLookup and mSPEMainControllerSystem. With no public parameterless constructor, COM
        /// clients can use an instance they are given but cannot create one.
        /// </summary>
        internal CAxisConfig(SPEMainControllerSystem spemainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(spemainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }

        ///<summary>
        ///This command sets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)1, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetAxisPol(SByte pol)
        {
            // Both preconditions are checked before any packet is built. They are thrown outside
            // the try, so they reach the caller as InvalidOperationException and never pass
            // through ResolveException.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // The destination address is set through the constructor's HarpAddress. A null there
            // makes every command on this object fail at this point.
            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            // One slot per command parameter, filled in declaration order. The value is boxed with
            // its declared type, so widening the parameter changes the boxed type given to
            // SendAndReceive.
            Object[] args = new object[1];
            // Set commands never read retVals. The variable only satisfies SendAndReceive's out
            // parameter.
            Object[] retVals = null;
            
            // The -1/0/1 range in the doc comment is not checked here. Any SByte from -128 to 127
            // is boxed and sent.
            args[0] = pol;
            
            try
            {
                // The 1 and the command number 1 repeat the two values of the HoiType attribute
                // above, and CommandRequest matches its Command type. Keep all three in step when renumbering.
                // The timeout is the controller-wide SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                // Only ComLinkException is routed to the system object. Any other exception from
                // SendAndReceive propagates unchanged.
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)1, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetAxisPol(SByte pol, TimeSpan timeout)
        {
            // Same command as SetAxisPol(SByte), but the caller's TimeSpan replaces SystemTimeout
            // for this call only.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            args[0] = pol;
            
            try
            {
                // The TimeSpan is truncated to whole milliseconds. For example, 2.5 s gives 2500,
                // 1.9 ms gives 1, TimeSpan.Zero gives 0, and a negative span gives a negative
                // count.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                // Transport failures are handed to the system object here as well. Timeout expiry
                // arrives through this path only if SendAndReceive reports it as a
                // ComLinkException.
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)1, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetAxisPol(SByte pol, out HoiResult warnings)
        {
            // warnings is assigned before anything else because its only other assignments sit
            // inside the try block; if ResolveException returns normally, the method still has to
            // leave warnings definitely assigned.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            // Receives the warnings from SendAndReceive. It stays null if the call throws before
            // filling it.
            HoiResult localWarn = null;
            
            args[0] = pol;
            
            try
            {
                // This SendAndReceive form has an extra out HoiResult. Warnings are read from
                // localWarn only after the call returns normally.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                // Stored before the count test so that a null or empty result is still handed back
                // to the caller exactly as returned.
                warnings = localWarn;
                // With null or zero entries, the lookup and the logging are both skipped.
                if(localWarn != null && localWarn.Count > 0)
                {
                    // This exception is never thrown here. It only carries localWarn through the
                    // error lookup and supplies a formatted Message for the log.
                    ComLinkException comException = new ComLinkException(localWarn);
                    // ResolveError runs before HoiResult and Message are read, so the caller and
                    // the log both see the result as ResolveError leaves it.
                    mErrorLookup.ResolveError(comException);
                    // Replaces the raw localWarn stored above. A caller receives the raw object
                    // only when it is null or has no entries.
                    warnings = comException.HoiResult;
                    // A result that has entries but flags neither errors nor warnings goes back to
                    // the caller without any log entry.
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        // Each ';' in Message becomes a line break, so a message "A;B" is logged
                        // as two lines.
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                // A ComLinkException from the transport skips all warning handling, and warnings
                // stays null because localWarn was never copied into it.
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)1, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetAxisPol(SByte pol, TimeSpan timeout, out HoiResult warnings)
        {
            // Combines the per-call timeout with the warning handling described for
            // SetAxisPol(SByte, out HoiResult).
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = pol;
            
            try
            {
                // Timeout is truncated to whole milliseconds as in the TimeSpan-only overload.
                // Warnings arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                // Raw warnings are stored first. They are replaced by the resolved result only
                // when there are entries.
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                // On a transport exception, warnings keeps the null assigned at entry.
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command gets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)2, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetAxisPol()
        {
            // Starts at 0 and is overwritten only after the reply passes the count check.
            SByte pol = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            // Get commands send no values. The reply is read from retVals, not from args.
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // The 1, the 2 and StatusRequest repeat the HoiType attribute (1, 2, Status). The wait is
                // bounded by SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                // Transport failures, including device errors reported as ComLinkException, are
                // handed to the system object.
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // The test is != rather than <, so a reply carrying extra values is rejected just like
            // one carrying too few.
            if(retVals.Length != 1)
            {
                // A wrong value count surfaces as a ComLinkException with
                // ComLinkSizeOfReturnParametersNotValid, the same exception type the doc comment names for
                // transport failures.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // This is an unboxing cast, so the reply element must be a boxed SByte. A boxed Int32
            // or Byte throws InvalidCastException even when the number would fit.
            pol = (SByte)(retVals[0]);

            // The returned value is exactly what the device sent. Nothing here limits it to -1, 0
            // or 1.
            return pol;
        }
        
        ///<summary>
        ///This command gets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)2, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetAxisPol(TimeSpan timeout)
        {
            // Same read as GetAxisPol(), with the caller's TimeSpan in place of SystemTimeout.
            SByte pol = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Fractional milliseconds of the timeout are dropped by the int cast.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // Exactly one value is required. Zero or two or more values raise the same
            // ComLinkException.
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pol = (SByte)(retVals[0]);

            return pol;
        }
        
        ///<summary>
        ///This command gets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)2, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetAxisPol(out HoiResult warnings)
        {
            // Both pol and warnings are preset. warnings must be definitely assigned even if the
            // transport call never fills it.
            SByte pol = 0;
            // Stays null when SendAndReceive throws, and keeps the raw result when it has no
            // entries.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Device warnings on a get arrive in localWarn alongside the reply values. They do
                // not stop the reply from being unpacked below.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // The count check still runs after warnings were logged, so a caller can receive
            // resolved warnings and then an exception.
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pol = (SByte)(retVals[0]);

            return pol;
        }
        
        ///<summary>
        ///This command gets the axis polarity.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)2, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetAxisPol(TimeSpan timeout, out HoiResult warnings)
        {
            // Per-call timeout plus warning handling. The reply checks are the same as in
            // GetAxisPol().
            SByte pol = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Timeout truncates to whole milliseconds, for example 750.6 ms sends 750.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // A reply with the wrong number of values throws even if warnings were already logged
            // above.
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Requires a boxed SByte exactly. Any other boxed numeric type throws
            // InvalidCastException.
            pol = (SByte)(retVals[0]);

            return pol;
        }
        
        ///<summary>
        ///This command sets the polarity of the axis encoder
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)3, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetEncPol(SByte pol)
        {
            // Encoder polarity is a separate command (3) from axis polarity (1). Both take an
            // SByte, so calling the wrong one compiles.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            // As with axis polarity, the documented -1/0/1 range is not enforced here.
            args[0] = pol;
            
            try
            {
                // Command 3 with CommandRequest matches the HoiType (1, 3, Command) attribute.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the polarity of the axis encoder
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)3, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetEncPol(SByte pol, TimeSpan timeout)
        {
            // Encoder polarity set with a per-call timeout instead of SystemTimeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            args[0] = pol;
            
            try
            {
                // The int cast truncates the TimeSpan, so TimeSpan.FromMilliseconds(0.5) sends 0.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the polarity of the axis encoder
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)3, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetEncPol(SByte pol, out HoiResult warnings)
        {
            // Encoder polarity set with warning handling. warnings is preset for the
            // definite-assignment reason given in SetAxisPol.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = pol;
            
            try
            {
                // Warnings come back in localWarn. Only a non-empty result goes through
                // ResolveError and the log.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the polarity of the axis encoder
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pol">Polarity factor (-1/0/1).</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)3, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetEncPol(SByte pol, TimeSpan timeout, out HoiResult warnings)
        {
            // Encoder polarity set with both a per-call timeout and warning handling.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = pol;
            
            try
            {
                // Same truncating timeout conversion as the other TimeSpan overloads.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command gets the polarity of the axis encoder.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)4, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetEncPol()
        {
            // Reads encoder polarity (command 4). It starts at 0 and is replaced only by a
            // validated reply.
            SByte pol = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 4 with StatusRequest matches HoiType (1, 4, Status). No values are sent.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxing requires an SByte element. An element of a different boxed type throws
            // InvalidCastException.
            pol = (SByte)(retVals[0]);

            return pol;
        }
        
        ///<summary>
        ///This command gets the polarity of the axis encoder.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)4, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetEncPol(TimeSpan timeout)
        {
            // Encoder polarity read with a per-call timeout.
            SByte pol = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // The TimeSpan is converted by truncation to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pol = (SByte)(retVals[0]);

            return pol;
        }
        
        ///<summary>
        ///This command gets the polarity of the axis encoder.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)4, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetEncPol(out HoiResult warnings)
        {
            // Encoder polarity read with warnings. Both outputs are preset before the
            // preconditions are checked.
            SByte pol = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Warnings and reply values come from the same call. The warning handling finishes
                // before the values are checked.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Reached only when exactly one value came back.
            pol = (SByte)(retVals[0]);

            return pol;
        }
        
        ///<summary>
        ///This command gets the polarity of the axis encoder.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)4, HoiTypeAttribute.HoiMethodType.Status)] 
        public SByte GetEncPol(TimeSpan timeout, out HoiResult warnings)
        {
            // Encoder polarity read with a per-call timeout and warnings.
            SByte pol = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Per-call timeout truncated to milliseconds. Warnings arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pol = (SByte)(retVals[0]);

            return pol;
        }
        
        ///<summary>
        ///This command determines the axis travel limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)5, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLim(Int32 negLimPos, Int32 posLimPos)
        {
            // Sets both travel limits in one command (5). One limit cannot be sent without the
            // other.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            // Two slots, negative first. Their order must mirror GetTravelLim's unpacking.
            Object[] args = new object[2];
            Object[] retVals = null;
            
            // Negative limit goes first and positive second, the same order GetTravelLim reads
            // them back. Both are Int32, so swapped arguments still compile. No ordering or range
            // check is made here.
            args[0] = negLimPos;
            args[1] = posLimPos;
            
            try
            {
                // Command 5, CommandRequest, both limits, default SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command determines the axis travel limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)5, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLim(Int32 negLimPos, Int32 posLimPos, TimeSpan timeout)
        {
            // Travel limits set with a per-call timeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[2];
            Object[] retVals = null;
            
            args[0] = negLimPos;
            args[1] = posLimPos;
            
            try
            {
                // The TimeSpan is truncated to whole milliseconds before sending.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command determines the axis travel limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)5, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLim(Int32 negLimPos, Int32 posLimPos, out HoiResult warnings)
        {
            // Travel limits set with warnings. The device may accept the limits and still report
            // warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[2];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = negLimPos;
            args[1] = posLimPos;
            
            try
            {
                // Warnings from the limit command are resolved and logged only when localWarn has
                // entries.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command determines the axis travel limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)5, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLim(Int32 negLimPos, Int32 posLimPos, TimeSpan timeout, out HoiResult warnings)
        {
            // Travel limits set with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[2];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = negLimPos;
            args[1] = posLimPos;
            
            try
            {
                // Same command 5 and argument order. Only the timeout source differs.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command determines the axis travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)6, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetTravelLim(out Int32 negLimPos, out Int32 posLimPos)
        {
            // An out parameter aliases the caller's variable, so writing 0 here takes effect at
            // once. A caller that catches a later exception finds zeros, not its earlier values.
            negLimPos = 0;
            posLimPos = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // Exactly two values are required. A single value or a third extra value both raise
            // ComLinkSizeOfReturnParametersNotValid.
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // retVals[0] is the negative limit and retVals[1] the positive one, mirroring the
            // order SetTravelLim sends. Each must be a boxed Int32.
            negLimPos = (Int32)(retVals[0]);
            // Assigned only after the count check, so both limits come from the same reply.
            posLimPos = (Int32)(retVals[1]);
        }
        
        ///<summary>
        ///This command determines the axis travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)6, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetTravelLim(out Int32 negLimPos, out Int32 posLimPos, TimeSpan timeout)
        {
            // Travel limits read with a per-call timeout. Both outs are zeroed in the caller's
            // variables first.
            negLimPos = 0;
            posLimPos = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 6 with StatusRequest matches HoiType (1, 6, Status). The wait is the truncated
                // TimeSpan.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // Both limits must be present, or neither is written beyond the initial zeros.
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            negLimPos = (Int32)(retVals[0]);
            posLimPos = (Int32)(retVals[1]);
        }
        
        ///<summary>
        ///This command determines the axis travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)6, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetTravelLim(out Int32 negLimPos, out Int32 posLimPos, out HoiResult warnings)
        {
            // Travel limits read with warnings. All three outputs are preset before anything can
            // throw.
            negLimPos = 0;
            posLimPos = 0;
            // Needed for definite assignment because the warnings assignments sit inside the try.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // Count check after the warnings handling. Logged warnings do not prevent this
            // exception.
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            negLimPos = (Int32)(retVals[0]);
            posLimPos = (Int32)(retVals[1]);
        }
        
        ///<summary>
        ///This command determines the axis travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="negLimPos">Negative travel limit position.</param>
        ///<param name="posLimPos">Positive travel limit position</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)6, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetTravelLim(out Int32 negLimPos, out Int32 posLimPos, TimeSpan timeout, out HoiResult warnings)
        {
            // Travel limits read with a per-call timeout and warnings.
            negLimPos = 0;
            posLimPos = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Truncated TimeSpan. Warnings are collected in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Negative limit from slot 0, positive from slot 1, each a boxed Int32.
            negLimPos = (Int32)(retVals[0]);
            posLimPos = (Int32)(retVals[1]);
        }
        
        ///<summary>
        ///This command sets the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pos">Negative travel limit offset.</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)7, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsOffset(Int32 pos)
        {
            // Command 7 sends one Int32 offset relative to the target range limits, as the summary
            // describes.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            // A single Int32 is sent as given. No sign or range check is made here.
            args[0] = pos;
            
            try
            {
                // Command 7 with CommandRequest matches HoiType (1, 7, Command). The timeout is SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="pos">Negative travel limit offset.</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)7, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsOffset(Int32 pos, TimeSpan timeout)
        {
            // Offset set with a per-call timeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            args[0] = pos;
            
            try
            {
                // Whole milliseconds only. Sub-millisecond parts of the TimeSpan are dropped.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pos">Negative travel limit offset.</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)7, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsOffset(Int32 pos, out HoiResult warnings)
        {
            // Offset set with warnings. warnings is preset for definite assignment.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = pos;
            
            try
            {
                // Non-empty warnings are resolved and logged. Empty ones are returned as received.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pos">Negative travel limit offset.</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)7, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsOffset(Int32 pos, TimeSpan timeout, out HoiResult warnings)
        {
            // Offset set with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = pos;
            
            try
            {
                // Same command 7 with a truncated caller timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command returns the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)8, HoiTypeAttribute.HoiMethodType.Status)] 
        public Int32 GetTravelLimitsOffset()
        {
            // Reads the offset (command 8). It starts at 0 and is replaced only by a validated
            // reply.
            Int32 pos = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 8 with StatusRequest matches HoiType (1, 8, Status). No values are sent.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The element must be a boxed Int32. Any other boxed type throws InvalidCastException.
            pos = (Int32)(retVals[0]);

            return pos;
        }
        
        ///<summary>
        ///This command returns the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)8, HoiTypeAttribute.HoiMethodType.Status)] 
        public Int32 GetTravelLimitsOffset(TimeSpan timeout)
        {
            // Offset read with a per-call timeout.
            Int32 pos = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // TimeSpan truncated to an int millisecond count.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pos = (Int32)(retVals[0]);

            return pos;
        }
        
        ///<summary>
        ///This command returns the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)8, HoiTypeAttribute.HoiMethodType.Status)] 
        public Int32 GetTravelLimitsOffset(out HoiResult warnings)
        {
            // Offset read with warnings. pos and warnings are preset.
            Int32 pos = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // The reply and warnings come from one exchange. The warnings are handled before
                // the reply is checked.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pos = (Int32)(retVals[0]);

            return pos;
        }
        
        ///<summary>
        ///This command returns the actual limits position, based on its offset to the internal target range limits.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)8, HoiTypeAttribute.HoiMethodType.Status)] 
        public Int32 GetTravelLimitsOffset(TimeSpan timeout, out HoiResult warnings)
        {
            // Offset read with a per-call timeout and warnings.
            Int32 pos = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Per-call timeout. Warnings are collected in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pos = (Int32)(retVals[0]);

            return pos;
        }
        
        ///<summary>
        ///This command sets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)9, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLimSwitchEnables(Boolean pHPLEnable, Boolean pSPLEnable, Boolean nSPLEnable, Boolean nHPLEnable)
        {
            // All four limit switch enables go out together in command 9. There is no command here
            // for setting a single switch.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            // Four slots. Their order is fixed by the assignments below, not by parameter names.
            Object[] args = new object[4];
            Object[] retVals = null;
            
            // Wire order is positive hardware, positive software, negative software, negative
            // hardware. All four are Boolean, so swapping two compiles and silently exchanges the
            // switches.
            args[0] = pHPLEnable;
            args[1] = pSPLEnable;
            args[2] = nSPLEnable;
            args[3] = nHPLEnable;
            
            try
            {
                // Command 9 with CommandRequest matches HoiType (1, 9, Command).
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)9, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLimSwitchEnables(Boolean pHPLEnable, Boolean pSPLEnable, Boolean nSPLEnable, Boolean nHPLEnable, TimeSpan timeout)
        {
            // Switch enables set with a per-call timeout. The argument order is the same as the
            // default overload.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[4];
            Object[] retVals = null;
            
            // Same positive-hardware, positive-software, negative-software, negative-hardware
            // order as the other overloads.
            args[0] = pHPLEnable;
            args[1] = pSPLEnable;
            args[2] = nSPLEnable;
            args[3] = nHPLEnable;
            
            try
            {
                // Truncated TimeSpan replaces SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)9, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLimSwitchEnables(Boolean pHPLEnable, Boolean pSPLEnable, Boolean nSPLEnable, Boolean nHPLEnable, out HoiResult warnings)
        {
            // Switch enables set with warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[4];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            // Packing order must stay identical across all four overloads and GetLimSwitchEnables.
            args[0] = pHPLEnable;
            args[1] = pSPLEnable;
            args[2] = nSPLEnable;
            args[3] = nHPLEnable;
            
            try
            {
                // Warnings from command 9 arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)9, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLimSwitchEnables(Boolean pHPLEnable, Boolean pSPLEnable, Boolean nSPLEnable, Boolean nHPLEnable, TimeSpan timeout, out HoiResult warnings)
        {
            // Switch enables set with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[4];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            // Wire order positive HPL, positive SPL, negative SPL, negative HPL, as elsewhere.
            args[0] = pHPLEnable;
            args[1] = pSPLEnable;
            args[2] = nSPLEnable;
            args[3] = nHPLEnable;
            
            try
            {
                // Same command 9 with a truncated caller timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command gets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)10, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetLimSwitchEnables(out Boolean pHPLEnable, out Boolean pSPLEnable, out Boolean nSPLEnable, out Boolean nHPLEnable)
        {
            // All four flags are cleared in the caller's variables first, so an exception from the
            // checks or the transport leaves every flag false.
            pHPLEnable = false;
            pSPLEnable = false;
            nSPLEnable = false;
            nHPLEnable = false;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // Exactly four values are required. Three or five values both throw, and the flags
            // stay false.
            if(retVals.Length != 4)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unpacks in the same order SetLimSwitchEnables packs. Each element must be a boxed
            // Boolean, or the cast throws InvalidCastException.
            pHPLEnable = (Boolean)(retVals[0]);
            pSPLEnable = (Boolean)(retVals[1]);
            nSPLEnable = (Boolean)(retVals[2]);
            nHPLEnable = (Boolean)(retVals[3]);
        }
        
        ///<summary>
        ///This command gets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)10, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetLimSwitchEnables(out Boolean pHPLEnable, out Boolean pSPLEnable, out Boolean nSPLEnable, out Boolean nHPLEnable, TimeSpan timeout)
        {
            // Switch enables read with a per-call timeout. All flags are cleared first.
            pHPLEnable = false;
            pSPLEnable = false;
            nSPLEnable = false;
            nHPLEnable = false;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // A partial reply writes no flag beyond the initial false values.
            if(retVals.Length != 4)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pHPLEnable = (Boolean)(retVals[0]);
            pSPLEnable = (Boolean)(retVals[1]);
            nSPLEnable = (Boolean)(retVals[2]);
            nHPLEnable = (Boolean)(retVals[3]);
        }
        
        ///<summary>
        ///This command gets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)10, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetLimSwitchEnables(out Boolean pHPLEnable, out Boolean pSPLEnable, out Boolean nSPLEnable, out Boolean nHPLEnable, out HoiResult warnings)
        {
            // Switch enables read with warnings. All five outputs are preset before the
            // preconditions are checked.
            pHPLEnable = false;
            pSPLEnable = false;
            nSPLEnable = false;
            nHPLEnable = false;
            // Required for definite assignment because the other warnings assignments are inside
            // the try.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // Count check after warning handling. Logged warnings do not suppress this exception.
            if(retVals.Length != 4)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            pHPLEnable = (Boolean)(retVals[0]);
            pSPLEnable = (Boolean)(retVals[1]);
            nSPLEnable = (Boolean)(retVals[2]);
            nHPLEnable = (Boolean)(retVals[3]);
        }
        
        ///<summary>
        ///This command gets all limit switch enables.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="pHPLEnable">Positive hardware limit enable.</param>
        ///<param name="pSPLEnable">Positive software limit enable</param>
        ///<param name="nSPLEnable">Negative software limit enable</param>
        ///<param name="nHPLEnable">Negative hardware limit enable</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)10, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetLimSwitchEnables(out Boolean pHPLEnable, out Boolean pSPLEnable, out Boolean nSPLEnable, out Boolean nHPLEnable, TimeSpan timeout, out HoiResult warnings)
        {
            // Switch enables read with a per-call timeout and warnings.
            pHPLEnable = false;
            pSPLEnable = false;
            nSPLEnable = false;
            nHPLEnable = false;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Command 10 with StatusRequest and a truncated caller timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 4)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Each element must be a boxed Boolean, in the same order SetLimSwitchEnables sends.
            pHPLEnable = (Boolean)(retVals[0]);
            pSPLEnable = (Boolean)(retVals[1]);
            nSPLEnable = (Boolean)(retVals[2]);
            nHPLEnable = (Boolean)(retVals[3]);
        }
        
        ///<summary>
        ///This command sets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)11, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetSettlingParams(UInt16 time, UInt16 timeLim)
        {
            // Both settling values go out together in command 11.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[2];
            Object[] retVals = null;
            
            // time goes first, then timeLim. Both are UInt16, so each value is limited to 0 to
            // 65535 in the units the summary states. Their relation to each other is not checked
            // here.
            args[0] = time;
            args[1] = timeLim;
            
            try
            {
                // Command 11 with CommandRequest matches HoiType (1, 11, Command).
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)11, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetSettlingParams(UInt16 time, UInt16 timeLim, TimeSpan timeout)
        {
            // Settling parameters set with a per-call timeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[2];
            Object[] retVals = null;
            
            args[0] = time;
            args[1] = timeLim;
            
            try
            {
                // TimeSpan truncated to whole milliseconds. This is unrelated to the settling
                // times being sent.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)11, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetSettlingParams(UInt16 time, UInt16 timeLim, out HoiResult warnings)
        {
            // Settling parameters set with warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[2];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = time;
            args[1] = timeLim;
            
            try
            {
                // Warnings from command 11 arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)11, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetSettlingParams(UInt16 time, UInt16 timeLim, TimeSpan timeout, out HoiResult warnings)
        {
            // Settling parameters set with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[2];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = time;
            args[1] = timeLim;
            
            try
            {
                // Same command 11 and argument order with the caller's timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command gets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)12, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetSettlingParams(out UInt16 time, out UInt16 timeLim)
        {
            // Reads both settling values (command 12). Both are zeroed in the caller's variables
            // first.
            time = 0;
            timeLim = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            // Exactly two values are required, time first and timeLim second.
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes as UInt16 in the order SetSettlingParams sends. A boxed Int32 reply element
            // throws InvalidCastException.
            time = (UInt16)(retVals[0]);
            timeLim = (UInt16)(retVals[1]);
        }
        
        ///<summary>
        ///This command gets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)12, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetSettlingParams(out UInt16 time, out UInt16 timeLim, TimeSpan timeout)
        {
            // Settling parameters read with a per-call timeout.
            time = 0;
            timeLim = 0;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 12 with StatusRequest and the truncated TimeSpan.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            time = (UInt16)(retVals[0]);
            timeLim = (UInt16)(retVals[1]);
        }
        
        ///<summary>
        ///This command gets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)12, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetSettlingParams(out UInt16 time, out UInt16 timeLim, out HoiResult warnings)
        {
            // Settling parameters read with warnings. All outputs are preset.
            time = 0;
            timeLim = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Reached only with exactly two values. Each must be a boxed UInt16.
            time = (UInt16)(retVals[0]);
            timeLim = (UInt16)(retVals[1]);
        }
        
        ///<summary>
        ///This command gets the motion settling parameters.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="time">Motion settling time in seconds.</param>
        ///<param name="timeLim">Time limit on how long it takes to settle in seconds.</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)12, HoiTypeAttribute.HoiMethodType.Status)] 
        public void GetSettlingParams(out UInt16 time, out UInt16 timeLim, TimeSpan timeout, out HoiResult warnings)
        {
            // Settling parameters read with a per-call timeout and warnings.
            time = 0;
            timeLim = 0;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Per-call timeout. Warnings are collected in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            time = (UInt16)(retVals[0]);
            timeLim = (UInt16)(retVals[1]);
        }
        
        ///<summary>
        ///This command enables or disables all travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="enable">boolean( enable/(disable) ).</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)13, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsEnable(Boolean enable)
        {
            // One flag for all travel limits (command 13), separate from the per-switch enables of
            // command 9.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            // Boxed as Boolean, one slot.
            args[0] = enable;
            
            try
            {
                // Command 13 with CommandRequest matches HoiType (1, 13, Command).
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command enables or disables all travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="enable">boolean( enable/(disable) ).</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)13, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsEnable(Boolean enable, TimeSpan timeout)
        {
            // Travel limit enable with a per-call timeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            args[0] = enable;
            
            try
            {
                // The TimeSpan is truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command enables or disables all travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="enable">boolean( enable/(disable) ).</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)13, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsEnable(Boolean enable, out HoiResult warnings)
        {
            // Travel limit enable with warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = enable;
            
            try
            {
                // Warnings from command 13 arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command enables or disables all travel limits
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="enable">boolean( enable/(disable) ).</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)13, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetTravelLimitsEnable(Boolean enable, TimeSpan timeout, out HoiResult warnings)
        {
            // Travel limit enable with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = enable;
            
            try
            {
                // Same command 13 with the caller's timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command gets whether all travel limits are enabled.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)14, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean GetTravelLimitsEnable()
        {
            // Reads the overall travel limit flag. It starts false and is replaced only by a
            // validated reply.
            Boolean enable = false;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 14 with StatusRequest matches HoiType (1, 14, Status).
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Requires a boxed Boolean. Any other boxed type throws InvalidCastException.
            enable = (Boolean)(retVals[0]);

            return enable;
        }
        
        ///<summary>
        ///This command gets whether all travel limits are enabled.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)14, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean GetTravelLimitsEnable(TimeSpan timeout)
        {
            // Travel limit flag read with a per-call timeout.
            Boolean enable = false;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Truncated TimeSpan replaces SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            enable = (Boolean)(retVals[0]);

            return enable;
        }
        
        ///<summary>
        ///This command gets whether all travel limits are enabled.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)14, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean GetTravelLimitsEnable(out HoiResult warnings)
        {
            // Travel limit flag read with warnings.
            Boolean enable = false;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Reached only with exactly one value in the reply.
            enable = (Boolean)(retVals[0]);

            return enable;
        }
        
        ///<summary>
        ///This command gets whether all travel limits are enabled.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)14, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean GetTravelLimitsEnable(TimeSpan timeout, out HoiResult warnings)
        {
            // Travel limit flag read with a per-call timeout and warnings.
            Boolean enable = false;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Command 14 with the caller's timeout. Warnings are collected in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            enable = (Boolean)(retVals[0]);

            return enable;
        }
        
        ///<summary>
        ///This command stores the current axis configuration to non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)15, HoiTypeAttribute.HoiMethodType.Command)] 
        public void StoreNonvolatileAxisConfiguration()
        {
            // Stores the device's current axis setup. Values sent by the set commands above are
            // included only if the device holds them at this point.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            // No values are sent, but an empty array is still passed because SendAndReceive takes
            // args by reference.
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Commands 15, 16 and 17 (store, load, erase) all go out as CommandRequest with no values
                // either way. Here the even number 16 does not mean a get, unlike the paired
                // commands 1 to 14.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command stores the current axis configuration to non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)15, HoiTypeAttribute.HoiMethodType.Command)] 
        public void StoreNonvolatileAxisConfiguration(TimeSpan timeout)
        {
            // Store with a per-call timeout. A longer span can be passed here when the default is
            // too short.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Same command 15 with the truncated caller timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command stores the current axis configuration to non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)15, HoiTypeAttribute.HoiMethodType.Command)] 
        public void StoreNonvolatileAxisConfiguration(out HoiResult warnings)
        {
            // Store with warnings. warnings is preset for definite assignment.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Warnings from the store arrive in localWarn and are resolved only when
                // non-empty.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command stores the current axis configuration to non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)15, HoiTypeAttribute.HoiMethodType.Command)] 
        public void StoreNonvolatileAxisConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            // Store with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Command 15 with CommandRequest and the caller's timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
    
        ///<summary>
        ///This command loads the axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)16, HoiTypeAttribute.HoiMethodType.Command)] 
        public void LoadNonvolatileAxisConfiguration()
        {
            // Loads the stored setup. No values are sent and none are read back.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Loading is sent as CommandRequest, matching the Command in its HoiType attribute even though
                // its command number is even.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command loads the axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)16, HoiTypeAttribute.HoiMethodType.Command)] 
        public void LoadNonvolatileAxisConfiguration(TimeSpan timeout)
        {
            // Load with a per-call timeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 16 with CommandRequest and the truncated TimeSpan.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command loads the axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)16, HoiTypeAttribute.HoiMethodType.Command)] 
        public void LoadNonvolatileAxisConfiguration(out HoiResult warnings)
        {
            // Load with warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Warnings from the load arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command loads the axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)16, HoiTypeAttribute.HoiMethodType.Command)] 
        public void LoadNonvolatileAxisConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            // Load with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Same command 16 with the caller's timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
    
        ///<summary>
        ///This command erases the current axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)17, HoiTypeAttribute.HoiMethodType.Command)] 
        public void EraseNonvolatileAxisConfiguration()
        {
            // Erases the stored setup (command 17). No values go either way.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 17 with CommandRequest matches HoiType (1, 17, Command).
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command erases the current axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)17, HoiTypeAttribute.HoiMethodType.Command)] 
        public void EraseNonvolatileAxisConfiguration(TimeSpan timeout)
        {
            // Erase with a per-call timeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // The TimeSpan is truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command erases the current axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)17, HoiTypeAttribute.HoiMethodType.Command)] 
        public void EraseNonvolatileAxisConfiguration(out HoiResult warnings)
        {
            // Erase with warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Warnings from the erase arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command erases the current axis configuration from non-volatile memory.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)17, HoiTypeAttribute.HoiMethodType.Command)] 
        public void EraseNonvolatileAxisConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            // Erase with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Same command 17 with the caller's timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command tests the validity of axis configuration.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)18, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean IsNonvolatileAxisConfigurationValid()
        {
            // Asks the device whether the stored setup is valid. The answer is the device's own,
            // not computed here.
            Boolean isValid = false;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 18 is a get with no set partner. It sends nothing and expects exactly
                // one value back.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Overwrites the initial false with the device's answer. The element must be a boxed
            // Boolean.
            isValid = (Boolean)(retVals[0]);

            return isValid;
        }
        
        ///<summary>
        ///This command tests the validity of axis configuration.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)18, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean IsNonvolatileAxisConfigurationValid(TimeSpan timeout)
        {
            // Validity check with a per-call timeout.
            Boolean isValid = false;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 18 with StatusRequest and the truncated TimeSpan.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            isValid = (Boolean)(retVals[0]);

            return isValid;
        }
        
        ///<summary>
        ///This command tests the validity of axis configuration.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)18, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean IsNonvolatileAxisConfigurationValid(out HoiResult warnings)
        {
            // Validity check with warnings. Both outputs are preset.
            Boolean isValid = false;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Warnings arrive in localWarn alongside the single Boolean reply.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            isValid = (Boolean)(retVals[0]);

            return isValid;
        }
        
        ///<summary>
        ///This command tests the validity of axis configuration.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)18, HoiTypeAttribute.HoiMethodType.Status)] 
        public Boolean IsNonvolatileAxisConfigurationValid(TimeSpan timeout, out HoiResult warnings)
        {
            // Validity check with a per-call timeout and warnings.
            Boolean isValid = false;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Same command 18 with the caller's timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            isValid = (Boolean)(retVals[0]);

            return isValid;
        }
        
        ///<summary>
        ///This command sets an alphanumeric label associated with the axis.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="label">Axis label.</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)19, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLabel(String label)
        {
            // Sends the label as a single String in command 19.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            // The label is placed in args unchanged. A null or empty string is not rejected here,
            // and no length or character check is made.
            args[0] = label;
            
            try
            {
                // Command 19 with CommandRequest matches HoiType (1, 19, Command).
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets an alphanumeric label associated with the axis.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="label">Axis label.</param>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)19, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLabel(String label, TimeSpan timeout)
        {
            // Label set with a per-call timeout.
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            
            args[0] = label;
            
            try
            {
                // The TimeSpan is truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets an alphanumeric label associated with the axis.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="label">Axis label.</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)19, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLabel(String label, out HoiResult warnings)
        {
            // Label set with warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = label;
            
            try
            {
                // Warnings from the label command arrive in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }

        ///<summary>
        ///This command sets an alphanumeric label associated with the axis.
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="label">Axis label.</param>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)19, HoiTypeAttribute.HoiMethodType.Command)] 
        public void SetLabel(String label, TimeSpan timeout, out HoiResult warnings)
        {
            // Label set with a per-call timeout and warnings.
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[1];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            args[0] = label;
            
            try
            {
                // Same command 19 with the caller's timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
        }
        
        ///<summary>
        ///This command gets an alphanumeric label associated with the axis
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)20, HoiTypeAttribute.HoiMethodType.Status)] 
        public String GetLabel()
        {
            // Reads the label (command 20). It starts null and is replaced only by a validated
            // reply.
            String label = null;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Command 20 with StatusRequest matches HoiType (1, 20, Status).
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref args, out retVals, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Casting a null element to String yields null, so GetLabel can return null. An
            // element of any other type throws InvalidCastException.
            label = (String)(retVals[0]);

            return label;
        }
        
        ///<summary>
        ///This command gets an alphanumeric label associated with the axis
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)20, HoiTypeAttribute.HoiMethodType.Status)] 
        public String GetLabel(TimeSpan timeout)
        {
            // Label read with a per-call timeout.
            String label = null;
            
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            
            
            try
            {
                // Truncated TimeSpan replaces SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref args, out retVals, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            label = (String)(retVals[0]);

            return label;
        }
        
        ///<summary>
        ///This command gets an alphanumeric label associated with the axis
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)20, HoiTypeAttribute.HoiMethodType.Status)] 
        public String GetLabel(out HoiResult warnings)
        {
            // Label read with warnings. Both outputs are preset to null.
            String label = null;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref args, out retVals, out localWarn, mSPEMainControllerSystem.SystemTimeout);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // A null element passes the String cast and is returned as null.
            label = (String)(retVals[0]);

            return label;
        }
        
        ///<summary>
        ///This command gets an alphanumeric label associated with the axis
        ///<para>Class Hierarchy: CAxisConfig</para>
        ///</summary>
        ///<param name="timeout">Timeout</param>
        ///<param name="warnings">Warnings</param>
        ///<exception cref="ComLinkException">ComLinkException is thrown if an error of any type occurs during the operation of this method, including the case where the operation completes successfully but with errors or warnings.</exception>
        [HoiType((Byte)1, (UInt16)20, HoiTypeAttribute.HoiMethodType.Status)] 
        public String GetLabel(TimeSpan timeout, out HoiResult warnings)
        {
            // Label read with a per-call timeout and warnings.
            String label = null;
            warnings = null;
            if(mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if(mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            
            Object[] args = new object[0];
            Object[] retVals = null;
            HoiResult localWarn = null;
            
            
            try
            {
                // Command 20 with the caller's timeout. Warnings are collected in localWarn.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref args, out retVals, out localWarn, (int)timeout.TotalMilliseconds);
                warnings = localWarn;
                if(localWarn != null && localWarn.Count > 0)
                {
                    ComLinkException comException = new ComLinkException(localWarn);
                    mErrorLookup.ResolveError(comException);
                    warnings = comException.HoiResult;
                    if(comException.HoiResult.ErrorsExist || comException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(comException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException expt)
            {
                mSPEMainControllerSystem.ResolveException(expt);
            }
            
            if(retVals.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Reached only with exactly one value. A non-string element throws
            // InvalidCastException.
            label = (String)(retVals[0]);

            return label;
        }
    }
}
