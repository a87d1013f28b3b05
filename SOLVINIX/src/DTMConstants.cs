namespace SOLVINIX
{
    /// <summary>
    /// Every member is a compile-time const, so other assemblies that read the public ones keep the
    /// value they were built with until they are rebuilt. The internal ones are visible only inside
    /// this assembly. Most strings are keys that must match parameter, sequence or screen names
    /// exactly, case included, so renaming a value breaks lookups even though the code still
    /// compiles.
    /// </summary>
    public static class DTMConstants
    {
        /// <summary>
        /// Parameter keys in this first block are plain variable names. Changing their text changes
        /// which device variable is addressed.
        /// </summary>
        internal const string CURRENTOUTFAILSAFETYPE = "currentOutFailSafeType";
        internal const string LOWLEVELSOFTWAREREVISION = "lowLevelSoftwareRevision";
        internal const string DISPLAYMODE_1 = "displayMode_1";
        internal const string MAINOPERATORVIEW_1_1 = "mainOperatorView_1_1";
        internal const string MAINOPERATORVIEW_1_2 = "mainOperatorView_1_2";
        internal const string MAINOPERATORVIEW_1_BARGRAPH = "mainOperatorView_1_bargraph";
        internal const string PRIMARYVALUEHMITRANSFERFUNCTION = "primaryValueHmiTransferFunction";
        internal const string PRIMARYVALUEMAPPING = "primaryValueMapping";
        internal const string PRIMARYVALUEHMISCALEOUT_UNIT = "primaryValueHmiScaleOut_unit";
        internal const string PRIMARYVALUEHMIFREEUNITTEXT = "primaryValueHmiFreeUnitText";
        internal const string PRIMARYVALUEHMIFREEUNITTEXT_DISPLAY = "primaryValueHmiFreeUnitText_Display";
        /// <summary>
        /// The "&amp;&amp;ObjectLimit&amp;&amp;" prefix in front of a variable name forms a
        /// separate key from the bare name. OBJECTLIMITPRIMARYVALUEMAPPING and PRIMARYVALUEMAPPING
        /// are therefore two different lookups that share one suffix.
        /// </summary>
        internal const string OBJECTLIMITPRIMARYVALUEMAPPING = "&&ObjectLimit&&primaryValueMapping";
        internal const string OBJECTLIMITSECONDARYVALUEMAPPING = "&&ObjectLimit&&secondaryValueMapping";
        internal const string OBJECTLIMITTERTIARYVALUEMAPPING = "&&ObjectLimit&&tertiaryValueMapping";
        internal const string OBJECTLIMITQUATERNARYVALUEMAPPING = "&&ObjectLimit&&quaternaryValueMapping";
        internal const string PDPCOMMUNICATIONSCALEOUTFREEUNITTEXT = "pdpCommunicationScaleOutFreeUnitText";
        internal const string PDPCOMMUNICATIONSCALEOUTFREEUNITTEXT_DISPLAY = "pdpCommunicationScaleOutFreeUnitText_Display";
        internal const string STATICPRESSURECOMMUNICATIONSCALEOUTFREEUNITTEXT = "staticPressureCommunicationScaleOutFreeUnitText";
        internal const string STATICPRESSURECOMMUNICATIONSCALEOUTFREEUNITTEXT_DISPLAY = "staticPressureCommunicationScaleOutFreeUnitText_Display";
        internal const string SETSTATICPRESSUREVALUETOINPUTVALUE_UNIT = "setStaticPressureValueToInputValue_unit";
        internal const string SETSTATICPRESSUREVALUETOINPUTVALUE_VALUE = "setStaticPressureValueToInputValue_value";
        /// <summary>
        /// The same pairing applies here: the limit key and the bare key for totalizerMode_0 differ
        /// only by the prefix.
        /// </summary>
        internal const string OBJECTLIMITTOTALIZERMODE_0 = "&&ObjectLimit&&totalizerMode_0";
        internal const string TOTALIZERMODE_0 = "totalizerMode_0";
        internal const string PDPCOMMUNICATIONTRANSFERFUNCTION = "pdpCommunicationTransferFunction";
        internal const string TOTALIZER1HARTUNIT = "Totalizer1HARTUnit";
        internal const string TOTALIZER2HARTUNIT = "Totalizer2HARTUnit";
        internal const string OBJECTLIMITPDPCOMMUNICATIONTRANSFERFUNCTION = "&&ObjectLimit&&pdpCommunicationTransferFunction";
        /// <summary>
        /// Slot numbers are zero-based and run 0 to 2: pdp is 0, static pressure is 1, sensor
        /// temperature is 2. The simulation keys below with _SLOT_0, _SLOT_1 and _SLOT_2, and
        /// simulationUnitSlot_0 to _2, follow the same order.
        /// </summary>
        internal const int SENSOR_TEMP_SLOT = 2;
        internal const int PDP_SLOT = 0;
        internal const int STATPRESSURE_SLOT = 1;
        /// <summary>
        /// Remote seal counts 0 to 4 are real quantities. The group 250 to 253 below is kept apart
        /// from them, so code that treats the number as a count has to exclude that group first.
        /// </summary>
        internal const int REMOTE_SEAL_NUMBER_ONE = 1;
        internal const int REMOTE_SEAL_NUMBER_TWO = 2;
        internal const int REMOTE_SEAL_NUMBER_THREE = 3;
        internal const int REMOTE_SEAL_NUMBER_FOUR = 4;
        internal const int REMOTE_SEAL_NUMBER_ZERO = 0;
        /// <summary>
        /// 250, 251, 252 and 253 are the reserved "not used", "none", "unknown" and "special" codes
        /// from the HART common tables. They are not seal counts.
        /// </summary>
        internal const int REMOTE_SEAL_NUMBER_NONE = 251;
        internal const int REMOTE_SEAL_NUMBER_NOTUSED = 250;
        internal const int REMOTE_SEAL_NUMBER_UNKNOWN = 252;
        /// <summary>
        /// FREEUNITTEXT further down also equals 253. The two are not interchangeable in meaning,
        /// but they do compare equal as ints.
        /// </summary>
        internal const int REMOTE_SEAL_NUMBER_SPECIAL = 253;

        /* Display menu general constants */
        internal const string CONTRAST = "contrast";
        internal const string CONTRAST_DISPLAY = "contrast_display";

        /* Calibration menu personality constants */
        internal const string STATICPRESSUREUNIT = "staticPressureScaleIn_unit";
        internal const string STATICPRESSURE_LOWSNSRTRIM_UNIT = "staticPressureLowSensorTrimming_unit";
        internal const string STATICPRESSURE_HISNSRTRIM_UNIT = "staticPressureHighSensorTrimming_unit";
        /// <summary>
        /// HARTMAPPINGPV, EASYSETUP_HART_PV_MAPPING and PRIMARYVALUEMAPPING all hold
        /// "primaryValueMapping", so all three address the same variable.
        /// </summary>
        internal const string HARTMAPPINGPV = "primaryValueMapping";

        /* usercurve Constants*/
        internal const string READ_USERCURVE = "READ_USERCURVE";
        internal const string WRITE_USERCURVE = "WRITE_USERCURVE";
        /// <summary>
        /// The names say OPERATIONALTABLECODE, but the values read "TABLEOPERATIONALCODE". The
        /// value is what is looked up.
        /// </summary>
        internal const string READ_OPERATIONALTABLECODE = "READ_TABLEOPERATIONALCODE";
        internal const string WRITE_OPERATIONALTABLECODE = "WRITE_TABLEOPERATIONALCODE";
        internal const string READ_TABLESTATUS = "READ_TABLESTATUS";
        internal const string SETLOWERRANGEVALUE_PDP = "SetLowerRangeValue_PDP";
        internal const string SEQ_READ_PARALLELSHIFT_SP = "Seq_Read_ParallelShift_SP";
        internal const string SETUPPERRANGEVALUE_PDP = "SetUpperRangeValue_PDP";
        internal const string PARAMETERIZE_UPLOAD = "Parameterize_Upload";
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE_PSTAT = "Parameterize_Download_NoWrite_PStat";
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE = "Parameterize_Download_NoWrite";
        internal const string PV = "PV";
        internal const string STATICPRES = "StaticPres";

        /* Sensor Sat Pressure constants*/
        internal const string CAL_STATICPRESSURE = "Static Pressure";

        /* Calibration Pressure Sensor SEQUENCE CONSTANT*/
        internal const string SEQ_LWR_BLNC_ADJUST = "Cal_Pres_Lwr_Blnc_Adjust";
        internal const string WRITE_INTEGRATIONTIME = "WRITE_INTEGRATIONTIME";
        internal const string SEQ_UPR_BLNC_ADJUST = "Cal_Pres_Upr_Blnc_Adjust";
        internal const string SEQ_SENSOR_TEMP_ADJUST = "Cal_Pres_Snsr_Temp_Adjust";
        internal const string SEQ_SET_LVL_CUR = "SetLevelCurr";

        /* Calibration Pressure Sensor SVD VARIABLE CONSTANTS*/
        internal const string SEQ_W_CMD_45 = "Seq_Write_CMD_45";
        internal const string SEQ_W_CMD_46 = "Seq_Write_CMD_46";
        internal const string SEQ_W_CMD_169 = "Seq_Write_CMD_169";
        internal const string SEQ_W_CMD_170 = "Seq_Write_CMD_170";
        internal const string SEQ_R_CAL_UPLOAD = "Seq_Calibration_Upload";
        internal const string WRITE_PREAMBLE = "WRITE_PREAMBLE";
        internal const string SVD_CAL_SNSR_TRIM_HI_R = "pdpSensorTrimming_hiLim";
        internal const string SVD_CAL_SNSR_TRIM_LOW_R = "pdpSensorTrimming_loLim";
        internal const string SVD_CAL_SNSR_TRIM_HI_W = "pdpHighSensorTrimming_value";
        internal const string SVD_CAL_SNSR_TRIM_LOW_W = "pdpLowSensorTrimming_value";
        /// <summary>
        /// The constant name says sensor trim unit, but the value is the sensorTemperature low trim
        /// unit key.
        /// </summary>
        internal const string SVD_CAL_SNSR_TRIM_UNIT = "sensorTemperatureLowSensorTrimming_unit";
        /// <summary>
        /// SIM_CUR_OUT below holds the same "fixedOutputValue" key.
        /// </summary>
        internal const string SVD_FIXEDOUTPUTVALUE = "fixedOutputValue";
        internal const string SVD_TRIMDACLOWERENDPOINT = "trimDacLowerEndpoint";
        internal const string SVD_STATICPRESSTRIMMEDVALUE = "staticPressureTrimmedValue";
        internal const string SVD_SNSRTEMPUNITVALUE = "sensorTemperatureUnitValue";
        internal const string SVD_ACTUALOUTPUTVALUE = "actualOutputValue";
        internal const string SVD_CAL_LOWSNSR_UNIT = "pdpLowSensorTrimming_unit";
        internal const string SVD_CAL_HISNSR_UNIT = "pdpHighSensorTrimming_unit";
        internal const string SVD_SENSORTEMPERATURELOWSENSORTRIMMINGVALUE = "sensorTemperatureLowSensorTrimming_value";
        internal const string SVD_STATICPRESSURELOWSENSORTRIMMINGVALUE = "staticPressureLowSensorTrimming_value";
        internal const string SVD_STATICPRESSUREHIGHSENSORTRIMMINGVALUE = "staticPressureHighSensorTrimming_value";
        internal const string COMMITSIMULATION = "CommitSimulation";
        internal const string SENSORTEMPERATURESENSORLIMITS_VALUE = "sensorTemperatureSensorLimits_value";
        internal const string INTEGRATIONTIME_DISPLAY = "integrationTime_display";
        internal const string INTEGRATIONTIME = "integrationTime";

        /* Calibration Pressure Sensor RESPONSE OBJECT CONSTANTS */
        internal const string REC_CMD_45_W = "HART_CMD_045_W";
        internal const string REC_CMD_46_W = "HART_CMD_046_W";
        internal const string REC_CMD_40_W = "HART_CMD_040_W";
        internal const string REC_CMD_167_W = "HART_CMD_167_W";
        internal const string REC_CMD_168_W = "HART_CMD_168_W";
        internal const string REC_CMD_171_W = "HART_CMD_171_W";
        internal const string REC_CMD_169_W = "HART_CMD_169_W";
        internal const string REC_CMD_170_W = "HART_CMD_170_W";
        /// <summary>
        /// This one response key covers both a read command and a write command.
        /// </summary>
        internal const string HART_CMD_240_R_241_W = "HART_CMD_240_R_241_W";
        internal const string WRITE_CONFIGURATION = "WRITE_CONFIGURATION";

        /* Simulation constants */
        internal const string SEQ_W_PRES_133 = "Seq_Pres_Write_133";
        internal const string SEQ_W_PRES_133_SLOT_1 = "Seq_Pres_Write_133_Slot_1";
        internal const string SEQ_W_PRES_133_SLOT_2 = "Seq_Pres_Write_133_Slot_2";
        internal const string SEQ_W_40 = "Seq_Write_40";
        internal const string SEQ_SIMULATION_READ = "Seq_Read_Simulation";
        /// <summary>
        /// Suffix _0, _1 or _2 is the slot index and follows PDP_SLOT, STATPRESSURE_SLOT and
        /// SENSOR_TEMP_SLOT.
        /// </summary>
        internal const string REC_CMD_132_R_133_W_0 = "HART_CMD_132_R_CMD_133_W_SLOT_0";
        internal const string REC_CMD_132_R_133_W_1 = "HART_CMD_132_R_CMD_133_W_SLOT_1";
        internal const string REC_CMD_132_R_133_W_2 = "HART_CMD_132_R_CMD_133_W_SLOT_2";
        internal const string SIM_PRESS_VAL = "pdpSimulation_value";
        internal const string SIM_SENS_TEMP = "sensorTemperatureSimulation_value";
        internal const string SIM_STATIC_PRES = "staticPressureSimulation_value";
        internal const string SIM_CUR_OUT = "fixedOutputValue";
        /// <summary>
        /// The value is "Seq_Write_All". The "DOWLOAD" spelling in the name is part of the
        /// identifier, so callers must use it as written.
        /// </summary>
        internal const string SEQ_SIM_DOWLOAD = "Seq_Write_All";
        internal const string SVD_DIAGNOSIS = "diagnosisDeviceStatus";
        internal const string PDPSIMULATIONENABLE = "pdpSimulationEnable";
        internal const string SENSORTEMPERATURESIMULATIONENABLE = "sensorTemperatureSimulationEnable";
        internal const string STATICPRESSURESIMULATIONENABLE = "staticPressureSimulationEnable";
        internal const string CUROUTSIMENABLE = "CurOutSimEnable";
        internal const string ALLSIMULATIONENABLE = "AllSimulationEnable";
        internal const string SIMULATIONMODEENABLE = "SimulationModeEnable";
        internal const string SIMULATIONUNITSLOT_0 = "simulationUnitSlot_0";
        internal const string SIMULATIONUNITSLOT_1 = "simulationUnitSlot_1";
        internal const string SIMULATIONUNITSLOT_2 = "simulationUnitSlot_2";
        internal const string SVD_PDPCOMMUNICATIONSCALEOUTUNIT = "pdpCommunicationScaleOut_unit";
        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTUNIT = "staticPressureCommunicationScaleOut_unit";
        internal const string SVD_SIM_CURR = "levelCurr";
        internal const string SVD_SIM_CURRTEMP = "levelCurrTemp";
        /// <summary>
        /// The ".Min" suffix is part of the key text, not member access.
        /// </summary>
        internal const string SVD_SIM_CURR_MIN = "levelCurr.Min";
        internal const string SVD_SIM_CURR_GAIN_ZERO = "measPvCurrLevelZero";
        internal const string SVD_SIM_CURR_GAIN_MEAS = "measPvCurrLevelGain";
        internal const string SVD_SIM_CURR_GAIN_MEAS_DTM = "measPvCurrLevelGainDTM";
        /// <summary>
        /// Standard gravity, fixed by definition at 9.80665 m/s². It is float, so arithmetic with
        /// it in double carries float rounding, for example 9.80665f widened to double is about
        /// 9.8066501617. This one is public const, so external callers compile the value in.
        /// </summary>
        public const float ACCELERATION_OF_GRAVITY = 9.80665f;
        /// <summary>
        /// This one is also public, unlike most members here.
        /// </summary>
        public const string SVD_SIM_CAL_CHECK = "Simulate_Calibrate";
        /// <summary>
        /// HART response code 7 means the device is in write-protect mode.
        /// </summary>
        internal const int WRITEPROTECTRESPONSECODE = 7;
        /// <summary>
        /// 253 is the HART "special" unit code, which is the one that goes with a user-defined free
        /// unit text.
        /// </summary>
        internal const int FREEUNITTEXT = 253;

        /* Linearizationtype constants */
        internal const int LINEAR = 0;
        internal const int SQUARE_ROOT = 1;
        internal const int SQ_THIRD_POWER = 2;
        internal const int SQ_FIFTH_POWER = 3;
        internal const int LIN_TABLE_21PT = 4;
        internal const int BI_SQUARE_ROOT = 240;
        internal const int CYLIND_TANK = 241;
        internal const int SPHER_TANK = 242;


        /* Picture Box Images constants */
        internal const string IMG_FLOWMEAS = "FlowMeas";
        internal const string IMG_DIFFPRESS = "DiffPress";
        internal const string IMG_LEVELWORSEAL = "LevelWoRSeal";
        internal const string IMG_LEVELW2RSEAL = "LevelW2RSeal";
        internal const string IMG_LEVELW1RSEAL = "LevelW1RSeal";
        internal const string IMG_LEVELOPENWORSEAL = "LevelOpenWoRSeal";
        internal const string IMG_LEVELMEASWCALC = "LevelMeasWCalc";
        internal const string IMG_STRDRMLEVELMEAS = "StrDrmLevelMeas";

        /* EasySetup - TransferFunction constant */
        internal const string EASYSETUP_TRANSFER_FUN = "pdpCommunicationTransferFunction";
        /// <summary>
        /// MOUNTINGPOS_VALUE holds the same "setPdpValueToInputValue_value" key. Mounting position
        /// and PV value entry write the same variable.
        /// </summary>
        internal const string EASYSETUP_PV_VALUE = "setPdpValueToInputValue_value";
        internal const string EASYSETUP_HART_PV_MAPPING = "primaryValueMapping";
        /// <summary>
        /// "Measurmnt" is spelled this way in the key, and lookups must match it.
        /// </summary>
        internal const string SEQ_DOWNLOAD_MEAS2 = "Seq_Write_Diff_Measurmnt";
        internal const string SEQ_DOWNLOAD_FLOWMEAS = "DOWNLOAD_FLOWMEAS";
        /// <summary>
        /// The key carries HART command number 180 even though the constant name says parallel
        /// adjustment.
        /// </summary>
        internal const string SEQ_DOWNLOAD_PARLADJUSTMENT = "Seq_Write_CMD_180";
        internal const string SEQ_READ_PARALLELSHIFT = "Seq_Read_ParallelShift";
        internal const string SEQ_DOWNLOAD_MOUNTPOSITION = "Seq_Write_Correct_Mnt_pos";
        internal const string MOUNTINGPOS_UNIT = "setPdpValueToInputValue_unit";
        internal const string MOUNTINGPOS_VALUE = "setPdpValueToInputValue_value";

        // Sequence commands constant
        internal const string SEQ_PARAM_DISPLAY = "PARAM_DISPLAY";
        /// <summary>
        /// SW1 and SW2 in these names pair with the SW1 and SW2 download sequences below. GAUG and
        /// DIFF pick the gauge or differential variant.
        /// </summary>
        internal const string SEQ_PARAM_UPLOAD_GAUG_SW1 = "PARAM_UPLOAD_GAUG_SW1";
        internal const string SEQ_PARAM_UPLOAD_DIFF_SW1 = "PARAM_UPLOAD_DIFF_SW1";
        internal const string SEQ_PARAM_UPLOAD_DIFF_SW2 = "PARAM_UPLOAD_DIFF_SW2";
        internal const string SEQ_PARAM_UPLOAD_GAUG_ONE_SW2 = "PARAM_UPLOAD_GAUG_ONE_SW2";
        internal const string SEQ_EASYSETUP_TRANSFER_FUN = "Seq_Write_TransferFun";
        internal const string SEQ_EASYSETUP_TRANSFER_FUN_HART_MAPPING = "Seq_Write_TransferFun_HART_Mapping";

        /*EasySetup Level Fileds Constant*/
        internal const string LOWERRANGETEMP = "LowerRangeTemp";
        internal const string UPPERRANGETEMP = "UpperRangeTemp";

        /*EasySetup Steam Drum Database*/
        internal const string SVD_FILLINGFLUIDREMOTESEALS = "FillingFluidRemoteSeals";
        internal const string SVD_DENSITY = "Density";
        internal const string SVD_GASDENSITY = "GasDensity";
        internal const string SVD_STEAMDENSITY = "SteamDensity";
        internal const string SVD_CONDENSATEDENSITY = "CondensateDensity";
        internal const string SVD_AMBIENTTEMPERATURE = "AmbientTemperature";
        /// <summary>
        /// "HightUnit" is the key text as written, and Height on the next line uses the other
        /// spelling.
        /// </summary>
        internal const string SVD_HIGHTUNIT = "HightUnit";
        internal const string SVD_HEIGHT = "Height";
        internal const string SVD_TEMPUNIT = "TempUnit";
        internal const string SVD_MINAMBIENTTEMPERATURE = "MinAmbientTemperature";
        internal const string SVD_MAXAMBIENTTEMPERATURE = "MaxAmbientTemperature";

        /*Process variable constant*/

        //PROCESS VARIABLE SEQUENCE ITEM CONSTANTS
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL = "Write_PV_Bias_Value";
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET = "Write_PV_Bias_Reset";
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO = "Write_PV_ZERO_Value";
        internal const string SEQ_PARAM_PRVAR_READ_BIAS = "Read_PV_Bias_Value";
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL_SP = "Write_PV_Bias_Value_SP";
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET_SP = "Write_PV_Bias_Reset_SP";
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO_SP = "Write_PV_ZERO_Value_SP";
        internal const string SEQ_PARAM_PRVAR_READ_BIAS_SP = "Read_PV_Bias_Value_SP";
        internal const string SEQ_PARAM_PRVAR_OP_HIGH = "Write_OP_PERC_HIGH";
        internal const string SEQ_PARAM_PRVAR_OP_LOW = "Write_OP_PERC_LOW";
        internal const string SEQ_PARAM_PRVAR_PV_UP = "SetPrimaryVariableUpperRange";
        internal const string SEQ_PARAM_PRVAR_PV_LOW = "SetPrimaryVariableLowerRange";
        internal const string SEQ_PARAM_PRVAR_PV_1 = "PARAM_PROCVAR";
        internal const string SEQ_PARAM_PRVAR_PV_2 = "Write_PV_Units";
        /// <summary>
        /// This value is the sequence that reads the primary value range.
        /// </summary>
        internal const string SEQ_PARAM_PRVAR_GET_PVRANGE = "READ_PRIMARY_VALUE_RANGE";

        // Parameterize Output SEQUENCE ITEM CONSTANTS
        internal const string SEQ_PARAM_OP_1 = "PARAM_OP_1";
        internal const string SEQ_PARAM_OP_2 = "PARAM_OP_2";

        //Parameterize General SEQUENCE ITEM CONSTANTS
        internal const string SEQ_PARAM_GEN_SOFTWRITPROT = "PARAM_GENERAL_WRITEPROT";
        internal const string SEQ_PARAM_GEN_1 = "PARAM_GENERAL_1";
        internal const string SEQ_PARAM_GEN_2 = "PARAM_GENERAL_2";

        //Parameterize Sensor Setup SEQUENCE ITEM CONSTANTS
        internal const string SEQ_PARAM_SENSSETUP = "PARAM_SENSSETUP";
        internal const string SEQ_PARAM_SENSSETUP_DIFF = "PARAM_SENSSETUP_DIFF";

        //Parameterize Sensor Material SEQUENCE ITEM CONSTANTS
        internal const string SEQ_PARAM_SENSMAT_DIFF = "PARAM_SENSMAT_DIFF";
        internal const string SEQ_PARAM_SENSMAT_GAUG = "PARAM_SENSMAT_GAUG";

        //Parameterize Transfer Function SEQUENCE ITEM CONSTANTS
        internal const string SEQ_PARAM_TFunc = "PARAM_TransFunct";

        //Parameterize Download SEQUENCE ITEM CONSTANTS
        internal const string SEQ_PARAM_DOWNLOAD_SW1_GAUG = "PARAM_DOWNLOAD_SW1_GAUG";
        internal const string SEQ_PARAM_DOWNLOAD_SW1_DIFF = "PARAM_DOWNLOAD_SW1_DIFF";
        internal const string SEQ_PARAM_DOWNLOAD_SW2_GAUG = "PARAM_DOWNLOAD_SW2_GAUG";
        internal const string SEQ_PARAM_DOWNLOAD_SW2_DIFF = "PARAM_DOWNLOAD_SW2_DIFF";

        /*Calibrate Pressure Sensor SEQUENCE CONSTANTS */
        internal const string SEQ_CAL_CO_CL_ZERO = "SetMeasPvCurrLevelZero";
        internal const string SEQ_CAL_CO_CL_GAIN = "SetMeasPvCurrLevelGain";
        internal const string SEQ_CAL_PRESS_LAST_CAL = "GetPtrbCalPoints";
        internal const string SEQ_CAL_PRESS_SET_CAL_LO = "SetPtrbCalPointLo";
        internal const string SEQ_CAL_PRESS_SET_CAL_HI = "SetPtrbCalPointHi";
        internal const string SEQ_CAL_STATPRESS_TRIM = "Write_Static_Pressure_Trimming";

        //////DIAGNOSIS sub COMPONENTs
        internal const string SVD_DGN_Config_1 = "Config_1";
        internal const string SVD_DGN_Electronics_1 = "Electronics_1";
        internal const string SVD_DGN_Electronics_2 = "Electronics_2";
        internal const string SVD_DGN_Electronics_3 = "Electronics_3";
        internal const string SVD_DGN_Electronics_4 = "Electronics_4";
        internal const string SVD_DGN_Electronics_5 = "Electronics_5";
        internal const string SVD_DGN_Sens_act_1 = "Sens_act_1";
        internal const string SVD_DGN_Sens_act_2 = "Sens_act_2";
        internal const string SVD_DGN_Sens_act_3 = "Sens_act_3";
        internal const string SVD_DGN_Sens_act_4 = "Sens_act_4";
        internal const string SVD_DGN_Sens_act_5 = "Sens_act_5";
        internal const string SVD_DGN_Op_Cond_1 = "Op_Cond_1";
        internal const string SVD_DGN_Op_Cond_2 = "Op_Cond_2";
        internal const string SVD_DGN_Op_Cond_3 = "Op_Cond_3";
        internal const string SVD_DGN_Op_Cond_4 = "Op_Cond_4";
        internal const string SVD_DGN_Op_Cond_5 = "Op_Cond_5";
        internal const string SVD_DGN_Op_Cond_6 = "Op_Cond_6";
        internal const string SVD_DGN_Op_Cond_7 = "Op_Cond_7";
        internal const string SVD_DGN_Op_Cond_8 = "Op_Cond_8";
        internal const string SVD_DGN_Op_Cond_9 = "Op_Cond_9";

        /// <summary>
        /// The "&amp;&amp;Record_Response&amp;&amp;" prefix addresses a response record rather than
        /// a variable. Command 48 is the HART command that reads additional transmitter status.
        /// </summary>
        internal const string SVD_DIAG_REC_RESP = "&&Record_Response&&Read_ADDITIONAL_TRANSMITTER_STATUS_48";
        internal const string SVD_DIAG = "diagnosis";

        /// <summary>
        /// Online and offline mode keys. Their values differ from the names by the "DTM_" prefix.
        /// </summary>
        internal const string strOffline = "DTM_OFFLINE";
        internal const string strOnline = "DTM_ONLINE";
        /// <summary>
        /// A relative path, so it resolves against the current working directory or the base that
        /// the caller combines it with.
        /// </summary>
        internal const string IMAGENAME = @"Resources\display_264xx_models.gif";
        internal const string strArrowNum = "Arrow";
        internal const string strArrowBlack = "Arrow_BLACK";
        internal const string strArrowRed = "Arrow_RED";
        internal const string strArrowRedDwn = "Arrow_RED_DOWN";
        internal const string strArrowDot = "Arrow_DOTS";
        internal const string strArrowDotDwn = "Arrow_DOTS_DOWN";
        internal const string strArrowBlackLong = "Arrow_BlackLong";

        /// <summary>
        /// The constant name says ModuleSensorType, but the key is "ptrbModulType".
        /// </summary>
        internal const string SVD_ModuleSensorType = "ptrbModulType";

        //PARAMETERIZE MENU
        internal const string PARA_Display = "Display";
        internal const string PARA_General = "General";
        internal const string PARA_SensSetup = "SensorSetup";
        internal const string PARA_SensMat = "SensorMaterial";
        internal const string PARA_RemSeal = "RemoteSeals";
        internal const string PARA_TransFunc = "TransferFunction";
        internal const string PARA_ProcVar = "ProcessVariable";
        internal const string PARA_Output = "Output";

        internal const string PARA_Display_ScrName = "DTM_Display";
        internal const string PARA_General_ScrName = "DTM_General";
        internal const string PARA_SensSetup_ScrName = "DTM_SensorSetup";
        internal const string PARA_SensMat_ScrName = "DTM_SensorMaterial";
        internal const string PARA_RemSeal_ScrName = "DTM_RemoteSeals";
        internal const string PARA_TransFunc_ScrName = "DTM_TransferFunction";
        internal const string PARA_ProcVar_ScrName = "DTM_ProcessVariable";
        internal const string PARA_Output_ScrName = "DTM_Output";
        /// <summary>
        /// The value matches DTM_OVERVIEW further down.
        /// </summary>
        internal const string PARA_Overview_ScrName = "DTM_OVERVIEW";

        //OVERVIEW screen
        internal const string PARA_Overview = "Overview";

        internal const string PARA_SENS_TEMP_UNIT = "ptrbSensorTemperatureValueUnit";
        internal const string PARA_SENS_TEMP_MAX_UNIT = "MAX_ST_UNIT";
        internal const string PARA_SENS_TEMP_MIN_UNIT = "MIN_ST_UNIT";

        //DIAGNOSIS MENU
        internal const string DGN_PVStat = "DGNPVStatic";
        internal const string DGN_CompStat = "DGNCompStatic";
        internal const string DGN_Overview = "DTM_Diag1";
        internal const string DGN_PVStat_Scr = "DTM_PVStatic";
        internal const string DGN_CompStat_Scr = "DTM_CompenStat";
        internal const string DGN_Overview_Scr = "DTM_DiagOverview";

        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";
        internal const string SVD_TOT_PROTECT_STATUS = "totalizerProtectionStatus";

        //RESET MENU
        //Sequence commands
        internal const string SEQ_RST_DEV_042 = "RESET_DEVICE_42";
        internal const string SEQ_RST_SNSR_TRIM_187 = "RESET_USR_SNSR_TRIM_187";
        internal const string SEQ_RST_SNSR_TRIM_187_STAT = "RESET_USR_SNSR_TRIM_187_STAT";
        internal const string SEQ_READ_CAL_BLNC_PT_172 = "CalibrationBalancePtRead";

        internal const string SEQ_RST_SNSR_TRIM_186 = "RESET_USR_SNSR_TRIM_186";
        internal const string SEQ_RST_CONFIG_DEF_189 = "RESET_CONFIG_189";
        internal const string SEQ_RST_CONFIG_CHNGD_038 = "RESET_CONFIG_CHNGD_38";
        internal const string SEQ_RST_SAV_CONF_DEF_190 = "RESET_SAVE_CONFIG_190";
        internal const string SEQ_RST_FACT_SNSR_187 = "RESET_FACT_SNSR_187";
        internal const string SEQ_RST_FACT_OUT_188 = "RESET_FACT_OUTPT_188";
        internal const string SEQ_READ_TOT_STATUS = "READ_TOTALIZER_STATUS";
        internal const string SEQ_WRITE_TOT_PWD = "WRITE_TOT_PWD_233";
        internal const string SEQ_RST_TOTALIZER = "RESET_TOTALIZER";

        internal const string RESETSENSORTRIMMING = "resetSensorTrimming";
        internal const string RESETSENSORTRIMMINGSTAT = "resetSensorTrimmingStat";
        internal const string CODETRIMMING = "codeTrimming";
        internal const string CODETRIMMINGSTAT = "codeTrimmingStat";


        internal const string RESETTODEFAULT = "resetToDefault";
        internal const string SAVEACTUALTRIMMING = "saveActualTrimming";
        internal const string SAVEASDEFAULT = "saveAsDefault";

        /// <summary>
        /// Menu keys mix upper and lower case, for example DTM_PARAMETERIZE and DTM_Reset. Matching
        /// depends on the exact text.
        /// </summary>
        internal const string MENU_PARAMETERIZE = "DTM_PARAMETERIZE";
        internal const string MENU_CALIBRATION = "DTM_CALIBRATION";
        internal const string MENU_RESET = "DTM_Reset";
        internal const string MENU_EXTRAS = "DTM_Extras";
        internal const string MENU_DIAG = "DTM_Diag";
        internal const string MENU_EASYSETUP = "DTM_EASYSETUP_MENU";

        //PARAMETERIZE MENU
        internal const string SVD_SoftWriteProt = "SoftWriteProt";
        internal const string SVD_SOFTWRITEPROT = "swWriteProtection";
        internal const string SVD_LOWERLVLTEMP = "LowerLevel";
        internal const string SVD_UPPERLVLTEMP = "UpperLevel";

        /* SVD ID fir easy setup calculation update*/
        internal const string SVD_EASYSETUPCALCULATIONUPDATE = "EasySetupCalculationUpdate";
        internal const string SVD_DENSITYUNIT = "DensityUnit";

        /// <summary>
        /// Each scale limit pairs with a _temp twin key, which is separate storage from the device
        /// variable.
        /// </summary>
        internal const string SVD_PDPSCALEINUNIT = "pdpScaleIn_unit";
        internal const string SVD_PDPSCALEINLOLIM = "pdpScaleIn_loLim";
        internal const string SVD_PDPSCALEINHILIM = "pdpScaleIn_hiLim";
        internal const string SVD_PDPSCALEINLOLIM_TEMP = "pdpScaleIn_loLim_temp";
        internal const string SVD_PDPSCALEINHILIM_TEMP = "pdpScaleIn_hiLim_temp";

        internal const string STATICPRESSURESCALEIN_LOLIM_TEMP = "staticPressureScaleIn_loLim_temp";
        internal const string STATICPRESSURESCALEIN_HILIM_TEMP = "staticPressureScaleIn_hiLim_temp";

        internal const string STATICPRESSURESCALEIN_LOLIM = "staticPressureScaleIn_loLim";
        internal const string STATICPRESSURESCALEIN_HILIM = "staticPressureScaleIn_hiLim";
        /// <summary>
        /// The limit prefix goes on measuringTask to form the limit key.
        /// </summary>
        internal const string SVD_MEASURINGTASKLIMIT = "&&ObjectLimit&&measuringTask";
        internal const string SVD_PTRBMINSPAN = "pdpMinimumSpan_value";
        internal const string SVD_SENSORTEMPERATUREUNIT = "sensorTemperatureUnit";
        internal const string SVD_PTRBLOWERSENSORLIMIT = "pdpSensorLimits_loLim";
        internal const string SVD_PTRBUPPERSENSORLIMIT = "pdpSensorLimits_hiLim";
        internal const string REMOTESEALNUMBER = "remoteSealNumber";

        //Usercurve
        internal const string SVD_LINEARIZATIONPOINT = "linearizationPoint";
        /// <summary>
        /// The "&amp;&amp;CurrentLimitMin&amp;&amp;" and "&amp;&amp;CurrentLimitMax&amp;&amp;"
        /// prefixes form keys for the lower and upper bound of the variable named after them.
        /// </summary>
        internal const string SVD_CURRENTLIMIT_LINEARIZATIONPOINT = "&&CurrentLimitMin&&linearizationPoint";
        internal const string SVD_TABLEOPERATIONALCODE = "tableOperationalCode";
        /// <summary>
        /// These are prefixes ending in "_". A point index is appended to make the full key, for
        /// example "tableXValue_" + 3 gives "tableXValue_3".
        /// </summary>
        internal const string SVD_TABLEYVALUE = "tableYValue_";
        internal const string SVD_TABLEXVALUE = "tableXValue_";
        internal const string SVD_CUTOFFPOINT = "cutOffPoint";

        internal const string SVD_STATICPRESSUREENABLE = "ForStatPressure_ENABLE";
        /// <summary>
        /// The same key as SVD_PDPSCALEINUNIT.
        /// </summary>
        internal const string SVD_PTRBSENSORLIMITUNIT = "pdpScaleIn_unit";

        /*Reparameterize inputs*/
        internal const string SVD_PARALLEL_SHIFT_PRIMARY_VAL = "primaryValuePercentageRerangingLow";

        /* SVD ID fir Easysetup hartmapping*/
        internal const string DEVICEVARIABLEGENERICCODE_PDP = "deviceVariableGenericCode_PDP";
        internal const string DEVICEVARIABLEUNITSCODE_PDP = "deviceVariableUnitsCode_PDP";
        internal const string DEVICEVARIABLEGENERICCODE_SP = "deviceVariableGenericCode_SP";
        internal const string DEVICEVARIABLEUNITSCODE_SP = "deviceVariableUnitsCode_SP";
        internal const string DEVICEVARIABLEGENERICCODE_ST = "deviceVariableGenericCode_ST";
        internal const string DEVICEVARIABLEUNITSCODE_ST = "deviceVariableUnitsCode_ST";

        /* SVD ID for CurrentOutput*/
        internal const string SVD_CURRENTLIMIT_PDPCOMMUNICATIONSCALEOUTLOLIM = "&&CurrentLimitMax&&pdpCommunicationScaleOut_loLim";
        internal const string SVD_CURRENTLIMIT_PDPCOMMUNICATIONSCALEOUTHILIM = "&&CurrentLimitMax&&pdpCommunicationScaleOut_hiLim";
        internal const string SVD_CURRENTLIMIT_STATICPRESSURECOMMUNICATIONSCALEOUTLOLIM = "&&CurrentLimitMax&&staticPressureCommunicationScaleOut_loLim";
        internal const string SVD_CURRENTLIMIT_STATICPRESSURECOMMUNICATIONSCALEOUTHILIM = "&&CurrentLimitMax&&staticPressureCommunicationScaleOut_hiLim";
        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTLOLIM = "staticPressureCommunicationScaleOut_loLim";
        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTHILIM = "staticPressureCommunicationScaleOut_hiLim";
        internal const string SVD_PDPCOMMUNICATIONSCALEOUTLOLIM = "pdpCommunicationScaleOut_loLim";
        internal const string SVD_PDPCOMMUNICATIONSCALEOUTHILIM = "pdpCommunicationScaleOut_hiLim";
        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTLOLIM_TEMP = "staticPressureCommunicationScaleOut_loLim_temp";
        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTHILIM_TEMP = "staticPressureCommunicationScaleOut_hiLim_temp";
        internal const string SVD_PDPCOMMUNICATIONSCALEOUTLOLIM_TEMP = "pdpCommunicationScaleOut_loLim_temp";
        internal const string SVD_PDPCOMMUNICATIONSCALEOUTHILIM_TEMP = "pdpCommunicationScaleOut_hiLim_temp";

        //Signal status as percentage.
        internal const int UNIT_PERCENT = 57;

        ////////DIAGNOSE MENU
        //////CONSTANT FOR  PILD COMPONENT
        internal const string DIAG_PILD_COMPONENT_NAME = "PILD";
        //historic info component name
        internal const string DIAG_HIST_INFO_COMPONENT_NAME = "Historic Info";

        /* PILD MENU SEQUENCE COMMAND NAME*/
        internal const string SEQ_DIAG_PILD_WRITE = "Seq_Write_CMD_194";
        internal const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";

        /* PILD MENU SVD VARIABLE NAME*/
        internal const string SVD_DIAG_PILD_CMD = "pildCommand";
        internal const string SVD_DIAG_HIST_RESET = "resetMaxMinCustomerValues";
        internal const string SVD_DIAG_PILD_BAND_AUTOTUNE = "pildBandAutotunning";
        internal const string SEQ_DIAG_PILD_DOWNLOAD = "Seq_Write_PILD";

        /* historic info MENU sequence command */
        internal const string SEQ_DIAG_HIST_RST = "Seq_Write_Historic_Info";

        /// <summary>
        /// Working time is split into a day count and a millisecond count, in two variables.
        /// </summary>
        internal const string SVD_Day = "totalWorkingTimeDay";
        internal const string SVD_Sec = "totalWorkingTimeMSec";
        internal const string SVD_Tot = "totalWorkTime";

        //RESPONSE OBJECT
        internal const string WRITE_DIAG_SIMLN = "WRITE_DIAG_SIMLN";
        internal const string WRITE_DIAG_CONFIG = "WRITE_DIAG_CONFIG";
        internal const string CMD_199_RESPONSE = "CMD_199_Response";
        internal const string READ_CMD_199 = "READ_CMD_199";
        internal const string CONFIG_CHANGED = "CONFIG_CHANGED";
        internal const string DTM_DIAGNOSIS = "DTM_DIAGNOSIS";

        //BIT NO
        internal const int DIAGNOSIS_BIT_35 = 35;
        internal const int DIAGNOSIS_BIT_16 = 16;
        internal const int DIAGNOSIS_BIT_30 = 30;
        internal const int DIAGNOSIS_BIT_31 = 31;
        internal const int DIAGNOSIS_BIT_37 = 37;
        internal const int DIAGNOSIS_BIT_34 = 34;
        internal const int DIAGNOSIS_BIT_10 = 10;
        internal const int DIAGNOSIS_BIT_38 = 38;
        internal const int DIAGNOSIS_BIT_36 = 36;
        internal const int DIAGNOSIS_BIT_41 = 41;
        internal const int DIAGNOSIS_BIT_42 = 42;
        internal const int DIAGNOSIS_BIT_4 = 4;
        internal const int DIAGNOSIS_BIT_5 = 5;
        internal const int DIAGNOSIS_BIT_6 = 6;
        internal const string CONFIG_NON_VOL_MEMBURN_ERROR = "CONFIG_NON_VOL_MEMBURN_ERROR";

        // CMD199 - DETAILED STATUS
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0 = "diagnosisConditionDetailsCodes_0";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1 = "diagnosisConditionDetailsCodes_1";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2 = "diagnosisConditionDetailsCodes_2";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3 = "diagnosisConditionDetailsCodes_3";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4 = "diagnosisConditionDetailsCodes_4";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5 = "diagnosisConditionDetailsCodes_5";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6 = "diagnosisConditionDetailsCodes_6";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7 = "diagnosisConditionDetailsCodes_7";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8 = "diagnosisConditionDetailsCodes_8";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9 = "diagnosisConditionDetailsCodes_9";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10 = "diagnosisConditionDetailsCodes_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11 = "diagnosisConditionDetailsCodes_11";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12 = "diagnosisConditionDetailsCodes_12";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13 = "diagnosisConditionDetailsCodes_13";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_30 = "diagnosisConditionDetailsCodes_0_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_30 = "diagnosisConditionDetailsCodes_1_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_30 = "diagnosisConditionDetailsCodes_2_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_30 = "diagnosisConditionDetailsCodes_3_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_30 = "diagnosisConditionDetailsCodes_4_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_30 = "diagnosisConditionDetailsCodes_5_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_30 = "diagnosisConditionDetailsCodes_6_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_30 = "diagnosisConditionDetailsCodes_7_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_30 = "diagnosisConditionDetailsCodes_8_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_30 = "diagnosisConditionDetailsCodes_9_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_30 = "diagnosisConditionDetailsCodes_10_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_30 = "diagnosisConditionDetailsCodes_11_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_30 = "diagnosisConditionDetailsCodes_12_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_30 = "diagnosisConditionDetailsCodes_13_30";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_35 = "diagnosisConditionDetailsCodes_0_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_35 = "diagnosisConditionDetailsCodes_1_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_35 = "diagnosisConditionDetailsCodes_2_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_35 = "diagnosisConditionDetailsCodes_3_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_35 = "diagnosisConditionDetailsCodes_4_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_35 = "diagnosisConditionDetailsCodes_5_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_35 = "diagnosisConditionDetailsCodes_6_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_35 = "diagnosisConditionDetailsCodes_7_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_35 = "diagnosisConditionDetailsCodes_8_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_35 = "diagnosisConditionDetailsCodes_9_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_35 = "diagnosisConditionDetailsCodes_10_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_35 = "diagnosisConditionDetailsCodes_11_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_35 = "diagnosisConditionDetailsCodes_12_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_35 = "diagnosisConditionDetailsCodes_13_35";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_34 = "diagnosisConditionDetailsCodes_0_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_34 = "diagnosisConditionDetailsCodes_1_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_34 = "diagnosisConditionDetailsCodes_2_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_34 = "diagnosisConditionDetailsCodes_3_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_34 = "diagnosisConditionDetailsCodes_4_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_34 = "diagnosisConditionDetailsCodes_5_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_34 = "diagnosisConditionDetailsCodes_6_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_34 = "diagnosisConditionDetailsCodes_7_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_34 = "diagnosisConditionDetailsCodes_8_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_34 = "diagnosisConditionDetailsCodes_9_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_34 = "diagnosisConditionDetailsCodes_10_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_34 = "diagnosisConditionDetailsCodes_11_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_34 = "diagnosisConditionDetailsCodes_12_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_34 = "diagnosisConditionDetailsCodes_13_34";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_10 = "diagnosisConditionDetailsCodes_0_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_10 = "diagnosisConditionDetailsCodes_1_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_10 = "diagnosisConditionDetailsCodes_2_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_10 = "diagnosisConditionDetailsCodes_3_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_10 = "diagnosisConditionDetailsCodes_4_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_10 = "diagnosisConditionDetailsCodes_5_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_10 = "diagnosisConditionDetailsCodes_6_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_10 = "diagnosisConditionDetailsCodes_7_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_10 = "diagnosisConditionDetailsCodes_8_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_10 = "diagnosisConditionDetailsCodes_9_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_10 = "diagnosisConditionDetailsCodes_10_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_10 = "diagnosisConditionDetailsCodes_11_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_10 = "diagnosisConditionDetailsCodes_12_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_10 = "diagnosisConditionDetailsCodes_13_10";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_38 = "diagnosisConditionDetailsCodes_0_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_38 = "diagnosisConditionDetailsCodes_1_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_38 = "diagnosisConditionDetailsCodes_2_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_38 = "diagnosisConditionDetailsCodes_3_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_38 = "diagnosisConditionDetailsCodes_4_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_38 = "diagnosisConditionDetailsCodes_5_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_38 = "diagnosisConditionDetailsCodes_6_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_38 = "diagnosisConditionDetailsCodes_7_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_38 = "diagnosisConditionDetailsCodes_8_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_38 = "diagnosisConditionDetailsCodes_9_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_38 = "diagnosisConditionDetailsCodes_10_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_38 = "diagnosisConditionDetailsCodes_11_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_38 = "diagnosisConditionDetailsCodes_12_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_38 = "diagnosisConditionDetailsCodes_13_38";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_16 = "diagnosisConditionDetailsCodes_0_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_16 = "diagnosisConditionDetailsCodes_1_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_16 = "diagnosisConditionDetailsCodes_2_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_16 = "diagnosisConditionDetailsCodes_3_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_16 = "diagnosisConditionDetailsCodes_4_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_16 = "diagnosisConditionDetailsCodes_5_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_16 = "diagnosisConditionDetailsCodes_6_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_16 = "diagnosisConditionDetailsCodes_7_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_16 = "diagnosisConditionDetailsCodes_8_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_16 = "diagnosisConditionDetailsCodes_9_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_16 = "diagnosisConditionDetailsCodes_10_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_16 = "diagnosisConditionDetailsCodes_11_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_16 = "diagnosisConditionDetailsCodes_12_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_16 = "diagnosisConditionDetailsCodes_13_16";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_41 = "diagnosisConditionDetailsCodes_0_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_41 = "diagnosisConditionDetailsCodes_1_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_41 = "diagnosisConditionDetailsCodes_2_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_41 = "diagnosisConditionDetailsCodes_3_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_41 = "diagnosisConditionDetailsCodes_4_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_41 = "diagnosisConditionDetailsCodes_5_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_41 = "diagnosisConditionDetailsCodes_6_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_41 = "diagnosisConditionDetailsCodes_7_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_41 = "diagnosisConditionDetailsCodes_8_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_41 = "diagnosisConditionDetailsCodes_9_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_41 = "diagnosisConditionDetailsCodes_10_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_41 = "diagnosisConditionDetailsCodes_11_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_41 = "diagnosisConditionDetailsCodes_12_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_41 = "diagnosisConditionDetailsCodes_13_41";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_42 = "diagnosisConditionDetailsCodes_0_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_42 = "diagnosisConditionDetailsCodes_1_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_42 = "diagnosisConditionDetailsCodes_2_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_42 = "diagnosisConditionDetailsCodes_3_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_42 = "diagnosisConditionDetailsCodes_4_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_42 = "diagnosisConditionDetailsCodes_5_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_42 = "diagnosisConditionDetailsCodes_6_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_42 = "diagnosisConditionDetailsCodes_7_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_42 = "diagnosisConditionDetailsCodes_8_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_42 = "diagnosisConditionDetailsCodes_9_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_42 = "diagnosisConditionDetailsCodes_10_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_42 = "diagnosisConditionDetailsCodes_11_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_42 = "diagnosisConditionDetailsCodes_12_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_42 = "diagnosisConditionDetailsCodes_13_42";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_36 = "diagnosisConditionDetailsCodes_0_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_36 = "diagnosisConditionDetailsCodes_1_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_36 = "diagnosisConditionDetailsCodes_2_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_36 = "diagnosisConditionDetailsCodes_3_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_36 = "diagnosisConditionDetailsCodes_4_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_36 = "diagnosisConditionDetailsCodes_5_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_36 = "diagnosisConditionDetailsCodes_6_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_36 = "diagnosisConditionDetailsCodes_7_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_36 = "diagnosisConditionDetailsCodes_8_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_36 = "diagnosisConditionDetailsCodes_9_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_36 = "diagnosisConditionDetailsCodes_10_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_36 = "diagnosisConditionDetailsCodes_11_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_36 = "diagnosisConditionDetailsCodes_12_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_36 = "diagnosisConditionDetailsCodes_13_36";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_37 = "diagnosisConditionDetailsCodes_0_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_37 = "diagnosisConditionDetailsCodes_1_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_37 = "diagnosisConditionDetailsCodes_2_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_37 = "diagnosisConditionDetailsCodes_3_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_37 = "diagnosisConditionDetailsCodes_4_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_37 = "diagnosisConditionDetailsCodes_5_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_37 = "diagnosisConditionDetailsCodes_6_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_37 = "diagnosisConditionDetailsCodes_7_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_37 = "diagnosisConditionDetailsCodes_8_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_37 = "diagnosisConditionDetailsCodes_9_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_37 = "diagnosisConditionDetailsCodes_10_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_37 = "diagnosisConditionDetailsCodes_11_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_37 = "diagnosisConditionDetailsCodes_12_37";
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_37 = "diagnosisConditionDetailsCodes_13_37";

        // CMD199 - TOTAL WORK TIME
        internal const string DIAGNOSISCONDITIONDETAILSALARMCOUNTER_4 = "diagnosisConditionDetailsAlarmCounter_4";
        internal const string DIAGNOSISCONDITIONDETAILSALARMCOUNTER_5 = "diagnosisConditionDetailsAlarmCounter_5";
        internal const string DIAGNOSISCONDITIONDETAILSALARMCOUNTER_6 = "diagnosisConditionDetailsAlarmCounter_6";
        internal const string DIAGNOSISCONDITIONDETAILSALARMTIMECOUNTERDAY_4 = "diagnosisConditionDetailsAlarmTimeCounterDay_4";
        internal const string DIAGNOSISCONDITIONDETAILSALARMTIMECOUNTERDAY_5 = "diagnosisConditionDetailsAlarmTimeCounterDay_5";
        internal const string DIAGNOSISCONDITIONDETAILSALARMTIMECOUNTERDAY_6 = "diagnosisConditionDetailsAlarmTimeCounterDay_6";
        internal const string DIAGNOSISCONDITIONDETAILSALARMTIMECOUNTERMSEC_4 = "diagnosisConditionDetailsAlarmTimeCounterMsec_4";
        internal const string DIAGNOSISCONDITIONDETAILSALARMTIMECOUNTERMSEC_5 = "diagnosisConditionDetailsAlarmTimeCounterMsec_5";
        internal const string DIAGNOSISCONDITIONDETAILSALARMTIMECOUNTERMSEC_6 = "diagnosisConditionDetailsAlarmTimeCounterMsec_6";
        internal const string DIAGNOSISCONDITIONDETAILSTIMESTAMPLASTALARMDAY_4 = "diagnosisConditionDetailsTimeStampLastAlarmDay_4";
        internal const string DIAGNOSISCONDITIONDETAILSTIMESTAMPLASTALARMDAY_5 = "diagnosisConditionDetailsTimeStampLastAlarmDay_5";
        internal const string DIAGNOSISCONDITIONDETAILSTIMESTAMPLASTALARMDAY_6 = "diagnosisConditionDetailsTimeStampLastAlarmDay_6";
        internal const string DIAGNOSISCONDITIONDETAILSTIMESTAMPLASTALARMMSEC_4 = "diagnosisConditionDetailsTimeStampLastAlarmMsec_4";
        internal const string DIAGNOSISCONDITIONDETAILSTIMESTAMPLASTALARMMSEC_5 = "diagnosisConditionDetailsTimeStampLastAlarmMsec_5";
        internal const string DIAGNOSISCONDITIONDETAILSTIMESTAMPLASTALARMMSEC_6 = "diagnosisConditionDetailsTimeStampLastAlarmMsec_6";

        // Irrelevant bit defination that should be chcked when we read cmd 199 command.
        internal const string DIAGNOSIS_SIMLN_BIT_DEF = "Diagnosis_Simln_Bit_Def";
        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";
        internal const string DIAGNOSIS_CONFIG_BIT_DEF = "Diagnosis_Config_Bit_Def";

        /* PILD MENU VARIABLE NAME*/
        internal const string SVD_CURRENTMINLIMIT_DETECTIONTIME = "&&CurrentLimitMin&&pildDetectionTime";
        internal const string SVD_CURRENTMAXLIMIT_DETECTIONTIME = "&&CurrentLimitMax&&pildDetectionTime";

        /* PILD MENU VARIABLE NAME*/
        internal const string SVD_CURRENTMINLIMIT_TRAINTIME = "&&CurrentLimitMin&&pildTrainTime";
        internal const string SVD_CURRENTMAXLIMIT_TRAINTIME = "&&CurrentLimitMax&&pildTrainTime";

        internal const string SVD_PILDTRAINTIME = "pildTrainTime";

        /* For PILD detecton time text box constant and logic constants*/
        internal const string SVD_PILDDETECTIONTIME = "pildDetectionTime";
        /// <summary>
        /// Detection-time bounds for two cases, DPLENNO at 5 to 30 and DPMINDEN at 25 to 120. Each
        /// case's default equals its minimum, 5 and 25.
        /// </summary>
        internal const int MAXLIMIT_DETECTIONTIME_DPLENNO = 30;
        internal const int MINLIMIT_DETECTIONTIME_DPLENNO = 5;
        internal const int MAXLIMIT_DETECTIONTIME_DPMINDEN = 120;
        internal const int MINLIMIT_DETECTIONTIME_DPMINDEN = 25;
        internal const int DEFAULT_DETECTIONTIME_DPMINDEN = 25;
        internal const int DEFAULT_DETECTIONTIME_DPLENNO = 5;

        internal const string SEQ_OEM_Upload = "Seq_OEM_Upload";
        internal const string SEQ_OEM_RESET = "Seq_Reset_PV_131";
        internal const string SEQ_OEM_Download = "Seq_Write_OEM";
        internal const string SVD_HIST_SERVICE_VALUES_RESET = "resetMaxMinServiceValues";
        internal const string OBSERVEOBJECTS_READ = "ObserveObjects_Read";

        /// <summary>
        /// Help topic numbers are plain ints. Calibration topics step by three: 1151, 1154, 1157,
        /// then simulation at 1160.
        /// </summary>
        internal const int CALIBRATION_PRESSURE_SENSOR_HELP_INDEX = 1151;
        internal const int CALIBRATION_STATIC_PRESSURE_HELP_INDEX = 1154;
        internal const int CALIBRATION_CURR_OUT_HELP_INDEX = 1157;
        internal const int SIMULATION_HELP_INDEX = 1160;

        internal const int CONFIGURATION_HELP_INDEX = 1014;

        internal const int DIAG_OVERVIEW_HELP_INDEX = 1164;
        internal const int DIAG_CONFIG_HELP_INDEX = 1171;
        internal const int DIAG_PILD_HELP_INDEX = 1172;
        internal const int DIAG_HISTINFO_HELP_INDEX = 1176;

        internal const int EASYSETUP_BASIC_DATA_HELP_INDEX = 1049;
        internal const int EASYSETUP_PRES_DIFPRES_MEAS_HELP_INDEX = 1053;
        internal const int EASYSETUP_FLOW_MEAS_HELP_INDEX = 1055;
        internal const int EASYSETUP_LVL_WITHOUT_CALC_HELP_INDEX = 1059;
        internal const int EASYSETUP_LVL_OPEN_WITHOUT_REMOTESEAL_HELP_INDEX = 1061;
        internal const int EASYSETUP_LVL_CLOSED_WITHOUT_REMOTESEAL_HELP_INDEX = 1065;
        internal const int EASYSETUP_LVL_OPEN_WITH_ONE_REMOTESEAL_HELP_INDEX = 1069;
        internal const int EASYSETUP_LVL_CLOSED_WITH_TWO_REMOTESEAL_HELP_INDEX = 1073;
        internal const int EASYSETUP_LVL_STEAM_DRUM_HELP_INDEX = 1077;
        internal const int EASYSETUP_MOUNT_POS_HELP_INDEX = 1058;
        internal const int EASYSETUP_PARALLEL_SHIFT_HELP_INDEX = 1081;

        internal const int EXTRAS_RST_DEVICE_HELP_INDEX = 1192;
        internal const int EXTRAS_LOAD_FACTORY_HELP_INDEX = 1200;
        internal const int EXTRAS_TOTALIZER_HELP_INDEX = 1203;
        internal const int EXTRAS_RESPONSE_PREAMBLE_HELP_INDEX = 1209;
        /// <summary>
        /// OEM sensor material and extras squawk share topic 1183.
        /// </summary>
        internal const int OEM_SNSR_MTRL_HELP_INDEX = 1183;
        internal const int EXTRAS_SQUAWK_HELP_INDEX = 1183;
        internal const int OEM_HIST_INFO_HELP_INDEX = 1186;

        internal const int OPERATE_HELP_INDEX = 1008;
        internal const int OPERATE_TREND_HELP_INDEX = 1009;

        /// <summary>
        /// Parameterize topics run upward from 1083 but are not contiguous.
        /// </summary>
        internal const int PARA_OVRVW_HELP_INDEX = 1083;
        internal const int PARA_GNRL_HELP_INDEX = 1084;
        internal const int PARA_SNSR_SETUP_HELP_INDEX = 1085;
        internal const int PARA_SNSR_MTRL_HELP_INDEX = 1091;
        internal const int PARA_REMT_SEAL_HELP_INDEX = 1096;
        internal const int PARA_PDP_PV_HELP_INDEX = 1100;
        internal const int PARA_PDP_TRNSFR_FUN_HELP_INDEX = 1108;
        internal const int PARA_PDP_OUTPT_HELP_INDEX = 1117;
        internal const int PARA_HART_MAPNG_HELP_INDEX = 1120;
        internal const int PARA_CUR_OUTPT_HELP_INDEX = 1134;
        internal const int PARA_TOTALIZR_HELP_INDEX = 1138;
        internal const int PARA_DISPLAY_HELP_INDEX = 1143;
        internal const int PARA_STATIC_PRES_PV_HELP_INDEX = 1123;
        internal const int PARA_STATIC_PRES_OUTPT_HELP_INDEX = 1131;

        internal const int EXTRAS_WRT_PROTECTION_HELP_INDEX = 1190;

        /// <summary>
        /// Screen and group keys. Some have a _NOBREAK twin, which is a separate key.
        /// </summary>
        internal const string DTM_PARA_GENERAL = "DTM_PARA_GENERAL";
        internal const string DTM_PARA_SENSORSETUP = "DTM_PARA_SENSORSETUP";
        internal const string DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION = "DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION";
        internal const string DTM_PROCESSVARIABLE = "DTM_PROCESSVARIABLE";
        internal const string DTM_PROCESSVARIABLE_NOBREAK = "DTM_PROCESSVARIABLE_NOBREAK";
        internal const string DTM_PARAMETERIZE_DIFFPRESSURE_OUTPUT = "DTM_PARAMETERIZE_DIFFPRESSURE_OUTPUT";
        internal const string DTM_DISPLAY = "DTM_DISPLAY";
        internal const string DTM_CURR_OUTPUT = "DTM_CURR_OUTPUT";
        internal const string DTM_PARA_CURRENT = "DTM_PARA_CURRENT";
        internal const string DTM_OVERVIEW = "DTM_OVERVIEW";
        internal const string DTM_REMOTESEAL = "DTM_REMOTESEAL";
        internal const string PRM_TOTALIZER = "PRM_TOTALIZER";
        internal const string DTM_SENSOR_MATERIAL = "DTM_SENSOR_MATERIAL";
        internal const string DTM_HART_MAPPING = "DTM_HART_MAPPING";
        internal const string DTM_HART_MAPPING_NOBREAK = "DTM_HART_MAPPING_NOBREAK";

        internal const string DTM_CALIBRATION_CURR_OUTPUT = "DTM_CALIBRATION_CURR_OUTPUT";

        /// <summary>
        /// The value "CAL_STATICPRESSURE" differs from CAL_STATICPRESSURE's value "Static
        /// Pressure".
        /// </summary>
        internal const string CAL_SP = "CAL_STATICPRESSURE";
        internal const string CAL_PRESSURE_SENSOR = "CAL_PRESSURE_SENSOR";


        internal const string DTM_OBSERVE = "DTM_OBSERVE";
        internal const string DTM_TREND = "DTM_TREND";

        internal const string DIAG_HIST_INFO = "DIAG_HIST_INFO";
        internal const string EXTRA_SNSR_MTRL = "EXTRA_SNSR_MTRL";
        internal const string DIAG_OVERVIEW = "DIAG_OVERVIEW";
        internal const string DIAG_CONFIGURATION = "DIAG_CONFIGURATION";
        internal const string DIAG_PILD = "DIAG_PILD";

    }
}
