namespace DaldaLin
{
    /// <summary>
    /// The int codes every HSLMPE method returns. MPE_SUCCESS is 0; a failure is MPE_GENERIC_ERROR,
    /// one of the link codes (1000 for any link or protocol error, or the link's own result for a
    /// timeout or a failed connection), a code of the device interface that reported the error
    /// (1100..1299, one block per interface), or a code of a check made here (1400..1499).
    /// </summary>
    public static class Constants
    {
        #region General
        public const int MPE_SUCCESS                                              = 0;
        /// <summary>
        /// Any failure that has no code of its own (HcResult.GenericError has the same value).
        /// </summary>
        public const int MPE_GENERIC_ERROR                                        = 1;
        /// <summary>
        /// The device id of no instrument: connections that fail return it, and errors that belong
        /// to no connected device are kept under it.
        /// </summary>
        public const int UNSET_DEVICE_ID                                          = 0;
        #endregion

        #region Link errors
        // The results of the link (HcResult) that HSLMPE passes on as they are; every other result
        // from 2 to 1068 is MPE_COMLINK_ERROR.
        public const int MPE_COMLINK_ERROR                                        = 1000;
        public const int MPE_COMLINK_TIMEOUT                                      = 1046;
        public const int MPE_COMLINK_RS232_CONNECTION_FAILED                      = 1055;
        public const int MPE_COMLINK_RS232_INVALID_PORT                           = 1056;
        public const int MPE_COMLINK_TCP_CONNECTION_TIMED_OUT                     = 1068;
        #endregion

        #region IDispenser (dispenser accessory)
        // 1101..1113, in the order of HSLMPE.GetIDispenser_MPEReturnCode.
        public const int MPE_DISPENSER_INSTRUMENT_STATE                           = 1101;
        public const int MPE_DISPENSER_NOT_INITIALIZED                            = 1102;
        public const int MPE_DISPENSER_PLATE_MISSING_WARN                         = 1103;
        public const int MPE_DISPENSER_VOLUME_EXCEEDS_LIQUID_CAPACITY             = 1104;
        public const int MPE_DISPENSER_VOLUME_EXCEEDS_WELL_CAPACITY               = 1105;
        public const int MPE_DISPENSER_INCONSISTENT_MEMORY                        = 1106;
        public const int MPE_DISPENSER_OUTSIDE_INTEGRATION                        = 1107;
        public const int MPE_DISPENSER_SOURCE_INEXISTENT                          = 1108;
        public const int MPE_DISPENSER_TARGET_EMPTY_WARN                          = 1109;
        public const int MPE_DISPENSER_INVALID_FLOW_RATE_DISPENSE                 = 1110;
        public const int MPE_DISPENSER_WELL_POSITION_NOT_CALCULABLE               = 1111;
        public const int MPE_DISPENSER_KIM_DISPENSE_ASSERT                        = 1112;
        public const int MPE_DISPENSER_INVALID_FLOW_RATE_ASPIRATE                 = 1113;
        #endregion

        #region IEvaporator (evaporator accessory)
        // 1121..1143, in the order of HSLMPE.GetIEvaporator_MPEReturnCode.
        public const int MPE_EVAPORATOR_BAD_PARAM                                 = 1121;
        public const int MPE_EVAPORATOR_NOT_INITIALIZED                           = 1122;
        public const int MPE_EVAPORATOR_STATE                                     = 1123;
        public const int MPE_EVAPORATOR_BAD_QUASAVEL_DEVICE                       = 1124;
        public const int MPE_EVAPORATOR_NOT_FOUND                                 = 1125;
        public const int MPE_EVAPORATOR_FILTER_PLATE_NOT_VISIBLE                  = 1126;
        public const int MPE_EVAPORATOR_CLAMPED_PLATE_NOT_VISIBLE                 = 1127;
        public const int MPE_EVAPORATOR_PRESSURE_VALUE_TO_LOW                     = 1128;
        public const int MPE_EVAPORATOR_PRESSURE_VALUE_TO_HIGH                    = 1129;
        public const int MPE_EVAPORATOR_TEMPERATURE_VALUE_TO_LOW                  = 1130;
        public const int MPE_EVAPORATOR_TEMPERATURE_VALUE_TO_HIGH                 = 1131;
        public const int MPE_EVAPORATOR_PLATE_NOT_DETECTED                        = 1132;
        public const int MPE_EVAPORATOR_CLAMPED_PLATE_FOUND                       = 1133;
        public const int MPE_EVAPORATOR_ST1_BATHROOM                              = 1134;
        public const int MPE_EVAPORATOR_DROPPED_FILTER_PLATE                      = 1135;
        public const int MPE_EVAPORATOR_CLAMP_CYLINDER_NOT_FOUND                  = 1136;
        public const int MPE_EVAPORATOR_WELL_DEPTH_TOO_SHALLOW                    = 1137;
        public const int MPE_EVAPORATOR_FILTER_PLATE_TOO_HIGH                     = 1138;
        public const int MPE_EVAPORATOR_FILTER_PLATE_TOO_LOW                      = 1139;
        public const int MPE_EVAPORATOR_BYBASS_MODE                               = 1140;
        public const int MPE_EVAPORATOR_FOLLOW_RATE_OUT_INPUT_RANGE               = 1141;
        public const int MPE_EVAPORATOR_FOLLOW_RATE_NO_EVAPORATE                  = 1142;
        public const int MPE_EVAPORATOR_INSTRUMENT_STATE                          = 1143;
        #endregion

