using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using DaldaLin;
using static DaldaLin.MPEExceptions;
using Quasavel.SPEAccessoryController.Dispenser;
using Quasavel.SPEAccessoryController.Evaporator;
using Quasavel.SPEAccessoryController.Service;
using Quasavel.SPEMainController;
using Quasavel.SPEMainController.Service;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
// The error enums the mapping methods name, each in the library of the interface that reports it.
using IDispenserNamespace = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace;
using IEvaporatorNamespace = Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace;
using ISourceContainerCalibrationNamespace = Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationNamespace;
using ISourceContainerCalibrationEx05Namespace = Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationEx05Namespace;
using IWasteSystemNamespace = Quasavel.SPEMainController.IWasteSystemNamespace;
using IVacuumNamespace = Quasavel.SPEMainController.IVacuumNamespace;
using ISPEControlNamespace = Quasavel.SPEMainController.ISPEControlNamespace;
using ISPEMotorControlNamespace = Quasavel.SPEMainController.ISPEMotorControlNamespace;
using ILifterAxisNamespace = Quasavel.SPEMainController.ILifterAxisNamespace;
using IUpperLifterAxisNamespace = Quasavel.SPEMainController.IUpperLifterAxisNamespace;
using ILowerLifterAxisNamespace = Quasavel.SPEMainController.ILowerLifterAxisNamespace;
using IPressureControlNamespace = Quasavel.SPEMainController.IPressureControlNamespace;
using IPlateShuttleAxisNamespace = Quasavel.SPEMainController.IPlateShuttleAxisNamespace;

namespace DaldaLin
{
    // This attribute is required to expose the DaldaLin
    // COM Objects implicitly to other Quasavel's accessories and integration tools.
    [ComSourceInterfaces(typeof(IHxHSLMPEEvents))]
    // This attribute is used to make the library a hybrid return type library,
    // this will allow for use in native code such as C and C++ 
    // the attribute values must match the classInterfaceType 
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class HSLMPE : IHSLMPE
    {
        ////////////////////////////
        //       Variables        //
        ////////////////////////////
        #region Local Variables
        private string workingDirectory = string.Empty;
        /// <summary>
        /// Shared by every HSLMPE instance in the process. It maps a device id to its connection
        /// key ("name:port" or "COMn") so that no two instances can control the same instrument at
        /// once. Access it only under objectLock.
        /// </summary>
        private static Dictionary<int, string> globalInstruments = new Dictionary<int, string>();

        /// <summary>
        /// Per-instance table of connected devices. Every public method looks up its deviceId here
        /// through CheckExistence before it touches the firmware.
        /// </summary>
        private Dictionary<int, MPEFirmware> localInstruments;
        /// <summary>
        /// Holds the last error text for each deviceId. Errors that cannot be tied to a connected
        /// device are stored under Constants.UNSET_DEVICE_ID.
        /// </summary>
        private Dictionary<int, string> localInstrumentErrors;
        /// <summary>
        /// Static, so a single lock serializes changes to globalInstruments across all instances.
        /// </summary>
        private static object objectLock = new object();
        #endregion

        /// <summary>
        /// Default constructor to initialize member objects
        /// </summary>
        public HSLMPE()
        {
            localInstruments = new Dictionary<int, MPEFirmware>();
            // The entry under key 0 gives GetLastError a message to return for id 0 before any
            // failure has been recorded.
            localInstrumentErrors = new Dictionary<int, string>
                                     {
                                         {0 , "No errors have occurred."}
                                     };

        }

        /// <summary>
        /// Destructor to disconnect all MPE Devices if the user
        /// forgets to. In some configurations a "driver" is
        /// loaded by the Instrument Manager, and interacts
        /// in a chained manner using the Pipetting Interfaces to
        /// perform a process using multiple instruments.
        /// In these cases after the initial connection is
        /// established to the Quasavel Firmware, it does not
        /// need to be disconnected and reconnected, because it's
        /// connection is kept alive for the duration of the 
        /// deck/instrument manager process until "Process End"
        /// is asserted.
        /// </summary>
        ~HSLMPE()
        {
            // Runs on the finalizer thread, so every failure in here is swallowed rather than
            // allowed to escape.
            DisconnectAll();
            // By this point DisconnectAll has already cleared this dictionary, so this call only
            // repeats that work.
            localInstruments.Clear();
        }

        public event LogStatus LogStatus;

        #region Public Methods / API
        ////////////////////////////
        //   Public Methods
        ////////////////////////////

        /// <summary>
        /// Abort method is for Emergency STOP, it kills all
        /// connections to the Quasavel Firmware in the process
        /// of the current assembly.  This method is not
        /// exposed to the Intergration products, due to
        /// the limitation of ProgId definition use in
        /// the driver standard definition of interfaces.
        /// </summary>
        public void Abort()
        {
            // Disconnects every device of this instance and releases their ids for reuse.
            DisconnectAll();
        }
        
        /// <summary>
        /// This method calls disconnect for all MPE Device
        /// connections established in the current process.
        /// This method is used to abort method.  And to 
        /// researrect the library between runs if the client
        /// application fails to disconnect from all
        /// instances that were connected.
        /// </summary>
        private void DisconnectAll()
        {
            // Each Disconnect call has its own try block, so one device that fails to disconnect
            // does not stop the rest from being released.
            foreach (KeyValuePair<int, MPEFirmware> kvp in localInstruments)
            {
                try
                {
                    kvp.Value.Disconnect();
                }
                catch
                {
                    //do nothing...
                }
            }
            try
            {
                if (localInstruments != null)
                {
                    // Only this instance's ids are released: another instance's devices keep
                    // theirs, so a later connect cannot be given an id that is still in use.
                    lock (objectLock)
                    {
                        foreach (int deviceId in localInstruments.Keys)
                        { globalInstruments.Remove(deviceId); }
                    }
                    localInstruments.Clear();
                }
            }
            catch
            {
                //do nothing,just can't clear the dictionary...
            }

        }
        
        /// <summary>
        /// Clamps a Filtration Plate to the waste vacuum trough for an
        /// integrated wash and aspirate process. This allows the plate
        /// to be conditioned with a solvent and aspirated into a waste
        /// container. The Filtration plated should be placed prior to
        /// calling this method in the MPE Venus 4 layout user interface
        /// or within the client application. The method "ClampFilterPlate"
        /// should only be called with MPE² devices that contain 
        /// accessory Multiwash Wash Station configuration.  NOTE: 
        /// As with all methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods
        /// will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id
        /// will be returned by the connection methods, and is used to associate
        /// an MPE instance in the deck environment with the .HSLMPE class
        /// instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public int ClampFilterPlate(int deviceId)
        {
            // Every public operation below follows the same contract. It returns
            // Constants.MPE_SUCCESS, or an error code with the message stored per device. It never
            // throws to the COM caller.
            int mpeError = Constants.MPE_SUCCESS;

            HoiResult sequenceHoiResult = null;
            string message = string.Empty;

            try
            {
                // CheckExistence throws a plain Exception for an unknown deviceId, so that case
                // ends in the generic catch and returns MPE_GENERIC_ERROR.
                CheckExistence(deviceId, false);
                localInstruments[deviceId].ClampFilterPlate();

                // WaitForStep returns true when the firmware sequence failed. Wrapping its result
                // in a ComLinkException sends the failure through the same firmware-code mapping
                // as a direct communication error.
                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }

            }
            catch (MPEValidationException ex)
            {
                // Dictionary.Add throws on a duplicate key, so any older message is removed first.
                // Only the most recent error per device is kept.
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                // The code is worked out before the message is stored, because GetMPEReturnCode
                // fills in the message text.
                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));

            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }


            return mpeError;
        }

        /// <summary>
/// Notify the MPE Module that a collection plate been placed.  
/// This can be used in conjunction with the filtration/wash 
/// processes, to ensure that a plate is present in the 
/// integration area before processing begins. This method can 
/// only be used with the MPE² devices that contain accessory 
/// Multiwash Wash Station configuration.  NOTE: 
/// As with all methods that interact with the Quasavel Firmware,
/// a .HSLMPE instance must be created and connected to a Quasavel
/// deck by calling it's connection methods before these methods
/// will work, if a connection method is not called prior it will
/// result in an exception, and fail the call.  A connection id
/// will be returned by the connection methods, and is used to associate
/// an MPE instance in the deck environment with the .HSLMPE class
/// instance.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="collectionPlateHeight">
/// The height of the collection plate the filtration plate is going to be lowered onto.
/// </param>
/// <param name="offsetFromNozzles">
/// The offset of the collection plate from the nozzles
/// </param>
/// <returns></returns>
        public int CollectionPlatePlaced(int deviceId, float collectionPlateHeight, float offsetFromNozzles)
        {
            int mpeError = Constants.MPE_SUCCESS;

            HoiResult sequenceHoiResult = null;
            string message = string.Empty;

            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].CollectionPlatePlaced(collectionPlateHeight, offsetFromNozzles);

                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));

            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;

        }
        
        /// <summary>
/// Notify the MPE Module that a collection plate been removed.  This can 
/// be used in conjunction with the filtration/wash processes, to ensure 
/// that a plate is present in the integration area before processing 
/// begins. This method can only be used with the MPE² devices that contain 
/// accessory Multiwash Wash Station configuration.    NOTE: As with all 
/// methods that interact with the Quasavel Firmware,a .HSLMPE instance 
/// must be created and connected to a Quasavel deck by calling it's 
/// connection methods before these methods will work, if a connection 
/// method is not called prior it will result in an exception, and fail 
/// the call.  A connection id will be returned by the connection methods, 
/// and is used to associate an MPE instance in the deck environment with 
/// the .HSLMPE class instance.                            
/// </summary>
/// <param name="deviceId"></param>
/// <returns></returns>
        public int CollectionPlateRemoved(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;

            HoiResult sequenceHoiResult = null;
            string message = string.Empty;

            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].CollectionPlateRemoved();

                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));

            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }


            return mpeError;
        }
        
        /// <summary>
