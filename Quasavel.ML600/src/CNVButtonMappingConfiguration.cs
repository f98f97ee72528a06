using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System;
using System.Runtime.InteropServices;

namespace Quasavel.ML600
{
    /// <summary>
    /// Container of the button mapping configuration.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("4572D193-552D-4A07-91EA-52576C2744EB")]
    [ComVisible(true)]
    public class CNVButtonMappingConfiguration : HoiServer, IButtonMappingConfigurationNamespace.IButtonMappingConfiguration
    {
        /// <summary>
        /// Each instance talks to object interface 1 at its HARP address. This matches the first
        /// number of every HoiType attribute below, and the second number is the method id passed
        /// to SendRequest, so the attribute and the id must change together. The class is exposed
        /// to COM as an AutoDual class under a fixed Guid. Changing the Guid, or the order or set
        /// of public members, changes what registered early-bound COM clients see.
        /// </summary>
        private const byte ObjectInterfaceId = 1;

        #region CNVButtonMappingConfiguration members.
        /// <summary>
        /// The constructor is internal, so instances are only created inside this assembly. All
        /// wiring is handed to the HoiServer base.
        /// </summary>
        internal CNVButtonMappingConfiguration(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {
        }

        private void CheckConnection()
        {
            // These checks run at the start of both SendRequest overloads, so a missing link or
            // address fails before anything is sent.
            if (ReferenceEquals(mComLink, null))
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (ReferenceEquals(mAddress, null))
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
        }

        private object[] SendRequest(HoiPacket2Constants.Hoi2Action action, ushort method, object[] parameters, int timeout)
        {
            CheckConnection();
            // Results starts null and stays null if the request throws and
            // ML600System.ResolveException returns instead of rethrowing. In that case the caller
            // gets null back.
            object[] results = null;
            try
            {
                mComLink.SendAndReceive(mAddress, ObjectInterfaceId, action, method, ref parameters, ref results, timeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            return results;
        }

        private object[] SendRequest(HoiPacket2Constants.Hoi2Action action, ushort method, object[] parameters, int timeout, out HoiResult warnings)
        {
            // An out parameter must be assigned on every path, and SendAndReceive takes warnings
            // by ref, which needs a definitely assigned value. Setting null first covers both
            // needs, including the path where the catch block returns normally.
            warnings = null;
            CheckConnection();
            object[] results = null;
            try
            {
                mComLink.SendAndReceive(mAddress, ObjectInterfaceId, action, method, ref parameters, ref results, ref warnings, timeout);
                // Resolution and logging run only when the device returned at least one warning.
                // With none, warnings goes back to the caller as SendAndReceive left it.
                if (warnings.Count > 0)
                {
                    // The warnings are wrapped in an exception only so the error lookup can
                    // resolve them, and this exception is never thrown. The resolved HoiResult is
                    // read back from it, so the caller and the log both get the resolved warnings,
                    // not the raw ones.
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Logging comes after resolution so the entry holds the resolved text. Each
                    // ';' becomes a line break, so "A;B" is logged as two lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            return results;
        }

        /// <summary>
        /// The reply must hold exactly expectedCount entries, so extra entries fail the same way as
        /// missing ones.
        /// </summary>
        private static void CheckResultCount(object[] results, int expectedCount)
        {
            if (results.Length != expectedCount)
            {
                // This check runs outside the try block in SendRequest. A reply of the wrong
                // length therefore reaches the caller as a ComLinkException without passing
                // through ML600System.ResolveException.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
        }
        #endregion

        #region IButtonMappingConfiguration Members.
        /// <summary>
        /// Gets the number of available configurations.
        /// </summary>
        /// <returns>The number of available configurations.</returns>

        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfAvailableConfigurations()
        {
            // Overloads without a timeout use ML600System.mSystemTimeout. It goes into the same
            // int parameter that the TimeSpan overloads fill with milliseconds.
            return GetNumberOfAvailableConfigurations(ML600System.mSystemTimeout);
        }

        /// <summary>
        /// Gets the number of available configurations.
        /// </summary>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <returns>The number of available configurations.</returns>

        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfAvailableConfigurations(TimeSpan timeout)
        {
            // TotalMilliseconds is a double, and the cast truncates toward zero: 2.5 s gives 2500
            // and 1.9 ms gives 1. A span longer than int.MaxValue milliseconds, about 24.8 days,
            // does not fit in an int, and a negative span stays negative.
            return GetNumberOfAvailableConfigurations((int) timeout.TotalMilliseconds);
        }

        /// <summary>
        /// Gets the number of available configurations.
        /// </summary>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        /// <returns>The number of available configurations.</returns>

        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfAvailableConfigurations(out HoiResult warnings)
        {
            return GetNumberOfAvailableConfigurations(ML600System.mSystemTimeout, out warnings);
        }

        /// <summary>
        /// Gets the number of available configurations.
        /// </summary>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        /// <returns>The number of available configurations</returns>

        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfAvailableConfigurations(TimeSpan timeout, out HoiResult warnings)
        {
            return GetNumberOfAvailableConfigurations((int) timeout.TotalMilliseconds, out warnings);
        }

        private byte GetNumberOfAvailableConfigurations(int timeout)
        {
            // Method 1 is a status request with no parameters, and its reply must be exactly one
            // value. That value is unboxed straight to byte, so a reply boxed as any other numeric
            // type throws InvalidCastException.
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 1, new object[0], timeout);
            CheckResultCount(results, 1);
            return (byte) results[0];
        }

        private byte GetNumberOfAvailableConfigurations(int timeout, out HoiResult warnings)
        {
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 1, new object[0], timeout, out warnings);
            CheckResultCount(results, 1);
            return (byte) results[0];
        }


        /// <summary>
        /// Gets the number of stored configurations.
        /// </summary>
        /// <returns>The number of configurations.</returns>

        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfStoredConfigurations()
        {
            return GetNumberOfStoredConfigurations(ML600System.mSystemTimeout);
        }

        /// <summary>
        /// Gets the number of stored configurations.
        /// </summary>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <returns>The number of configurations.</returns>

        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfStoredConfigurations(TimeSpan timeout)
        {
            return GetNumberOfStoredConfigurations((int) timeout.TotalMilliseconds);
        }

        /// <summary>
        /// Gets the number of stored configurations.
        /// </summary>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        /// <returns>The number of configurations.</returns>

        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfStoredConfigurations(out HoiResult warnings)
        {
            return GetNumberOfStoredConfigurations(ML600System.mSystemTimeout, out warnings);
        }

        /// <summary>
        /// Gets the number of stored configurations.
        /// </summary>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        /// <returns>The number of configurations.</returns>

        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public byte GetNumberOfStoredConfigurations(TimeSpan timeout, out HoiResult warnings)
        {
            return GetNumberOfStoredConfigurations((int) timeout.TotalMilliseconds, out warnings);
        }

        private byte GetNumberOfStoredConfigurations(int timeout)
        {
            // Method 2 has the same shape as method 1: no parameters, and one value back that must
            // be boxed as a byte.
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 2, new object[0], timeout);
            CheckResultCount(results, 1);
            return (byte) results[0];
        }

        private byte GetNumberOfStoredConfigurations(int timeout, out HoiResult warnings)
        {
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 2, new object[0], timeout, out warnings);
            CheckResultCount(results, 1);
            return (byte) results[0];
        }


        /// <summary>
        /// Gets the configuration.
        /// </summary>
        /// <param name="configurationIndex">The probe configuration index.</param>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>

        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte configurationIndex, out byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping)
        {
            GetProbeConfiguration(configurationIndex, out smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, ML600System.mSystemTimeout);
        }

        /// <summary>
        /// Gets the probe configuration.
        /// </summary>
        /// <param name="configurationIndex">The probe configuration index.</param>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte configurationIndex, out byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, TimeSpan timeout)
        {
            GetProbeConfiguration(configurationIndex, out smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, (int) timeout.TotalMilliseconds);
        }

        /// <summary>
        /// Gets the probe configuration.
        /// </summary>
        /// <param name="configurationIndex">The probe configuration index.</param>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte configurationIndex, out byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, out HoiResult warnings)
        {
            GetProbeConfiguration(configurationIndex, out smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, ML600System.mSystemTimeout, out warnings);
        }

        /// <summary>
        /// Gets the probe configuration.
        /// </summary>
        /// <param name="configurationIndex">The probe configuration index.</param>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte configurationIndex, out byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, TimeSpan timeout, out HoiResult warnings)
        {
            GetProbeConfiguration(configurationIndex, out smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, (int) timeout.TotalMilliseconds, out warnings);
        }

        /// <summary>
        /// Method 3 looks a slot up by index and also returns the probe id stored in that slot.
        /// Both method 3 and method 4 take a byte first, so their public overloads differ only by
        /// the extra out byte. A call with just two byte[] outs reaches the by-id lookup, and a
        /// call with an out byte before them reaches the by-index lookup. Adding or dropping an out
        /// parameter therefore switches the device method without any compile error.
        /// </summary>
        private void GetProbeConfiguration(byte configurationIndex, out byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, int timeout)
        {
            // The slot index is the only parameter. The reply order is fixed: probe id, then left
            // mapping, then right mapping.
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 3, new object[] { configurationIndex }, timeout);
            CheckResultCount(results, 3);
            smartProbeId = (byte) results[0];
            leftSideButtonMapping = (byte[]) results[1];
            rightSideButtonMapping = (byte[]) results[2];
        }

