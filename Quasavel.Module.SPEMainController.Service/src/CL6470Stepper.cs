// Per-assembly copy of 011 CL6470Stepper.cs, in this assembly's namespace and with its types.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.Service.IL6470StepperNamespace;

namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// Description: Concrete CL6470Stepper class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("35485CFB-BCB7-4099-B7BD-A288B3A061B0")]
    public abstract class CL6470Stepper : HoiServer, IL6470Stepper
    {
        /// <summary>
        /// Every member of this class requires mComLink and mDstAddress to be set. If either is
        /// missing, the call throws InvalidOperationException before anything is sent, so no
        /// partial command ever reaches the board.
        /// </summary>
        internal CL6470Stepper(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }
        #region Interface Implementation

        #region Methods

        /// <summary>
        /// The attribute pair (1, 3, Get) must match the object id and command id passed to
        /// SendAndReceive below. All four GetTravelLimits overloads share that pair and differ only
        /// in timeout source and warning handling.
        /// </summary>
        [HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTravelLimits(out double minimum, out double maximum)
        {
            // The out values are set to zero first because C# requires every out parameter to be
            // assigned before any throw or return path. Callers should not read these zeros as
            // real limits, because every normal exit overwrites them.
            minimum = (double) 0.0;
            maximum = (double) 0.0;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[0];
            object[] receiveParameters = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Status, (ushort) 3, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // ResolveException decides what a transport failure becomes. If it returns without
                // throwing, execution falls through to the length check with receiveParameters
                // still null, so that check then throws NullReferenceException instead of
                // returning zeros.
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                // The reply must hold exactly two values in a fixed order, index 0 as the minimum
                // and index 1 as the maximum. A reply of any other length is rejected just above,
                // so these casts only fail if an element is not a boxed double.
                minimum = (double) receiveParameters[0];
                maximum = (double) receiveParameters[1];
                return;
            }
        }

        [HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout)
        {
            minimum = (double) 0.0;
            maximum = (double) 0.0;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[0];
            object[] receiveParameters = null;
            try
            {
                // The timeout is truncated to whole milliseconds and cast to int. For example,
                // TimeSpan.FromSeconds(2.5) gives 2500, and a span under one millisecond gives 0.
                // Spans beyond int range do not fit the cast.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Status, (ushort) 3, ref sendParameters, out receiveParameters, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                minimum = (double) receiveParameters[0];
                maximum = (double) receiveParameters[1];
                return;
            }
        }

        [HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTravelLimits(out double minimum, out double maximum, out HoiResult warnings)
        {
            minimum = (double) 0.0;
            maximum = (double) 0.0;
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[0];
            object[] receiveParameters = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Status, (ushort) 3, ref sendParameters, out receiveParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // A non-null result with a count of zero is treated the same as no warnings, so
                // nothing is resolved or logged and the caller receives that empty result
                // unchanged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    // ResolveError runs before warnings is reassigned so that the caller gets the
                    // resolved HoiResult carried by the exception, not the raw one returned by the
                    // link.
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        // Semicolon-separated entries in the message become separate lines in the
                        // log, so each warning or error reads as its own line. For example, "A;B"
                        // is logged as "A" and "B".
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Warnings are inspected inside the try block, so a ComLinkException raised while
                // resolving them is handled here the same way as a transport failure.
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                minimum = (double) receiveParameters[0];
                maximum = (double) receiveParameters[1];
                return;
            }
        }

        [HoiType((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout, out HoiResult warnings)
        {
            minimum = (double) 0.0;
            maximum = (double) 0.0;
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[0];
            object[] receiveParameters = null;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Status, (ushort) 3, ref sendParameters, out receiveParameters, out warnings, (int) timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                minimum = (double) receiveParameters[0];
                maximum = (double) receiveParameters[1];
                return;
            }
        }

        /// <summary>
        /// MoveAbsolute and MoveRelative return nothing, so receiveParameters is never checked.
        /// Whatever the board sends back, including an empty reply, is ignored, and only
        /// ComLinkException reports failure.
        /// </summary>
        [HoiType((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveAbsolute(int step, double stepRate)
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Parameter order is part of the wire format: index 0 is the int step target and index
            // 1 is the double rate. Swapping them, or changing their types, changes what the board
            // receives.
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            // The int and double are boxed into object slots. Their runtime types travel with
            // them, so passing a long or a float here would change the encoded parameter.
            sendParameters[0] = step;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 7, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        [HoiType((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveAbsolute(int step, double stepRate, TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            sendParameters[0] = step;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 7, ref sendParameters, out receiveParameters, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        [HoiType((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveAbsolute(int step, double stepRate, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            sendParameters[0] = step;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 7, ref sendParameters, out receiveParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        [HoiType((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveAbsolute(int step, double stepRate, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            sendParameters[0] = step;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 7, ref sendParameters, out receiveParameters, out warnings, (int) timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Command 8 shares its shape with command 7, but the first value is an offset from the
        /// current position instead of an absolute step.
        /// </summary>
        [HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveRelative(int offset, double stepRate)
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            sendParameters[0] = offset;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 8, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        [HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveRelative(int offset, double stepRate, TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            sendParameters[0] = offset;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 8, ref sendParameters, out receiveParameters, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        [HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveRelative(int offset, double stepRate, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            sendParameters[0] = offset;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 8, ref sendParameters, out receiveParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        [HoiType((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveRelative(int offset, double stepRate, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[2];
            object[] receiveParameters = null;
            sendParameters[0] = offset;
            sendParameters[1] = stepRate;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 8, ref sendParameters, out receiveParameters, out warnings, (int) timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// SeekHome sends four values in a fixed order: an unsigned maximum offset, the
        /// travel-limit flag, the converted sensor transition and a float speed. Its reply must
        /// hold exactly one int.
        /// </summary>
        [HoiType((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed)
        {
            // This zero is returned only if code reaches the return without the reply branch,
            // which the shown paths never do: a wrong length throws and a correct length assigns.
            int returnValue = (int) 0;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[4];
            object[] receiveParameters = null;
            sendParameters[0] = maximumOffset;
            sendParameters[1] = enableTravelLimits;
            // The HomeSensorState enum is not sent directly. It is first passed through
            // Utils.ConvertHomeSensorStateToEnumValue, and only that converted value goes on the
            // wire.
            sendParameters[2] = Utils.ConvertHomeSensorStateToEnumValue(stateTransition);
            sendParameters[3] = speed;
            try
            {
                // Homing uses the system-wide timeout. A long search against maximumOffset may
                // need the overloads that take an explicit TimeSpan.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 9, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                // The single reply value must be a boxed int. Any other boxed numeric type makes
                // this unboxing cast throw InvalidCastException.
                returnValue = (int) receiveParameters[0];
            }
            return returnValue;
        }

        [HoiType((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, TimeSpan timeout)
        {
            int returnValue = (int) 0;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[4];
            object[] receiveParameters = null;
            sendParameters[0] = maximumOffset;
            sendParameters[1] = enableTravelLimits;
            sendParameters[2] = Utils.ConvertHomeSensorStateToEnumValue(stateTransition);
            sendParameters[3] = speed;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 9, ref sendParameters, out receiveParameters, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                returnValue = (int) receiveParameters[0];
            }
            return returnValue;
        }

        [HoiType((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, out HoiResult warnings)
        {
            int returnValue = (int) 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[4];
            object[] receiveParameters = null;
            sendParameters[0] = maximumOffset;
            sendParameters[1] = enableTravelLimits;
            sendParameters[2] = Utils.ConvertHomeSensorStateToEnumValue(stateTransition);
            sendParameters[3] = speed;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 9, ref sendParameters, out receiveParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                returnValue = (int) receiveParameters[0];
            }
            return returnValue;
        }

        [HoiType((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, TimeSpan timeout, out HoiResult warnings)
        {
            int returnValue = (int) 0;
            warnings = null;
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            else if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] sendParameters = new object[4];
            object[] receiveParameters = null;
            sendParameters[0] = maximumOffset;
            sendParameters[1] = enableTravelLimits;
            sendParameters[2] = Utils.ConvertHomeSensorStateToEnumValue(stateTransition);
            sendParameters[3] = speed;
            try
            {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 9, ref sendParameters, out receiveParameters, out warnings, (int) timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
                    {
                        mComLink.InsertLogEntry(warningException.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }

            // Confirm that the receiveParameters array was setup correctly
            if (receiveParameters.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            else
            {
                returnValue = (int) receiveParameters[0];
            }
            return returnValue;
        }

        #endregion
        #region Properties
        /// <summary>
        /// This property maps to two commands. Reading issues Get 2 and writing issues Action 1, so
        /// reading back after a write queries the board state and not a cached value.
        /// </summary>
        [HoiType((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool Reset
        {
            get
            {
                bool returnValue = false;
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                else if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] sendParameters = new object[0];
                object[] receiveParameters = null;
                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Status, (ushort) 2, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }

                // Confirm that the receiveParameters array was setup correctly
                if (receiveParameters.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                else
                {
                    // The reply must carry exactly one boxed bool. A one-element reply holding any
                    // other type throws InvalidCastException here.
                    returnValue = (bool) receiveParameters[0];
                }
                return returnValue;
            }
            // Setting this property performs a device round trip. It can throw through
            // ResolveException, which property callers such as COM clients may not expect from an
            // assignment.
            set
            {
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                else if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] sendParameters = new object[1];
                object[] receiveParameters = null;
                // The bool is sent as the only parameter of Action 1. Any reply is discarded, as
                // with the move commands.
                sendParameters[0] = value;
                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 1, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
            }
        }
        /// <summary>
        /// The travel-limit flag is read with Get 5 and written with Action 4. SeekHome also sends
        /// its own travel-limit flag, so the two can differ depending on call order.
        /// </summary>
        [HoiType((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool TravelLimitsEnabled
        {
            get
            {
                bool returnValue = false;
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                else if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] sendParameters = new object[0];
                object[] receiveParameters = null;
                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Status, (ushort) 5, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }

                // Confirm that the receiveParameters array was setup correctly
                if (receiveParameters.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                else
                {
                    returnValue = (bool) receiveParameters[0];
                }
                return returnValue;
            }
            set
            {
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                else if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] sendParameters = new object[1];
                object[] receiveParameters = null;
                sendParameters[0] = value;
                try
                {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Command, (ushort) 4, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
            }
        }
        /// <summary>
        /// This property is read-only because only a Get command (6) is defined for it. Each read
        /// queries the sensor again, and nothing is cached between reads.
        /// </summary>
        [HoiType((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool FlagInSensor
        {
            get
            {
                bool returnValue = false;
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                else if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] sendParameters = new object[0];
                object[] receiveParameters = null;
                try
                {
                    // Property reads always use the system timeout, because properties offer no
                    // overload taking a TimeSpan.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 1, (HoiPacket2Constants.Hoi2Action) HoiTypeAttribute.HoiMethodType.Status, (ushort) 6, ref sendParameters, out receiveParameters, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }

                // Confirm that the receiveParameters array was setup correctly
                if (receiveParameters.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                else
                {
                    returnValue = (bool) receiveParameters[0];
                }
                return returnValue;
            }
        }
        #endregion
        #endregion
    }
}