/// Connects the HSLMPE object to the instrument in the deck environment
/// using an IP address and Port number.  While the instrumentName is the preferred method of connected to instruments, it can also accept
/// IP addresses and  DNS names if desired. This will return a deviceId which is used with other methods to control the device for the 
/// duration of a single protocol run. This deviceId is specific to the instance of this HSLMPE object. If Disconnect is called the deviceId 
/// is no longer valid. NOTE: As with all methods that interact w/ the Quasavel Firmware, a .HSLMPE instance must be created and connected to a 
/// Quasavel deck by calling it's connection methods before these methods will work, if a connection method is not called prior it will 
/// result in an exception, and fail the call. A connection id will be returned by the connection methods, and is used to associate an
/// MPE instance in the deck environment with the .HSLMPE class instance.  Non-Firmware Simulation can be used when Simulation mode
/// is set to true.  No communication with the firmware will be attempted, virtual Simulation values will be used to complete
/// unit and functional tests, and provide a representation of instrument environment. This is useful for testing methods and
/// client interaction without calling methods that utilize or could cause Quasavel hardware to move or dispense liquids.
/// </summary>
/// <param name="instrumentName"></param>
/// <param name="portNumber"></param>
/// <param name="simulationMode"></param>
/// <param name="deviceId"></param>
/// <param name="mpeOptions"></param>
/// <returns></returns>
        public int ConnectUsingIP(string instrumentName, int portNumber, bool simulationMode, out int deviceId, DaldaLin.MPEOptions mpeOptions)
        {
            deviceId = 0;
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;

            // The key is built from both host and port, for example "mpe-01" and 2000 give
            // "mpe-01:2000". The same host on a different port counts as a different instrument.
            string instrumentKey = string.Format("{0}:{1}", instrumentName, portNumber);

            try
            {
                // Checking for the key and registering it happen under one lock, so two instances
                // racing for the same instrument cannot both register it.
                lock (objectLock)
                {
                    if (globalInstruments.ContainsValue(instrumentKey))
                    { throw new Exception(string.Format("Unable to connect to instrument using {0} : {1}, instrument is already controlled by the library", instrumentName, portNumber)); }

                    deviceId = globalInstruments.AddNext(instrumentKey);
                    // The MPEFirmware object gets this HSLMPE and its id so it can report log
                    // output back through ManualPushLogToHSL.
                    localInstruments.Add(deviceId, new MPEFirmware(this, deviceId));
                }
                // Connect runs outside the lock, so a slow network connect does not hold up other
                // instances that are registering.
                localInstruments[deviceId].Connect(instrumentName, portNumber, simulationMode, mpeOptions);
            }
            catch (MPEValidationException ex)
            {
                // No device id is valid yet, so connection failures are recorded under
                // UNSET_DEVICE_ID. Callers read them with GetLastError(UNSET_DEVICE_ID, …).
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, ex.Message);
                // The registration is removed only if this key actually reached the shared table.
                // If the duplicate check threw, deviceId is still 0 and nothing is removed.
                if (globalInstruments.ContainsValue(instrumentKey)) { globalInstruments.Remove(deviceId); }
                // Callers receive UNSET_DEVICE_ID on failure and must not reuse any id from this
                // attempt.
                // The firmware object of the failed attempt goes too, so the id can be handed out again.
                localInstruments.Remove(deviceId);
                deviceId = Constants.UNSET_DEVICE_ID;
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }

                mpeError = GetMPEReturnCode(cle, out message);

                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, string.Format("Device: {0} Error: {1}", Constants.UNSET_DEVICE_ID, message));
                if (globalInstruments.ContainsValue(instrumentKey)) { globalInstruments.Remove(deviceId); }
                // The firmware object of the failed attempt goes too, so the id can be handed out again.
                localInstruments.Remove(deviceId);
                deviceId = Constants.UNSET_DEVICE_ID;
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, ex.Message);
                if (globalInstruments.ContainsValue(instrumentKey)) { globalInstruments.Remove(deviceId); }
                // The firmware object of the failed attempt goes too, so the id can be handed out again.
                localInstruments.Remove(deviceId);
                deviceId = Constants.UNSET_DEVICE_ID;
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Connects the HSLMPE object to the instrument in the deck environment using a COM port and Baud Rate. This will return a deviceId
        /// which is used with other methods to control the device for the duration of a single protocol run. This deviceId is specific to
        /// the instance of this HSLMPE object. If Disconnect is called the deviceId is no longer valid.
        /// NOTE: As with all methods that interact with the Quasavel Firmware, a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods will work, if a connection method is not called prior it will result
        /// in an exception, and fail the call.  A connection id will be returned by the connection methods, and is used to associate an
        /// MPE instance in the deck environment with the .HSLMPE class instance.
        /// </summary>
        /// <param name="comPort"></param>
        /// <param name="baudRate"></param>
        /// <param name="simulationMode"></param>
        /// <param name="deviceId"></param>
        /// <param name="mpeOptions"></param>
        /// <returns></returns>
        public int ConnectUsingCOM(int comPort, int baudRate, bool simulationMode, out int deviceId, DaldaLin.MPEOptions mpeOptions)
        {
            // Unlike ConnectUsingIP, deviceId starts as UNSET_DEVICE_ID, so an early failure
            // reports that value.
            deviceId = Constants.UNSET_DEVICE_ID;
            int mpeError = Constants.MPE_SUCCESS;
            string instrumentKey = "";
            string message = string.Empty;

            // The key is the port name, for example comPort 3 gives "COM3". That same string is
            // passed to the firmware as the port to open.
            instrumentKey = string.Format("COM{0}", comPort);
            try
            {
                lock (objectLock)
                {
                    // A COM port already held by any instance in the process is refused before a
                    // new id is allocated.
                    if (globalInstruments.ContainsValue(instrumentKey))
                    { throw new Exception(string.Format("Unable to connect to instrument using {0}, instrument is already controlled by the library", instrumentKey)); }

                    deviceId = globalInstruments.AddNext(instrumentKey);
                    localInstruments.Add(deviceId, new MPEFirmware(this, deviceId));
                }
                // Baud rate and port are validated by the firmware layer, not here. Failures land
                // in the catches below.
                localInstruments[deviceId].ConnectUsingCOM(instrumentKey, baudRate, simulationMode, mpeOptions);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, ex.Message);
                if (globalInstruments.ContainsValue(instrumentKey)) { globalInstruments.Remove(deviceId); }
                // The firmware object of the failed attempt goes too, so the id can be handed out again.
                localInstruments.Remove(deviceId);
                deviceId = Constants.UNSET_DEVICE_ID;
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }

                mpeError = GetMPEReturnCode(cle, out message);

                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, string.Format("Device: {0} Error: {1}", Constants.UNSET_DEVICE_ID, message));
                if (globalInstruments.ContainsValue(instrumentKey)) { globalInstruments.Remove(deviceId); }
                // The firmware object of the failed attempt goes too, so the id can be handed out again.
                localInstruments.Remove(deviceId);
                deviceId = Constants.UNSET_DEVICE_ID;
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, ex.Message);
                if (globalInstruments.ContainsValue(instrumentKey)) { globalInstruments.Remove(deviceId); }
                // The firmware object of the failed attempt goes too, so the id can be handed out again.
                localInstruments.Remove(deviceId);
                deviceId = Constants.UNSET_DEVICE_ID;
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Disconnects the HSLMPE from the instrument.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public int Disconnect(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;

            try
            {
                // An unknown id is rejected before anything is removed.
                CheckExistence(deviceId, false);
                // If the firmware disconnect throws, the two Remove calls below are skipped and
                // the id stays registered.
                localInstruments[deviceId].Disconnect();
                localInstruments.Remove(deviceId);
                // The shared entry is removed under the lock, because other instances read this
                // table.
                lock (objectLock)
                { globalInstruments.Remove(deviceId); }

            }
            catch (MPEValidationException ex)
            {
                // Disconnect errors are recorded under UNSET_DEVICE_ID rather than the device id,
                // because the device may already be gone.
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, ex.Message);
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, ex.Message);
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// The Initialize command is typically called immediately after the
        /// Connect method, and executes an initialization sequence to
        /// move the instrument's axes to a reset position. During
        /// initialization the fluidic system is also automatically primed
        /// to prepare the system for sample processing. This command takes
        /// no parameters and defaults the initialization sequence parameters
        /// to predefined values. This method when called,executes the
        /// instrument Initialize in "dumb" mode, the waste container ID
        /// will be from instruments's home position, or last external waste
        /// vacuum binary selection asserted, and default Vacuum Run Time defined
        /// in the instruments Property Page editor Venus 4 Layout.  NOTE: As with
        /// all methods that interact with the Quasavel Firmware, a .HSLMPE instance
        /// must be created and connected to a Quasavel deck by calling it's connection
        /// methods before these methods will work, if a connection method is not
        /// called prior it will result in an exception, and fail the call.  A
        /// connection id will be returned by the connection methods, and is used to
        /// associate an MPE instance in the deck environment with the .HSLMPE class instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public int Initialize(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            HoiResult sequenceHoiResult = null;
            try
            {
                CheckExistence(deviceId, false);
                // Blocks in WaitForStep until the firmware finishes the initialization sequence.
                localInstruments[deviceId].Initialize();

                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// The Initialize command is typically called immediately after the 
/// Connect method, and executes an initialization sequence to move the 
/// instrument's axes to a reset position. During initialization the 
/// fluidic system is also automatically primed to prepare the system 
/// for sample processing. This method accepts some initialization specific 
/// parameters for overriding the default values. If the -Smart flag 
/// parameter is selected, the instrument uses the wasteContainerID 
/// and vacuumRunTime parameters to determine what external waste 
/// are being selected and for how long the vacuum runs. If the Smart 
/// parameter flag is not selected, the waste container ID will be 
/// from instruments's home position, or last external waste vacuum 
/// binary selection asserted. 
/// NOTE: As with
/// all methods that interact with the Quasavel Firmware, a .HSLMPE instance
/// must be created and connected to a Quasavel deck by calling it's connection
/// methods before these methods will work, if a connection method is not
/// called prior it will result in an exception, and fail the call.  A
/// connection id will be returned by the connection methods, and is used to
/// associate an MPE instance in the deck environment with the .HSLMPE class instance.

        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="smart"></param>
        /// <param name="wasteContainerID"></param>
        /// <param name="vacuumRunTime"></param>
        /// <param name="disableVacuumCheck"></param>
        /// <returns></returns>
        public int InitializeWithParameters(int deviceId, bool smart, int wasteContainerID, int vacuumRunTime, bool disableVacuumCheck)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            HoiResult sequenceHoiResult = null;
            try
            {
                CheckExistence(deviceId, false);
                // Negative run times are rejected locally with code 1434 before any command is
                // sent to the instrument. Zero is allowed through.
                if (vacuumRunTime < 0)
                { throw new MPEValidationException(string.Format("The vacuum run time {0} cannot be negative or is invalid.", vacuumRunTime), Constants.MPE_VACUUM_RUN_TIME_INVALID); }
                localInstruments[deviceId].Initialize(smart, wasteContainerID, vacuumRunTime, disableVacuumCheck);

                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Query to determine if the .HSLMode instance is connected to it's
        /// respective MPE instrument.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="isConnected"></param>
        /// <returns></returns>
        public int IsConnected(int deviceId, out int isConnected)
        {
            int mpeError = Constants.MPE_SUCCESS;
            isConnected = 0;
            string message = string.Empty;

            try
            {
                CheckExistence(deviceId, false);
                // Reads the state without waiting for a step, so this returns right away.
                // isConnected stays 0 if the lookup fails.
                localInstruments[deviceId].IsConnected(out isConnected);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;

        }

        /// <summary>
        /// Query to determine if the .HSLMode MPE instrument is currently initialized.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="isInitialized"></param>
        /// <returns></returns>
        public int IsInitialized(int deviceId, out int isInitialized)
        {
            int mpeError = Constants.MPE_SUCCESS;
            isInitialized = 0;
            string message = string.Empty;

            try
            {
                CheckExistence(deviceId, false);
                // isInitialized keeps its preset value 0 if the device lookup or the query fails.
                localInstruments[deviceId].IsInitialized(out isInitialized);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Notify MPE Module that a filtration plated has been placed on
        /// integration platform.  This can be used in conjunction with the
        /// filtration/wash processes, to ensure that a plate is present
        /// in the integration area before processing begins.  This method
        /// can only be used with the MPE² devices that contain
        /// accessory Multiwash Wash Station configuration.  NOTE: As with
        /// all methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods
        /// will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id
        /// will be returned by the connection methods, and is used to associate
        /// an MPE instance in the deck environment with the .HSLMPE class
        /// instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="filterHeight">
        /// This is a float value that specifies the expected height of the plate on the
        /// integration area. Z=0 corresponds to the top of the decks surface, this value is in
        /// units of millimeters (mm) and typically is defined via the Venus 4 Layout Utility.
        /// </param>
        /// <param name="nozzleHeight"></param>
        /// <returns></returns>
        public int FilterPlatePlaced(int deviceId, float filterHeight, float nozzleHeight)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            HoiResult sequenceHoiResult = null;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].FilterPlatePlaced(filterHeight, nozzleHeight);

                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));

            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Notify MPE Module that a filtration plate has been removed from
        /// the integration platform.  This can be used in conjunction with
        /// the filtration/wash processes, to ensure that a plate is present
        /// in the integration area before processing begins.  This method
        /// can only be used with the MPE² devices that contain
        /// accessory Multiwash Wash Station configuration.  NOTE: As with
        /// all methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods
        /// will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id
        /// will be returned by the connection methods, and is used to associate
        /// an MPE instance in the deck environment with the .HSLMPE class
        /// instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public int FilterPlateRemoved(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            HoiResult sequenceHoiResult = null;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].FilterPlateRemoved();
                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));

            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Processes a sample using a wash aspirate process. A plate containing
        /// axisControlPoints should be placed on the integration platform
        /// and the control points defined in the MPE Venus 4 Layout prior
        /// to call this command. This method defaults to using cumulative plate
        /// height calculations and liquid usage. Default values are: Nozzle offset
        /// from Surface is calculated from the nozzle start to the platform surface.
        /// Nozzle Offset From Bottom is calculated from the nozzle bottom positions
        /// in the wells and destination filters. The Filtration Plate height is
        /// calculated by the difference between  Nozzle offset from surface and
        /// Nozzle offset from bottom.  NOTE: As with
        /// all methods that interact with the Quasavel Firmware, a .HSLMPE instance
        /// must be created and connected to a Quasavel deck by calling it's connection
        /// methods before these methods will work, if a connection method is not
        /// called prior it will result in an exception, and fail the call.  A
        /// connection id will be returned by the connection methods, and is used to
        /// associate an MPE instance in the deck environment with the .HSLMPE class instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="controlPoints"></param>
        /// <param name="returnPlateToIntegrationArea"></param>
        /// <returns></returns>
        public int ProcessFilterToCollectionPlate(int deviceId, string controlPoints, bool returnPlateToIntegrationArea)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            HoiResult sequenceHoiResult = null;
            try
            {
                CheckExistence(deviceId, false);
                // Runs synchronously. The return code covers the whole processing sequence,
                // because WaitForStep is checked afterwards.
                localInstruments[deviceId].ProcessFilterToCollectionPlate(controlPoints, returnPlateToIntegrationArea);

                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Processes a sample using a wash aspirate process. A plate containing
        /// axisControlPoints should be placed on the integration platform
        /// and the control points defined in the MPE Venus 4 Layout prior
        /// to call this command. This method defaults to using cumulative plate
        /// height calculations and liquid usage. Default values are: Nozzle offset
        /// from Surface is calculated from the nozzle start to the platform surface.
        /// Nozzle Offset From Bottom is calculated from the nozzle bottom positions
        /// in the wells and destination filters. The Filtration Plate height is
        /// calculated by the difference between  Nozzle offset from surface and
        /// Nozzle offset from bottom.  NOTE: As with
        /// all methods that interact with the Quasavel Firmware, a .HSLMPE instance
        /// must be created and connected to a Quasavel deck by calling it's connection
        /// methods before these methods will work, if a connection method is not
        /// called prior it will result in an exception, and fail the call.  A
        /// connection id will be returned by the connection methods, and is used to
        /// associate an MPE instance in the deck environment with the .HSLMPE class instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="controlPoints"></param>
        /// <param name="returnPlateToIntegrationArea"></param>
        /// <param name="wasteContainerID"></param>
        /// <param name="disableVacuumCheck"></param>
        /// <returns></returns>
        public int ProcessFilterToWasteContainer(int deviceId, string controlPoints, bool returnPlateToIntegrationArea, int wasteContainerID, bool disableVacuumCheck)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            HoiResult sequenceHoiResult = null;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].ProcessFilterToWasteContainer(controlPoints, returnPlateToIntegrationArea, wasteContainerID, disableVacuumCheck);

                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }

        /// <summary>
        /// Retrieves a filtration plate from the mid-point location in the
        /// shuttle track to be placed on the integration platform.  The method
        /// FilterPlatePlaced must follow this method to notify the instrument
        /// that the plate has been successfully placed on the integration platform.
        /// This method can only be used with the MPE² devices that contain
        /// accessory Multiwash Wash Station configuration.  NOTE: As with
        /// all methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods
        /// will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id
        /// will be returned by the connection methods, and is used to associate
        /// an MPE instance in the deck environment with the .HSLMPE class
        /// instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public int RetrieveFilterPlate(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            HoiResult sequenceHoiResult = null;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].RetrieveFilterPlate();
                if (localInstruments[deviceId].WaitForStep(out sequenceHoiResult))
                {
                    throw new ComLinkException(sequenceHoiResult);
                }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                // Unlike most methods, this stores the full exception text, including the stack
                // trace, as the error message.
                localInstrumentErrors.Add(deviceId, ex.ToString());
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }

        /// <summary>
      /// Please use the SetSourceConfiguration for grouped container configuration.