        private void GetProbeConfiguration(byte configurationIndex, out byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, int timeout, out HoiResult warnings)
        {
            // In the warnings variant, the count check runs after SendRequest has filled warnings.
            // If the check throws, the caller never sees those warnings.
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 3, new object[] { configurationIndex }, timeout, out warnings);
            CheckResultCount(results, 3);
            smartProbeId = (byte) results[0];
            leftSideButtonMapping = (byte[]) results[1];
            rightSideButtonMapping = (byte[]) results[2];
        }


        /// <summary>
        /// Gets the probe configuration.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping)
        {
            GetProbeConfiguration(smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, ML600System.mSystemTimeout);
        }

        /// <summary>
        /// Gets the probe configuration.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, TimeSpan timeout)
        {
            GetProbeConfiguration(smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, (int) timeout.TotalMilliseconds);
        }

        /// <summary>
        /// Gets the probe configuration.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, out HoiResult warnings)
        {
            GetProbeConfiguration(smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, ML600System.mSystemTimeout, out warnings);
        }

        /// <summary>
        /// Gets the probe configuration.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetProbeConfiguration(byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, TimeSpan timeout, out HoiResult warnings)
        {
            GetProbeConfiguration(smartProbeId, out leftSideButtonMapping, out rightSideButtonMapping, (int) timeout.TotalMilliseconds, out warnings);
        }

