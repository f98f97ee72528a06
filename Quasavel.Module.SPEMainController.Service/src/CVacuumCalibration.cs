/*
 * Acts as a thin client proxy for a remote vacuum-sensor calibration object, usable from .NET and
 * from COM. Every public method first checks that a link and a destination address are set. It
 * then packs its arguments into an object array and makes one blocking SendAndReceive call, tagged
 * with an interface byte, an action kind (command or status) and a method id. Each operation has
 * four overloads: they differ in whether the timeout is the system default or one the caller
 * gives, and in whether reply warnings come back through an out HoiResult. Link failures go to the
 * owning system object's ResolveException, and status calls unbox exactly one float from the
 * reply. The class declares no fields of its own and works only through inherited members.
 */
namespace Quasavel.SPEMainController.Service
{
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    using System;
    using System.Runtime.InteropServices;
    using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;

    /// <summary>
    /// The fixed Guid gives COM clients a stable class identity. AutoDual makes COM build a dual
    /// interface from the public members, so early-bound COM clients depend on the member layout;
    /// adding, removing or reordering public members changes what they see.
    /// </summary>
    [Guid("39EFD08E-7193-4605-B534-3EB6BFC0F16D"), ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    public class CVacuumCalibration : HoiServer, IVacuumCalibrationNamespace.IVacuumCalibration, Quasavel.SPEMainController.IVacuumCalibrationEx05Namespace.IVacuumCalibrationEx05
    {
        /// <summary>
        /// All arguments go straight to the HoiServer base, and the body is empty. The members used
        /// below (mComLink, mDstAddress, mErrorLookup, mSPEMainControllerSystem) are not declared
        /// here, so they are inherited instance members, presumably filled from these constructor
        /// arguments.
        /// </summary>
        internal CVacuumCalibration(SPEMainControllerSystem sPEMainControllerSystem, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address) { }

        #region Implementation of IVacuumCalibration

        /// <summary>
        /// Executes the vacuum sensor calibration procedure.
        /// </summary>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor()
        {
            // These two guards run before any argument is built or any traffic is sent. They throw
            // InvalidOperationException outside the try block, so they never pass through
            // ResolveException.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            // Command 0x0001 on interface 0x01 carries no arguments, so an empty array is sent. It
            // is passed by ref, which lets SendAndReceive replace it.
            object[] arg0 = new object[0];
            object[] arg1 = null;

            try
            {
                // The source is the system's own address and the destination is mDstAddress. The
                // interface byte 0x01 and method id 0x0001 must match the HoiType attribute on
                // this method. The timeout is the system-wide default, and the reply array arg1 is
                // ignored because the command returns nothing.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex5)
            {
                // Only ComLinkException is intercepted here; any other exception type from the
                // link reaches the caller unchanged. Whether the caller sees a failure at all
                // depends on what ResolveException does with it.
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }


        /// <summary>
        /// Every overload in a group carries the same HoiType, because they all send the same
        /// interface byte and method id on the wire. Only the timeout source and the warnings
        /// handling differ. Obsolete with false makes callers get a compiler warning, not an error.
        /// </summary>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[0];
            object[] arg1 = null;

            try
            {
                // The caller's TimeSpan is converted to whole milliseconds by truncation. For
                // example, TimeSpan.FromSeconds(2.5) gives 2500, and a span of 1.9 ms gives 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }


        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor(out HoiResult warnings)
        {
            // Assigning null first satisfies the out rule on every return path, including when
            // SendAndReceive throws and the catch returns normally. In that case the caller gets
            // null.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[0];
            object[] arg1 = null;

            try
            {
                // This SendAndReceive overload also reports the warnings the remote side attached
                // to its reply.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // A null result, or one with zero entries, is left as it is. Only a non-empty
                // result is resolved and possibly logged.
                if (warnings != null && warnings.Count > 0)
                {
                    // The warnings are wrapped in an exception object only so that the error
                    // lookup can work on them; the exception is never thrown here.
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    // The lookup receives the exception and may update its HoiResult. That result,
                    // not the original warnings, is what the next line reads back.
                    mErrorLookup.ResolveError(comLinkException);

                    // The caller receives the HoiResult as it stands after resolution, which may
                    // differ from what the link first reported.
                    warnings = comLinkException.HoiResult;

                    // A resolved result that has neither errors nor warnings flagged is returned
                    // without being logged.
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // The message uses ';' between entries, and replacing it with newlines
                        // puts each entry on its own log line. For example, "A;B" is logged as two
                        // lines.
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                // Because the warnings block sits inside the try, a ComLinkException raised while
                // resolving or logging warnings is also sent to ResolveException.
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }


        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor(TimeSpan timeout, out HoiResult warnings)
        {
            // This overload combines both variants: the caller's timeout is used, and resolved
            // warnings are returned through the out parameter.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[0];
            object[] arg1 = null;

            try
            {
                // The warnings overload of SendAndReceive is called with the truncated caller
                // timeout. This is the same conversion used by the timeout-only overload.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // This logging follows the same rule as the other warning overloads: it
                        // happens only when the resolved result flags errors or warnings.
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }


        /// <summary>
        /// HOI method 'GetCalibration'. Gets the latest calibration offset.
        /// </summary>
        /// <returns>
        /// Calibration offset
        /// </returns>
        [HoiType((byte)0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetCalibration()
        {
            // This initial 0 is always overwritten before the return. Every path that does not
            // assign it ends in a throw.
            float CalibrationOffset = 0;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // Status requests use Hoi2Action.StatusRequest instead of CommandRequest, and they
                // read the reply array instead of discarding it. Method id 0x0002 on interface
                // 0x01 must match the HoiType attribute above.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0002, ref parameters, out response, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // A valid reply holds exactly one value. A reply with zero or several values is
            // reported as ComLinkSizeOfReturnParametersNotValid.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            // Unboxing needs the element to be a boxed float exactly. A boxed double or int would
            // raise InvalidCastException, not convert.
            CalibrationOffset = (float)response[0];

            return CalibrationOffset;
        }

        /// <summary>
        /// HOI method 'GetCalibration'. Gets the latest calibration offset.
        /// </summary>
        /// <returns>
        /// Calibration offset
        /// </returns>
        [HoiType((byte)0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetCalibration(TimeSpan timeout)
        {
            // This is the same status call as the parameterless GetCalibration, except that the
            // caller supplies the timeout.
            float CalibrationOffset = 0;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // Fractional milliseconds are dropped by the int cast. For example, 750.6 ms
                // becomes 750.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0002, ref parameters, out response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // The reply size rule is the same as in the default-timeout overload: exactly one
            // element, or ComLinkException with ComLinkSizeOfReturnParametersNotValid.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            CalibrationOffset = (float)response[0];

            return CalibrationOffset;
        }

        /// <summary>
        /// HOI method 'GetCalibration'. Gets the latest calibration offset.
        /// </summary>
        /// <returns>
        /// Calibration offset
        /// </returns>
        [HoiType((byte)0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetCalibration(out HoiResult warnings)
        {
            float CalibrationOffset = 0;
            // The out parameter is set before the guards, so the guards may throw without
            // assigning anything further.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // Both the reply values and any warnings come back from this single round trip.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0002, ref parameters, out response, out warnings, mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    // Warnings are resolved before the reply size is checked. A reply that carries
                    // warnings but has the wrong size is still logged before the throw below.
                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // This check runs outside the try, so the ComLinkException it throws goes to the
            // caller instead of to ResolveException.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            CalibrationOffset = (float)response[0];

            return CalibrationOffset;
        }

        /// <summary>
        /// HOI method 'GetCalibration'. Gets the latest calibration offset.
        /// </summary>
        /// <returns>
        /// Calibration offset
        /// </returns>
        [HoiType((byte)0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetCalibration(TimeSpan timeout, out HoiResult warnings)
        {
            float CalibrationOffset = 0;
            // With both a caller timeout and the warnings out parameter, this overload combines
            // the steps of the other three GetCalibration variants.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // This call uses the caller's truncated millisecond timeout and collects warnings
                // from the same reply that carries the offset.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0002, ref parameters, out response, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            // The value comes back as sent by the remote side. No scaling or unit conversion is
            // applied here.
            CalibrationOffset = (float)response[0];

            return CalibrationOffset;
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x3, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset)
        {
            // The same guard pair as elsewhere; a null link or a null address throws before the
            // offset is boxed.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            // One argument slot is needed. This interface 0x01 variant uses method id 0x0003,
            // while the interface 0x05 SetCalibration uses 0x0002.
            object[] arg0 = new object[1];
            object[] arg1 = null;
            // The single offset is boxed as a float. The remote side receives the value with no
            // range check applied here.
            arg0[0] = offset;

            try
            {
                // The command reply is discarded; success is signalled only by the absence of an
                // exception.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0003, ref arg0, out arg1, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x3, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset, TimeSpan timeout)
        {
            // This is the same as SetCalibration(offset), except that the caller chooses the
            // timeout.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[1];
            object[] arg1 = null;
            arg0[0] = offset;

            try
            {
                // The timeout is truncated to whole milliseconds. For example,
                // TimeSpan.FromMilliseconds(1200.9) gives 1200.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0003, ref arg0, out arg1, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x3, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset, out HoiResult warnings)
        {
            // Null is the out value seen by the caller whenever the call fails and
            // ResolveException returns normally.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[1];
            object[] arg1 = null;
            arg0[0] = offset;

            try
            {
                // Besides the discarded reply, this variant also collects warnings for the offset
                // command.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0003, ref arg0, out arg1, out warnings, mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    // The lookup may replace or enrich the result before it is handed back through
                    // warnings.
                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false),
        HoiType((byte)0x01, (UInt16)0x3, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset, TimeSpan timeout, out HoiResult warnings)
        {
            // This is the combined form for SetCalibration on interface 0x01: the caller's timeout
            // plus returned warnings.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[1];
            object[] arg1 = null;
            arg0[0] = offset;

            try
            {
                // The argument array holds only the offset. The timeout comes from the caller, not
                // from the system default.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.CommandRequest, 0x0003, ref arg0, out arg1, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Each ';'-separated entry in the message becomes its own log line.
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// HOI method 'GetPressure'. Gets the pressure that caused the last calibration
        /// procedure to fail.
        /// If a call is made to the method GetPressure after a successful calibration
        /// procedure, the value 0 [Pa] is returned.
        /// </summary>
        /// <returns>
        /// See method description.
        /// </returns>
        [HoiType((byte)0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetPressure()
        {
            // This initial value is overwritten by the unboxed reply whenever the method returns
            // normally.
            float CalibrationFailPressure = 0;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // Method id 0x0004 on interface 0x01 is a status request with no arguments. The id
                // must match the HoiType attribute above.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0004, ref parameters, out response, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Exactly one value is expected. Anything else is reported as ComLinkSizeOfReturnParametersNotValid.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            // The same exact-float unboxing rule applies to the pressure reply.
            CalibrationFailPressure = (float)response[0];

            return CalibrationFailPressure;
        }

        /// <summary>
        /// HOI method 'GetPressure'. Gets the pressure that caused the last calibration
        /// procedure to fail.
        /// If a call is made to the method GetPressure after a successful calibration
        /// procedure, the value 0 [Pa] is returned.
        /// </summary>
        /// <returns>
        /// See method description.
        /// </returns>
        [HoiType((byte)0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetPressure(TimeSpan timeout)
        {
            // This is the same as GetPressure(), except that the caller supplies the timeout.
            float CalibrationFailPressure = 0;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // The caller's timeout is truncated to whole milliseconds before the status
                // request is sent.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0004, ref parameters, out response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Any reply length other than one is rejected with
            // ComLinkSizeOfReturnParametersNotValid.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            CalibrationFailPressure = (float)response[0];

            return CalibrationFailPressure;
        }

        /// <summary>
        /// HOI method 'GetPressure'. Gets the pressure that caused the last calibration
        /// procedure to fail.
        /// If a call is made to the method GetPressure after a successful calibration
        /// procedure, the value 0 [Pa] is returned.
        /// </summary>
        /// <returns>
        /// See method description.
        /// </returns>
        [HoiType((byte)0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetPressure(out HoiResult warnings)
        {
            float CalibrationFailPressure = 0;
            // Assigning null up front keeps the out parameter defined even if the link call fails
            // and is handled by the catch.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // The pressure reply and its warnings arrive in one exchange with the default
                // system timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0004, ref parameters, out response, out warnings, mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    // The resolution happens before the reply length check, so warnings are
                    // processed even if the size check then throws.
                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            CalibrationFailPressure = (float)response[0];

            return CalibrationFailPressure;
        }

        /// <summary>
        /// HOI method 'GetPressure'. Gets the pressure that caused the last calibration
        /// procedure to fail.
        /// If a call is made to the method GetPressure after a successful calibration
        /// procedure, the value 0 [Pa] is returned.
        /// </summary>
        /// <returns>
        /// See method description.
        /// </returns>
        [HoiType((byte)0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        public float GetPressure(TimeSpan timeout, out HoiResult warnings)
        {
            float CalibrationFailPressure = 0;
            // This combined overload uses the caller's timeout and returns resolved warnings
            // alongside the pressure value.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // The reply and the warnings are both taken from this one call made with the
                // truncated caller timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, Hoi2Action.StatusRequest, 0x0004, ref parameters, out response, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            };

            // A successful return always yields the unboxed single element; there is no fallback
            // value.
            CalibrationFailPressure = (float)response[0];

            return CalibrationFailPressure;
        }

        #endregion

        #region Implementation of IVacuumCalibrationEx05

        /// <summary>
        /// Executes the vacuum sensor calibration procedure.
        /// </summary>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor(GlobalObjects.SDateTime dateTime)
        {
            // The interface 0x05 variants send the same operations under interface byte 0x05 and
            // add the converted date-time argument.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            // One slot holds the date-time argument. The interface 0x01 CalibrateSensor sends
            // none.
            object[] arg0 = new object[1];
            object[] arg1 = null;
            // The SDateTime is converted to its protocol form before the try block. Any exception
            // thrown by the conversion therefore reaches the caller directly, without going
            // through ResolveException.
            arg0[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // Interface 0x05 with method id 0x0001 must stay in step with the HoiType
                // attribute on this method.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Executes the vacuum sensor calibration procedure.
        /// </summary>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout)
        {
            // This is the same as CalibrateSensor(dateTime), except that the caller supplies the
            // timeout.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[1];
            object[] arg1 = null;
            arg0[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // The caller's TimeSpan is truncated to whole milliseconds, and the converted
                // date-time is sent as the only argument.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Executes the vacuum sensor calibration procedure.
        /// </summary>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor(GlobalObjects.SDateTime dateTime, out HoiResult warnings)
        {
            // The out parameter is cleared first, so a handled link failure leaves the caller with
            // null.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[1];
            object[] arg1 = null;
            arg0[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // Warnings returned with the calibration command reply are collected here for
                // resolution below.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, out warnings, mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    // Logging happens only when the resolved result still flags errors or
                    // warnings.
                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Executes the vacuum sensor calibration procedure.
        /// </summary>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void CalibrateSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
        {
            // This combined overload takes the date-time, the caller's timeout and the warnings
            // out parameter.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[1];
            object[] arg1 = null;
            arg0[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // The date-time is the single argument, and the timeout is the caller's truncated
                // millisecond value.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0001, ref arg0, out arg1, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Message entries separated by ';' are logged on separate lines.
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset, GlobalObjects.SDateTime dateTime)
        {
            // Checks run before either argument is converted or boxed.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            // The argument order matters on the wire: the offset goes at index 0 and the converted
            // date-time at index 1. Swapping them would send the values in the wrong positions.
            object[] arg0 = new object[2];
            object[] arg1 = null;
            arg0[0] = offset;
            arg0[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // Interface 0x05 uses method id 0x0002 for SetCalibration, unlike the 0x0003 used
                // on interface 0x01. The id must match the HoiType attribute above.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0002, ref arg0, out arg1, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout)
        {
            // This is the same as SetCalibration(offset, dateTime), except that the caller
            // supplies the timeout.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[2];
            object[] arg1 = null;
            arg0[0] = offset;
            arg0[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // The two-element argument array is sent with the caller's timeout, truncated to
                // whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0002, ref arg0, out arg1, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset, GlobalObjects.SDateTime dateTime, out HoiResult warnings)
        {
            // Null is returned through warnings whenever the link call fails and the catch handles
            // it.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            // The same two-slot layout is used: the offset first, then the protocol form of the
            // date-time.
            object[] arg0 = new object[2];
            object[] arg1 = null;
            arg0[0] = offset;
            arg0[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // This call collects warnings alongside the discarded command reply, using the
                // default system timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0002, ref arg0, out arg1, out warnings, mSPEMainControllerSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    // The caller receives the result as updated by the error lookup.
                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        /// <summary>
        /// Sets the vacuum sensor calibration offset.
        /// </summary>
        /// <param name="offset">Sets the vacuum sensor calibration offset</param>
        /// <param name="dateTime">Date time from which the user was logged in. NULL if the user was not logged in</param>
        [HoiType((byte)0x05, (UInt16)0x2, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetCalibration(System.Single offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
        {
            // This combined form of SetCalibration on interface 0x05 takes the offset, the
            // date-time, the caller's timeout and the warnings out parameter.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            };

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            };

            object[] arg0 = new object[2];
            object[] arg1 = null;
            // The offset goes in slot 0, and the converted date-time goes in slot 1 on the next
            // line.
            arg0[0] = offset;
            arg0[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

            try
            {
                // All four pieces go out in one exchange: the two arguments, the caller's timeout
                // and the warnings out parameter.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x05, Hoi2Action.CommandRequest, 0x0002, ref arg0, out arg1, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);

                    mErrorLookup.ResolveError(comLinkException);

                    warnings = comLinkException.HoiResult;

                    if (comLinkException.HoiResult.ErrorsExist || comLinkException.HoiResult.WarningsExist)
                    {
                        // Logging follows the same rule as in every other warnings overload: only
                        // results that flag errors or warnings are logged, one entry per line.
                        this.mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex5)
            {
                // A ComLinkException from the send or from warning resolution ends here. What
                // follows depends on ResolveException.
                mSPEMainControllerSystem.ResolveException(ex5);
            }
        }

        #endregion
    }
}
