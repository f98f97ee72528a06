#pragma warning disable
using System;
using System.Runtime.InteropServices;
using Quasavel.ML600;
using Quasavel;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

/// <summary>
/// Do not modify as this file is auto generated. Any changes made to this file will be lost.
/// </summary>
namespace Quasavel.ML600
{
    namespace INVPoeConfigurationNamespace
    {
    }

    namespace EVPoeConfigurationNamespace
    {
    }

    /// <summary>
    /// Automatically generated class (CNVPoeConfiguration) implement all Hoi methods of the object
    /// Do not modify as this file is auto generated. Any changes made to this file will be lost.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual), System.Runtime.InteropServices.Guid("946F82B1-078C-4110-BCEB-DE8FE9B14A6C")]
    public class CNVPoeConfiguration : HoiServer, INVPoeConfigurationNamespace.INVPoeConfiguration
    {
        /// <summary>
        /// Constructor for CNVPoeConfiguration
        /// </summary>
        internal CNVPoeConfiguration(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) :
                        base(comLink, addressTable, errorLookup, objectName, address)
        {
        }


        #region Methods

        #region SaveConfiguration overloads

        /// <summary>
        /// Call INVPoeConfiguration SaveConfiguration
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration()
        {
            // Both references are checked before anything is built or sent. A missing link is
            // reported before a missing address.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // An empty array, not null, stands for "no arguments".
            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // SaveConfiguration is method 1 on interface 1 and uses CommandRequest with no arguments. The
                // numbers match HoiType(1, 1).
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref semanticOutList, ref semanticInList, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // ComLinkExceptions from the link are passed to ML600System.ResolveException
                // instead of going straight to the caller.
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration SaveConfiguration
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Only the timeout differs from the parameterless overload. A TimeSpan of 0.5 s is
                // sent as 500.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref semanticOutList, ref semanticInList, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration SaveConfiguration
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(out HoiResult warnings)
        {
            // The out parameter is assigned before the checks that can throw.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Method 1 uses the system-wide timeout, and warnings are filled through ref.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref semanticOutList, ref semanticInList, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // This exception exists only so mErrorLookup can resolve the warning codes. It
                    // is not thrown.
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    // A result such as "a;b" becomes two log lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration SaveConfiguration
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // SaveConfiguration is method 1 with CommandRequest. The caller's timeout is truncated to
                // whole milliseconds.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref semanticOutList, ref semanticInList, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        #endregion // SaveConfiguration overloads



        #region LoadConfiguration overloads

        /// <summary>
        /// Call INVPoeConfiguration LoadConfiguration
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration()
        {
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Method 2 on interface 1 matches the HoiType(1, 2) attribute.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref semanticOutList, ref semanticInList, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration LoadConfiguration
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // The timeout is in whole milliseconds. For example,
                // TimeSpan.FromMilliseconds(250.9) is sent as 250.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref semanticOutList, ref semanticInList, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration LoadConfiguration
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Method 2 uses the default timeout and returns device warnings through ref.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref semanticOutList, ref semanticInList, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration LoadConfiguration
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // LoadConfiguration is method 2 with CommandRequest. Per the SetPoeEnable remark, this call
                // makes an enabled PoE setting take effect.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref semanticOutList, ref semanticInList, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        #endregion // LoadConfiguration overloads



        #region InvalidateConfiguration overloads

        /// <summary>
        /// Call INVPoeConfiguration InvalidateConfiguration
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration()
        {
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Method 3 on interface 1 has to agree with the HoiType(1, 3) attribute above.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref semanticOutList, ref semanticInList, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration InvalidateConfiguration
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // The caller-supplied timeout is truncated to whole milliseconds before it is
                // sent.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref semanticOutList, ref semanticInList, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration InvalidateConfiguration
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Method 3 uses the system-wide timeout, and any warnings are returned through
                // ref.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref semanticOutList, ref semanticInList, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration InvalidateConfiguration
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // InvalidateConfiguration is method 3 with CommandRequest. It sends no arguments and reads no
                // reply values.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref semanticOutList, ref semanticInList, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        #endregion // InvalidateConfiguration overloads



        #region IsConfigurationValid overloads

        /// <summary>
        /// Call INVPoeConfiguration IsConfigurationValid and get result from the return packet. 
        /// </summary>
        /// <returns>true if the PoE configuration is valid. False otherwise</returns>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public System.Boolean IsConfigurationValid()
        {
            System.Boolean result = false;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // IsConfigurationValid is method 4 with StatusRequest. The default
                // ML600System.mSystemTimeout applies here.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref semanticOutList, ref semanticInList, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            // The reply has to hold exactly one value. A length of 0 or 2 is reported as
            // ComLinkSizeOfReturnParametersNotValid.
            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            // A reply of one element that is not a Boolean fails at this cast.
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        /// <summary>
        /// Call INVPoeConfiguration IsConfigurationValid and get result from the return packet. 
        /// </summary>
        /// <returns>true if the PoE configuration is valid. False otherwise</returns>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public System.Boolean IsConfigurationValid(TimeSpan timeout)
        {
            System.Boolean result = false;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref semanticOutList, ref semanticInList, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        /// <summary>
        /// Call INVPoeConfiguration IsConfigurationValid and get result from the return packet. 
        /// </summary>
        /// <returns>true if the PoE configuration is valid. False otherwise</returns>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public System.Boolean IsConfigurationValid(out HoiResult warnings)
        {
            // This starts as false and is assigned only from a well-formed one-element reply.
            System.Boolean result = false;
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref semanticOutList, ref semanticInList, ref warnings, ML600System.mSystemTimeout);
                // Count is read only on the normal path, after SendAndReceive has returned.
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        /// <summary>
        /// Call INVPoeConfiguration IsConfigurationValid and get result from the return packet. 
        /// </summary>
        /// <returns>true if the PoE configuration is valid. False otherwise</returns>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public System.Boolean IsConfigurationValid(TimeSpan timeout, out HoiResult warnings)
        {
            System.Boolean result = false;
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Method 4 uses StatusRequest because it only asks whether the stored configuration is
                // valid.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref semanticOutList, ref semanticInList, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            // The same single-value rule applies when warnings are requested. Warnings never stand
            // in for the result value.
            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            // This is reached only after the length check has guaranteed that exactly one element
            // is present.
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        #endregion // IsConfigurationValid overloads



        #region SetPoeEnable overloads

        /// <summary>
        /// Call INVPoeConfiguration SetPoeEnable
        /// </summary>
        /// <remarks>
        /// if poe is to be enabled by this command LoadConfiguration needs to be called before the setting will take effect 
        /// </remarks>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetPoeEnable(bool Enabled)
        {
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // SetPoeEnable is the only method here that sends an argument. Every other method
            // sends an empty array.
            Object[] semanticOutList = new Object[1];
            Object[] semanticInList = null;

            // The bool is boxed into the argument array. The device side reads it as the Enabled
            // flag.
            semanticOutList[0] = Enabled;

            try
            {
                // Method 5 is sent with CommandRequest because it changes state. By the remark above,
                // enabling takes effect only after LoadConfiguration has been called.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref semanticOutList, ref semanticInList, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration SetPoeEnable
        /// </summary>
        /// <remarks>
        /// if poe is to be enabled by this command LoadConfiguration needs to be called before the setting will take effect 
        /// </remarks>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetPoeEnable(bool Enabled, TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[1];
            Object[] semanticInList = null;

            semanticOutList[0] = Enabled;

            try
            {
                // Only the timeout value differs from the overload that uses
                // ML600System.mSystemTimeout. Example: TimeSpan.FromSeconds(3) gives 3000.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref semanticOutList, ref semanticInList, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration SetPoeEnable
        /// </summary>
        /// <remarks>
        /// if poe is to be enabled by this command LoadConfiguration needs to be called before the setting will take effect 
        /// </remarks>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetPoeEnable(bool Enabled, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[1];
            Object[] semanticInList = null;

            semanticOutList[0] = Enabled;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref semanticOutList, ref semanticInList, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        /// <summary>
        /// Call INVPoeConfiguration SetPoeEnable
        /// </summary>
        /// <remarks>
        /// if poe is to be enabled by this command LoadConfiguration needs to be called before the setting will take effect 
        /// </remarks>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetPoeEnable(bool Enabled, TimeSpan timeout, out HoiResult warnings)
        {
            // Warnings are cleared first so the out parameter has a value even when a null check
            // below throws.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // A one-element array holds the single Enabled argument of SetPoeEnable.
            Object[] semanticOutList = new Object[1];
            Object[] semanticInList = null;

            // The flag is the only argument and takes slot 0, the position the device reads for
            // method 5.
            semanticOutList[0] = Enabled;

            try
            {
                // The warnings overload of SetPoeEnable follows the same route as the plain one.
                // The only difference is that warnings are resolved, handed back and logged.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref semanticOutList, ref semanticInList, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }


        #endregion // SetPoeEnable overloads



        #region IsPoeEnabled overloads

        /// <summary>
        /// Call INVPoeConfiguration IsPoeEnabled and get result from the return packet. 
        /// </summary>
        /// <returns>only enabled if loadconfiguration succ. has been called</returns>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public System.Boolean IsPoeEnabled()
        {
            // The result stays false unless a well-formed reply has been read.
            System.Boolean result = false;

            // The link is checked before the address. When both are missing, the ComLink message
            // is the one reported.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // Method 6 on interface 1 is sent with the StatusRequest action. The numbers match the
                // HoiType(1, 6) attribute and have to stay in step with it.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref semanticOutList, ref semanticInList, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        /// <summary>
        /// Call INVPoeConfiguration IsPoeEnabled and get result from the return packet. 
        /// </summary>
        /// <returns>only enabled if loadconfiguration succ. has been called</returns>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public System.Boolean IsPoeEnabled(TimeSpan timeout)
        {
            System.Boolean result = false;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                // The timeout is given in whole milliseconds. (int)TotalMilliseconds drops the
                // fraction, so a TimeSpan of 2.7 ms becomes 2 and one of 1.5 s becomes 1500.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref semanticOutList, ref semanticInList, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        /// <summary>
        /// Call INVPoeConfiguration IsPoeEnabled and get result from the return packet. 
        /// </summary>
        /// <returns>only enabled if loadconfiguration succ. has been called</returns>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public System.Boolean IsPoeEnabled(out HoiResult warnings)
        {
            System.Boolean result = false;
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            Object[] semanticOutList = new Object[0];
            Object[] semanticInList = null;

            try
            {
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref semanticOutList, ref semanticInList, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    warnings = cle.HoiResult;

                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        /// <summary>
        /// Call INVPoeConfiguration IsPoeEnabled and get result from the return packet. 
        /// </summary>
        /// <returns>only enabled if loadconfiguration succ. has been called</returns>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public System.Boolean IsPoeEnabled(TimeSpan timeout, out HoiResult warnings)
        {
            // This default is always overwritten on the normal path, because the only other way
            // out is an exception.
            System.Boolean result = false;
            // An out parameter has to be assigned before any throw path, so the null checks below
            // can run without warnings having been set.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // IsPoeEnabled takes no arguments, so an empty array is sent rather than null.
            Object[] semanticOutList = new Object[0];
            // semanticInList stays null until SendAndReceive fills it through ref. The length
            // check below reads it only after the call.
            Object[] semanticInList = null;

            try
            {
                // The warnings overload of SendAndReceive fills warnings through ref. The Count
                // check below assumes it comes back non-null once the call returns normally.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref semanticOutList, ref semanticInList, ref warnings, (int)timeout.TotalMilliseconds);
                // A non-empty warnings result means the device carried out the request but
                // reported conditions along with it. Those codes are turned into a
                // ComLinkException only so the error lookup can attach readable text. The
                // exception is never thrown, so the query still returns its value.
                if (warnings.Count > 0)
                {
                    // Wrapping the warnings in an exception lets mErrorLookup work in the same way
                    // it does for real failures. The exception's HoiResult is then read back as
                    // the resolved warnings.
                    ComLinkException cle = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(cle);
                    // This replaces the caller's warnings with the version the lookup resolved, so
                    // the caller gets the same text that is logged.
                    warnings = cle.HoiResult;

                    // The result text separates entries with ';'. Each one is put on its own log
                    // line, so "a;b" is logged as two lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }


            // The query expects exactly one value back. Both zero values and more than one are
            // rejected as a badly formed packet before any cast is tried.
            if (semanticInList.Length != 1)
            {
                //If this exception is generated, it should only mean that the return object passed to this
                //component was bad. We should not expect things to fall through here
                ComLinkException ex = new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                throw ex;
            }
            // The unboxing cast needs a boxed Boolean. A value of any other type in the reply
            // throws InvalidCastException here instead of a ComLinkException.
            result = (System.Boolean) semanticInList[0];

            return result;
        }


        #endregion // IsPoeEnabled overloads


        #endregion
    }

}
#pragma warning restore