        private void GetProbeConfiguration(byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, int timeout)
        {
            // Method 4 takes the probe id as its only parameter and returns two entries, left
            // mapping then right mapping. The id is not echoed back, which is why this check
            // expects 2 where method 3 expects 3.
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 4, new object[] { smartProbeId }, timeout);
            CheckResultCount(results, 2);
            leftSideButtonMapping = (byte[]) results[0];
            rightSideButtonMapping = (byte[]) results[1];
        }

        private void GetProbeConfiguration(byte smartProbeId, out byte[] leftSideButtonMapping, out byte[] rightSideButtonMapping, int timeout, out HoiResult warnings)
        {
            object[] results = SendRequest(HoiPacket2Constants.Hoi2Action.StatusRequest, 4, new object[] { smartProbeId }, timeout, out warnings);
            CheckResultCount(results, 2);
            leftSideButtonMapping = (byte[]) results[0];
            rightSideButtonMapping = (byte[]) results[1];
        }


        /// <summary>
        /// Sets the Smart Probe configuration based on the smartProbeId; 
        /// if the smartProbeId is already present in the configurations list, it will be overwritten
        /// </summary>
        /// <param name="smartProbeId">The SmartProbeID.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>

        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetProbeConfiguration(byte smartProbeId, byte[] leftSideButtonMapping, byte[] rightSideButtonMapping)
        {
            SetProbeConfiguration(smartProbeId, leftSideButtonMapping, rightSideButtonMapping, ML600System.mSystemTimeout);
        }

        /// <summary>
        /// Sets the Smart Probe configuration based on the smartProbeId; 
        /// if the smartProbeId is already present in the configurations list, it will be overwritten.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>

        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetProbeConfiguration(byte smartProbeId, byte[] leftSideButtonMapping, byte[] rightSideButtonMapping, TimeSpan timeout)
        {
            SetProbeConfiguration(smartProbeId, leftSideButtonMapping, rightSideButtonMapping, (int) timeout.TotalMilliseconds);
        }

        /// <summary>
        /// Sets the Smart Probe configuration based on the smartProbeId; 
        /// if the smartProbeId is already present in the configurations list, it will be overwritten.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>

        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetProbeConfiguration(byte smartProbeId, byte[] leftSideButtonMapping, byte[] rightSideButtonMapping, out HoiResult warnings)
        {
            SetProbeConfiguration(smartProbeId, leftSideButtonMapping, rightSideButtonMapping, ML600System.mSystemTimeout, out warnings);
        }

        /// <summary>
        /// Sets the Smart Probe configuration based on the smartProbeId; 
        /// if the smartProbeId is already present in the configurations list, it will be overwritten;
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="leftSideButtonMapping">The button mapping of the left side.</param>
        /// <param name="rightSideButtonMapping">The button mapping of the right side.</param>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>

        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetProbeConfiguration(byte smartProbeId, byte[] leftSideButtonMapping, byte[] rightSideButtonMapping, TimeSpan timeout, out HoiResult warnings)
        {
            SetProbeConfiguration(smartProbeId, leftSideButtonMapping, rightSideButtonMapping, (int) timeout.TotalMilliseconds, out warnings);
        }

        private void SetProbeConfiguration(byte smartProbeId, byte[] leftSideButtonMapping, byte[] rightSideButtonMapping, int timeout)
        {
            // Method 5 sends the id, left mapping and right mapping in that order. The arrays are
            // passed on as given, with no check here for null or length. The reply is not read, so
            // no count check is made.
            SendRequest(HoiPacket2Constants.Hoi2Action.CommandRequest, 5, new object[] { smartProbeId, leftSideButtonMapping, rightSideButtonMapping }, timeout);
        }

        private void SetProbeConfiguration(byte smartProbeId, byte[] leftSideButtonMapping, byte[] rightSideButtonMapping, int timeout, out HoiResult warnings)
        {
            SendRequest(HoiPacket2Constants.Hoi2Action.CommandRequest, 5, new object[] { smartProbeId, leftSideButtonMapping, rightSideButtonMapping }, timeout, out warnings);
        }


        /// <summary>
        /// Erases the configuration from the configuration list based on the SmartProbeID.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>

        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void EraseConfiguration(byte smartProbeId)
        {
            EraseConfiguration(smartProbeId, ML600System.mSystemTimeout);
        }

        /// <summary>
        /// Erases the configuration from the configuration list based on the smartProbeId.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param> 
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>

        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void EraseConfiguration(byte smartProbeId, TimeSpan timeout)
        {
            EraseConfiguration(smartProbeId, (int) timeout.TotalMilliseconds);
        }

        /// <summary>
        /// Erases the configuration from the configuration list based on the smartProbeId.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>

        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void EraseConfiguration(byte smartProbeId, out HoiResult warnings)
        {
            EraseConfiguration(smartProbeId, ML600System.mSystemTimeout, out warnings);
        }

        /// <summary>
        /// Erases the configuration from the configuration list based on the smartProbeId.
        /// </summary>
        /// <param name="smartProbeId">Identification id of the Smart Probe.</param>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>

        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void EraseConfiguration(byte smartProbeId, TimeSpan timeout, out HoiResult warnings)
        {
            EraseConfiguration(smartProbeId, (int) timeout.TotalMilliseconds, out warnings);
        }

        private void EraseConfiguration(byte smartProbeId, int timeout)
        {
            // Method 6 erases by probe id, not by slot index. As with method 5, the reply is
            // discarded.
            SendRequest(HoiPacket2Constants.Hoi2Action.CommandRequest, 6, new object[] { smartProbeId }, timeout);
        }

        private void EraseConfiguration(byte smartProbeId, int timeout, out HoiResult warnings)
        {
            SendRequest(HoiPacket2Constants.Hoi2Action.CommandRequest, 6, new object[] { smartProbeId }, timeout, out warnings);
        }


        /// <summary>
        /// Erases all configurations from the configurations list.
        /// </summary>

        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void EraseAllConfigurations()
        {
            EraseAllConfigurations(ML600System.mSystemTimeout);
        }

        /// <summary>
        /// Erases all configurations from the configurations list.
        /// </summary>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>

        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void EraseAllConfigurations(TimeSpan timeout)
        {
            EraseAllConfigurations((int) timeout.TotalMilliseconds);
        }

        /// <summary>
        /// Erases all configurations from the configurations list.
        /// </summary>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>

        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void EraseAllConfigurations(out HoiResult warnings)
        {
            EraseAllConfigurations(ML600System.mSystemTimeout, out warnings);
        }

        /// <summary>
        /// Erases all configurations from the configurations list.
        /// </summary>
        /// <param name="timeout">
        /// The time to wait before the command has to return.
        /// </param>
        /// <param name="warnings">
        /// An out parameter to return the warnings. 
        /// If no error appears a null reference will be returned, otherwise the warnings will be returned.
        /// </param>

        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void EraseAllConfigurations(TimeSpan timeout, out HoiResult warnings)
        {
            EraseAllConfigurations((int) timeout.TotalMilliseconds, out warnings);
        }

        private void EraseAllConfigurations(int timeout)
        {
            // Method 7 takes no parameters, and its reply is discarded like those of the other
            // commands.
            SendRequest(HoiPacket2Constants.Hoi2Action.CommandRequest, 7, new object[0], timeout);
        }

        private void EraseAllConfigurations(int timeout, out HoiResult warnings)
        {
            SendRequest(HoiPacket2Constants.Hoi2Action.CommandRequest, 7, new object[0], timeout, out warnings);
        }
        #endregion
    }
}
