using System.Runtime.InteropServices;

namespace DaldaLin
{
    /// <summary>
    /// The COM interface of HSLMPE: its public methods, each returning a code of Constants. Abort
    /// is left out, as its summary says it is not exposed to the integration products.
    /// </summary>
    [ComVisible(true)]
    [Guid("BEB6774A-00F7-4CDC-89D7-40B7E7E6E242")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IHSLMPE
    {
        int ClampFilterPlate(int deviceId);
        int CollectionPlatePlaced(int deviceId, float collectionPlateHeight, float offsetFromNozzles);
        int CollectionPlateRemoved(int deviceId);
        int ConnectUsingIP(string instrumentName, int portNumber, bool simulationMode, out int deviceId, DaldaLin.MPEOptions mpeOptions);
        int ConnectUsingCOM(int comPort, int baudRate, bool simulationMode, out int deviceId, DaldaLin.MPEOptions mpeOptions);
        int Disconnect(int deviceId);
        int Initialize(int deviceId);
        int InitializeWithParameters(int deviceId, bool smart, int wasteContainerID, int vacuumRunTime, bool disableVacuumCheck);
        int IsConnected(int deviceId, out int isConnected);
        int IsInitialized(int deviceId, out int isInitialized);
        int FilterPlatePlaced(int deviceId, float filterHeight, float nozzleHeight);
        int FilterPlateRemoved(int deviceId);
        int ProcessFilterToCollectionPlate(int deviceId, string controlPoints, bool returnPlateToIntegrationArea);
        int ProcessFilterToWasteContainer(int deviceId, string controlPoints, bool returnPlateToIntegrationArea, int wasteContainerID, bool disableVacuumCheck);
        int RetrieveFilterPlate(int deviceId);
        int StartVacuum(int deviceId, int wasteContainerID, float seconds, bool disableVacuumCheck);
        int StartMPEVacuum(int deviceId, int wasteContainerID, bool disableVacuumCheck);
        int StopVacuum(int deviceId);
        int GetVacuumStatus(int deviceId, out int vacuumActive);
        int GetPressureSensorReadings(int deviceId, out float inputPressureSensor, out float manifoldPressureSensor, out float highPressureSensor, out float lowPressureSensor);
        int GetLastError(int deviceId, int clearError, out string errorMessage);
        int Dispense(int deviceId, int sourceId, float wellVolume, float flowRate, float needleOffset);
        int DispenseNonStandard(int deviceId, int sourceId, float wellVolume, float flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets);
        int CustomDispense(int deviceId, int sourceId, float wellVolume, float flowRateAspirate, float flowRateDispense, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, int delayAfterAspirate, int delayBetweenDispenses);
        int Prime(int deviceId, int sourceId, float wellVolume, float flowRate, int wasteContainerID);
        int Flush(int deviceId, float wellVolume, float flowRate, int wasteContainerID);
        int Evaporate(int deviceId, float plateHeight, float needleOffset, float wellDepth, int evaporateTime);
        int EvaporateWithRate(int deviceId, float plateHeight, float needleOffset, float evaporatorTravelDistance, int evaporateTime, float followRate);
        int EvaporatePrepare(int deviceId, float temperature, float pressure, int timeout);
        int EvaporateEnd(int deviceId, int timeout);
        int GetTemperatureRange(int deviceId, out float minimumTemperature, out float maximumTemperature);
        int GetCurrentHeaterStatus(int deviceId, bool reset, out float currentEvaporatorTemperature, out float currentGasTemperature, out int heating);
        int GetHeaterTemperatureRange(int deviceId, bool reset, out float minimumEvaporatorTemperature, out float maximumEvaporatorTemperature, out float minimumGasTemperature, out float maximumGasTemperature, out float targetTemperature, out int heating);
        int SetSourceConfiguration(int deviceId);
        int GetSourceConfiguration(int deviceId);
        int ClearSourceConfiguration(int deviceId, bool reset);
        int StartContainerCalibration(int deviceId, int sourceId, float volume);
        int CancelContainerCalibration(int deviceId, int sourceId);
        int GetContainerCalibration(int deviceId, int sourceId, out float capacityVolume, out int emptyReading, out int fullReading, out string calibrationDate);
        int MeasureEmptyContainer(int deviceId, int sourceId, out int emptyReading);
        int MeasureFullContainer(int deviceId, int sourceId, out int fullReading);
        int SaveContainerCalibration(int deviceId, int sourceId);
    }
}