/// This method cannot only be used if the users data directory does
/// not contain a completed sourceConfiguration.xml file as generated
/// by the SetSourceConfiguration sequence, in this case this method
/// can be used to temporarily start the vacuum system when grouped
/// containers  are not required.  The waste container vacuum is located
/// on the instrument firmware and not on the PC device. This method should
/// only be called from outside a protocol to perform tasks such as labware
/// calibration. Before calling this method, the user must connect the .HSLMPE
/// device class to the instrument. Once connected the user must call Initialize
/// prior to calling the startVacuum method.  Parameters : Set waste
/// container ID to zero (0) for the system to pick the current valid external
/// waste container, also choose which container to fill from the instrument
/// firmware's perspective. If the value of seconds is less than
/// or equal to zero (0), the vacuum will run until method StopVacuum is
/// invoked. disableVacuumCheck will disable vacuum and pressure sensor
/// checking between method calls, if the method  StopVacuum method
/// is invoked.                               
/// </summary>
/// <param name="deviceId"></param>
/// <param name="wasteContainerID"></param>
/// <param name="seconds"></param>
/// <param name="disableVacuumCheck"></param>
/// <returns></returns>
        public int StartVacuum(int deviceId, int wasteContainerID, float seconds, bool disableVacuumCheck)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                // The final false is what separates this timed start from StartMPEVacuum, which
                // passes true.
                localInstruments[deviceId].StartVacuum(wasteContainerID, seconds, disableVacuumCheck, false);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, ex.ToString());
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }

        /// <summary>
