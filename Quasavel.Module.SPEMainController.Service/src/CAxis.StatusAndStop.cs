using System;
using System.ComponentModel;
using System.Security.Permissions;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// Representation of a COM object for a X-axis of the pump disk.
    /// </summary>
    public partial class CAxis : HoiServer, global::Quasavel.SPEMainController.IAXISNamespace.IAXIS
    {
        #region Methods
        /// <summary>
        /// The GetJRatio method returns the current J-Ratio from SPE.
        ///
        /// The value is always post interpolated.
        /// </summary>
        /// <returns>0..255 J-Ratio in units.</returns>
        [HoiType(0x01, 14, HoiTypeAttribute.HoiMethodType.Status)]
        public byte GetJRatio(out HoiResult warnings)
        {
            // The result stays zero until the reply has been checked, so no partial value is ever
            // handed back from this method.
            byte returnValue = 0;
            // Out parameters must be assigned on every path, including the two guard throws below,
            // so the warnings start out null before any check runs.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // This needs an initial value because the compiler treats it as possibly unassigned
            // after the try/catch, since the catch path skips the out assignment.
            object[] returnArgs = null;

            // Only ComLinkException is caught here; the InvalidOperationException guards above run
            // first and reach the caller unchanged.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref args, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // An empty or null result means the firmware reported nothing, so lookup and
                // logging are skipped and the out value stays as the link returned it.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // After resolution the result may hold neither errors nor warnings, and then
                    // nothing is written to the firmware log. Each ';' in the message becomes a
                    // line break, so "A;B" is logged as two lines.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Check the expected number of return value(s).
            if (returnArgs.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // Unboxing needs the boxed value to be exactly a byte; a reply boxed as any other
            // numeric type throws InvalidCastException instead of converting. The range is 0..255
            // for that reason.
            returnValue = (byte)returnArgs[0];
            // The value is returned as received; it is not scaled or clamped here.
            return returnValue;
        } // GetJRatio

        /// <summary>
        /// The GetJRatio method returns the current J-Ratio from SPE.
        ///
        /// The value is always post interpolated.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        /// <returns>0..255 J-Ratio in units.</returns>
        [HoiType(0x01, 14, HoiTypeAttribute.HoiMethodType.Status)]
        public byte GetJRatio(TimeSpan timeout, out HoiResult warnings)
        {
            // The result stays zero until the reply count has been checked.
            byte returnValue = 0;
            // Assigned first so the out parameter is set even when a guard below throws.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Must start as null for definite assignment, since the catch path leaves the out
            // argument unset.
            object[] returnArgs = null;

            // The timeout is passed as whole milliseconds: TotalMilliseconds is truncated by the
            // int cast, so 2.5 s becomes 2500 and 1.9 ms becomes 1.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref args, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);

                // Lookup and logging run only when the firmware returned at least one entry.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // Only resolved errors or warnings are logged, with ';' separators turned into
                    // line breaks.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Check the expected number of return value(s).
            if (returnArgs.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The boxed value must be exactly a byte; a different boxed type throws
            // InvalidCastException.
            returnValue = (byte)returnArgs[0];
            // Same method id 14 on interface 0x01 as the overload above; only the timeout source
            // differs.
            return returnValue;
        } // GetJRatio

        /// <summary>
        /// GetStatus method listing the library function calls of the SPE1000LIB.
        ///
        /// This method is used to check for any hardware errors with the
        /// pump.
        /// </summary>
        /// <returns>UInt32 word that represents the devices status word.
        ///
        /// Individual status bits are:
        /// 0xFFFFFFFFL == invalid device number
        /// 0                invalid device status (general)
        /// 0x000000001L     valid device
        /// 0x000000002L     device flagged as busy
        /// 0x000000004L     NOT USED
        /// 0x000000008L     NOT USED
        /// 0x000000010L     hardware error
        /// 0x000000020L     device not initialized
        /// 0x000000040L     device does not respond (read fails)
        /// 0x000000080L     device unidentified (manufacturer)
        /// 0x000000100L     device unidentified (type, family)
        /// 0x000000200L     device configuration incorrect
        /// 0x000000400L     device mode not supported
        /// 0x000000800L     device parameter not supported
        /// 0x000001000L     device command not suppported
        /// 0x000002000L     device command not executable
        /// 0x000004000L     device communication with hardware is inhibited
        /// 0x000008000L     setting could not be changed in given state
        /// 0x000010000L     device timeout: command not executed
        /// 0x000020000L     device must be re-initialized
        /// 0x000040000L     hardware not ready
        /// 0x000080000L     device in wrong fill mode for filling proc.
        /// 0x010000000L     invalid operation
        /// 0x020000000L     path to device corrupt or open failed
        /// 0x040000000L     parameter invalid: device ID
        /// 0x080000000L     parameter invalid: cmd
        /// </returns>
        [HoiType(0x01, 15, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt32 GetStatus()
        {
            // The status word stays zero until the reply has been validated. Zero is itself listed
            // as a general invalid status, so it is not a neutral default to a caller.
            UInt32 returnValue = 0;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Needed for definite assignment after the try/catch.
            object[] returnArgs = null;

            // This overload does not ask the link for warnings, so nothing is resolved or written
            // to the firmware log here.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 15, ref args, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Check the expected number of return value(s).
            if (returnArgs.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The boxed value must be exactly UInt32; an Int32 or Int64 reply would throw
            // InvalidCastException. 0xFFFFFFFF passes through unchanged and means an invalid
            // device number, not a set of flags.
            returnValue = (UInt32)returnArgs[0];
            // Several bits can be set at once, so callers should test bits with a mask rather than
            // compare for equality.
            return returnValue;
        } // GetStatus

        /// <summary>
        /// GetStatus method listing the library function calls of the SPE1000LIB.
        ///
        /// This method is used to check for any hardware errors with the
        /// pump.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        /// <returns>UInt32 word that represents the devices status word.
        ///
        /// Individual status bits are:
        /// 0xFFFFFFFFL == invalid device number
        /// 0                invalid device status (general)
        /// 0x000000001L     valid device
        /// 0x000000002L     device flagged as busy
        /// 0x000000004L     NOT USED
        /// 0x000000008L     NOT USED
        /// 0x000000010L     hardware error
        /// 0x000000020L     device not initialized
        /// 0x000000040L     device does not respond (read fails)
        /// 0x000000080L     device unidentified (manufacturer)
        /// 0x000000100L     device unidentified (type, family)
        /// 0x000000200L     device configuration incorrect
        /// 0x000000400L     device mode not supported
        /// 0x000000800L     device parameter not supported
        /// 0x000001000L     device command not suppported
        /// 0x000002000L     device command not executable
        /// 0x000004000L     device communication with hardware is inhibited
        /// 0x000008000L     setting could not be changed in given state
        /// 0x000010000L     device timeout: command not executed
        /// 0x000020000L     device must be re-initialized
        /// 0x000040000L     hardware not ready
        /// 0x000080000L     device in wrong fill mode for filling proc.
        /// 0x010000000L     invalid operation
        /// 0x020000000L     path to device corrupt or open failed
        /// 0x040000000L     parameter invalid: device ID
        /// 0x080000000L     parameter invalid: cmd
        /// </returns>
        [HoiType(0x01, 15, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt32 GetStatus(TimeSpan timeout)
        {
            // The status word stays zero until the reply has been validated.
            UInt32 returnValue = 0;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Needed for definite assignment after the try/catch.
            object[] returnArgs = null;

            // The timeout is truncated to whole milliseconds by the int cast, so
            // TimeSpan.FromSeconds(3) sends 3000. No warnings are requested in this overload.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 15, ref args, out returnArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Check the expected number of return value(s).
            if (returnArgs.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The boxed reply must be exactly UInt32 or the unboxing throws.
            returnValue = (UInt32)returnArgs[0];
            // This is the same method id 15 as the other GetStatus overloads; it differs only in
            // its timeout source.
            return returnValue;
        } // GetStatus

        /// <summary>
        /// GetStatus method listing the library function calls of the SPE1000LIB.
        ///
        /// This method is used to check for any hardware errors with the
        /// pump.
        /// </summary>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        /// <returns>UInt32 word that represents the devices status word.
        ///
        /// Individual status bits are:
        /// 0xFFFFFFFFL == invalid device number
        /// 0                invalid device status (general)
        /// 0x000000001L     valid device
        /// 0x000000002L     device flagged as busy
        /// 0x000000004L     NOT USED
        /// 0x000000008L     NOT USED
        /// 0x000000010L     hardware error
        /// 0x000000020L     device not initialized
        /// 0x000000040L     device does not respond (read fails)
        /// 0x000000080L     device unidentified (manufacturer)
        /// 0x000000100L     device unidentified (type, family)
        /// 0x000000200L     device configuration incorrect
        /// 0x000000400L     device mode not supported
        /// 0x000000800L     device parameter not supported
        /// 0x000001000L     device command not suppported
        /// 0x000002000L     device command not executable
        /// 0x000004000L     device communication with hardware is inhibited
        /// 0x000008000L     setting could not be changed in given state
        /// 0x000010000L     device timeout: command not executed
        /// 0x000020000L     device must be re-initialized
        /// 0x000040000L     hardware not ready
        /// 0x000080000L     device in wrong fill mode for filling proc.
        /// 0x010000000L     invalid operation
        /// 0x020000000L     path to device corrupt or open failed
        /// 0x040000000L     parameter invalid: device ID
        /// 0x080000000L     parameter invalid: cmd
        /// </returns>
        [HoiType(0x01, 15, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt32 GetStatus(out HoiResult warnings)
        {
            // Zero is also the general invalid status, so a caller cannot tell this default from a
            // real reply. It is only returned after the count check passes.
            UInt32 returnValue = 0;
            // Set before the guards so the out parameter is assigned even when they throw.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Needed for definite assignment, because the catch path does not assign it.
            object[] returnArgs = null;

            // The status word and the warnings travel separately: a reply can carry both, and the
            // warnings are handled before the word is unpacked.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 15, ref args, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // Skipped when the firmware sent no entries, leaving warnings as returned by the
                // link.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // Logged only when resolution leaves errors or warnings, one line per
                    // ';'-separated entry.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Check the expected number of return value(s).
            if (returnArgs.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The boxed reply must be exactly UInt32.
            returnValue = (UInt32)returnArgs[0];
            // Bits 0x4 and 0x8 are listed as unused, so callers should ignore them.
            return returnValue;
        } // GetStatus

        /// <summary>
        /// GetStatus method listing the library function calls of the SPE1000LIB.
        ///
        /// This method is used to check for any hardware errors with the
        /// pump.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        /// <returns>UInt32 word that represents the devices status word.
        ///
        /// Individual status bits are:
        /// 0xFFFFFFFFL == invalid device number
        /// 0                invalid device status (general)
        /// 0x000000001L     valid device
        /// 0x000000002L     device flagged as busy
        /// 0x000000004L     NOT USED
        /// 0x000000008L     NOT USED
        /// 0x000000010L     hardware error
        /// 0x000000020L     device not initialized
        /// 0x000000040L     device does not respond (read fails)
        /// 0x000000080L     device unidentified (manufacturer)
        /// 0x000000100L     device unidentified (type, family)
        /// 0x000000200L     device configuration incorrect
        /// 0x000000400L     device mode not supported
        /// 0x000000800L     device parameter not supported
        /// 0x000001000L     device command not suppported
        /// 0x000002000L     device command not executable
        /// 0x000004000L     device communication with hardware is inhibited
        /// 0x000008000L     setting could not be changed in given state
        /// 0x000010000L     device timeout: command not executed
        /// 0x000020000L     device must be re-initialized
        /// 0x000040000L     hardware not ready
        /// 0x000080000L     device in wrong fill mode for filling proc.
        /// 0x010000000L     invalid operation
        /// 0x020000000L     path to device corrupt or open failed
        /// 0x040000000L     parameter invalid: device ID
        /// 0x080000000L     parameter invalid: cmd
        /// </returns>
        [HoiType(0x01, 15, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt32 GetStatus(TimeSpan timeout, out HoiResult warnings)
        {
            // The status word stays zero until the reply has been validated.
            UInt32 returnValue = 0;
            // Assigned before any throw so the out parameter is always set.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Needed for definite assignment after the try/catch.
            object[] returnArgs = null;

            // The timeout is truncated to whole milliseconds, so 250.7 ms becomes 250.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 15, ref args, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);

                // Lookup and logging run only for a non-empty result.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // The replaced warnings are what the caller sees; the log gets the same
                    // resolved text, one entry per line.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }

            // Check the expected number of return value(s).
            if (returnArgs.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The boxed reply must be exactly UInt32 or an InvalidCastException is thrown.
            returnValue = (UInt32)returnArgs[0];
            // This returns the same word as the other GetStatus overloads.
            return returnValue;
        } // GetStatus

        /// <summary>
        /// Reset Axis Method
        ///
        /// This method will reset the axis back to its init/empty default
        /// location. SPE-SPH only.
        /// </summary>
        [HoiType(0x01, 16, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset()
        {
            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Reset returns no value, but the link's out argument still needs a variable; its
            // contents are never read.
            object[] returnArgs = null;

            // Sent as a CommandRequest action to match the Command attribute; a StatusRequest here would not
            // match method id 16 as declared.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // Reset

        /// <summary>
        /// Reset Axis Method
        ///
        /// This method will reset the axis back to its init/empty default
        /// location. SPE-SPH only.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        [HoiType(0x01, 16, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(TimeSpan timeout)
        {
            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // The out argument is required by the call but ignored, since Reset has no return
            // value.
            object[] returnArgs = null;

            // The timeout is truncated to whole milliseconds by the int cast.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out returnArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // Reset

        /// <summary>
        /// Reset Axis Method
        ///
        /// This method will reset the axis back to its init/empty default
        /// location. SPE-SPH only.
        /// </summary>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        [HoiType(0x01, 16, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(out HoiResult warnings)
        {
            // Assigned first so the out parameter is set even if a guard throws.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read afterwards.
            object[] returnArgs = null;

            // CommandRequest action with method id 16, matching the attribute on this overload.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // An empty result skips resolution, so warnings remain as the link returned them.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // Only resolved errors or warnings reach the firmware log, with ';' turned
                    // into line breaks.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // Reset

        /// <summary>
        /// Reset Axis Method
        ///
        /// This method will reset the axis back to its init/empty default
        /// location. SPE-SPH only.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        [HoiType(0x01, 16, HoiTypeAttribute.HoiMethodType.Command)]
        public void Reset(TimeSpan timeout, out HoiResult warnings)
        {
            // Set before the guards so every exit path assigns the out parameter.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read afterwards.
            object[] returnArgs = null;

            // Whole milliseconds only: a timeout of 1.5 s becomes 1500.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref args, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);

                // Resolution and logging happen only when at least one entry came back.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // Nothing is logged if resolution leaves no errors or warnings.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // Reset

        /// <summary>
        /// StopHard method to stop a motor immediately. The plunger can have
        /// an overshoot of up to 20 steps.
        /// </summary>
        [HoiType(0x01, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopHard()
        {
            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call; StopHard returns nothing.
            object[] returnArgs = null;

            // Method id 17 with a CommandRequest action. It uses the shared system timeout, so a stop call
            // can block for that whole period waiting for the reply.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopHard

        /// <summary>
        /// StopHard method to stop a motor immediately. The plunger can have
        /// an overshoot of up to 20 steps.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        [HoiType(0x01, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopHard(TimeSpan timeout)
        {
            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read.
            object[] returnArgs = null;

            // The caller's timeout is truncated to whole milliseconds; a short value lets a stop
            // call fail quickly instead of waiting for the system timeout.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out returnArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopHard

        /// <summary>
        /// StopHard method to stop a motor immediately. The plunger can have
        /// an overshoot of up to 20 steps.
        /// </summary>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        [HoiType(0x01, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopHard(out HoiResult warnings)
        {
            // Set first so the out parameter is assigned even when a guard throws.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read.
            object[] returnArgs = null;

            // CommandRequest action with method id 17, as declared on the attribute.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // Empty results skip lookup and logging.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // Resolved errors and warnings are logged one per line.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopHard

        /// <summary>
        /// StopHard method to stop a motor immediately. The plunger can have
        /// an overshoot of up to 20 steps.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        [HoiType(0x01, 17, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopHard(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned before any throw.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read.
            object[] returnArgs = null;

            // The timeout is truncated to whole milliseconds.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref args, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);

                // Resolution runs only for a non-empty result.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // Logged only if resolution leaves errors or warnings.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopHard

        /// <summary>
        /// StopSoft method to stop a motor gently. The plunger may have an
        /// overshoot of up to 20 steps.
        /// </summary>
        [HoiType(0x01, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopSoft()
        {
            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call; StopSoft returns nothing.
            object[] returnArgs = null;

            // Method id 18 with a CommandRequest action. It differs from StopHard only in the id sent; the
            // stop behaviour itself is decided by the firmware.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out returnArgs, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopSoft

        /// <summary>
        /// StopSoft method to stop a motor gently. The plunger may have an
        /// overshoot of up to 20 steps.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        [HoiType(0x01, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopSoft(TimeSpan timeout)
        {
            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read.
            object[] returnArgs = null;

            // The timeout is truncated to whole milliseconds by the int cast.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out returnArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopSoft

        /// <summary>
        /// StopSoft method to stop a motor gently. The plunger may have an
        /// overshoot of up to 20 steps.
        /// </summary>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        [HoiType(0x01, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopSoft(out HoiResult warnings)
        {
            // Set first so the out parameter is always assigned.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read.
            object[] returnArgs = null;

            // CommandRequest action with method id 18, matching the attribute.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out returnArgs, out warnings, mSPEMainControllerSystem.SystemTimeout);

                // An empty result leaves warnings untouched and writes nothing to the log.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // One log line per ';'-separated entry, written only when errors or warnings
                    // remain after resolution.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopSoft

        /// <summary>
        /// StopSoft method to stop a motor gently. The plunger may have an
        /// overshoot of up to 20 steps.
        /// </summary>
        /// <param name="timeout">TimeSpan representing the method timeout HOI.</param>
        /// <param name="warnings">HoiResult instance that contains zero to n warnings.</param>
        [HoiType(0x01, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void StopSoft(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned before the guards so every exit path sets the out parameter.
            warnings = null;

            // Make certain that a reference to a ComLink instance has been set.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            // Make certain that a reference to a Harp Address has been set.
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Create or get the necessary arguments.
            object[] args = new object[0];
            // Required by the call and never read.
            object[] returnArgs = null;

            // The timeout is truncated to whole milliseconds, so 0.9 ms becomes 0.
            try
            {
                // Call the method and wait for a response.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out returnArgs, out warnings, (int)timeout.TotalMilliseconds);

                // Lookup and logging run only when the firmware returned entries.
                if (warnings != null && warnings.Count > 0)
                {
                    // Create a new exception instance and pass the HoiResult into it.
                    var exception = new ComLinkException(warnings);

                    // Attempt to resolve the 'raw' error codes via the generated error lookup instance.
                    mErrorLookup.ResolveError(exception);

                    // Resolved warnings must be passed through so that serious resolved errors can be rethrown!
                    warnings = exception.HoiResult;

                    // Only resolved errors or warnings are written, with ';' turned into line
                    // breaks.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                        // Write warnings and errors to the log file of the main firmware.
                        mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // Resolve exceptions on the server-side.
                mSPEMainControllerSystem.ResolveException(exception);
            }
        } // StopSoft
        #endregion // Methods
    } // CAxis
} // Quasavel.SPEMainController.Service
