using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEMainController.ISPEControlNamespace
{
    /// <summary>
    /// Utils class
    /// </summary>
    public sealed class Utils
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        private Utils()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the InterfaceName property
        /// </summary>
        public static string InterfaceName
        {
            get
            { 
                return "ISPEControl";
            }
        }
        #endregion


        #region Methods
        #region SPEControlStatesId Methods

        /// <summary>
        /// internal conversion of a SPEControlStatesId from the enum value to an EnumerationVariable
        /// </summary>
        /// <param name="value">value to be converted</param>
        /// <returns>Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper</returns>
        internal static EnumerationWrapper ConvertSPEControlStatesIdToEnumValue(SPEControlStatesId value)
        {
            // The enum's underlying int goes out as an anonymous enumeration, so the numeric
            // values of SPEControlStatesId must stay in step with what the device expects.
            return EnumerationWrapper.CreateAnonymous((int)value);
        }

        /// <summary>
        /// internal conversion of a SPEControlStatesId from an EnumerationVariable to the enum value
        /// </summary>
        /// <param name="obj">EnumerationVariable to be converted</param>
        /// <returns>SPEControlStatesId</returns>
        internal static SPEControlStatesId ConvertSPEControlStatesIdToEnumValue(object obj)
        {
            // Unlike the array form, this cast passes any integer straight into the enum, so an
            // out-of-range value from the link arrives as an undefined SPEControlStatesId rather
            // than a default.
            EnumerationWrapper ev = (EnumerationWrapper) obj;
            return (SPEControlStatesId) ev.CurrentValue.Value;
        }

        /// <summary>
        /// internal conversion of a SPEControlStatesId Array from the enum value to an EnumerationVariableArray
        /// </summary>
        /// <param name="value">value to be converted</param>
        /// <returns>Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[]</returns>
        internal static EnumerationWrapper[] ConvertSPEControlStatesIdArrayToEnumValueArray(SPEControlStatesId[] value)
        {
            EnumerationWrapper[] list = null;
            // The output keeps the input length and order, one wrapper per element; a zero-length
            // input gives a zero-length result and is not turned into the single null-valued
            // marker used on the receiving side.
            list = new EnumerationWrapper[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                list[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
            }
            return list;
        }

        /// <summary>
        /// internal conversion of a SPEControlStatesId from an EnumerationVariableArray to the enum value
        /// </summary>
        /// <param name="obj">EnumerationVariableArray to be converted</param>
        /// <returns>SPEControlStatesId[]</returns>
        internal static SPEControlStatesId[] ConvertEnumValueArrayToSPEControlStatesIdArray(object obj)
        {
            SPEControlStatesId[] list = null;
            EnumerationWrapper[] v = (EnumerationWrapper[])obj;
            // A single element whose CurrentValue is null is how the link marks an empty array, so
            // it becomes a zero-length result instead of one entry; a real one-element array
            // always carries a value here.
            if (v.Length == 1 && (object)v[0].CurrentValue == null)
            {
                //An empty array were sent
                list = new SPEControlStatesId[] { };
                return list;
            }

            list = new SPEControlStatesId[v.Length];
            // Each wire integer from 0 to 26 maps to one state by its position in this chain. A
            // value outside that range matches no branch and leaves the slot at
            // default(SPEControlStatesId), with no exception raised.
            for (int i = 0; i < v.Length; i++)
            {
                // The checks are independent ifs, not else-ifs, so every value is tested against
                // all 27 cases; at most one can match, which is why the order of the branches does
                // not change the result.
                if (v[i].CurrentValue.Value == 0)
                {
                    list[i] = SPEControlStatesId.UninitializedStateId;
                }
                if (v[i].CurrentValue.Value == 1)
                {
                    list[i] = SPEControlStatesId.InitializingStateId;
                }
                if (v[i].CurrentValue.Value == 2)
                {
                    list[i] = SPEControlStatesId.ReadyStateId;
                }
                if (v[i].CurrentValue.Value == 3)
                {
                    list[i] = SPEControlStatesId.FilterPlatePlacedStateId;
                }
                if (v[i].CurrentValue.Value == 4)
                {
                    list[i] = SPEControlStatesId.ClampingFilterPlate1StateId;
                }
                if (v[i].CurrentValue.Value == 5)
                {
                    list[i] = SPEControlStatesId.FilterPlateClampedStateId;
                }
                if (v[i].CurrentValue.Value == 6)
                {
                    list[i] = SPEControlStatesId.ProcessFilterPlateToWasteStateId;
                }
                if (v[i].CurrentValue.Value == 7)
                {
                    list[i] = SPEControlStatesId.RetrievingFilterPlate1StateId;
                }
                if (v[i].CurrentValue.Value == 8)
                {
                    list[i] = SPEControlStatesId.CollectionPlatePlacedStateId;
                }
                if (v[i].CurrentValue.Value == 9)
                {
                    list[i] = SPEControlStatesId.RetrievingFilterPlate2StateId;
                }
                if (v[i].CurrentValue.Value == 10)
                {
                    list[i] = SPEControlStatesId.IntegrationAreaPlateStackStateId;
                }
                if (v[i].CurrentValue.Value == 11)
                {
                    list[i] = SPEControlStatesId.ProcessFilterPlateToCollectionStateId;
                }
                if (v[i].CurrentValue.Value == 12)
                {
                    list[i] = SPEControlStatesId.ClampingFilterPlate2StateId;
                }
                if (v[i].CurrentValue.Value == 13)
                {
                    list[i] = SPEControlStatesId.EvaporatorInIntegrationAreaStateId;
                }
                if (v[i].CurrentValue.Value == 14)
                {
                    list[i] = SPEControlStatesId.EvaporatorEnteringProcessAreaStateId;
                }
                if (v[i].CurrentValue.Value == 15)
                {
                    list[i] = SPEControlStatesId.EvaporatorInProcessAreaStateId;
                }
                if (v[i].CurrentValue.Value == 16)
                {
                    list[i] = SPEControlStatesId.PrimingReadyStateId;
                }
                if (v[i].CurrentValue.Value == 17)
                {
                    list[i] = SPEControlStatesId.PrimingFilterPlatePlacedStateId;
                }
                if (v[i].CurrentValue.Value == 18)
                {
                    list[i] = SPEControlStatesId.PrimingFilterPlateClampedStateId;
                }
                if (v[i].CurrentValue.Value == 19)
                {
                    list[i] = SPEControlStatesId.PrimingCollectionPlatePlacedStateId;
                }
                if (v[i].CurrentValue.Value == 20)
                {
                    list[i] = SPEControlStatesId.PrimingIntegrationAreaPlateStackStateId;
                }
                if (v[i].CurrentValue.Value == 21)
                {
                    list[i] = SPEControlStatesId.DispensingFilterPlateInDispensingAreaStateId;
                }
                if (v[i].CurrentValue.Value == 22)
                {
                    list[i] = SPEControlStatesId.DispensingCollectionPlateInDispensingAreaStateId;
                }
                if (v[i].CurrentValue.Value == 23)
                {
                    list[i] = SPEControlStatesId.CollectionPlateInProcessAreaStateId;
                }
                if (v[i].CurrentValue.Value == 24)
                {
                    list[i] = SPEControlStatesId.DispensingIntegrationAreaPlateStackInDispensingAreaStateId;
                }
                if (v[i].CurrentValue.Value == 25)
                {
                    list[i] = SPEControlStatesId.DispensingFilterPlatePlacedStateId;
                }
                if (v[i].CurrentValue.Value == 26)
                {
                    list[i] = SPEControlStatesId.DispensingCollectionPlatePlacedStateId;
                }
            }
            return list;
        }
        #endregion
        #region SPEControlPointType Methods

        /// <summary>
        /// internal conversion of a SPEControlPointType from the enum value to an EnumerationVariable
        /// </summary>
        /// <param name="value">value to be converted</param>
        /// <returns>Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper</returns>
        internal static EnumerationWrapper ConvertSPEControlPointTypeToEnumValue(SPEControlPointType value)
        {
            return EnumerationWrapper.CreateAnonymous((int)value);
        }

        /// <summary>
        /// internal conversion of a SPEControlPointType from an EnumerationVariable to the enum value
        /// </summary>
        /// <param name="obj">EnumerationVariable to be converted</param>
        /// <returns>SPEControlPointType</returns>
        internal static SPEControlPointType ConvertSPEControlPointTypeToEnumValue(object obj)
        {
            EnumerationWrapper ev = (EnumerationWrapper) obj;
            // The integer is cast directly, so a value outside the defined members passes through
            // unchecked.
            return (SPEControlPointType) ev.CurrentValue.Value;
        }

        /// <summary>
        /// internal conversion of a SPEControlPointType Array from the enum value to an EnumerationVariableArray
        /// </summary>
        /// <param name="value">value to be converted</param>
        /// <returns>Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[]</returns>
        internal static EnumerationWrapper[] ConvertSPEControlPointTypeArrayToEnumValueArray(SPEControlPointType[] value)
        {
            EnumerationWrapper[] list = null;
            list = new EnumerationWrapper[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                list[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
            }
            return list;
        }

        /// <summary>
        /// internal conversion of a SPEControlPointType from an EnumerationVariableArray to the enum value
        /// </summary>
        /// <param name="obj">EnumerationVariableArray to be converted</param>
        /// <returns>SPEControlPointType[]</returns>
        internal static SPEControlPointType[] ConvertEnumValueArrayToSPEControlPointTypeArray(object obj)
        {
            SPEControlPointType[] list = null;
            EnumerationWrapper[] v = (EnumerationWrapper[])obj;
            // Same empty-array marker as for states: one element with a null CurrentValue means
            // nothing was sent.
            if (v.Length == 1 && (object)v[0].CurrentValue == null)
            {
                //An empty array were sent
                list = new SPEControlPointType[] { };
                return list;
            }

            list = new SPEControlPointType[v.Length];
            for (int i = 0; i < v.Length; i++)
            {
                // Only 0, 1 and 2 are mapped (Flow, Pressure, None); any other value leaves the
                // slot at default(SPEControlPointType).
                if (v[i].CurrentValue.Value == 0)
                {
                    list[i] = SPEControlPointType.Flow;
                }
                if (v[i].CurrentValue.Value == 1)
                {
                    list[i] = SPEControlPointType.Pressure;
                }
                if (v[i].CurrentValue.Value == 2)
                {
                    list[i] = SPEControlPointType.None;
                }
            }
            return list;
        }
        #endregion
        #region SPEControlPointStruct Methods

        /// <summary>
        /// internal conversion of a Protocol Structure into an SPEControlPoint
        /// </summary>
        /// <param name="structure">protocol structure to be converted</param>
        /// <returns>SPEControlPoint</returns>
        internal static SPEControlPoint ConvertProtocolStructToSPEControlPointStruct(StructureWrapper structure)
        {
            SPEControlPoint converted = new SPEControlPoint();
            object[] members = structure.GetMembers();
            // Exactly three members are expected in the order Duration, Type, Value; any other
            // count fails with ComLinkInvalidNumberOfStructureParametersFromNetworkLayer before a cast is tried.
            if (members.Length != 3)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
            }
            try
            {
                // The members are unboxed with exact types, so a double or int where a float is
                // expected throws InvalidCastException, which is reported as
                // ComLinkInvalidTypeInStructureFromNetworkLayer.
                converted.Duration = (float)members[0];
                converted.Type = (SPEControlPointType)((EnumerationWrapper)members[1]).CurrentValue.Value;
                converted.Value = (float)members[2];
            }
            catch (System.InvalidCastException)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
            }
            return converted;
        }

        /// <summary>
        /// internal conversion of a SPEControlPoint into a Protocol Structure
        /// </summary>
        /// <param name="structure">SPEControlPoint to be converted</param>
        /// <returns>protocol structure </returns>
        internal static StructureWrapper ConvertSPEControlPointStructToProtocolStruct(SPEControlPoint structure)
        {
            // The structure is named after the .NET type, so renaming SPEControlPoint changes the
            // name sent on the link; members are added in the same order the reader expects them.
            StructureWrapper converted = new StructureWrapper(structure.GetType().Name);
            converted.AddMember(structure.Duration);
            EnumerationWrapper eType = EnumerationWrapper.CreateAnonymous((int)structure.Type);
            converted.AddMember(eType);
            converted.AddMember(structure.Value);
            return converted;
        }

        /// <summary>
        /// internal conversion of a Protocol StructureArray into an SPEControlPoint Array
        /// </summary>
        /// <param name="structureArray">StructureVariableArray to be converted</param>
        /// <returns>SPEControlPoint[]</returns>
        internal static SPEControlPoint[] ConvertProtocolStructArrayToSPEControlPointStructArray(StructureWrapper[] structureArray)
        {
            SPEControlPoint[] list = new SPEControlPoint[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                // One bad element aborts the whole conversion with the ComLinkException from the
                // single-structure converter, and no partial array is returned.
                list[i] = ConvertProtocolStructToSPEControlPointStruct(structureArray[i]);
            }
            return list;
        }

        /// <summary>
        /// internal conversion of an SPEControlPoint Array into a Protocol StructureArray
        /// </summary>
        /// <param name="structureArray">SPEControlPoint[] to be converted</param>
        /// <returns>StructureVariable[] </returns>
        internal static StructureWrapper[] ConvertSPEControlPointStructArrayToProtocolStructArray(SPEControlPoint[] structureArray)
        {
            StructureWrapper[] list = new StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertSPEControlPointStructToProtocolStruct(structureArray[i]);
            }
            return list;
        }

        #endregion
        #region SPEControlPointRangesStruct Methods

        /// <summary>
        /// internal conversion of a Protocol Structure into an SPEControlPointRanges
        /// </summary>
        /// <param name="structure">protocol structure to be converted</param>
        /// <returns>SPEControlPointRanges</returns>
        internal static SPEControlPointRanges ConvertProtocolStructToSPEControlPointRangesStruct(StructureWrapper structure)
        {
            SPEControlPointRanges converted = new SPEControlPointRanges();
            object[] members = structure.GetMembers();
            // Four float members are expected, in the order min flow, max flow, min pressure, max
            // pressure; a swap on either side would silently exchange limits because all share one
            // type.
            if (members.Length != 4)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
            }
            try
            {
                // The values are copied as received, and min is not checked against max here.
                converted.MinFlowPerWell = (float)members[0];
                converted.MaxFlowPerWell = (float)members[1];
                converted.MinPressurePerWell = (float)members[2];
                converted.MaxPressurePerWell = (float)members[3];
            }
            catch (System.InvalidCastException)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
            }
            return converted;
        }

        /// <summary>
        /// internal conversion of a SPEControlPointRanges into a Protocol Structure
        /// </summary>
        /// <param name="structure">SPEControlPointRanges to be converted</param>
        /// <returns>protocol structure </returns>
        internal static StructureWrapper ConvertSPEControlPointRangesStructToProtocolStruct(SPEControlPointRanges structure)
        {
            // The member order here must match the read order in the converter above.
            StructureWrapper converted = new StructureWrapper(structure.GetType().Name);
            converted.AddMember(structure.MinFlowPerWell);
            converted.AddMember(structure.MaxFlowPerWell);
            converted.AddMember(structure.MinPressurePerWell);
            converted.AddMember(structure.MaxPressurePerWell);
            return converted;
        }

        /// <summary>
        /// internal conversion of a Protocol StructureArray into an SPEControlPointRanges Array
        /// </summary>
        /// <param name="structureArray">StructureVariableArray to be converted</param>
        /// <returns>SPEControlPointRanges[]</returns>
        internal static SPEControlPointRanges[] ConvertProtocolStructArrayToSPEControlPointRangesStructArray(StructureWrapper[] structureArray)
        {
            SPEControlPointRanges[] list = new SPEControlPointRanges[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertProtocolStructToSPEControlPointRangesStruct(structureArray[i]);
            }
            return list;
        }

        /// <summary>
        /// internal conversion of an SPEControlPointRanges Array into a Protocol StructureArray
        /// </summary>
        /// <param name="structureArray">SPEControlPointRanges[] to be converted</param>
        /// <returns>StructureVariable[] </returns>
        internal static StructureWrapper[] ConvertSPEControlPointRangesStructArrayToProtocolStructArray(SPEControlPointRanges[] structureArray)
        {
            StructureWrapper[] list = new StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertSPEControlPointRangesStructToProtocolStruct(structureArray[i]);
            }
            return list;
        }

        #endregion
        #region SPEControlStateChangedEventDataStruct Methods

        /// <summary>
        /// internal conversion of a Protocol Structure into an SPEControlStateChangedEventData
        /// </summary>
        /// <param name="structure">protocol structure to be converted</param>
        /// <returns>SPEControlStateChangedEventData</returns>
        internal static SPEControlStateChangedEventData ConvertProtocolStructToSPEControlStateChangedEventDataStruct(StructureWrapper structure)
        {
            SPEControlStateChangedEventData converted = new SPEControlStateChangedEventData();
            object[] members = structure.GetMembers();
            // Two enumeration members are expected: the previous state first, then the current
            // one.
            if (members.Length != 2)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
            }
            try
            {
                // A null CurrentValue or a null member would throw NullReferenceException, which
                // this catch does not turn into a ComLinkException.
                converted.PreviousState = (SPEControlStatesId)((EnumerationWrapper)members[0]).CurrentValue.Value;
                converted.CurrentState = (SPEControlStatesId)((EnumerationWrapper)members[1]).CurrentValue.Value;
            }
            catch (System.InvalidCastException)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
            }
            return converted;
        }

        /// <summary>
        /// internal conversion of a SPEControlStateChangedEventData into a Protocol Structure
        /// </summary>
        /// <param name="structure">SPEControlStateChangedEventData to be converted</param>
        /// <returns>protocol structure </returns>
        internal static StructureWrapper ConvertSPEControlStateChangedEventDataStructToProtocolStruct(SPEControlStateChangedEventData structure)
        {
            // Previous state goes first and current second, matching the read order in the
            // converter above.
            StructureWrapper converted = new StructureWrapper(structure.GetType().Name);
            EnumerationWrapper ePreviousState = EnumerationWrapper.CreateAnonymous((int)structure.PreviousState);
            converted.AddMember(ePreviousState);
            EnumerationWrapper eCurrentState = EnumerationWrapper.CreateAnonymous((int)structure.CurrentState);
            converted.AddMember(eCurrentState);
            return converted;
        }

        /// <summary>
        /// internal conversion of a Protocol StructureArray into an SPEControlStateChangedEventData Array
        /// </summary>
        /// <param name="structureArray">StructureVariableArray to be converted</param>
        /// <returns>SPEControlStateChangedEventData[]</returns>
        internal static SPEControlStateChangedEventData[] ConvertProtocolStructArrayToSPEControlStateChangedEventDataStructArray(StructureWrapper[] structureArray)
        {
            SPEControlStateChangedEventData[] list = new SPEControlStateChangedEventData[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertProtocolStructToSPEControlStateChangedEventDataStruct(structureArray[i]);
            }
            return list;
        }

        /// <summary>
        /// internal conversion of an SPEControlStateChangedEventData Array into a Protocol StructureArray
        /// </summary>
        /// <param name="structureArray">SPEControlStateChangedEventData[] to be converted</param>
        /// <returns>StructureVariable[] </returns>
        internal static StructureWrapper[] ConvertSPEControlStateChangedEventDataStructArrayToProtocolStructArray(SPEControlStateChangedEventData[] structureArray)
        {
            StructureWrapper[] list = new StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertSPEControlStateChangedEventDataStructToProtocolStruct(structureArray[i]);
            }
            return list;
        }

        #endregion
        #region ManifoldInfoStruct Methods

        /// <summary>
        /// internal conversion of a Protocol Structure into an ManifoldInfo
        /// </summary>
        /// <param name="structure">protocol structure to be converted</param>
        /// <returns>ManifoldInfo</returns>
        internal static ManifoldInfo ConvertProtocolStructToManifoldInfoStruct(StructureWrapper structure)
        {
            ManifoldInfo converted = new ManifoldInfo();
            object[] members = structure.GetMembers();
            // SerialNumber and CalibrationDate come as strings and NumberOfPorts as a uint; a
            // signed int on the link fails the unboxing and is reported as
            // ComLinkInvalidTypeInStructureFromNetworkLayer.
            if (members.Length != 3)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
            }
            try
            {
                // Casting a null member to string succeeds, so a missing serial number or
                // calibration date comes through as null rather than as an error.
                converted.SerialNumber = (string)members[0];
                converted.CalibrationDate = (string)members[1];
                converted.NumberOfPorts = (uint)members[2];
            }
            catch (System.InvalidCastException)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
            }
            return converted;
        }

        /// <summary>
        /// internal conversion of a ManifoldInfo into a Protocol Structure
        /// </summary>
        /// <param name="structure">ManifoldInfo to be converted</param>
        /// <returns>protocol structure </returns>
        internal static StructureWrapper ConvertManifoldInfoStructToProtocolStruct(ManifoldInfo structure)
        {
            StructureWrapper converted = new StructureWrapper(structure.GetType().Name);
            converted.AddMember(structure.SerialNumber);
            converted.AddMember(structure.CalibrationDate);
            converted.AddMember(structure.NumberOfPorts);
            return converted;
        }

        /// <summary>
        /// internal conversion of a Protocol StructureArray into an ManifoldInfo Array
        /// </summary>
        /// <param name="structureArray">StructureVariableArray to be converted</param>
        /// <returns>ManifoldInfo[]</returns>
        internal static ManifoldInfo[] ConvertProtocolStructArrayToManifoldInfoStructArray(StructureWrapper[] structureArray)
        {
            ManifoldInfo[] list = new ManifoldInfo[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertProtocolStructToManifoldInfoStruct(structureArray[i]);
            }
            return list;
        }

        /// <summary>
        /// internal conversion of an ManifoldInfo Array into a Protocol StructureArray
        /// </summary>
        /// <param name="structureArray">ManifoldInfo[] to be converted</param>
        /// <returns>StructureVariable[] </returns>
        internal static StructureWrapper[] ConvertManifoldInfoStructArrayToProtocolStructArray(ManifoldInfo[] structureArray)
        {
            StructureWrapper[] list = new StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertManifoldInfoStructToProtocolStruct(structureArray[i]);
            }
            return list;
        }

        #endregion
        #region AirflowSensorEventDataStruct Methods

        /// <summary>
        /// internal conversion of a Protocol Structure into an AirflowSensorEventData
        /// </summary>
        /// <param name="structure">protocol structure to be converted</param>
        /// <returns>AirflowSensorEventData</returns>
        internal static AirflowSensorEventData ConvertProtocolStructToAirflowSensorEventDataStruct(StructureWrapper structure)
        {
            AirflowSensorEventData converted = new AirflowSensorEventData();
            object[] members = structure.GetMembers();
            // A single float member carries the airflow reading.
            if (members.Length != 1)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
            }
            try
            {
                converted.AirFlow = (float)members[0];
            }
            catch (System.InvalidCastException)
            {
                throw new ComLinkException((HoiResult)HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
            }
            return converted;
        }

        /// <summary>
        /// internal conversion of a AirflowSensorEventData into a Protocol Structure
        /// </summary>
        /// <param name="structure">AirflowSensorEventData to be converted</param>
        /// <returns>protocol structure </returns>
        internal static StructureWrapper ConvertAirflowSensorEventDataStructToProtocolStruct(AirflowSensorEventData structure)
        {
            StructureWrapper converted = new StructureWrapper(structure.GetType().Name);
            converted.AddMember(structure.AirFlow);
            return converted;
        }

        /// <summary>
        /// internal conversion of a Protocol StructureArray into an AirflowSensorEventData Array
        /// </summary>
        /// <param name="structureArray">StructureVariableArray to be converted</param>
        /// <returns>AirflowSensorEventData[]</returns>
        internal static AirflowSensorEventData[] ConvertProtocolStructArrayToAirflowSensorEventDataStructArray(StructureWrapper[] structureArray)
        {
            AirflowSensorEventData[] list = new AirflowSensorEventData[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertProtocolStructToAirflowSensorEventDataStruct(structureArray[i]);
            }
            return list;
        }

        /// <summary>
        /// internal conversion of an AirflowSensorEventData Array into a Protocol StructureArray
        /// </summary>
        /// <param name="structureArray">AirflowSensorEventData[] to be converted</param>
        /// <returns>StructureVariable[] </returns>
        internal static StructureWrapper[] ConvertAirflowSensorEventDataStructArrayToProtocolStructArray(AirflowSensorEventData[] structureArray)
        {
            StructureWrapper[] list = new StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                list[i] = ConvertAirflowSensorEventDataStructToProtocolStruct(structureArray[i]);
            }
            return list;
        }
        #endregion
        #endregion

    }
}