/// This method cannot only be used if the users data directory does
/// not contain a completed sourceConfiguration.xml file as generated 
/// by the SetSourceConfiguration sequence, in this case this method
/// can be used to temporarily start the vacuum system when grouped
/// containers  are not required. The waste container vacuum is located
/// on the instrument firmware and not on the PC device. This method should
/// only be called from outside a protocol to perform tasks such as labware
/// calibration. Before calling this method, the user must connect the .HSLMPE
/// device class to the instrument. Once connected the user must call Initialize
/// prior to calling the startVacuum method. If multiwash station accessory is
/// installed MPE Venus 4 Layout boundary limits will automatically fill
/// the users waste configuration data directory sourceConfiguration.xml file.
/// NOTE:Only call this method if the accessory MPE² Multiwash Wash
/// Station has been installed and the user is calibrating the wash bottles,
/// not the container that the aspirate grouping is pulling the liquid into.
/// NOTE: As with all methods that interact with the Quasavel Firmware,
/// a .HSLMPE instance must be created and connected to a Quasavel
/// deck by calling it's connection methods before these methods
/// will work, if a connection method is not called prior it will
/// result in an exception, and fail the call.  A connection id
/// will be returned by the connection methods, and is used to associate
/// an MPE instance in the deck environment with the .HSLMPE class
/// instance.         
/// Set waste container ID to zero (1) for the system to pick the
/// current valid external waste container, also choose which
/// container to fill from the instrument firmware's perspective.
/// The vacuum will run until method StopMPEVacuum is invoked.
/// disableVacuumCheck will disable vacuum and pressure sensor
/// checking between method calls, if the method  StopVacuum method is
/// invoked.

        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="wasteContainerID"></param>
        /// <param name="disableVacuumCheck"></param>
        /// <returns></returns>
        public int StartMPEVacuum(int deviceId, int wasteContainerID, bool disableVacuumCheck)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                // Passes a run time of 0 and the flag true. Per the summary above, the vacuum then
                // keeps running until StopVacuum is called.
                localInstruments[deviceId].StartVacuum(wasteContainerID, 0, disableVacuumCheck, true);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, ex.ToString());
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }

        /// <summary>
        /// Stops the vacuum system.  This must be called after calling
        /// StartMPEVacuum or StartVacuum to disable the vacuum process.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public int StopVacuum(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                // Returns without waiting for a firmware step, as do the other vacuum calls.
                localInstruments[deviceId].StopVacuum();
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, ex.ToString());
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;

        }
        
        /// <summary>
        /// Gets the current vacuum system status 1 if on, 0 if off.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="vacuumActive"></param>
        /// <returns></returns>
        public int GetVacuumStatus(int deviceId, out int vacuumActive)
        {
            int mpeError = Constants.MPE_SUCCESS;
            // Reports 0 (off) whenever the call fails, so check the return code before trusting
            // this value.
            vacuumActive = 0;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].GetVacuumStatus(out vacuumActive);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }

        /// <summary>
        /// Gets the current pressure readings from the four available pressure sensors in units of PSI.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="inputPressureSensor">Input Tank Pressure – in PSI </param>
        /// <param name="manifoldPressureSensor">Main Manifold Pressure – in PSI</param>
        /// <param name="highPressureSensor">Nozzles High Pressure System – in PSI</param>
        /// <param name="lowPressureSensor">Nozzles Low Pressure System – in PSI</param>
        /// <returns></returns>
        public int GetPressureSensorReadings(int deviceId, out float inputPressureSensor, out float manifoldPressureSensor, out float highPressureSensor, out float lowPressureSensor)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;

            // 9.9999e9 is a sentinel for "no reading". If the firmware call leaves an output
            // unchanged, ValidateReturnedPressure turns it into error 1445.
            inputPressureSensor = (float)9.9999e9;
            manifoldPressureSensor = (float)9.9999e9;
            highPressureSensor = (float)9.9999e9;
            lowPressureSensor = (float)9.9999e9;


            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].GetPressureSensorReadings(out inputPressureSensor, out manifoldPressureSensor, out highPressureSensor, out lowPressureSensor);
                // Readings are checked in order and the first sentinel found throws. The remaining
                // out values are still returned to the caller as they are.
                ValidateReturnedPressure(inputPressureSensor);
                ValidateReturnedPressure(manifoldPressureSensor);
                ValidateReturnedPressure(highPressureSensor);
                ValidateReturnedPressure(lowPressureSensor);


            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Gets the most recent error message from the module. This call can also be used to clear the last error message. If the length of the error message string returned from the module is longer than the buffer you opt to pass here, then it will only copy up to the buffer size passed.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="clearError"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public int GetLastError(int deviceId, int clearError, out string errorMessage)
        {
            int mpeError = Constants.MPE_SUCCESS;
            errorMessage = "";
            try
            {
                // true lets UNSET_DEVICE_ID through, so connection-time errors stay readable after
                // a failed connect.
                CheckExistence(deviceId, true);
                // Only 0 (keep) and 1 (clear) are accepted.
                if (clearError < 0 || clearError > 1)
                { throw new Exception("ClearError parameter value is out of bounds, acceptable values are 0 and 1."); }
                bool found = localInstrumentErrors.TryGetValue(deviceId, out errorMessage);
                if (!found)
                { errorMessage = "No errors have occurred."; }
                // Clearing removes the stored entry, including the entry under key 0. Later reads
                // then fall back to the default text.
                if ((clearError == 1) && found)
                { localInstrumentErrors.Remove(deviceId); }

                // The deviceId > 0 guard keeps the UNSET id from being used to index
                // localInstruments, which would throw KeyNotFoundException.
                if (deviceId > 0 && localInstruments[deviceId].Simulation)
                { errorMessage = string.Format("Simulated error message : {0}", errorMessage); }
            }
            catch (Exception ex)
            {
                // A failure here overwrites the stored UNSET_DEVICE_ID message, so a pending
                // connection error can be lost.
                if (localInstrumentErrors.ContainsKey(Constants.UNSET_DEVICE_ID))
                { localInstrumentErrors.Remove(Constants.UNSET_DEVICE_ID); }
                localInstrumentErrors.Add(Constants.UNSET_DEVICE_ID, ex.Message);
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Dispenses liquid from the current source container or grouped
        /// containers into the wells of a Deepwell plate using variant
        /// flow rates with calculated offsets from the bottom of the well to increase
        /// the volumetric accuracy of the system. The Dispense method removes liquid
        /// from grouped containers indicated in the sourceID and dispenses it into wells defined
        /// in the MPE²Venus 4 Layout utility.  The container where the liquid was pulled
        /// from is not tracked in the dispense method.  It defaults the wash bottles to be filled
        /// from the process start  for MPE2 systems with the Multiwash
        /// Station accessory installed.  Note: MPE Venus 4 Layout boundary limits will
        /// automatically fill the users waste configuration data directory
        /// with this information in the sourceConfiguration.xml file within the users
        /// Venus 4 data directory. NOTE: As with all
        /// methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods
        /// will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id
        /// will be returned by the connection methods, and is used to associate
        /// an MPE instance in the deck environment with the .HSLMPE class
        /// instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="sourceId"></param>
        /// <param name="wellVolume"></param>
        /// <param name="flowRate"></param>
        /// <param name="needleOffset"></param>
        /// <returns></returns>
        public int Dispense(int deviceId, int sourceId, float wellVolume, float flowRate, float needleOffset)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                // Returns once the command call returns. No WaitForStep completion check follows.
                localInstruments[deviceId].Dispense(sourceId, wellVolume, flowRate, needleOffset);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Dispenses liquid from the current source container or grouped
        /// containers into the wells of a Filtration plate using variant
        /// flow rates with calculated offsets from the bottom of the well
        /// to increase the volumetric accuracy of the system. The
        /// DispenseNonStandard method removes liquid from grouped containers
        /// indicated in the sourceConfiguration.xml file and dispenses it into
        /// wells defined in the MPE²Venus 4 Layout utility.  The container
        /// where the liquid was pulled from is not tracked in the dispense method.
        /// It defaults the wash bottles to be filled from the process start
        /// for MPE2 systems with the Multiwash
        /// Station accessory installed.  Note: MPE Venus 4 Layout boundary limits will
        /// automatically fill the users waste configuration data directory
        /// with this information in the sourceConfiguration.xml file within the users
        /// Venus 4 data directory.   NOTE: As with all
        /// methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods
        /// will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id
        /// will be returned by the connection methods, and is used to associate
        /// an MPE instance in the deck environment with the .HSLMPE class
        /// instance.       
/// This method of Dispense allows user to disperse volume with an offset to the
/// center of each well on the well plate. Specified as a tuple, with respect to the center positions.
/// The dispense points are absolute, in reference from the center of the well.
/// The non-standard offsets are defined relative to the center of the well.
///
/// The only difference between this method and the standard Dispense method,
/// is the addition of the Non Standard Offset array,
/// as described above and in the method parameters list.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="sourceId"></param>
/// <param name="wellVolume"></param>
/// <param name="flowRate"></param>
/// <param name="needleOffset"></param>
/// <param name="edgeToWellOffset"></param>
/// <param name="wellToWellOffsets"></param>
/// <returns></returns>
        public int DispenseNonStandard(int deviceId, int sourceId, float wellVolume, float flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                // The offset array is passed through unchecked. A null or wrongly sized array is
                // left for the firmware layer to reject.
                localInstruments[deviceId].Dispense(sourceId, wellVolume, flowRate, needleOffset, edgeToWellOffset, wellToWellOffsets);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// Dispenses liquid from the current source container or grouped
/// containers into the wells of a Filtration plate using variant
/// flow rates with calculated offsets from the bottom of the well
/// to increase the volumetric accuracy of the system. The
/// CustomDispenses method removes liquid from grouped containers
/// indicated in the sourceConfiguration.xml file and dispenses it into
/// wells defined in the MPE²Venus 4 Layout utility in a custom
/// pattern using a non-standard well to well offset array. If
/// indexes are skipped in the array, a skip number of
/// indexes equal to the value in the array will be used. The
/// order of offsets is from the top of the column to the bottom
/// of the column. The container where the liquid was pulled
/// from is not tracked in the dispense method.  It defaults
/// the wash bottles to be filled from the process start  for MPE2
/// systems with the Multiwash Station accessory installed. Note: MPE
/// Venus 4 Layout boundary limits will automatically fill the users
/// waste configuration data directory with this information in the
/// sourceConfiguration.xml file within the users Venus 4 data directory.NOTE: As with all
/// methods that interact with the Quasavel Firmware,
/// a .HSLMPE instance must be created and connected to a Quasavel
/// deck by calling it's connection methods before these methods
/// will work, if a connection method is not called prior it will
/// result in an exception, and fail the call.  A connection id
/// will be returned by the connection methods, and is used to associate
/// an MPE instance in the deck environment with the .HSLMPE class
/// instance.     
/// This method of Dispense allows user to disperse volume with an offset to the
/// center of each well on the well plate. Specified as a tuple, with respect to the center positions.
/// The dispense points are absolute, in reference from the center of the well.
/// The non-standard offsets are defined relative to the center of the well.
/// Delays above 65535 ms are limited to 65535 ms, negative delays are used as positive values.
///
/// The only difference between this method and the standard Dispense method,
/// is the addition of the Non Standard Offset array,
/// as described above and in the method parameters list.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="sourceId"></param>
/// <param name="wellVolume"></param>
/// <param name="flowRateAspirate"></param>
/// <param name="flowRateDispense"></param>
/// <param name="needleOffset"></param>
/// <param name="edgeToWellOffset"></param>
/// <param name="wellToWellOffsets"></param>
/// <param name="delayAfterAspirate"></param>
/// <param name="delayBetweenDispenses"></param>
/// <returns></returns>
        public int CustomDispense(int deviceId, 
                                    int sourceId, 
                                    float wellVolume, 
                                    float flowRateAspirate, 
                                    float flowRateDispense, 
                                    float needleOffset, 
                                    float edgeToWellOffset, 
                                    float[] wellToWellOffsets, 
                                    int delayAfterAspirate, 
                                    int delayBetweenDispenses)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                // The upper bound is tested before Math.Abs. For example 70000 becomes 65535 and
                // -200 becomes 200. Math.Abs(int.MinValue) throws OverflowException, which ends in
                // the generic catch.
                int clampedDelayAfterAspirate = (delayAfterAspirate > 65535) ? 65535 : Math.Abs(delayAfterAspirate);
                int clampedDelayBetweenDispenses = (delayBetweenDispenses > 65535) ? 65535 : Math.Abs(delayBetweenDispenses);
                // The clamping runs before the device check, so an overflow error is reported even
                // for an unknown deviceId.
                CheckExistence(deviceId, false);
                localInstruments[deviceId].Dispense(sourceId, wellVolume, flowRateAspirate, flowRateDispense, needleOffset, edgeToWellOffset, wellToWellOffsets, clampedDelayAfterAspirate, clampedDelayBetweenDispenses);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// Dispenses liquid from the current source container or grouped
/// containers into the filtration wells of a plate using constant
/// flow rates.  The Prime method removes liquid from grouped
/// containers indicated in the sourceConfiguration.xml file and
/// dispenses it into wells defined in the MPE²Venus 4 Layout utility.
/// The container where the liquid was pulled from is not tracked
/// in the prime method. This allows the volume remaining in a container
/// for a grouped aspirate/dispense for standard processes to not be modified.
/// Prime method should not be used in conjunction with the aspirate/dispense methods.
/// This is a specialized method that allows volumes to be placed into accessory
/// devices such as MPE²'s accessory Multiwash Wash Station.
/// It defaults the wash bottles to be filled from the process start
/// for MPE2 systems with the Multiwash Station accessory installed.
/// If the MPE² device has no accessories for filtration plates/wash
/// such as the Multiwash Station, use the method Flush for grouped
/// syringe filling of wash solutions using constant flow rates from
/// the specified syringe/container sourceID. Note: MPE Venus 4 Layout
/// boundary limits will automatically fill the users waste configuration
/// data directory. NOTE: As with all methods that interact with the
/// Quasavel Firmware, a .HSLMPE instance must be created and connected
/// to a Quasavel deck by calling it's connection methods a connection
/// id will be returned by the connection methods, and is used to
/// associate an MPE instance in the deck environment with the .HSLMPE
/// class instance.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="sourceId"></param>
/// <param name="wellVolume"></param>
/// <param name="flowRate"></param>
/// <param name="wasteContainerID"></param>
/// <returns></returns>
        public int Prime(int deviceId, int sourceId, float wellVolume, float flowRate, int wasteContainerID)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].Prime(sourceId, wellVolume, flowRate, wasteContainerID);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Flushes liquid from the current source container or grouped
        /// containers into the bucket area of the MPE instrument
        /// using constant flow rates.  The Flush permits grouped
        /// containers to be indicated in the sourceConfiguration.xml
        /// file and dispenses it into the bucket area located in the
        /// center of the integration area. The container where the
        /// liquid was pulled from is not updated in the flush method.
        /// This allows the volume remaining in a container for a
        /// grouped aspirate/dispense for standard processes to not be modified.
        /// It defaults the wash bottles to be filled from the process
        /// start for MPE2 systems with the Multiwash Station
        /// accessory installed. If the MPE² device has no accessories
        /// for filtration plates/wash such as the Multiwash Station,
        /// use the method Prime for priming a specialized filtration
        /// plate for grouped syringe filling of wash solutions using
        /// constant flow rates from the specified syringe/container sourceID.
        /// This can be used for accessories such as the MPE²'s
        /// Multiwash Station to refresh its wash solvent bottles. 
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="wellVolume"></param>
        /// <param name="flowRate"></param>
        /// <param name="wasteContainerID"></param>
        /// <returns></returns>
        public int Flush(int deviceId, float wellVolume, float flowRate, int wasteContainerID)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].Flush(wellVolume, flowRate, wasteContainerID);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Evaporate applies suction and either heat or low pressure to the
        /// surface of a 37mm area of a Filtration plate, this is intended
        /// to remove a liquid solvent used in aspiration/dispense process.
        /// The Filtration plated should be placed prior to calling this method
        /// in the MPE Venus 4 Layout user interface or within the client
        /// application.The filtration plate should be clamped to the trough
        /// with the respective MPE command prior to calling this method.
        /// The plate height argument should be the same value as the clamped
        /// plate. The nozzle offset parameter specifies the distance in mm of how
        /// far the nozzle should be lowered, better cleaning of solvent
        /// can be achieved by using lower nozzle offsets. Be careful when selecting
        /// the nozzle offset to avoid collisions between the nozzle end point and
        /// the underneath collection plate. The nozzle offset and the filtration
        /// plate height must equal the distance from the filtration plate to the
        /// collection plate. The well depth parameter must be set to a value greater
        /// than zero (0), not setting it to a positive value will result in an exception.
        /// The evaporate time argument can range from 0 to 65355 milliseconds (ms) or
        /// 65.355 seconds, if infinity for time is desired, specify 0 for this argument.
        /// Evaporate method is only valid with MPE² devices that contain the
        /// Multiwash Wash Station accessories that contain the demi-water
        /// and Isopropanol Alcohol wash station bottles.  NOTE: As with all methods
        /// that interact with the Quasavel Firmware, a .HSLMPE instance must be created
        /// and connected to a Quasavel deck by calling it's connection methods before
        /// these methods will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id will be returned
        /// by the connection methods, and is used to associate an MPE instance in the
        /// deck environment with the .HSLMPE class instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="plateHeight"></param>
        /// <param name="needleOffset"></param>
        /// <param name="wellDepth"></param>
        /// <param name="evaporateTime"></param>
        /// <returns></returns>
        public int Evaporate(int deviceId, float plateHeight, float needleOffset, float wellDepth, int evaporateTime)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                // Parameter ranges such as well depth and evaporate time are not checked here.
                // Out-of-range values come back as IEvaporator codes.
                localInstruments[deviceId].Evaporate(plateHeight, needleOffset, wellDepth, evaporateTime);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// If Generic Vacuum Channel Evaporator accessory is installed in the MPE² instrument
/// use this method. This method can have an option follow rate specified to compensate
/// for large liquid volumes that may require more time to remove the liquid from the
/// plate's surface. If optional followRate is not specified, MPE Venus 4 Layout
/// system settings will be the default.Evaporate applies suction and either
/// heat or low pressure to the surface of a 37mm area of a Filtration plate,
/// this is intended to remove a liquid solvent used in aspiration/dispense process. The
/// Filtration plate should be placed prior to calling this method in the MPE Venus
/// 4 Layout user interface or within the client application. The Filtration plate
/// should be clamped to the trough with the respective MPE command prior to
/// calling this method. The plate height argument should be the same value
/// as the clamped plate. The nozzle offset parameter specifies the distance in mm of
/// how far the nozzle should be lowered, better cleaning of solvent can be
/// achieved by using lower nozzle offsets. Be careful when selecting the nozzle
/// offset to avoid collisions between the nozzle end point and the underneath
/// collection plate. The nozzle offset and the filtration plate height must
/// equal the distance from the filtration plate to the collection plate.
/// The evaporatorTravelDistance value defines the evaporators effective cleaning distance.
/// It can be set to the same value as the filter height, or to another distance. Keep in
/// mind, in regards to liquid cleanliness, the lower the evaporate travel distance
/// from the filter plate the more effective the cleaning will be. The evaporate
/// time argument can range from 0 to 65355 milliseconds (ms) or 65.355 seconds,
/// if infinity for time is desired, specify 0 for this argument.   NOTE: As with
/// all methods that interact with the Quasavel Firmware, a .HSLMPE instance
/// must be created and connected to a Quasavel deck by calling it's connection
/// methods before these methods will work, if a connection method is not
/// called prior it will result in an exception, and fail the call.  A
/// connection id will be returned by the connection methods, and is used to
/// associate an MPE instance in the deck environment with the .HSLMPE class instance.
/// 
/// </summary>
/// <param name="deviceId"></param>
/// <param name="plateHeight"></param>
/// <param name="needleOffset"></param>
/// <param name="evaporatorTravelDistance"></param>
/// <param name="evaporateTime"></param>
/// <param name="followRate"></param>
/// <returns></returns>
        public int EvaporateWithRate(int deviceId, float plateHeight, float needleOffset, float evaporatorTravelDistance, int evaporateTime, float followRate)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].Evaporate(plateHeight, needleOffset, evaporatorTravelDistance, evaporateTime, followRate);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// If the Generic Vacuum Channel Evaporator accessory is installed in the