        #region ISourceContainerCalibration and ...Ex05 (source container calibration)
        // 1151..1153, in the order of HSLMPE.GetISourceContainerCalibrationEx_MPEReturnCode.
        public const int MPE_SOURCE_CONTAINER_CALIBRATION_NOT_INITIALIZED         = 1151;
        public const int MPE_SOURCE_CONTAINER_CALIBRATION_INCORRECT_STATE         = 1152;
        public const int MPE_SOURCE_CONTAINER_CALIBRATION_NOT_INSTALLED           = 1153;
        #endregion

        #region IWasteSystem
        // 1161..1167, in the order of HSLMPE.GetIWasteSystem_MPEReturnCode.
        public const int MPE_WASTE_SYSTEM_NOT_INITIALIZED                         = 1161;
        public const int MPE_WASTE_SYSTEM_CONTAINER_NOT_INSTALLED                 = 1162;
        public const int MPE_WASTE_SYSTEM_INSTRUMENT_STATE                        = 1163;
        public const int MPE_WASTE_SYSTEM_CONTAINER_FULL                          = 1164;
        public const int MPE_WASTE_SYSTEM_CONTAINER_SWAP                          = 1165;
        public const int MPE_WASTE_SYSTEM_WASTE_GROUP_DOES_NOT_EXIST              = 1166;
        public const int MPE_WASTE_SYSTEM_BARCODE_NOT_READABLE                    = 1167;
        #endregion

        #region IVacuum
        // 1171..1177, in the order of HSLMPE.GetIVacuum_MPEReturnCode.
        public const int MPE_VACUUM_NOT_INITIALIZED                               = 1171;
        public const int MPE_VACUUM_NOT_INITIALIZED_AND_VOID                      = 1172;
        public const int MPE_VACUUM_INSTRUMENT_STATE                              = 1173;
        public const int MPE_VACUUM_CONTAINER_NOT_INSTALLED                       = 1174;
        public const int MPE_VACUUM_RUNTIME_NOT_FOUND                             = 1175;
        public const int MPE_VACUUM_INTERNAL_COMMUNICATION                        = 1176;
        public const int MPE_VACUUM_ASSERT_ERROR                                  = 1177;
        #endregion

        #region ISPEControl (the instrument)
        // 1201..1219, in the order of HSLMPE.GetISPEControl_MPEReturnCode.
        public const int MPE_INSTRUMENT_NOT_INITIALIZED                           = 1201;
        public const int MPE_INSTRUMENT_INCORRECT_STATE                           = 1202;
        public const int MPE_INSTRUMENT_BAD_QUASAVEL_INTERFACE                    = 1203;
        public const int MPE_INSTRUMENT_TIP_DITCH_REMOVAL_FAILED_DOOR_OPEN        = 1204;
        public const int MPE_INSTRUMENT_TIP_DITCH_REMOVAL_FAILED_STACKER_DOOR_OPEN = 1205;
        public const int MPE_INSTRUMENT_BAD_USER_INPUT                            = 1206;
        public const int MPE_INSTRUMENT_BAD_INTEGRATION_TEMPERATURE               = 1207;
        public const int MPE_INSTRUMENT_INVALID_HEAD_ARRANGEMENT                  = 1208;
        public const int MPE_INSTRUMENT_INVALID_X_OFFSET                          = 1209;
        public const int MPE_INSTRUMENT_INVALID_Y_OFFSET                          = 1210;
        public const int MPE_INSTRUMENT_CONTAINER_NOT_PRESENT                     = 1211;
        public const int MPE_INSTRUMENT_OCCUPIED_TIP_REMOVED                      = 1212;
        public const int MPE_INSTRUMENT_PLATE_NOT_VISIBLE                         = 1213;
        public const int MPE_INSTRUMENT_Z_AXIS_MOVED_INCORRECTLY                  = 1214;
        public const int MPE_INSTRUMENT_Z_AXIS_MOVED_UNEXPECTEDLY                 = 1215;
        public const int MPE_INSTRUMENT_LUMINANCE_SOURCE_LAMP_TOO_LOW             = 1216;
        public const int MPE_INSTRUMENT_LUMINANCE_SOURCE_LAMP_TOO_HIGH            = 1217;
        public const int MPE_INSTRUMENT_BUSY                                      = 1218;
        public const int MPE_INSTRUMENT_NOT_ENOUGH_SPACE_FOR_Y_AXIS_RETURN        = 1219;
        #endregion