/// MPE instrument this method prepares the evaporator with the given
/// temperature and pressure prior to Evaporate and EvaporateWithRate
/// methods being called. Typically, this method is called prior to an
/// evaporate and evaporate with rate method, and ended with the EvaporateEnd
/// method.  NOTE: As with all methods that interact with the Quasavel Firmware,
/// a .HSLMPE instance must be created and connected to a Quasavel deck by calling
/// it's connection methods before these methods will work, if a connection method
/// is not called prior it will result in an exception, and fail the call.  A connection
/// id will be returned by the connection methods, and is used to associate an MPE
/// instance in the deck environment with the .HSLMPE class instance.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="temperature"></param>
/// <param name="pressure"></param>
/// <param name="timeout"></param>
/// <returns></returns>
        public int EvaporatePrepare(int deviceId, float temperature, float pressure, int timeout)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].EvaporatePrepare(temperature, pressure, timeout);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }

        /// <summary>
/// If the Generic Vacuum Channel Evaporator accessory is installed in the
/// MPE instrument, this method is called after the evaporate or EvaporateWithRate
/// method to reset the heater to use the original pressure setting from the
/// MPE Venus 4 Layout general system settings. EvaporatePrepare must have
/// been called prior to calling the evaporateEnd method, otherwise an
/// exception will occur. NOTE: As with all methods that interact with the 
/// Quasavel Firmware, a .HSLMPE instance must be created and connected to 
/// a Quasavel deck by calling it's connection methods before these 
/// methods will work, if a connection method is not called prior it 
/// will result in an exception, and fail the call.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="timeout"></param>
/// <returns></returns>
        public int EvaporateEnd(int deviceId, int timeout)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].EvaporateEnd(timeout);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// If the Evaporator accessory is installed in the MPE instrument,
        /// this method is called reads the current temperature range for
        /// heating the integration platform in degrees Celsius. The values
        /// are inclusive.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="minimumTemperature"></param>
        /// <param name="maximumTemperature"></param>
        /// <returns></returns>
        public int GetTemperatureRange(int deviceId, out float minimumTemperature, out float maximumTemperature)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            minimumTemperature = (float)0.0;
            maximumTemperature = (float)0.0;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].GetTemperatureRange(out minimumTemperature, out maximumTemperature);
                // An exact 0.0 at either end of the range is treated as a failed read (code 1433).
                // This means a true 0 °C limit cannot be reported.
                if (minimumTemperature == (float)0.0 || maximumTemperature == (float)0.0)
                { throw new MPEValidationException("MPE² Evaporator GetTemperatureRange failed", Constants.MPE_TEMPERATURE_RANGE_FAILED); }
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;

        }
        
        /// <summary>
        /// If the Generic Vacuum Channel Evaporator accessory is installed in the
        /// MPE instrument, this method retrieves the current temperature settings
        /// and heating state for both heating zones. The method reads the measured
        /// temperature and target temperature. The value of heating set to zero (0)
        /// indicates the heaters have cooled down to safe temperatures and can be handled.
        /// A GetHeaterTemperatureRange with reset equal to 1, will lower the temperature of
        /// the heaters faster.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="reset"></param>
        /// <param name="currentEvaporatorTemperature"></param>
        /// <param name="currentGasTemperature"></param>
        /// <param name="heating"></param>
        /// <returns></returns>
        public int GetCurrentHeaterStatus(int deviceId, bool reset, out float currentEvaporatorTemperature, out float currentGasTemperature, out int heating)
        {
            int mpeError = Constants.MPE_SUCCESS;
            // Sentinels preset so that ValidateReturnedTemperature raises 1404 if the firmware
            // leaves a value unset. heating stays 0 on failure.
            currentEvaporatorTemperature = MPEConstants.INITIALIZE_TEMPERATURE;
            currentGasTemperature = MPEConstants.INITIALIZE_TEMPERATURE;
            heating = 0;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);

                localInstruments[deviceId].GetCurrentHeaterStatus(reset, out currentEvaporatorTemperature, out currentGasTemperature, out heating);


                // Only the temperatures are validated. The heating flag is returned as read.
                ValidateReturnedTemperature(currentEvaporatorTemperature);
                ValidateReturnedTemperature(currentGasTemperature);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// If the Evaporator accessory is installed in the MPE instrument,
        /// this method retrieves the current temperature range settings for
        /// both heating zones, their respective targeted temperatures and
        /// heating state.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="reset"></param>
        /// <param name="minimumEvaporatorTemperature"></param>
        /// <param name="maximumEvaporatorTemperature"></param>
        /// <param name="minimumGasTemperature"></param>
        /// <param name="maximumGasTemperature"></param>
        /// <param name="targetTemperature"></param>
        /// <param name="heating"></param>
        /// <returns></returns>
        public int GetHeaterTemperatureRange(int deviceId, bool reset, out float minimumEvaporatorTemperature, out float maximumEvaporatorTemperature, out float minimumGasTemperature, out float maximumGasTemperature, out float targetTemperature, out int heating)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            // All five outputs start at the sentinel. The first one still equal to it after the
            // call fails the whole request with 1404.
            minimumEvaporatorTemperature = MPEConstants.INITIALIZE_TEMPERATURE;
            maximumEvaporatorTemperature = MPEConstants.INITIALIZE_TEMPERATURE;
            minimumGasTemperature = MPEConstants.INITIALIZE_TEMPERATURE;
            maximumGasTemperature = MPEConstants.INITIALIZE_TEMPERATURE;
            targetTemperature = MPEConstants.INITIALIZE_TEMPERATURE;
            heating = 0;
            try
            {
                CheckExistence(deviceId, false);

                localInstruments[deviceId].GetHeaterTemperatureRange(reset, out minimumEvaporatorTemperature, out maximumEvaporatorTemperature, out minimumGasTemperature, out maximumGasTemperature, out targetTemperature, out heating);

                ValidateReturnedTemperature(minimumEvaporatorTemperature);
                ValidateReturnedTemperature(maximumEvaporatorTemperature);
                ValidateReturnedTemperature(minimumGasTemperature);
                ValidateReturnedTemperature(maximumGasTemperature);
                ValidateReturnedTemperature(targetTemperature);


            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }

        /// <summary>
/// Method removes any existing sourceConfiguration.xml
/// file, and reinitializes the configuration file allowing
/// the use of defaults. The default volumes to wash are
/// used for the Multiwash Station accessory wash stations,
/// and the WashBottleGroups array is empty. Second, save
/// the WashBottleGroups from Venus 4 Layout utility to the
/// sourceConfiguration.xml file. The sourceConfiguration.xml
/// file is stored in the vacuum system firmware, and defaults
/// any wells bounded by the lines of the LMap strategy to
/// be treated as their own container. The source configuration
/// can be turned on and off as required by a process, without
/// the need to reset the LMap. NOTE: As with all
/// methods that interact with the Quasavel Firmware,
/// a .HSLMPE instance must be created and connected to a Quasavel
/// deck by calling it's connection methods before these methods
/// will work, if a connection method is not called prior it will
/// result in an exception, and fail the call.  A connection id
/// will be returned by the connection methods, and is used to associate
/// an MPE instance in the deck environment with the .HSLMPE class
/// instance.  If the SetSourceConfiguration is executed within this
/// method, when complete a writing to the systems eeprom process (~60 seconds)
/// is automatically executed at the end of command execution.  Do not turn instrument power off
/// during this writeProcess. 
/// </summary>
/// <param name="deviceId"></param>
/// <returns></returns>
        public int SetSourceConfiguration(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                // Returns without a WaitForStep check. Per the summary, the instrument may still
                // be writing its EEPROM after this returns.
                localInstruments[deviceId].SetSourceConfiguration();
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Reads the grouped container (source) configuration for dispense to container volumes
        /// from the instrument.  NOTE: As with all methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods will work.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public int GetSourceConfiguration(int deviceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].GetSourceConfiguration();
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// Method removes any existing sourceConfiguration.xml
/// file, and reinitializes the configuration file allowing
/// the use of defaults. The default volumes to wash are
/// used for the Multiwash Station accessory wash stations,
/// and the WashBottleGroups array is empty. Second, use
/// SaveSourceConfigurationToFile command to save the 
/// WashBottleGroups from Venus layout utility to the
/// sourceConfiguration.xml file.  The defaults are:
/// Well 1 is Demi Water, Well 2 is Fluid Vacuum,
/// Well 3 is Demi Water, Well 4 is Isopropanol,
/// Well 5 Demi Water, Well 6 Waste.  This method
/// is valid in Venus 4 (HOI firmware), and NOL.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="reset"></param>
/// <returns></returns>
        public int ClearSourceConfiguration(int deviceId, bool reset)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].ClearSourceConfiguration(reset);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// Starts container/bottle calibration at the maxima, or defined signal space
        /// on the integration platform. This command will consistently vary volume
        /// with three increments of the caller supplied volume. This is to eliminate
        /// dispense clearance issues that may occur with only one level of volume,
        /// when an attempt is made to generalize the container capacity. This is non
        /// standard for other components of the system that don't tolerate volume
        /// increments over the users requested amount. The Container analog value sampling
        /// period is set for canister type containers supplied by Quasavel.
        /// By default MPE Venus 4 Layout general system settings will be used for
        /// integration platform positioning, due to the fact that many positions could
        /// be requested for that from a caller, for the bottle/container calibration.
        /// If the MPE device contains accessories such as the Multiwash Wash station,
        /// grouped dispensed containers should typically be calibrated.
        /// NOTE: As with all methods that interact with the Quasavel Firmware,
        /// a .HSLMPE instance must be created and connected to a Quasavel
        /// deck by calling it's connection methods before these methods
        /// will work, if a connection method is not called prior it will
        /// result in an exception, and fail the call.  A connection id
        /// will be returned by the connection methods, and is used to associate
        /// an MPE instance in the deck environment with the .HSLMPE class
        /// instance.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="sourceId"></param>
        /// <param name="volume"></param>
        /// <returns></returns>
        public int StartContainerCalibration(int deviceId, int sourceId, float volume)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].StartContainerCalibration(sourceId, volume);

            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// Cancels the container/bottle calibration where the container
/// is not completely uncovered or cleaned of buildup that would
/// obscure the reading during calibration. This action will need
/// to be performed manually. This cancel function will then 
/// return container z-axis to waste container depth.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="sourceId"></param>
/// <returns></returns>
        public int CancelContainerCalibration(int deviceId, int sourceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].CancelContainerCalibration(sourceId);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        /// <summary>
/// Gets the equipment information currently in the source container
/// configuration file, for the container specified by the input
/// parameter well-plate style container sourceId.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="sourceId"></param>
/// <param name="capacityVolume"></param>
/// <param name="emptyReading"></param>
/// <param name="fullReading"></param>
/// <param name="calibrationDate"></param>
/// <returns></returns>
        public int GetContainerCalibration(int deviceId, int sourceId, out float capacityVolume, out int emptyReading, out int fullReading, out string calibrationDate)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;

            // Zero and empty values are what callers see when the lookup fails.
            capacityVolume = 0;
            fullReading = 0;
            emptyReading = 0;
            calibrationDate = string.Empty;

            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].GetContainerCalibration(sourceId, out capacityVolume, out emptyReading, out fullReading, out calibrationDate);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// Method measures an empty container. If the instrument is
/// not configured with the container yet, it moves to the z-axis
/// control point defined in the source configuration. If the
/// container is not visible in a vision sense then then z-axis 
/// is lowered, otherwise it is considered empty already. A basic
/// algorithm for determining what location to move the container
/// in z to is looking at the LMap and using the lowest row limit.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="sourceId"></param>
/// <param name="emptyReading"></param>
/// <returns></returns>
        public int MeasureEmptyContainer(int deviceId, int sourceId, out int emptyReading)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            emptyReading = 0;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].MeasureEmptyContainer(sourceId, out emptyReading);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
/// Method moves to a full reading z-axis position in the integration
/// area. This method overrides some settings in the LayoutMap, such
/// as container boundaries.This method gets the full analog
/// reading of the container. "Full" means top of container
/// edge is visible to the vision system, and has passed a preset
/// analog reading threshold.
/// </summary>
/// <param name="deviceId"></param>
/// <param name="sourceId"></param>
/// <param name="fullReading"></param>
/// <returns></returns>
        public int MeasureFullContainer(int deviceId, int sourceId, out int fullReading)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            fullReading = 0;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].MeasureFullContainer(sourceId, out fullReading);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        
        /// <summary>
        /// saveContainerCalibration uses the value determined in the
        /// container calibration sequence, and adds the total of the
        /// analog values between maxima and minima in integrator, along
        /// with the empty analog container value to the value previously
        /// determined by operator in the calibration, it saves to the
        /// containers source configuration what the capacity of the
        /// container is.
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="sourceId"></param>
        /// <returns></returns>
        public int SaveContainerCalibration(int deviceId, int sourceId)
        {
            int mpeError = Constants.MPE_SUCCESS;
            string message = string.Empty;
            try
            {
                CheckExistence(deviceId, false);
                localInstruments[deviceId].SaveContainerCalibration(sourceId);
            }
            catch (MPEValidationException ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = ex.Error;
            }
            catch (ComLinkException cle)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }

                mpeError = GetMPEReturnCode(cle, out message);
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, message));
            }
            catch (Exception ex)
            {
                if (localInstrumentErrors.ContainsKey(deviceId))
                { localInstrumentErrors.Remove(deviceId); }
                localInstrumentErrors.Add(deviceId, string.Format("Device: {0} Error: {1}", deviceId, ex.Message));
                mpeError = Constants.MPE_GENERIC_ERROR;
            }
            return mpeError;
        }
        #endregion
        
        #region Local Publically Exposed Private Impementation Methods Used by MPEFirmware.cs
        ////////////////////////////////////////////////
        //  Local Publically Exposed Implementation   //
        ////////////////////////////////////////////////
        /// <summary>