        #region ISPEMotorControl (axes)
        // 1231..1244, in the order of HSLMPE.GetISPEMotorControl_MPEReturnCode.
        public const int MPE_AXIS_NOT_INITIALIZED_OR_TORQUED_OFF                  = 1231;
        public const int MPE_AXIS_INITIALIZATION_FAILED                           = 1232;
        public const int MPE_AXIS_INCORRECT_AXIS_STATE                            = 1233;
        public const int MPE_AXIS_POS_TOO_SMALL                                   = 1234;
        public const int MPE_AXIS_POS_TOO_BIG                                     = 1235;
        public const int MPE_AXIS_MOTION_INTO_LOWER_STOP                          = 1236;
        public const int MPE_AXIS_MOTOR_OVERCURRENT                               = 1237;
        public const int MPE_AXIS_NOT_CALIBRATED_IN_SPEED                         = 1238;
        public const int MPE_AXIS_LOCKED_BUT_MUST_BE_ULNLOCKED                    = 1239;
        public const int MPE_AXIS_RESERVED_TO_NOT_IMPLEMENTED                     = 1240;
        public const int MPE_AXIS_RESERVED_TO_NOT_USED                            = 1241;
        public const int MPE_AXIS_INVALID_POLL_STATUS                             = 1242;
        public const int MPE_AXIS_INVALID_EVAD_MODE                               = 1243;
        public const int MPE_AXIS_INVALID_NEW_STATUS                              = 1244;
        #endregion

        #region ILifterAxis
        // 1251..1252, in the order of HSLMPE.GetILifterAxis_MPEReturnCode.
        public const int MPE_LIFTER_RESERVED_TO_NOT_IMPLEMENTED                   = 1251;
        public const int MPE_LIFTER_RESERVED_TO_NOT_USED                          = 1252;
        #endregion

        #region IUpperLifterAxis
        // 1261..1269, in the order of HSLMPE.GetIUpperLifterAxis_MPEReturnCode.
        public const int MPE_UPPER_LIFTER_NOT_INITIALIZED                         = 1261;
        public const int MPE_UPPER_LIFTER_INCORRECT_STATE                         = 1262;
        public const int MPE_UPPER_LIFTER_POSITION_OUT_OF_RANGE                   = 1263;
        public const int MPE_UPPER_LIFTER_BAD_QUASAVEL_MOTOR_CONTROLLER           = 1264;
        public const int MPE_UPPER_LIFTER_MOVEMENT_FAILED                         = 1265;
        public const int MPE_UPPER_LIFTER_ALREADY_EXCLUSIVE                       = 1266;
        public const int MPE_UPPER_LIFTER_BAD_EXCLUSIVE_KEY                       = 1267;
        public const int MPE_UPPER_LIFTER_ALREADY_INITIALIZED                     = 1268;
        public const int MPE_UPPER_LIFTER_ASSERT_EXCLUSIVE                        = 1269;
        #endregion

        #region ILowerLifterAxis
        // 1271..1271, in the order of HSLMPE.GetILowerLifterAxis_MPEReturnCode.
        public const int MPE_LOWER_LIFTER_NOT_IMPLEMENTED                         = 1271;
        #endregion

        #region IPressureControl
        // 1281..1286, in the order of HSLMPE.GetIPressureControl_MPEReturnCode.
        public const int MPE_PRESSURE_NOT_INITIALIZED                             = 1281;
        public const int MPE_PRESSURE_INCORRECT_STATE                             = 1282;
        public const int MPE_PRESSURE_INSTRUMENT_BUSY                             = 1283;
        public const int MPE_PRESSURE_TOO_HIGH                                    = 1284;
        public const int MPE_PRESSURE_TOO_LOW                                     = 1285;
        public const int MPE_PRESSURE_NO_TEST_RESULTS                             = 1286;
        #endregion

        #region IPlateShuttleAxis
        // 1291..1294, in the order of HSLMPE.GetIPlateShuttleAxis_MPEReturnCode.
        public const int MPE_PLATESHUTTLE_NOT_INITIALIZED                         = 1291;
        public const int MPE_PLATESHUTTLE_INCORRECT_STATE                         = 1292;
        public const int MPE_PLATESHUTTLE_INSTRUMENT_BUSY                         = 1293;
        public const int MPE_PLATESHUTTLE_BAD_QUASAVEL_MOTOR_CONTROLLER           = 1294;
        #endregion

        #region Checks made by the library
        public const int MPE_HEATER_STATUS_FAILED                                 = 1404;
        public const int MPE_TEMPERATURE_RANGE_FAILED                             = 1433;
        public const int MPE_VACUUM_RUN_TIME_INVALID                              = 1434;
        public const int MPE_PRESSURE_READINGS_FAILED                             = 1445;
        #endregion
    }
}