/// Internally used method to push log status to client application.
/// Used to bubble up firmware assembly logs to HSL Clients.
/// </summary>
/// <param name="statusMessage"></param>
        internal void ManualPushLogToHSL(string statusMessage)
        {
            try
            {
                // The null-conditional skips the call when no COM client has subscribed.
                LogStatus?.Invoke(statusMessage);
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        #endregion

        #region Private Get Valid Value Methods
        /// <summary>
        /// Checks the validity of the instrument identified  in COM interface
        /// call method.
        /// </summary>
        /// <param name="dictionaryKey"></param>
        /// <param name="accountForGeneralError"></param>
        private void CheckExistence(int dictionaryKey, bool accountForGeneralError)
        {
            // Only GetLastError passes true. It accepts UNSET_DEVICE_ID as well as connected ids.
            if (accountForGeneralError)
            {
                if (!localInstruments.ContainsKey(dictionaryKey) && dictionaryKey != Constants.UNSET_DEVICE_ID)
                { throw new Exception("Unknown deviceId, current process does not contain an instrument associated with the provided deviceId."); }
            }
            else
            {
                if (!localInstruments.ContainsKey(dictionaryKey))
                { throw new Exception("Unknown deviceId, current process does not contain an instrument associated with the provided deviceId."); }
            }
        }

        /// <summary>
        /// Checks the return of temperature for a known error number.
        /// </summary>
        /// <param name="temperature"></param>
        private void ValidateReturnedTemperature(float temperature)
        {
            // An exact float match against the same sentinel assigned by the callers.
            if (temperature == MPEConstants.INITIALIZE_TEMPERATURE)
            { throw new MPEValidationException("GetHeaterStatus failed to return status.", Constants.MPE_HEATER_STATUS_FAILED); }
        }

        /// <summary>
        /// Checks the return of pressure for a known error number.
        /// </summary>
        /// <param name="pressure"></param>
        private void ValidateReturnedPressure(float pressure)
        {
            // The same exact-sentinel comparison as the temperature check, here with code 1445.
            if (pressure == (float)9.9999e9)
            { throw new MPEValidationException("Valves and Sensors failed to return pressure readings.", Constants.MPE_PRESSURE_READINGS_FAILED); }
        }

        /// <summary>
        /// Method is used to parse the Quasavel Firmware Error Codes from the ComLinkException exception object to MPE errors
        /// </summary>
        /// <returns></returns>
        private int GetMPEReturnCode(ComLinkException ex, out string message)
        {
            message = string.Empty;
            List<ComLinkError> comErrors = new List<ComLinkError>();

            HoiResult result = ex.HoiResult;
            // Every entry adds to the message, for example "Error 1: …;Error 2: …;". Only the
            // first entry decides the numeric code.
            for (int i = 0; i < result.Count; i++)
            {
                byte interfaceId = result[i].InterfaceId;
                string interfaceName = result[i].InterfaceName;
                HcResult hcResult = result[i].Result;
                message += string.Format("Error {0}: {1};", (i + 1), result[i].ToString());
                ComLinkError comErr = new ComLinkError(hcResult, interfaceName, interfaceId);
                comErrors.Add(comErr);
            }
            int mpeError = ParseComLinkErrors(comErrors);
            return mpeError;
        }


        /// <summary>
        /// Method is used to parse the Quasavel Firmware Error Codes from the ComLinkException exception object to MPE errors
        /// </summary>
        /// <returns></returns>
        private int GetAndDecodeMPEReturnCode(ComLinkException ex, ComLink comLink, HarpAddress harp, string version , out string message)
        {
            message = string.Empty;
            List<ComLinkError> comErrors = new List<ComLinkError>();
            try
            {

                // The controller type is loaded by reflection for the given assembly version, and
                // its non-public ResolveException is run on the exception.
                Type sPEMainControllerSystemType = Assembly
                                                    .Load(string
                                                    .Format("Quasavel.Module.SPEMainController, Version={0}", version))
                                                    .GetType("Quasavel.SPEMainController.SPEMainControllerSystem");


                MethodInfo resolveMethod = sPEMainControllerSystemType.GetMethod("ResolveException", BindingFlags.NonPublic | BindingFlags.Instance);
                object sPEMainControllerSystemInstance = Activator.CreateInstance(sPEMainControllerSystemType, new object[] { comLink, harp });
                resolveMethod.Invoke(sPEMainControllerSystemInstance, new object[] { ex });

            }
            catch
            {
                //do nothing really,...
            }

            HoiResult result = ex.HoiResult;
            for (int i = 0; i < result.Count; i++)
            {
                byte interfaceId = result[i].InterfaceId;
                string interfaceName = result[i].InterfaceName;
                HcResult hcResult = result[i].Result;
                message += string.Format("Error {0}: {1};", (i + 1), result[i].ToString());
                ComLinkError comErr = new ComLinkError(hcResult, interfaceName, interfaceId);
                comErrors.Add(comErr);
            }
            int mpeError = ParseComLinkErrors(comErrors);
            return mpeError;
        }


        /// <summary>
        /// Method parses Communication error codes from the firmware into MPE error codes, to provide more concise
        /// error status regarding the current operation being communciated between client and Quasavel Firmware.
        /// </summary>
        /// <param name="comErrors"></param>
        /// <returns></returns>
        private int ParseComLinkErrors(List<ComLinkError> comErrors)
        {
            //Generic Errors
            int mpeError = Constants.MPE_GENERIC_ERROR;


            if (comErrors.Count > 0)
            {

                // Only the first firmware error is mapped. The branch order matters: 1046, 1068,
                // 1055 and 1056 are passed through unchanged.
                if (comErrors[0].Error == HcResult.ComLinkTimeout)
                { mpeError = Constants.MPE_COMLINK_TIMEOUT; }
                else if (comErrors[0].Error == HcResult.ComLinkTcpConnectionFailedTimedOut)
                { mpeError = Constants.MPE_COMLINK_TCP_CONNECTION_TIMED_OUT; }
                else if (comErrors[0].Error == HcResult.ComLinkRs232ConnectionFailed)
                { mpeError = Constants.MPE_COMLINK_RS232_CONNECTION_FAILED; }
                else if (comErrors[0].Error == HcResult.ComLinkRs232InvalidPort)
                { mpeError = Constants.MPE_COMLINK_RS232_INVALID_PORT; }

                else if ((int)comErrors[0].Error > 1 && (int)comErrors[0].Error < 1069)
                {
                    mpeError = Constants.MPE_COMLINK_ERROR;
                }
                //Specific Errors relative to interface decomposition by Quasavel firmware

                //Dispenser
                else if (comErrors[0].ComInterface == "IDispenser")
                { mpeError = GetIDispenser_MPEReturnCode(comErrors[0].Error); }

                //Evaporator
                else if (comErrors[0].ComInterface == "IEvaporator")
                { mpeError = GetIEvaporator_MPEReturnCode(comErrors[0].Error); }

                //Source Container Calibration
                else if (comErrors[0].ComInterface == "ISourceContainerCalibration")
                { mpeError = GetISourceContainerCalibration_MPEReturnCode(comErrors[0].Error); }

                //Source Container Calibration Extended
                else if (comErrors[0].ComInterface == "ISourceContainerCalibrationEx05")
                { mpeError = GetISourceContainerCalibrationEx_MPEReturnCode(comErrors[0].Error); }

                //Waste System
                else if (comErrors[0].ComInterface == "IWasteSystem")
                { mpeError = GetIWasteSystem_MPEReturnCode(comErrors[0].Error); }

                //Vacuum System
                else if (comErrors[0].ComInterface == "IVacuum")
                { mpeError = GetIVacuum_MPEReturnCode(comErrors[0].Error); }

                //Instrument System
                else if (comErrors[0].ComInterface == "ISPEControl")
                { mpeError = GetISPEControl_MPEReturnCode(comErrors[0].Error); }

                //Axis System
                else if (comErrors[0].ComInterface == "ISPEMotorControl")
                { mpeError = GetISPEMotorControl_MPEReturnCode(comErrors[0].Error); }

                //Lifter Axis System
                else if (comErrors[0].ComInterface == "ILifterAxis")
                { mpeError = GetILifterAxis_MPEReturnCode(comErrors[0].Error); }

                //Upper Lifter Axis System
                else if (comErrors[0].ComInterface == "IUpperLifterAxis")
                { mpeError = GetIUpperLifterAxis_MPEReturnCode(comErrors[0].Error); }

                //Lower Lifter Axis System
                else if (comErrors[0].ComInterface == "ILowerLifterAxis")
                { mpeError = GetILowerLifterAxis_MPEReturnCode(comErrors[0].Error); }

                //Pressure Control Sysem
                else if (comErrors[0].ComInterface == "IPressureControl")
                { mpeError = GetIPressureControl_MPEReturnCode(comErrors[0].Error); }

                //Plate Shuttle Axis System
                else if (comErrors[0].ComInterface == "IPlateShuttleAxis")
                { mpeError = GetIPlateShuttleAxis_MPEReturnCode(comErrors[0].Error); }

            }
          

            return mpeError;

        }

        /// <summary>
        /// Gets the IDispenser error codes that were returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetIDispenser_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR; ;
            // The HcResult is converted to this interface's error enum. Any value
            // without a case below maps to MPE_GENERIC_ERROR.
            IDispenserNamespace.Error error = (IDispenserNamespace.Error)hcResult;

            switch (error)
            {

                case IDispenserNamespace.Error.INSTRUMENT_STATE:
                    mpeError = Constants.MPE_DISPENSER_INSTRUMENT_STATE;
                    break;
                case IDispenserNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_DISPENSER_NOT_INITIALIZED;
                    break;
                case IDispenserNamespace.Error.PLATE_MISSING_WARN:
                    mpeError = Constants.MPE_DISPENSER_PLATE_MISSING_WARN;
                    break;
                case IDispenserNamespace.Error.VOLUME_EXCEEDS_LIQUID_CAPACITY:
                    mpeError = Constants.MPE_DISPENSER_VOLUME_EXCEEDS_LIQUID_CAPACITY;
                    break;
                case IDispenserNamespace.Error.VOLUME_EXCEEDS_WELL_CAPACITY:
                    mpeError = Constants.MPE_DISPENSER_VOLUME_EXCEEDS_WELL_CAPACITY;
                    break;
                case IDispenserNamespace.Error.INCONSISTENT_MEMORY:
                    mpeError = Constants.MPE_DISPENSER_INCONSISTENT_MEMORY;
                    break;
                case IDispenserNamespace.Error.OUTSIDE_INTEGRATION:
                    mpeError = Constants.MPE_DISPENSER_OUTSIDE_INTEGRATION;
                    break;
                case IDispenserNamespace.Error.SOURCE_INEXISTENT:
                    mpeError = Constants.MPE_DISPENSER_SOURCE_INEXISTENT;
                    break;
                case IDispenserNamespace.Error.TARGET_EMPTY_WARN:
                    mpeError = Constants.MPE_DISPENSER_TARGET_EMPTY_WARN;
                    break;
                case IDispenserNamespace.Error.INVALID_FLOW_RATE_DISPENSE:
                    mpeError = Constants.MPE_DISPENSER_INVALID_FLOW_RATE_DISPENSE;
                    break;
                case IDispenserNamespace.Error.WELL_POSITION_NOT_CALCULABLE:
                    mpeError = Constants.MPE_DISPENSER_WELL_POSITION_NOT_CALCULABLE;
                    break;
                case IDispenserNamespace.Error.KIM_DISPENSE_ASSERT:
                    mpeError = Constants.MPE_DISPENSER_KIM_DISPENSE_ASSERT;
                    break;
                case IDispenserNamespace.Error.INVALID_FLOW_RATE_ASPIRATE:
                    mpeError = Constants.MPE_DISPENSER_INVALID_FLOW_RATE_ASPIRATE;
                    break;
                default:
                    break;

            }

            return mpeError;
        }

        /// <summary>
        /// Gets the IEvaporator error codes that were returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetIEvaporator_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            IEvaporatorNamespace.Error error = (IEvaporatorNamespace.Error)hcResult;

            switch (error)
            {

                case IEvaporatorNamespace.Error.BAD_PARAM:
                    mpeError = Constants.MPE_EVAPORATOR_BAD_PARAM;
                    break;
                case IEvaporatorNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_EVAPORATOR_NOT_INITIALIZED;
                    break;
                case IEvaporatorNamespace.Error.EVAPORATOR_STATE:
                    mpeError = Constants.MPE_EVAPORATOR_STATE;
                    break;
                case IEvaporatorNamespace.Error.BAD_QUASAVEL_DEVICE:
                    mpeError = Constants.MPE_EVAPORATOR_BAD_QUASAVEL_DEVICE;
                    break;
                case IEvaporatorNamespace.Error.EVAPORATOR_NOT_FOUND:
                    mpeError = Constants.MPE_EVAPORATOR_NOT_FOUND;
                    break;
                case IEvaporatorNamespace.Error.FILTER_PLATE_NOT_VISIBLE:
                    mpeError = Constants.MPE_EVAPORATOR_FILTER_PLATE_NOT_VISIBLE;
                    break;
                case IEvaporatorNamespace.Error.CLAMPED_PLATE_NOT_VISIBLE:
                    mpeError = Constants.MPE_EVAPORATOR_CLAMPED_PLATE_NOT_VISIBLE;
                    break;
                case IEvaporatorNamespace.Error.PRESSURE_VALUE_TO_LOW:
                    mpeError = Constants.MPE_EVAPORATOR_PRESSURE_VALUE_TO_LOW;
                    break;
                case IEvaporatorNamespace.Error.PRESSURE_VALUE_TO_HIGH:
                    mpeError = Constants.MPE_EVAPORATOR_PRESSURE_VALUE_TO_HIGH;
                    break;
                case IEvaporatorNamespace.Error.TEMPERATURE_VALUE_TO_LOW:
                    mpeError = Constants.MPE_EVAPORATOR_TEMPERATURE_VALUE_TO_LOW;
                    break;
                case IEvaporatorNamespace.Error.TEMPERATURE_VALUE_TO_HIGH:
                    mpeError = Constants.MPE_EVAPORATOR_TEMPERATURE_VALUE_TO_HIGH;
                    break;
                case IEvaporatorNamespace.Error.PLATE_NOT_DETECTED:
                    mpeError = Constants.MPE_EVAPORATOR_PLATE_NOT_DETECTED;
                    break;
                case IEvaporatorNamespace.Error.CLAMPED_PLATE_FOUND:
                    mpeError = Constants.MPE_EVAPORATOR_CLAMPED_PLATE_FOUND;
                    break;
                case IEvaporatorNamespace.Error.ST1_BATHROOM:
                    mpeError = Constants.MPE_EVAPORATOR_ST1_BATHROOM;
                    break;
                case IEvaporatorNamespace.Error.DROPPED_FILTER_PLATE:
                    mpeError = Constants.MPE_EVAPORATOR_DROPPED_FILTER_PLATE;
                    break;
                case IEvaporatorNamespace.Error.CLAMP_CYLINDER_NOT_FOUND:
                    mpeError = Constants.MPE_EVAPORATOR_CLAMP_CYLINDER_NOT_FOUND;
                    break;
                case IEvaporatorNamespace.Error.WELL_DEPTH_TOO_SHALLOW:
                    mpeError = Constants.MPE_EVAPORATOR_WELL_DEPTH_TOO_SHALLOW;
                    break;
                case IEvaporatorNamespace.Error.FILTER_PLATE_TOO_HIGH:
                    mpeError = Constants.MPE_EVAPORATOR_FILTER_PLATE_TOO_HIGH;
                    break;
                case IEvaporatorNamespace.Error.FILTER_PLATE_TOO_LOW:
                    mpeError = Constants.MPE_EVAPORATOR_FILTER_PLATE_TOO_LOW;
                    break;
                case IEvaporatorNamespace.Error.BYBASS_MODE:
                    mpeError = Constants.MPE_EVAPORATOR_BYBASS_MODE;
                    break;
                case IEvaporatorNamespace.Error.FOLLOW_RATE_OUT_INPUT_RANGE:
                    mpeError = Constants.MPE_EVAPORATOR_FOLLOW_RATE_OUT_INPUT_RANGE;
                    break;
                case IEvaporatorNamespace.Error.FOLLOW_RATE_NO_EVAPORATE:
                    mpeError = Constants.MPE_EVAPORATOR_FOLLOW_RATE_NO_EVAPORATE;
                    break;
                case IEvaporatorNamespace.Error.INSTRUMENT_STATE:
                    mpeError = Constants.MPE_EVAPORATOR_INSTRUMENT_STATE;
                    break;

                default:
                    break;

            }

            return mpeError;
        }

        /// <summary>
        /// Gets the ISource Container Calibration error codes that were returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetISourceContainerCalibrationEx_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            // This extended interface adds CONTAINER_NOT_INSTALLED. Its other cases share codes
            // with the base calibration mapping.
            ISourceContainerCalibrationEx05Namespace.Error error = (ISourceContainerCalibrationEx05Namespace.Error)hcResult;

            switch (error)
            {

                case ISourceContainerCalibrationEx05Namespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_SOURCE_CONTAINER_CALIBRATION_NOT_INITIALIZED;
                    break;
                case ISourceContainerCalibrationEx05Namespace.Error.INCORRECT_STATE:
                    mpeError = Constants.MPE_SOURCE_CONTAINER_CALIBRATION_INCORRECT_STATE;
                    break;
                case ISourceContainerCalibrationEx05Namespace.Error.CONTAINER_NOT_INSTALLED:
                    mpeError = Constants.MPE_SOURCE_CONTAINER_CALIBRATION_NOT_INSTALLED;
                    break;
                default:
                    break;
            }

            return mpeError;
        }

        /// <summary>
        /// Gets the ISourceContainerCalibration error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetISourceContainerCalibration_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            ISourceContainerCalibrationNamespace.Error error = (ISourceContainerCalibrationNamespace.Error)hcResult;

            switch (error)
            {

                case ISourceContainerCalibrationNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_SOURCE_CONTAINER_CALIBRATION_NOT_INITIALIZED;
                    break;
                case ISourceContainerCalibrationNamespace.Error.INCORRECT_STATE:
                    mpeError = Constants.MPE_SOURCE_CONTAINER_CALIBRATION_INCORRECT_STATE;
                    break;
                default:
                    break;

            }

            return mpeError;
        }

        /// <summary>
        /// Gets the IWasteSystem error codes that were returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetIWasteSystem_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            IWasteSystemNamespace.Error error = (IWasteSystemNamespace.Error)hcResult;

            switch (error)
            {

                case IWasteSystemNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_WASTE_SYSTEM_NOT_INITIALIZED;
                    break;
                case IWasteSystemNamespace.Error.CONTAINER_NOT_INSTALLED:
                    mpeError = Constants.MPE_WASTE_SYSTEM_CONTAINER_NOT_INSTALLED;
                    break;
                case IWasteSystemNamespace.Error.INSTRUMENT_STATE:
                    mpeError = Constants.MPE_WASTE_SYSTEM_INSTRUMENT_STATE;
                    break;
                case IWasteSystemNamespace.Error.CONTAINER_FULL:
                    mpeError = Constants.MPE_WASTE_SYSTEM_CONTAINER_FULL;
                    break;
                case IWasteSystemNamespace.Error.CONTAINER_SWAP:
                    mpeError = Constants.MPE_WASTE_SYSTEM_CONTAINER_SWAP;
                    break;
                case IWasteSystemNamespace.Error.WASTE_GROUP_DOES_NOT_EXIST:
                    mpeError = Constants.MPE_WASTE_SYSTEM_WASTE_GROUP_DOES_NOT_EXIST;
                    break;
                case IWasteSystemNamespace.Error.BARCODE_NOT_READABLE:
                    mpeError = Constants.MPE_WASTE_SYSTEM_BARCODE_NOT_READABLE;
                    break;

                default:
                    break;
            }

            return mpeError;
        }

        /// <summary>
        /// Gets the IVacuum error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetIVacuum_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            IVacuumNamespace.Error error = (IVacuumNamespace.Error)hcResult;

            switch (error)
            {

                // The firmware enum names these values NOT_INITIALIZE. They map to the
                // MPE_VACUUM_NOT_INITIALIZED codes.
                case IVacuumNamespace.Error.NOT_INITIALIZE:
                    mpeError = Constants.MPE_VACUUM_NOT_INITIALIZED;
                    break;
                case IVacuumNamespace.Error.NOT_INITIALIZE_AND_VOID:
                    mpeError = Constants.MPE_VACUUM_NOT_INITIALIZED_AND_VOID;
                    break;
                case IVacuumNamespace.Error.INSTRUMENT_STATE:
                    mpeError = Constants.MPE_VACUUM_INSTRUMENT_STATE;
                    break;
                case IVacuumNamespace.Error.CONTAINER_NOT_INSTALLED:
                    mpeError = Constants.MPE_VACUUM_CONTAINER_NOT_INSTALLED;
                    break;
                case IVacuumNamespace.Error.RUNTIME_NOT_FOUND:
                    mpeError = Constants.MPE_VACUUM_RUNTIME_NOT_FOUND;
                    break;
                case IVacuumNamespace.Error.INTERNAL_COMMUNICATION:
                    mpeError = Constants.MPE_VACUUM_INTERNAL_COMMUNICATION;
                    break;
                case IVacuumNamespace.Error.ASSERT_ERROR:
                    mpeError = Constants.MPE_VACUUM_ASSERT_ERROR;
                    break;
                default:
                    break;

            }

            return mpeError;
        }

        /// <summary>
        /// Gets the ISPEControl error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetISPEControl_MPEReturnCode(Quasavel.Components.TransportLayer.Protocols.HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            ISPEControlNamespace.Error error = (ISPEControlNamespace.Error)hcResult;

            switch (error)
            {

                case ISPEControlNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_INSTRUMENT_NOT_INITIALIZED;
                    break;
                case ISPEControlNamespace.Error.INCORRECT_STATE:
                    mpeError = Constants.MPE_INSTRUMENT_INCORRECT_STATE;
                    break;
                case ISPEControlNamespace.Error.BAD_QUASAVEL_INTERFACE:
                    mpeError = Constants.MPE_INSTRUMENT_BAD_QUASAVEL_INTERFACE;
                    break;
                case ISPEControlNamespace.Error.TIP_DITCH_REMOVAL_FAILED_DOOR_OPEN:
                    mpeError = Constants.MPE_INSTRUMENT_TIP_DITCH_REMOVAL_FAILED_DOOR_OPEN;
                    break;
                case ISPEControlNamespace.Error.TIP_DITCH_REMOVAL_FAILED_STACKER_DOOR_OPEN:
                    mpeError = Constants.MPE_INSTRUMENT_TIP_DITCH_REMOVAL_FAILED_STACKER_DOOR_OPEN;
                    break;
                case ISPEControlNamespace.Error.BAD_USER_INPUT:
                    mpeError = Constants.MPE_INSTRUMENT_BAD_USER_INPUT;
                    break;
                case ISPEControlNamespace.Error.BAD_INTEGRATION_TEMPERATURE:
                    mpeError = Constants.MPE_INSTRUMENT_BAD_INTEGRATION_TEMPERATURE;
                    break;
                case ISPEControlNamespace.Error.INVALID_HEAD_ARRANGEMENT:
                    mpeError = Constants.MPE_INSTRUMENT_INVALID_HEAD_ARRANGEMENT;
                    break;
                case ISPEControlNamespace.Error.INVALID_X_OFFSET:
                    mpeError = Constants.MPE_INSTRUMENT_INVALID_X_OFFSET;
                    break;
                case ISPEControlNamespace.Error.INVALID_Y_OFFSET:
                    mpeError = Constants.MPE_INSTRUMENT_INVALID_Y_OFFSET;
                    break;
                case ISPEControlNamespace.Error.CONTAINER_NOT_PRESENT:
                    mpeError = Constants.MPE_INSTRUMENT_CONTAINER_NOT_PRESENT;
                    break;
                case ISPEControlNamespace.Error.OCCUPIED_TIP_REMOVED:
                    mpeError = Constants.MPE_INSTRUMENT_OCCUPIED_TIP_REMOVED;
                    break;
                case ISPEControlNamespace.Error.PLATE_NOT_VISIBLE:
                    mpeError = Constants.MPE_INSTRUMENT_PLATE_NOT_VISIBLE;
                    break;
                case ISPEControlNamespace.Error.Z_AXIS_MOVED_INCORRECTLY:
                    mpeError = Constants.MPE_INSTRUMENT_Z_AXIS_MOVED_INCORRECTLY;
                    break;
                case ISPEControlNamespace.Error.Z_AXIS_MOVED_UNEXPECTEDLY:
                    mpeError = Constants.MPE_INSTRUMENT_Z_AXIS_MOVED_UNEXPECTEDLY;
                    break;
                case ISPEControlNamespace.Error.LUMINANCE_SOURCE_LAMP_TOO_LOW:
                    mpeError = Constants.MPE_INSTRUMENT_LUMINANCE_SOURCE_LAMP_TOO_LOW;
                    break;
                case ISPEControlNamespace.Error.LUMINANCE_SOURCE_LAMP_TOO_HIGH:
                    mpeError = Constants.MPE_INSTRUMENT_LUMINANCE_SOURCE_LAMP_TOO_HIGH;
                    break;
                case ISPEControlNamespace.Error.INSTRUMENT_BUSY:
                    mpeError = Constants.MPE_INSTRUMENT_BUSY;
                    break;
                case ISPEControlNamespace.Error.NOT_ENOUGH_SPACE_FOR_Y_AXIS_RETURN:
                    mpeError = Constants.MPE_INSTRUMENT_NOT_ENOUGH_SPACE_FOR_Y_AXIS_RETURN;
                    break;

                default:
                    break;

            }

            return mpeError;
        }

        /// <summary>
        /// Gets the ISPEMotorControl error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetISPEMotorControl_MPEReturnCode(Quasavel.Components.TransportLayer.Protocols.HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            ISPEMotorControlNamespace.Error error = (ISPEMotorControlNamespace.Error)hcResult;

            switch (error)
            {

                case ISPEMotorControlNamespace.Error.NOT_INITIALIZED_OR_TORQUED_OFF:
                    mpeError = Constants.MPE_AXIS_NOT_INITIALIZED_OR_TORQUED_OFF;
                    break;
                case ISPEMotorControlNamespace.Error.INITIALIZATION_FAILED:
                    mpeError = Constants.MPE_AXIS_INITIALIZATION_FAILED;
                    break;
                case ISPEMotorControlNamespace.Error.INCORRECT_AXIS_STATE:
                    mpeError = Constants.MPE_AXIS_INCORRECT_AXIS_STATE;
                    break;
                case ISPEMotorControlNamespace.Error.POS_TOO_SMALL:
                    mpeError = Constants.MPE_AXIS_POS_TOO_SMALL;
                    break;
                case ISPEMotorControlNamespace.Error.POS_TOO_BIG:
                    mpeError = Constants.MPE_AXIS_POS_TOO_BIG;
                    break;
                case ISPEMotorControlNamespace.Error.MOTION_INTO_LOWER_STOP:
                    mpeError = Constants.MPE_AXIS_MOTION_INTO_LOWER_STOP;
                    break;
                case ISPEMotorControlNamespace.Error.MOTOR_OVERCURRENT:
                    mpeError = Constants.MPE_AXIS_MOTOR_OVERCURRENT;
                    break;
                case ISPEMotorControlNamespace.Error.NOT_CALIBRATED_IN_SPEED:
                    mpeError = Constants.MPE_AXIS_NOT_CALIBRATED_IN_SPEED;
                    break;
                case ISPEMotorControlNamespace.Error.LOCKED_BUT_MUST_BE_ULNLOCKED:
                    mpeError = Constants.MPE_AXIS_LOCKED_BUT_MUST_BE_ULNLOCKED;
                    break;
                case ISPEMotorControlNamespace.Error.RESERVED_TO_NOT_IMPLEMENTED:
                    mpeError = Constants.MPE_AXIS_RESERVED_TO_NOT_IMPLEMENTED;
                    break;
                case ISPEMotorControlNamespace.Error.RESERVED_TO_NOT_USED:
                    mpeError = Constants.MPE_AXIS_RESERVED_TO_NOT_USED;
                    break;
                case ISPEMotorControlNamespace.Error.INVALID_POLL_STATUS:
                    mpeError = Constants.MPE_AXIS_INVALID_POLL_STATUS;
                    break;
                case ISPEMotorControlNamespace.Error.INVALID_EVAD_MODE:
                    mpeError = Constants.MPE_AXIS_INVALID_EVAD_MODE;
                    break;
                case ISPEMotorControlNamespace.Error.INVALID_NEW_STATUS:
                    mpeError = Constants.MPE_AXIS_INVALID_NEW_STATUS;
                    break;

                default:
                    break;

            }

            return mpeError;
        }

        /// <summary>
        /// Gets the ILifterAxis error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetILifterAxis_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            ILifterAxisNamespace.Error error = (ILifterAxisNamespace.Error)hcResult;

            switch (error)
            {

                case ILifterAxisNamespace.Error.RESERVED_TO_NOT_IMPLEMENTED:
                    mpeError = Constants.MPE_LIFTER_RESERVED_TO_NOT_IMPLEMENTED;
                    break;
                case ILifterAxisNamespace.Error.RESERVED_TO_NOT_USED:
                    mpeError = Constants.MPE_LIFTER_RESERVED_TO_NOT_USED;
                    break;

                default:
                    break;
            }

            return mpeError;

        }

        /// <summary>
        /// Gets the IUpperLifterAxis error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetIUpperLifterAxis_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            IUpperLifterAxisNamespace.Error error = (IUpperLifterAxisNamespace.Error)hcResult;

            switch (error)
            {

                case IUpperLifterAxisNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_UPPER_LIFTER_NOT_INITIALIZED;
                    break;
                case IUpperLifterAxisNamespace.Error.INCORRECT_STATE:
                    mpeError = Constants.MPE_UPPER_LIFTER_INCORRECT_STATE;
                    break;
                case IUpperLifterAxisNamespace.Error.POSITION_OUT_OF_RANGE:
                    mpeError = Constants.MPE_UPPER_LIFTER_POSITION_OUT_OF_RANGE;
                    break;
                case IUpperLifterAxisNamespace.Error.BAD_QUASAVEL_MOTOR_CONTROLLER:
                    mpeError = Constants.MPE_UPPER_LIFTER_BAD_QUASAVEL_MOTOR_CONTROLLER;
                    break;
                case IUpperLifterAxisNamespace.Error.MOVEMENT_FAILED:
                    mpeError = Constants.MPE_UPPER_LIFTER_MOVEMENT_FAILED;
                    break;
                case IUpperLifterAxisNamespace.Error.ALREADY_EXCLUSIVE:
                    mpeError = Constants.MPE_UPPER_LIFTER_ALREADY_EXCLUSIVE;
                    break;
                case IUpperLifterAxisNamespace.Error.BAD_EXCLUSIVE_KEY:
                    mpeError = Constants.MPE_UPPER_LIFTER_BAD_EXCLUSIVE_KEY;
                    break;
                case IUpperLifterAxisNamespace.Error.ALREADY_INITIALIZED:
                    mpeError = Constants.MPE_UPPER_LIFTER_ALREADY_INITIALIZED;
                    break;
                case IUpperLifterAxisNamespace.Error.ASSERT_EXCLUSIVE:
                    mpeError = Constants.MPE_UPPER_LIFTER_ASSERT_EXCLUSIVE;
                    break;
                default:
                    break;
            }

            return mpeError;

        }

        /// <summary>
        /// Gets the ILowerLifterAxis error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetILowerLifterAxis_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            ILowerLifterAxisNamespace.Error error = (ILowerLifterAxisNamespace.Error)hcResult;

            switch (error)
            {

                case ILowerLifterAxisNamespace.Error.NOT_IMPLEMENTED:
                    mpeError = Constants.MPE_LOWER_LIFTER_NOT_IMPLEMENTED;
                    break;
                default:
                    break;
            }

            return mpeError;

        }

        /// <summary>
        /// Gets the IPressureControl error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetIPressureControl_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            IPressureControlNamespace.Error error = (IPressureControlNamespace.Error)hcResult;

            switch (error)
            {

                case IPressureControlNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_PRESSURE_NOT_INITIALIZED;
                    break;
                case IPressureControlNamespace.Error.INCORRECT_STATE:
                    mpeError = Constants.MPE_PRESSURE_INCORRECT_STATE;
                    break;
                case IPressureControlNamespace.Error.INSTRUMENT_BUSY:
                    mpeError = Constants.MPE_PRESSURE_INSTRUMENT_BUSY;
                    break;
                case IPressureControlNamespace.Error.PRESSURE_TOO_HIGH:
                    mpeError = Constants.MPE_PRESSURE_TOO_HIGH;
                    break;
                case IPressureControlNamespace.Error.PRESSURE_TOO_LOW:
                    mpeError = Constants.MPE_PRESSURE_TOO_LOW;
                    break;
                case IPressureControlNamespace.Error.NO_TEST_RESULTS:
                    mpeError = Constants.MPE_PRESSURE_NO_TEST_RESULTS;
                    break;
                default:
                    break;


            }

            return mpeError;

        }

        /// <summary>
        /// Gets the IPlateShuttleAxis error codes that are returned from the firmware.
        /// </summary>
        /// <param name="hcResult"></param>
        /// <returns></returns>
        private int GetIPlateShuttleAxis_MPEReturnCode(HcResult hcResult)
        {
            int mpeError = Constants.MPE_GENERIC_ERROR;
            IPlateShuttleAxisNamespace.Error error = (IPlateShuttleAxisNamespace.Error)hcResult;

            switch (error)
            {

                case IPlateShuttleAxisNamespace.Error.NOT_INITIALIZED:
                    mpeError = Constants.MPE_PLATESHUTTLE_NOT_INITIALIZED;
                    break;
                case IPlateShuttleAxisNamespace.Error.INCORRECT_STATE:
                    mpeError = Constants.MPE_PLATESHUTTLE_INCORRECT_STATE;
                    break;
                case IPlateShuttleAxisNamespace.Error.INSTRUMENT_BUSY:
                    mpeError = Constants.MPE_PLATESHUTTLE_INSTRUMENT_BUSY;
                    break;
                case IPlateShuttleAxisNamespace.Error.BAD_QUASAVEL_MOTOR_CONTROLLER:
                    mpeError = Constants.MPE_PLATESHUTTLE_BAD_QUASAVEL_MOTOR_CONTROLLER;
                    break;
                default:
                    break;

            }

            return mpeError;

        }
        #endregion
    }
}
