using System;

namespace GARBEVEX
{
    /// <summary>
    /// Class to store all the constant string values used in the DTM.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The 266HART DTM resource namespace
        /// </summary>
        public const string ResourceNameSpace = "DRAVEVIO DTM 266-HART";
        /// <summary>
        /// Strings starting with "&amp;&amp;" are internal state and limit keys, kept apart from
        /// plain parameter names by that prefix. The segment between the two "&amp;&amp;" pairs
        /// names the category.
        /// </summary>
        public const string USERLEVEL = "&&private&&UserLevel";
        public const string LIMIT_MV_BLENDE_DUESE = "&&ObjectLimit&&mvBlendeDuese";
        public const string LIMIT_MV_MEDIUM_TYPE = "&&ObjectLimit&&mvMediumType";
        public const string LIMIT_PB_WRITE_LOCK = "&&ObjectLimit&&pbWriteLock";
        public const string LIMIT_PB_METER_OPTION = "&&ObjectLimit&&pbMeterOption";
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";

        public const string MENU_IDENTIFICATION = "Identification";

        /// <summary>
        /// Which menu will be enabled if the DTM get connected
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        /// <summary>
        /// Same value as MENU_MenuSetSlaveAddress, so both names select the same menu. Change them
        /// together.
        /// </summary>
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";

        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";

        public const string MENU_SAVETODEVICE = "SaveToDevice";

        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";

        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        public const string MENU_PRINT = "Print";

        /// <summary>
        /// Squawk Menu
        /// </summary>
        public const string MENU_SQUAWK = "DTM_PHYSICALDEVICEIDENTIFICATION";

        /// <summary>
        /// Which menu will be enabled if the SQUAWK is enabled
        /// </summary>
        public const string PRIVATE_MENUSTATE_SQUAWK = "&&Menu_State&&DTM_PHYSICALDEVICEIDENTIFICATION";

        /// <summary>
        /// Which menu will be enabled if the DTM Menu Configuration is enabled
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONFIGURATION = "&&Menu_State&&Configuration";

        /// <summary>
        /// Which menu will be enabled if the DTM Menu Write Protection is enabled
        /// </summary>
        public const string PRIVATE_MENUSTATE_WRITEPROTECTION = "&&Menu_State&&DTM_WRITEPROTECTION";

        /// <summary>
        /// Which menu will be enabled if the DTM Menu Device Lock is enabled
        /// </summary>
        public const string PRIVATE_MENUSTATE_DEVICELOCK = "&&Menu_State&&DTM_DEVICELOCK";

        /// <summary>
        /// Menu OEM MenuState name.
        /// </summary>
        public const string OEM_LogOn = "DTM_OEM_MENU";

        /// <summary>
        /// Easy setup upload sequence id
        /// </summary>
        public const string EASYSETUP_UPLOADSEQUENCE = "Easysetup_Upload";
        /// <summary>
        /// Easy setup download sequence id
        /// </summary>
        public const string EASYSETUP_DOWNLOADSEQUENCE = "Easysetup_Download";

        //SAV's parameterize
        internal const string PARAMETERIZE_UPLOAD = "Parameterize_Upload";
        /// <summary>
        /// Both the upload and download sequence names are all lower case, and lookup is by exact
        /// string.
        /// </summary>
        public const string FULLUPLOAD = "upload";
        /// <summary>
        /// Fullupload_AI880
        /// </summary>
        public const string FULLUPLOAD_AI880 = "upload_RO";
        public const string FULLDOWNLOAD = "download";

        //SAV's identification
        internal const string IDENTIFY_DOWNLOAD = "Identify_Download";

        internal const string SEQ_PARAM_PRVAR_BIAS_VAL = "Write_PV_Bias_Value";
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET = "Write_PV_Bias_Reset";
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO = "Write_PV_ZERO_Value";
        //PDP
        internal const string SEQ_DOWNLOAD_PARLADJUSTMENT = "Seq_Write_CMD_180";
        internal const string SEQ_WRITE_PILD = "Seq_Write_PILD";
        //---------Configuration---------
        internal const string WRITE_CONFIGURATION = "WRITE_CONFIGURATION";

        //---------WriteProtection--------- 
        internal const string WRITEPROTECTION_READ = "WriteProtection_Read";
        internal const string WRITEPROTECTION_WRITE = "WriteProtection_Write";

        internal const string SEQ_READ_PARALLELSHIFT = "Seq_Read_ParallelShift";

        //refresh after writing varaibles.
        internal const string OBSERVEOBJECTS_READ = "ObserveObjects_Read";
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE_PSTAT = "Parameterize_Download_NoWrite_PStat";
        internal const string ONCONNECT_SEQ = "OnConnect_Sequence";

        //SAV according to SVD
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL_SP = "Write_PV_Bias_Value_SP";
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET_SP = "Write_PV_Bias_Reset_SP";
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO_SP = "Write_PV_ZERO_Value_SP";

        //----------Simulation----------
        internal const string SEQ_SIMULATION_READ = "Seq_Read_Simulation";

        //---------------Calibration----------
        internal const string SEQ_R_CAL_UPLOAD = "Seq_Calibration_Upload";

        //--------Diagnosis-------
        internal const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";


        // User curve

        internal const string READ_USERCURVE = "READ_USERCURVE";
        internal const string WRITE_USERCURVE = "WRITE_USERCURVE";

        //SAV's Download
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE = "Parameterize_Download_NoWrite";



        /// <summary>
        /// Constant string for parameterize menu download write device lock sequence
        /// </summary>
        internal const string WRITE_DEVICELOCK = "WriteDeviceLock";


        /// <summary>
        /// Constant string for parameterize menu download write device locking sequence
        /// </summary>
        internal const string WRITE_DEVICELOCKING = "WriteDeviceLocking";

        /// <summary>
        /// The constant name differs from the sequence it selects, which is "Seq_Write_All".
        /// </summary>
        internal const string SIMULATION_DOWNLOAD = "Seq_Write_All";
        internal const string WRITE_DIAG_SIMULATION = "WRITE_DIAG_SIMLN";

        //---------LINEARIZTION-----------
        internal const string SEQ_WRITE_LRV_URV = "Seq_Write_Diff_Measurmnt"; //Diff_Measurment

        internal const string WRITE_MOUNTPOSITION = "Seq_Write_Correct_Mnt_pos";
        internal const string WRITE_TRANSFERFUNCTION = "Seq_Write_TransferFun_HART_Mapping";

        internal const string IDENTIFY_UPLOAD = "Identify_Upload";

        /// <summary>
        /// The read totalizer status sequence name.
        /// </summary>
        internal const string SEQ_READ_TOT_STATUS = "READ_TOTALIZER_STATUS";

        internal const string WRITE_PREAMBLE = "WRITE_PREAMBLE";

        /// <summary>
        /// Squawk variable
        /// </summary>
        public const string SVD_SQUAWK = "squawk";
        public const string MENU_CONNECT = "Connect";
        public const string MENU_DISCONNECT = "Disconnect";

        public const string MENU_MAIN_OPERATION = "MainOperation";
        public const string MENU_TEMPLATE = "Template";
        public const string MENU_EASY_SETUP = "EasySetUp";
        public const string MENU_ABOUT = "About";
        public const string MENU_MenuSetSlaveAddress = "MenuSetSlaveAddr";

        /// <summary>
        /// Parameterize Menu
        /// </summary>
        public const string MENU_PARAMETERIZE = "Parameterize";

        /// <summary>
        /// Simulation Menu
        /// </summary>
        public const string MENU_SIMULATION = "Simulation";

        /// <summary>
        /// Configuration Menu
        /// </summary>
        public const string MENU_CONFIGURATION = "Configuration";

        /// <summary>
        /// Operate Menu
        /// </summary>
        public const string MENU_OPERATE = "Operate";

        /// <summary>
        /// Calibration Menu
        /// </summary>
        public const string MENU_CALIBRATION = "Calibration";

        /// <summary>
        /// Diagnosis Menu
        /// </summary>
        public const string MENU_DIAGNOSIS = "Diagnosis";

        /// <summary>
        /// Reset Menu
        /// </summary>
        public const string MENU_EXTRAS = "Reset";

        /// <summary>
        /// Menu OEM
        /// </summary>
        public const string MENU_OEM = "DTM_OEM_MENU";

        /// <summary>
        /// WriteProtection Menu
        /// </summary>
        public const string MENU_WRITEPROTECTION = "DTM_WRITEPROTECTION";

        /// <summary>
        /// Response Preamble Menu
        /// </summary>
        public const string MENU_RESPONSEPREAMBLE = "RESPONSE_PREAMBLE";

        /// <summary>
        /// Marker value for an unused entry.
        /// </summary>
        public const int NOT_USED = 250;

        #region  From XMLConstants.cs

        /// <summary>
        /// Constant string for OEM
        /// </summary>
        public const string OEM = "OEM";

        #endregion

        #region core

        /* Bit Masks Start*/
        /// <summary>
        /// BIT_DIA_HW_ELECTR
        /// </summary>
        public const string SVD_BIT_DIA_HW_ELECTR = "BIT_DIA_HW_ELECTR";

        /// <summary>
        /// BIT_DIA_MEM_CHKSUM
        /// </summary>
        public const string SVD_BIT_DIA_MEM_CHKSUM = "BIT_DIA_MEM_CHKSUM";

        /// <summary>
        /// BIT_DIA_CONF_INVAL
        /// </summary>
        public const string SVD_BIT_DIA_CONF_INVAL = "BIT_DIA_CONF_INVAL";

        /// <summary>
        /// BIT_DIA_WARMSTART
        /// </summary>
        public const string SVD_BIT_DIA_WARMSTART = "BIT_DIA_WARMSTART";

        /// <summary>
        /// BIT_DIA_COLDSTART
        /// </summary>
        public const string SVD_BIT_DIA_COLDSTART = "BIT_DIA_COLDSTART";

        /// <summary>
        /// BIT_DIA_MAINTAINANCE
        /// </summary>
        public const string SVD_BIT_DIA_MAINTAINANCE = "BIT_DIA_MAINTAINANCE";

        /// <summary>
        /// BIT_DIA_ELEK_EEPROM_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_ELEK_EEPROM_ERROR = "BIT_DIA_ELEK_EEPROM_ERROR";

        /// <summary>
        /// BIT_DIA_ELEK_MAX_WRITE_CYCLES
        /// </summary>
        public const string SVD_BIT_DIA_ELEK_MAX_WRITE_CYCLES = "BIT_DIA_ELEK_MAX_WRITE_CYCLES";

        /// <summary>
        /// BIT_DIA_ELEK_DATA_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_ELEK_DATA_ERROR = "BIT_DIA_ELEK_DATA_ERROR";

        /// <summary>
        /// BIT_DIA_FACTORY_DATA_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_FACTORY_DATA_ERROR = "BIT_DIA_FACTORY_DATA_ERROR";

        /// <summary>
        /// BIT_DIA_FIELD_KONFI_DATA_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_FIELD_KONFI_DATA_ERROR = "BIT_DIA_FIELD_KONFI_DATA_ERROR";

        /// <summary>
        /// BIT_DIA_FIELD_FACTORY_DATA_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_FIELD_FACTORY_DATA_ERROR = "BIT_DIA_FIELD_FACTORY_DATA_ERROR";

        /// <summary>
        /// BIT_DIA_ALARM_ROM
        /// </summary>
        public const string SVD_BIT_DIA_ALARM_ROM = "BIT_DIA_ALARM_ROM";

        /// <summary>
        /// BIT_DIA_ALARM_INT_RAM
        /// </summary>
        public const string SVD_BIT_DIA_ALARM_INT_RAM = "BIT_DIA_ALARM_INT_RAM";

        /// <summary>
        /// BIT_DIA_ALARM_EXT_RAM
        /// </summary>
        public const string SVD_BIT_DIA_ALARM_EXT_RAM = "BIT_DIA_ALARM_EXT_RAM";

        /// <summary>
        /// BIT_DIA_MALFUNCTION
        /// </summary>
        public const string SVD_BIT_DIA_MALFUNCTION = "BIT_DIA_MALFUNCTION";

        /// <summary>
        /// BIT_DIA_MEASUREMENT
        /// </summary>
        public const string SVD_BIT_DIA_MEASUREMENT = "BIT_DIA_MEASUREMENT";

        /// <summary>
        /// BIT_DIA_SENS_EEPROM_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_SENS_EEPROM_ERROR = "BIT_DIA_SENS_EEPROM_ERROR";

        /// <summary>
        /// BIT_DIA_SENS_MAX_WRITE_CYCLES
        /// </summary>
        public const string SVD_BIT_DIA_SENS_MAX_WRITE_CYCLES = "BIT_DIA_SENS_MAX_WRITE_CYCLES";

        /// <summary>
        /// BIT_DIA_SENS_DATA_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_SENS_DATA_ERROR = "BIT_DIA_SENS_DATA_ERROR";

        /// <summary>
        /// BIT_DIA_STATUS_CURR_MIN
        /// </summary>
        public const string SVD_BIT_DIA_STATUS_CURR_MIN = "BIT_DIA_STATUS_CURR_MIN";

        /// <summary>
        /// BIT_DIA_STATUS_CURR_MAX
        /// </summary>
        public const string SVD_BIT_DIA_STATUS_CURR_MAX = "BIT_DIA_STATUS_CURR_MAX";

        /// <summary>
        /// BIT_DIA_MV_IN_DIFF_PRESS_OUT_OF_RANGE
        /// </summary>
        public const string SVD_BIT_DIA_MV_IN_DIFF_PRESS_OUT_OF_RANGE = "BIT_DIA_MV_IN_DIFF_PRESS_OUT_OF_RANGE";

        /// <summary>
        /// BIT_DIA_MV_IN_PRESS_OUT_OF_RANGE
        /// </summary>
        public const string SVD_BIT_DIA_MV_IN_PRESS_OUT_OF_RANGE = "BIT_DIA_MV_IN_PRESS_OUT_OF_RANGE";

        /// <summary>
        /// BIT_DIA_MV_IN_TEMP_OUT_OF_RANGE
        /// </summary>
        public const string SVD_BIT_DIA_MV_IN_TEMP_OUT_OF_RANGE = "BIT_DIA_MV_IN_TEMP_OUT_OF_RANGE";

        /// <summary>
        /// BIT_DIA_TTRB_PV_OUT_OF_LIMITS
        /// </summary>
        public const string SVD_BIT_DIA_TTRB_PV_OUT_OF_LIMITS = "BIT_DIA_TTRB_PV_OUT_OF_LIMITS";

        /// <summary>
        /// BIT_DIA_TTRB_PV_OUT_OF_RANGE
        /// </summary>
        public const string SVD_BIT_DIA_TTRB_PV_OUT_OF_RANGE = "BIT_DIA_TTRB_PV_OUT_OF_RANGE";

        /// <summary>
        /// BIT_DIA_PTRB_PV_OUT_OF_LIMITS
        /// </summary>
        public const string SVD_BIT_DIA_PTRB_PV_OUT_OF_LIMITS = "BIT_DIA_PTRB_PV_OUT_OF_LIMITS";

        /// <summary>
        /// BIT_DIA_PTRB_PV_OUT_OF_RANGE
        /// </summary>
        public const string SVD_BIT_DIA_PTRB_PV_OUT_OF_RANGE = "BIT_DIA_PTRB_PV_OUT_OF_RANGE";

        /// <summary>
        /// BIT_DIA_PTRB_TEMP_OUT_OF_LIMITS
        /// </summary>
        public const string SVD_BIT_DIA_PTRB_TEMP_OUT_OF_LIMITS = "BIT_DIA_PTRB_TEMP_OUT_OF_LIMITS";

        /// <summary>
        /// BIT_DIA_PTRB_STAT_PRESS_OUT_OF_LIMITS
        /// </summary>
        public const string SVD_BIT_DIA_PTRB_STAT_PRESS_OUT_OF_LIMITS = "BIT_DIA_PTRB_STAT_PRESS_OUT_OF_LIMITS";

        /// <summary>
        /// BIT_DIA_KONFI_DATA_ERROR
        /// </summary>
        public const string SVD_BIT_DIA_KONFI_DATA_ERROR = "BIT_DIA_KONFI_DATA_ERROR";

        /// <summary>
        /// BIT_DIA_DEVICE_BUSY
        /// </summary>
        public const string SVD_BIT_DIA_DEVICE_BUSY = "BIT_DIA_DEVICE_BUSY";

        /// <summary>
        /// BIT_DIA_COMM_TIMEOUT
        /// </summary>
        public const string SVD_BIT_DIA_COMM_TIMEOUT = "BIT_DIA_COMM_TIMEOUT";

        /// <summary>
        /// BIT_DIA_STATUS_CURR_FIX
        /// </summary>
        public const string SVD_BIT_DIA_STATUS_CURR_FIX = "BIT_DIA_STATUS_CURR_FIX";
        /* Bit Masks End*/


        /// <summary>
        /// Svd variable tag
        /// </summary>
        internal const string SVD_TAG = "tag";

        /// <summary>
        /// Svd variable hardwarerevisionhart
        /// </summary>
        internal const string SVD_HARDWAREREVISIONHART = "hardwareRevisionHART";

        /// <summary>
        /// Svd variable HardwareRevDisplay
        /// </summary>
        internal const string SVD_HARDWAREREVDISPLAY = "HardwareRevDisplay";

        /// <summary>
        /// Svd variable moduleType
        /// </summary>
        public const string SVD_MODULETYPE = "moduleType";

        /// <summary>
        /// Trend Filter
        /// </summary>
        public const string SVD_TREND = "TREND_FILTER";

        /// <summary>
        /// Same string as SVD_PRIMARYVALUEMAPPING. Both constants address the same parameter.
        /// </summary>
        public const string SVD_HART_PV = "primaryValueMapping";

        /// <summary>
        /// Hardware revision
        /// </summary>
        public const string SVD_HARDWARE_REV = "hardwareRevisionHART";

        public const string SVD_SOFTWARE_REV = "softwareRevisionHART";

        public const string SVD_HARDWARE_REV_DISPLAY = "hardwareRevisionHART_Display";

        public const string SVD_SOFTWARE_REV_DISPLAY = "softwareRevisionHART_Display";

        internal const string SVD_PTRBSCALEINUNIT = "pdpScaleIn_unit";

        internal const string SVD_PTRBSCALEIN0 = "pdpScaleIn_loLim";

        internal const string SVD_PTRBSCALEIN100 = "pdpScaleIn_hiLim";

        internal const string SVD_LOWERRANGETEMP = "LowerRangeTemp";

        internal const string SVD_UPPERRANGETEMP = "UpperRangeTemp";

        internal const string SVD_PTRBLOWERSENSORLIMIT = "pdpSensorLimits_loLim";

        internal const string SVD_PTRBUPPERSENSORLIMIT = "pdpSensorLimits_hiLim";

        internal const string SVD_PTRBMINSPAN = "pdpMinimumSpan_value";

        /// <summary>
        /// Same string as SVD_DESCRIPTOR, so both refer to one parameter.
        /// </summary>
        internal const string SVD_PBDESCRIPTOR = "descriptor";

        /// <summary>
        /// Integer group id used for single data access. It is compared as a number, not a name.
        /// </summary>
        internal const int SVDGROUP_SINGLEDATAACCESS = 36;

        #endregion

        #region resdr

        internal const string SVD_FillingFluidRemoteSeals = "FillingFluidRemoteSeals";
        internal const string SVD_CONDENSATEDENSITY = "CondensateDensity";
        internal const string SVD_STEAMDENSITY = "SteamDensity";

        #endregion

        #region core

        /*----------------------------------------------------------------------------
                 S E Q U E N C E    S T R I N G    N A M E S
         ----------------------------------------------------------------------------*/
        /// <summary>
        /// Sequence variable SetLevelCurr
        /// </summary>
        internal const string SEQ_LEVELCURR = "SetLevelCurr";

        /// <summary>
        /// Sequence variable Seq_Write_CMD_45
        /// </summary>
        internal const string SEQ_W_CMD_45 = "Seq_Write_CMD_45";

        /// <summary>
        /// Sequence variable Seq_Write_CMD_46
        /// </summary>
        internal const string SEQ_W_CMD_46 = "Seq_Write_CMD_46";

        /// <summary>
        /// Svd LOTEMPERATURESENSORLIMIT
        /// </summary>
        internal const string SVD_LOTEMPERATURESENSORLIMIT = "sensorTemperatureSensorLimits_loLim";

        /// <summary>
        /// Svd HITEMPERATURESENSORLIMIT
        /// </summary>
        internal const string SVD_HITEMPERATURESENSORLIMIT = "sensorTemperatureSensorLimits_hiLim";

        /// <summary>
        /// Svd HISTATICPRESSURESENSORLIMIT
        /// </summary>
        internal const string SVD_HISTATICPRESSURESENSORLIMIT = "staticPressureSensorLimits_hiLim";

        /// <summary>
        /// Svd LOSTATICPRESSURESENSORLIMIT
        /// </summary>
        internal const string SVD_LOSTATICPRESSURESENSORLIMIT = "staticPressureSensorLimits_loLim";

        /// <summary>
        /// Svd HISTATICPRESSURE
        /// </summary>
        internal const string SVD_HISTATICPRESSURE = "staticPressureScaleIn_hiLim";

        /// <summary>
        /// Svd LOSTATICPRESSURE
        /// </summary>
        internal const string SVD_LOSTATICPRESSURE = "staticPressureScaleIn_loLim";

        /// <summary>
        /// Svd SENSORTEMPERATUREUNIT
        /// </summary>
        internal const string SVD_SENSORTEMPERATUREUNIT = "sensorTemperatureUnit";

        /// <summary>
        /// Svd SENSORSTATICPRESSUREUNIT
        /// </summary>
        internal const string SVD_SENSORSTATICPRESSUREUNIT = "staticPressureScaleIn_unit";

        /// <summary>
        /// Record HART_CMD_199_R_10
        /// </summary>
        internal const string HART_CMD_199_R_10 = "HART_CMD_199_R_10";

        /// <summary>
        /// Svd variable DEVICEVARIABLEGENERICCODE
        /// </summary>
        internal const string DEVICEVARIABLEGENERICCODE_PDP = "deviceVariableGenericCode_PDP";

        /// <summary>
        /// Svd variable DEVICEVARIABLEUNITSCODE
        /// </summary>
        internal const string DEVICEVARIABLEUNITSCODE_PDP = "deviceVariableUnitsCode_PDP";

        /* Sensor */
        /// <summary>
        /// Svd variable DEVICEVARIABLEGENERICCODE
        /// </summary>
        internal const string DEVICEVARIABLEGENERICCODE_SP = "deviceVariableGenericCode_SP";

        /// <summary>
        /// Svd variable DEVICEVARIABLEUNITSCODE
        /// </summary>
        internal const string DEVICEVARIABLEUNITSCODE_SP = "deviceVariableUnitsCode_SP";
        /* Sensor */

        /* Temperature */
        /// <summary>
        /// Svd variable DEVICEVARIABLEGENERICCODE
        /// </summary>
        internal const string DEVICEVARIABLEGENERICCODE_ST = "deviceVariableGenericCode_ST";

        /// <summary>
        /// Svd variable DEVICEVARIABLEUNITSCODE
        /// </summary>
        internal const string DEVICEVARIABLEUNITSCODE_ST = "deviceVariableUnitsCode_ST";
        /* Temperature */

        /// <summary>
        /// Slot of the sensor temperature
        /// </summary>
        internal const int SENSOR_TEMP_SLOT = 2;

        /// <summary>
        /// Slot of the differential pressure
        /// </summary>
        internal const int PDP_SLOT = 0;

        /// <summary>
        /// Slot of the static pressure
        /// </summary>
        internal const int STATPRESSURE_SLOT = 1;

        /* Bit Mask Start*/
        /// <summary>
        /// Device Status of message - Memory failure
        /// </summary>
        public const string SVD_MEM_FAIL = "MEM_FAILURE";
        /// <summary>
        /// Each string names one device status bit, and it must match the bit name spelled exactly
        /// as it appears in the device data.
        /// </summary>
        public const string SVD_OUT_READBACK_FAILURE = "OUT_READBACK_FAILURE";
        public const string SVD_ELEC_INTERF_ERROR = "ELEC_INTERF_ERROR";
        public const string SVD_ELEC_INTERF_ERROR_SIMULATION = "ELEC_INTERF_ERROR_SIMULATION";
        public const string SVD_NON_VOL_MEMBURN_ERROR = "NON_VOL_MEMBURN_ERROR";
        public const string SVD_UNREL_OUT_CURR = "UNREL_OUT_CURR";

        public const string SVD_DIG_ANALOG_CONV_PRO = "DIG_ANALOG_CONV_PRO";
        public const string SVD_WRONG_DEV_CONFIG = "WRONG_DEV_CONFIG";
        public const string SVD_SENSOR_INVALID = "SENSOR_INVALID";
        public const string SVD_MIS_PRI_SIGNAL = "MIS_PRI_SIGNAL";
        public const string SVD_INVALID_SENSOR = "INVALID_SENSOR";
        public const string SVD_SENSOR_MEM_FAIL = "SENSOR_MEM_FAIL";
        public const string SVD_PDP_SENSOR_FAIL = "PDP_SENSOR_FAIL";
        public const string SVD_STATIC_PRESS_SENSOR_FAIL = "STATIC_PRESS_SENSOR_FAIL";
        public const string SVD_SENSOR_TEMP_FAIL = "SENSOR_TEMP_FAIL";
        /// <summary>
        /// The string has a _SENSOR suffix, so it is a different bit from
        /// SVD_NON_VOL_MEMBURN_ERROR.
        /// </summary>
        public const string SVD_NON_VOL_MEM_BURN_ERROR = "NON_VOL_MEM_BURN_ERROR_SENSOR";
        public const string SVD_LOOP_TEST = "LOOP_TEST";
        public const string SVD_INP_SIMLN_ACTIVE = "INP_SIMLN_ACTIVE";
        public const string SVD_PDP_SIMLN_ACTIVE = "PDP_SIMLN_ACTIVE";
        public const string SVD_STAT_PRESS_SIMLN_ACTIVE = "STAT_PRESS_SIMLN_ACTIVE";
        public const string SVD_SENS_TEMP_SIMLN_ACTIVE = "SENS_TEMP_SIMLN_ACTIVE";
        public const string SVD_CONFIG_ERROR = "CONFIG_ERROR";
        public const string SVD_TREND_CONFIG_ERROR = "TREND_CONFIG_ERROR";
        public const string SVD_TOTAL_CONFIG_ERROR = "TOTAL_CONFIG_ERROR";
        public const string SVD_CONFIG_CHANGED = "CONFIG_CHANGED";
        public const string SVD_PRESS_OVERANGE = "PRESS_OVERANGE";
        public const string SVD_PDP_OUT_LIMIT = "PDP_OUT_LIMIT";
        public const string SVD_STATIC_PRESS_OUT_LIMIT = "STATIC_PRESS_OUT_LIMIT";
        public const string SVD_SENS_TEMP_OUT_LIMIT = "SENS_TEMP_OUT_LIMIT";
        public const string SVD_MAX_WORK_PRESS_EXCEED = "MAX_WORK_PRESS_EXCEED";
        public const string SVD_ANALOG_OUT_SATURATED = "ANALOG_OUT_SATURATED";
        public const string SVD_ANALOG_OUT_LOW_SATURATED = "ANALOG_OUT_LOW_SATURATED";
        public const string SVD_ANALOG_OUT_HIGH_SATURATED = "ANALOG_OUT_HIGH_SATURATED";
        public const string SVD_PRI_VAL_OUT_RANGE = "PRI_VAL_OUT_RANGE";
        public const string SVD_PRI_VAL_OUT_LOW_RANGE = "PRI_VAL_OUT_LOW_RANGE";
        public const string SVD_PRI_VAL_OUT_HIGH_RANGE = "PRI_VAL_OUT_HIGH_RANGE";
        public const string SVD_PILD_OUTPUT = "PILD_OUTPUT";
        public const string SVD_IMPULSE_LINES_PLUG = "IMPULSE_LINES_PLUG";
        public const string SVD_IMPULSE_LINES_HIGH_PLUG = "IMPULSE_LINES_HIGH_PLUG";
        public const string SVD_IMPULSE_LINES_LOW_PLUG = "IMPULSE_LINES_LOW_PLUG";
        public const string SVD_ONE_UNDETECT_IMPULSE_LINE_PLUG = "ONE_UNDETECT_IMPULSE_LINE_PLUG";
        public const string SVD_CHANGED_OPER_COND = "CHANGED_OPER_COND";
        public const string SVD_POWER_SUPPLY_WARNING = "POWER_SUPPLY_WARNING";
        public const string SVD_POWER_SUPPLY_LOW = "POWER_SUPPLY_LOW";
        public const string SVD_POWER_SUPPLY_HIGH = "POWER_SUPPLY_HIGH";
        public const string SVD_ELEC_TEMP_OUT_LIMIT = "ELEC_TEMP_OUT_LIMIT";
        public const string SVD_ELEC_TEMP_OUT_LOW_LIMIT = "ELEC_TEMP_OUT_LOW_LIMIT";
        public const string SVD_ELEC_TEMP_OUT_HIGH_LIMIT = "ELEC_TEMP_OUT_HIGH_LIMIT";
        public const string SVD_REPLACE_INFO = "REPLACE_INFO";
        public const string SVD_REPLACE_REQ_BOTH_DIRECTION_VALID = "REPLACE_REQ_BOTH_DIRECTION_VALID";
        public const string SVD_REPLACE_REQ_FE_CB_NOT_APPLICABLE = "REPLACE_REQ_FE_CB_NOT_APPLICABLE";
        public const string SVD_REPLACE_ENABLED_FE_CB_NOT_APPLICABLE = "REPLACE_ENABLED_FE_CB_NOT_APPLICABLE";
        /* Bit Mask Ends*/

        public const string SVD_DIAGNOSIS = "diagnosisDeviceStatus";
        public const string SVD_DIAGNOSIS_SIMLN = "diagnosisSimulation";
        public const string SVD_DIAG_SIMUL_STATUS = "diagnosisSimulationStatus";
        public const string SVD_DIAGNOSIS_SIMLN_W = "diagnosisSimulationWrite";
        public const string SVD_DIAGNOSIS_CONFIG_W = "diagnosisMaskingWrite";
        public const string SVD_DIAGNOSIS_CONFIG_R = "diagnosisMasking";
        public const string SVD_DIAG_SIMUL_STATUS_W = "diagnosisSimulationStatusWrite";
        /// <summary>
        /// Response record names use "&amp;&amp;Record_Response&amp;&amp;" followed by the record
        /// id, with the command number zero-padded to three digits (048, 199 and so on).
        /// </summary>
        public const string SVD_DIAG_REC_48_RESP = "&&Record_Response&&HART_CMD_048_R";

        public const string SVD_DIAG_REC_199_RESP = "&&Record_Response&&HART_CMD_199_R";
        public const string SVD_DIAG_REC_202_RESP = "&&Record_Response&&HART_CMD_202_R";
        public const string SVD_DIAG_REC_203_RESP = "&&Record_Response&&HART_CMD_203_W";

        #endregion

        #region resdr
        /// <summary>
        /// Standard gravity in m/s². It is stored as a float, so products carry float precision.
        /// Hydrostatic example: 1000 kg/m³ * 9.80665 * 1 m = 9806.65 Pa = 98.0665 mbar.
        /// </summary>
        public const float ACCELERELATION_OF_GRAVITY = 9.80665f;

        #endregion //resdr

        #region core
        /*----------------------------------------------------------------------------
               R E C O R D    S T R I N G    N A M E S
       ----------------------------------------------------------------------------*/

        /// <summary>
        /// Record HART CMD_45 W
        /// </summary>
        internal const string REC_CMD_45_W = "HART_CMD_045_W";

        /// <summary>
        /// Record HART CMD_46 W
        /// </summary>
        internal const string REC_CMD_46_W = "HART_CMD_046_W";

        /// <summary>
        /// Record HART CMD_40 W
        /// </summary>
        internal const string REC_CMD_40_W = "HART_CMD_040_W";

        /// <summary>
        /// Record HART CMD_167 W
        /// </summary>
        internal const string REC_CMD_167_W = "HART_CMD_167_W";

        /// <summary>
        /// Record HART CMD_168 W
        /// </summary>
        internal const string REC_CMD_168_W = "HART_CMD_168_W";

        /// <summary>
        /// Record HART CMD_171 W
        /// </summary>
        internal const string REC_CMD_171_W = "HART_CMD_171_W";

        /// <summary>
        /// Record HART CMD_169 W
        /// </summary>
        internal const string REC_CMD_169_W = "HART_CMD_169_W";

        /// <summary>
        /// Record HART CMD_170 W
        /// </summary>
        internal const string REC_CMD_170_W = "HART_CMD_170_W";

        /// <summary>
        /// Record HART CMD_148_149 W
        /// </summary>
        internal const string REC_CMD_148_R_CMD_149_W = "HART_CMD_148_R_CMD_149_W";

        /// <summary>
        /// Record HART CMD_146_147 W
        /// </summary>
        internal const string REC_CMD_146_R_CMD_147_W = "HART_CMD_146_R_CMD_147_W";

        /// <summary>
        /// Record HART CMD_164_165 W
        /// </summary>
        internal const string REC_CMD_164_R_CMD_165_W = "HART_CMD_164_R_CMD_165_W";

        /// <summary>
        /// Record HART CMD_132_133 W
        /// </summary>
        internal const string REC_CMD_132_R_133_W_0 = "HART_CMD_132_R_CMD_133_W_SLOT_0";

        /// <summary>
        /// Record HART CMD_132_133 W
        /// </summary>
        internal const string REC_CMD_132_R_133_W_1 = "HART_CMD_132_R_CMD_133_W_SLOT_1";

        /// <summary>
        /// Record HART CMD_132_133 W
        /// </summary>
        internal const string REC_CMD_132_R_133_W_2 = "HART_CMD_132_R_CMD_133_W_SLOT_2";

        /// <summary>
        /// Record HART CMD_240_241 W
        /// </summary>
        internal const string HART_CMD_240_R_241_W = "HART_CMD_240_R_241_W";

        /// <summary>
        /// Record HART CMD_242_243 W
        /// </summary>
        internal const string HART_CMD_242_R_243_W = "HART_CMD_242_R_243_W";

        internal const string HART_CMD_157R_CMD_158W = "HART_CMD_157R_CMD_158W";

        internal const string HART_CMD_159R_CMD_160W = "HART_CMD_159R_CMD_160W";

        /// <summary>
        /// The density coefficients come in sets of three (A, B, C) or two (A, B) per fill fluid.
        /// Code that uses them must pick the arity that matches the fluid, because the two-term
        /// sets have no C constant.
        /// </summary>
        internal const float DRAVEVIO_FILL_CONSTANT_A = 9.42f;

        internal const float DRAVEVIO_FILL_CONSTANT_B = -1.004912f;

        internal const float DRAVEVIO_FILL_CONSTANT_C = 1.064f;

        /// <summary>
        /// Named numeric literals used alongside the fill-fluid coefficients. The value of each is
        /// given by its name.
        /// </summary>
        internal const float COEFFICIENTS_ZERO = 0f;

        internal const float COEFFICIENTS_TEN = 10f;

        internal const float COEFFICIENTS_TWO = 2f;

        /// <summary>
        /// Unlike the other COEFFICIENTS_ constants, this one is an int.
        /// </summary>
        internal const int COEFFICIENTS_FOUR = 4;

        internal const float COEFFICIENTS_MINUS_THREE = -3f;

        internal const float COEFFICIENTS_MINUS_SEVEN = -7f;

        internal const float COEFFICIENTS_MINUS_SIX = -6f;

        internal const float COEFFICIENTS_MINUS_NINE = -9f;

        internal const float INERT_GALDEN_CONSTANT_A = 2.194f;

        internal const float INERT_GALDEN_CONSTANT_B = -2.140639f;

        internal const float INERT_GALDEN_CONSTANT_C = 1.892f;

        internal const float INERT_HALOCARBON_CONSTANT_A = 4.419f;

        internal const float INERT_HALOCARBON_CONSTANT_B = -1.65871f;

        internal const float INERT_HALOCARBON_CONSTANT_C = 1.91f;

        internal const float GALDEN_G_CONSTANT_A = 2.364f;

        internal const float GALDEN_G_CONSTANT_B = -2.132621f;

        internal const float GALDEN_G_CONSTANT_C = 1.871f;

        internal const float SILICON_OIL_DC200_CONSTANT_A = 9.757f;

        internal const float SILICON_OIL_DC200_CONSTANT_B = -0.0010620484f;

        internal const float SILICON_OIL_DC200_CONSTANT_C = 0.96f;

        internal const float SILICON_OIL_HITEMP_CONSTANT_A = 6.779E-07f;

        internal const float SILICON_OIL_HITEMP_CONSTANT_B = -0.0010263757f;

        internal const float SILICON_OIL_HITEMP_CONSTANT_C = 1.095f;

        internal const float SILICON_OIL_LOTEMP_CONSTANT_A = -3.16f;

        internal const float SILICON_OIL_LOTEMP_CONSTANT_B = -0.0010272855f;

        internal const float SILICON_OIL_LOTEMP_CONSTANT_C = 0.876f;

        internal const float SILICON_OIL_SI_CONSTANT_A = -0.00101839f;

        internal const float SILICON_OIL_SI_CONSTANT_B = 0.9489109f;

        internal const float NEOBEE_M20_CONSTANT_A = -0.0012f;

        internal const float NEOBEE_M20_CONSTANT_B = 0.95f;

        internal const float MINERAL_OIL_CONSTANT_A = -1.07407E-07f;

        internal const float MINERAL_OIL_CONSTANT_B = 0.0006252222f;

        internal const float MINERAL_OIL_CONSTANT_C = 0.8629f;

        internal const float SILICON_OIL_DC704_CONSTANT_A = 1.0929408f;

        internal const float SILICON_OIL_DC704_CONSTANT_B = 0.0009216848f;

        internal const float MARCOL82_CONSTANT_A = -0.001f;

        internal const float MARCOL82_CONSTANT_B = 0.866f;

        internal const float GLYCERINWATER_CONSTANT_A = -0.0004f;

        internal const float GLYCERINWATER_CONSTANT_B = 1.089f;

        /// <summary>
        /// Integer 25. It is int, so division by it truncates unless the other operand is floating
        /// point.
        /// </summary>
        internal const int CONSTANT_TWENTYFIVE = 25;

        /// <summary>
        /// Both default serial numbers are 14 characters long.
        /// </summary>
        internal const string DEFAULT_DEVICE_SERIAL_NUMBER = "3K000000000000";

        internal const string DEFAULT_SENSOR_SERIAL_NUMBER = "00000000000000";

        internal const int STATUSINFOLENGTH = 70;

        internal const string SVD_MAXWORKINGPRESSURE_VALUE = "maxWorkingPressure_value";

        internal const string SVD_MAXWORKINGPRESSURE_UNIT = "maxWorkingPressure_unit";

        internal const string SVD_SENSORTEMPERATURELOWSENSORTRIMMING_VALUE =
            "sensorTemperatureLowSensorTrimming_value";

        internal const string SVD_STATICPRESSUREHIGHSENSORTRIMMING_VALUE = "staticPressureHighSensorTrimming_value";

        internal const string SVD_STATICPRESSURELOWSENSORTRIMMING_VALUE = "staticPressureLowSensorTrimming_value";

        internal const string SVD_DEVICESERIALNUMBER_2 = "deviceSerialNumber_2";

        internal const string SVD_DEVICESERIALNUMBER_3 = "deviceSerialNumber_3";

        internal const string SVD_DEVICESERIALNUMBER_4 = "deviceSerialNumber_4";

        internal const string SVD_DEVICESERIALNUMBER_5 = "deviceSerialNumber_5";

        internal const string SVD_DEVICESERIALNUMBER_6 = "deviceSerialNumber_6";

        internal const string SVD_SENSORSERIALNUMBER_0 = "trasducerId_0";

        internal const string SVD_SENSORSERIALNUMBER_1 = "trasducerId_1";

        internal const string SVD_SENSORSERIALNUMBER_2 = "trasducerId_2";

        internal const string SVD_SENSORSERIALNUMBER_3 = "trasducerId_3";

        internal const string SVD_SENSORSERIALNUMBER_4 = "trasducerId_4";

        internal const string SVD_SENSORSERIALNUMBER_5 = "trasducerId_5";

        internal const string SVD_SENSORSERIALNUMBER_6 = "trasducerId_6";

        internal const string SVD_FINALASSYNO_DISPLAY = "FinalAssyNo_Display";

        internal const string SVD_SWREVISION1 = "swRevision1";

        internal const string SVD_SWREVISION2 = "swRevision2";

        internal const string SVD_SWREVISION3 = "swRevision3";

        internal const string SVD_SWREVISION_DISPLAY = "swRevision_Display";

        internal const string SVD_FINALASSYNUMBER = "finalAssyNumber";

        internal const string SVD_DEVICESERIALNUMBER_0 = "deviceSerialNumber_0";

        internal const string SVD_DEVICESERIALNUMBER_1 = "deviceSerialNumber_1";

        internal const string SVD_MFRID = "mfrId";

        internal const string SVD_MFRDEVICETYPE = "mfrDeviceType";

        internal const string SVD_DEVICE_ID = "DEVICE_ID";

        internal const string SVD_DEVICESERIAL_NUMBER_DISPLAY = "DEVICESERIAL_NUMBER";

        internal const string SVD_SENSORSERIAL_NUMBER_DISPLAY = "sensorSerialNumber";

        internal const string SVD_DEVICESERIALNUMBER = "deviceSerialNumber";
        public const string SVD_DEVICE_PROFILE_CODE = "DEVICE_PROFILE_CODE";

        internal const string SVD_ISDEVICEDATASOURCESET = "IsDeviceDatasourceSet";

        internal const string SVD_WRITEPROTECTION = "writeProtection";

        internal const string SVD_SWWRITEPROTECTION = "swWriteProtection";

        internal const string SVD_WRITEPROTECTIONDISPLAY = "writeProtectionDisplay";
        internal const string SVD_PDPHIGHSENSORTRIMMING_VALUE = "pdpHighSensorTrimming_value";
        internal const string SVD_PDPLOWSENSORTRIMMING_VALUE = "pdpLowSensorTrimming_value";
        internal const string SVD_LOWERLEVEL = "LowerLevel";
        internal const string SVD_UPPERLEVEL = "UpperLevel";
        internal const string SVD_DENSITYUNIT = "DensityUnit";
        internal const string SVD_DENSITY = "Density";
        internal const string SVD_GASDENSITY = "GasDensity";
        internal const string SVD_AMBIENTTEMPERATURE = "AmbientTemperature";
        internal const string SVD_HIGHTUNIT = "HightUnit";
        internal const string SVD_HEIGHT = "Height";
        internal const string SVD_TEMPUNIT = "TempUnit";
        internal const string SVD_MINAMBIENTTEMPERATURE = "MinAmbientTemperature";
        internal const string SVD_MAXAMBIENTTEMPERATURE = "MaxAmbientTemperature";

        internal const string SVD_DEVICEINSTALLDATE = "deviceInstallDate";

        internal const string SVD_DESCRIPTOR = "descriptor";

        internal const string SVD_DEVICEMESSAGE = "deviceMessage";

        internal const string SVD_MODULETYPEDISPLAY = "moduleTypeDisplay";

        internal const string SVD_LONGTAG = "longTag";

        internal const string SVD_LOCALOPERATIONENABLE = "localOperationEnable";

        internal const string SVD_DEVICEVARIABLEGENERICCODE_PDP = "deviceVariableGenericCode_PDP";

        internal const string SVD_SETPDPVALUETOINPUTVALUE = "setPdpValueToInputValue_value";

        internal const string SVD_RESETPDPBIAS = "resetPdpBias";

        internal const string SVD_PDPCOMMUNICATIONTRANSFERFUNCTION = "pdpCommunicationTransferFunction";

        internal const string SVD_LINEARIZATIONPOINT = "linearizationPoint";

        internal const string SVD_CUTOFFPOINT = "cutOffPoint";

        internal const string SVD_PDPDAMPING = "pdpDamping";

        internal const string SVD_PDPCOMMUNICATIONSCALEOUTUNIT = "pdpCommunicationScaleOut_unit";

        internal const string SVD_PDPCOMMUNICATIONSCALEOUTFREEUNITTEXT = "pdpCommunicationScaleOutFreeUnitText";

        internal const string SVD_PDPCOMMUNICATIONSCALEOUTLOLIM = "pdpCommunicationScaleOut_loLim";

        internal const string SVD_PDPCOMMUNICATIONSCALEOUTHILIM = "pdpCommunicationScaleOut_hiLim";

        internal const string SVD_PRIMARYVALUEMAPPING = "primaryValueMapping";
        public const string SVD_SECONDARYVALUEMAPPING = "secondaryValueMapping";
        public const string SVD_TERTIARYVALUEMAPPING = "tertiaryValueMapping";
        public const string SVD_QUATERNARYVALUEMAPPING = "quaternaryValueMapping";

        internal const string SVD_SETSTATICPRESSUREVALUETOINPUTVALUE = "setStaticPressureValueToInputValue_value";

        internal const string SVD_RESETSTATICPRESSUREBIAS = "resetStaticPressureBias";

        internal const string SVD_STATICPRESSUREDAMPING = "staticPressureDamping";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTUNIT = "staticPressureCommunicationScaleOut_unit";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTFREEUNITTEXT = "staticPressureCommunicationScaleOutFreeUnitText";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTLOLIM = "staticPressureCommunicationScaleOut_loLim";

        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTHILIM = "staticPressureCommunicationScaleOut_hiLim";

        internal const string SVD_ALARMSELECTION = "alarmSelection";

        internal const string SVD_SPANLIMITLOWVALUE = "spanLimitLowValue";

        internal const string SVD_SPANLIMITHIVALUE = "spanLimitHighValue";

        internal const string SVD_ALARMLOWVALUE = "alarmLowValue";

        internal const string ALARMHIGHVALUE = "alarmHighValue";

        internal const string TOTALIZERSTATUS = "totalizerStatus";

        internal const string TOTALIZERMODE_0 = "totalizerMode_0";

        internal const string TOTALIZERMODE_1 = "totalizerMode_1";

        internal const string TOTALIZERINPUTSELECTOR_1 = "totalizerInputSelector_1";

        internal const string TOTALIZERINPUTSELECTOR_0 = "totalizerInputSelector_0";

        internal const string TOTALIZER1HARTUNIT = "Totalizer1HARTUnit";

        internal const string TOTALIZER2HARTUNIT = "Totalizer2HARTUnit";

        internal const string TOTALIZER1UNITCONVFACTOR = "totalizer1UnitConvFactor";

        internal const string TOTALIZER1UNITTEXT = "totalizer1UnitText";

        internal const string TOTALIZER2UNITCONVFACTOR = "totalizer2UnitConvFactor";

        internal const string TOTALIZER2UNITTEXT = "totalizer2UnitText";

        internal const string TOTALIZERBATCHMODECOUNTDIRN_0 = "totalizerBatchModeCountDirn_0";

        internal const string TOTALIZERBATCHMODEPRESETVALUE_0 = "totalizerBatchModePresetValue_0";

        internal const string TOTALIZERBATCHMODESETUP_0 = "totalizerBatchModeSetup_0";

        internal const string CONTRAST = "contrast";

        internal const string LANGUAGE = "language";

        internal const string DISPLAYMODE_1 = "displayMode_1";

        internal const string MAINOPERATORVIEW_1_1 = "mainOperatorView_1_1";

        internal const string MAINOPERATORVIEW_1_2 = "mainOperatorView_1_2";

        internal const string MAINOPERATORVIEW_1_BARGRAPH = "mainOperatorView_1_bargraph";

        internal const string PRIMARYVALUEHMITRANSFERFUNCTION = "primaryValueHmiTransferFunction";

        internal const string PRIMARYVALUEHMISCALEOUT_UNIT = "primaryValueHmiScaleOut_unit";

        internal const string PRIMARYVALUEHMIFREEUNITTEXT = "primaryValueHmiFreeUnitText";

        internal const string PRIMARYVALUEHMISCALEOUT_LOLIM = "primaryValueHmiScaleOut_loLim";

        internal const string PRIMARYVALUEHMISCALEOUT_HILIM = "primaryValueHmiScaleOut_hiLim";

        internal const string BURSTMODESELECTCODE = "burstModeSelectCode";

        internal const string BURSTCMDNUMBER = "burstCmdNumber";


        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";
        internal const string PILDTRAINTIME = "pildTrainTime";
        internal const string PILDTRAINRETRIES = "pildTrainRetries";
        internal const string PILDDETECTIONTIME = "pildDetectionTime";
        internal const string PILDMAXPRESSUREDEV = "pildMaxPressureDev";
        internal const string PILDBAND_1 = "pildBand_1";
        internal const string PILDBAND_0 = "pildBand_0";
        internal const string PRIMARYVALUEPERCENTAGERERANGINGLOW = "primaryValuePercentageRerangingLow";
        internal const string MENU_STATEEASYSETUPBASICDATA = "&&Menu_State&&EasySetUpBasicData";
        internal const string MENU_STATEOEM = "&&Menu_State&&DTM_OEM_MENU";
        /// <summary>
        /// Same strings as PRIVATE_MENUSTATE_CONFIGURATION, PRIVATE_MENUSTATE_WRITEPROTECTION and
        /// PRIVATE_MENUSTATE_SQUAWK. Keep the duplicates equal.
        /// </summary>
        internal const string MENU_STATECONFIGURATION = "&&Menu_State&&Configuration";
        internal const string MENU_STATEEASYSETUPDIFFPRESSUREMEASUREMENT = "&&Menu_State&&EasySetUpDiffPressureMeasurement";
        internal const string MENU_STATEEASYSETUPFLOWMEASUREMENT = "&&Menu_State&&EasySetUpFlowMeasurement";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK = "&&Menu_State&&EasySetUpMeasuringTask";
        /// <summary>
        /// The step keys go from _Step2 to _Step6. The first step uses the key without a suffix.
        /// </summary>
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP2 = "&&Menu_State&&EasySetUpMeasuringTask_Step2";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP3 = "&&Menu_State&&EasySetUpMeasuringTask_Step3";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP4 = "&&Menu_State&&EasySetUpMeasuringTask_Step4";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP5 = "&&Menu_State&&EasySetUpMeasuringTask_Step5";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP6 = "&&Menu_State&&EasySetUpMeasuringTask_Step6";
        internal const string MENU_STATEEASYSETUPMOUNTINGPOSITION = "&&Menu_State&&EasySetUpMountingPosition";
        internal const string MENU_STATEEASYSETUPPARALLELSHIFT = "&&Menu_State&&EasySetUpParallelShift";
        internal const string MENU_STATECALIBRATION = "&&Menu_State&&Calibration";
        internal const string MENU_STATESIMULATION = "&&Menu_State&&Simulation";
        internal const string MENU_STATEEASYSETUP = "&&Menu_State&&EasySetUp";
        internal const string MENU_STATEWRITEPROTECTION = "&&Menu_State&&DTM_WRITEPROTECTION";
        internal const string MENU_STATERESET = "&&Menu_State&&Reset";
        internal const string MENU_STATERESPONSE_PREAMBLE = "&&Menu_State&&RESPONSE_PREAMBLE";
        /// <summary>
        /// Same value as PRIVATE_MENUSTATE_SQUAWK.
        /// </summary>
        internal const string MENU_STATESQUAWK = "&&Menu_State&&DTM_PHYSICALDEVICEIDENTIFICATION";
        // Module Types
        internal const int MODULETYPE_DP_INDUCTIVELENNO1 = 160;
        internal const int MODULETYPE_DP_INDUCTIVELENNO2 = 165;
        internal const int MODULETYPE_DP_PIEZOMINDEN = 142;
        internal const int MODULETYPE_DP_PIEZOMINDEN_HIGHPRESSURE = 144;
        internal const int MODULETYPE_DP_PIEZOMINDEN_RESERVED = 146;
        internal const int MODULETYPE_AP_CAPACITIVEMINDEN = 151;
        internal const int MODULETYPE_AP_PIEZOMINDEN = 153;
        internal const int MODULETYPE_AP_PIEZOMINDEN_RESERVED = 155;
        internal const int MODULETYPE_AP_INDUCTIVELENNO = 164;
        internal const int MODULETYPE_AP_INDUCTIVELENNO_RESERVED = 169;
        internal const int MODULETYPE_AGP_DPINDUCTIVELENNO = 167;
        internal const int MODULETYPE_AP_DP_PIEZOMINDEN = 143;
        internal const int MODULETYPE_AP_DP_PIEZOMINDEN_RESERVED = 145;
        internal const int MODULETYPE_AP_DP_INDUCTIVELENNO = 161;
        internal const int MODULETYPE_AP_DP_INDUCTIVELENNO_RESERVED = 166;
        internal const int MODULETYPE_GP_CAPACITIVEMINDEN = 150;
        internal const int MODULETYPE_GP_PIEZOMINDEN = 152;
        internal const int MODULETYPE_GP_PIEZOMINDEN_RESERVED = 154;
        internal const int MODULETYPE_GP_INDUCTIVELENNO = 163;
        internal const int MODULETYPE_GP_INDUCTIVELENNO_RESERVED = 168;
        internal const int MODULETYPE_GP_DP_INDUCTIVELENNO = 162;

        /// <summary>
        /// Start of squawk
        /// </summary>
        public const string SEQ_WRITE_SQUAWK_START = "WRITE_SQUAWK_START";

        /// <summary>
        /// Stop of squawk
        /// </summary>
        public const string SEQ_WRITE_SQUAWK_STOP = "WRITE_SQUAWK_STOP";

        /* Communication Layer responses: START */
        internal const int RESPONSE_OK = 0;

        /// <summary>
        /// These command response codes are plain numbers to compare for equality. They are not bit
        /// flags, and several values coincide with the communication-error flags below, so only
        /// compare each against the field it belongs to.
        /// </summary>
        internal const int RESPONSE_ERR_RESERVED = 1;

        internal const int RESPONSE_INVALIDSELECTION = 2;

        internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;

        internal const int RESPONSE_PASSEDPARAMETERLOW = 4;

        internal const int RESPONSE_TOOFEWDATA = 5;

        internal const int RESPONSE_SENSORCOMMERR = 6;

        internal const int RESPONSE_WRITEPROTECT = 7;

        internal const int RESPONSE_TRANSMITTEDVALUEROUNDED = 8;

        internal const int RESPONSE_LRVHIGH = 9;

        internal const int RESPONSE_LRVLOW = 10;

        internal const int RESPONSE_URHIGH = 11;

        internal const int RESPONSE_URVLOW = 12;

        internal const int RESPONSE_SPANSMALL = 13;

        internal const int RESPONSE_SPANTOOSMALL = 14;

        /*res= 16 and 17*/
        internal const int RESPONSE_ACCESSRESTRICTED = 16;

        internal const int RESPONSE_ERR_RESERVED_17 = 17;

        /// <summary>
        /// 32 and 64 are equal to RESPONSE_OVERRUNERROR and RESPONSE_PARITYERROR. The meaning
        /// depends on which byte was read.
        /// </summary>
        internal const int RESPONSE_DEVICEBUSY = 32;

        internal const int RESPONSE_CMDNOTIMPLEMENTED = 64;


        /// <summary>
        /// The communication-error values from here on are single bits, except the zero "no error"
        /// value, so several may be set at once. Test them with bitwise AND rather than equality.
        /// For example, 8 | 16 = 24 reports both a checksum and a framing error.
        /// </summary>
        internal const int RESPONSE_NULL = 0;

        /// <summary>
        /// Has the same value as RESPONSE_ERR_RESERVED. A switch over both groups at once would not
        /// compile because of the duplicate labels.
        /// </summary>
        internal const int RESPONSE_UNDEFINED = 1;

        internal const int RESPONSE_RXBUFFEROVERFLOW = 2;

        internal const int RESPONSE_RESERVED = 4;

        internal const int RESPONSE_CHECKSUMERROR = 8;

        internal const int RESPONSE_FRAMINGERROR = 16;

        internal const int RESPONSE_OVERRUNERROR = 32;

        internal const int RESPONSE_PARITYERROR = 64;

        internal const double INCHTOMM = 25.4;

        /// <summary>
        /// Pressure factors give mbar per one of the named unit, so multiply to get mbar. For
        /// example, 10 inH2O * 2.49089 = 24.9089 mbar.
        /// </summary>
        internal const double INCHH2OTOMBAR = 2.49089;

        internal const double INCHHGTOMBAR = 33.8639;

        internal const double FEETH2OTOMBAR = 29.8907;

        internal const double MMH2OTOMBAR = 0.0980665;

        internal const double MMHGTOMBAR = 1.33322;

        internal const double PSITOMBAR = 68.9476;

        /// <summary>
        /// 1 bar * 1000 = 1000 mbar.
        /// </summary>
        internal const double BARTOMBAR = 1000.0;

        internal const double GRAMPERCM2TOMBAR = 0.980665;

        internal const double KGPERCM2TOMBAR = 980.665;

        internal const double PATOMBAR = 0.01;

        /// <summary>
        /// Unlike PATOMBAR, this is an int, so arithmetic with it stays integral until a double
        /// operand is involved.
        /// </summary>
        internal const int KPATOMBAR = 10; // 10E2 * PATOMBAR

        internal const double TORRTOMBAR = 1.33322;

        internal const double ATMTOMBAR = 1013.25;

        /// <summary>
        /// 1 MPa = 10 bar = 10000 mbar.
        /// </summary>
        internal const int MPATOMBAR = 10000;

        internal const double INCHH2O4CTOMBAR = 2.491;

        internal const double MMH2O4CTOMBAR = 0.09807;

        internal const int MGRAMPERM3TOMBAR = 10000;

        internal const int KGRAMPERDM3TOMBAR = 10000;

        internal const int TONPERM3TOMBAR = 10000;

        /// <summary>
        /// This factor runs from mbar to kPa, the opposite way to KPATOMBAR: 1 mbar * 0.1 = 0.1
        /// kPa.
        /// </summary>
        internal const double KPATOMBAR2 = 0.1;

        /// <summary>
        /// This factor runs from mbar to mmH2O at 4 °C, the opposite way to MMH2O4CTOMBAR: 1 mbar *
        /// 10.1972 = 10.1972 mmH2O.
        /// </summary>
        internal const double MMH2O4CTOMBAR2 = 10.1972;

        /// <summary>
        /// This is the reverse of PATOMBAR: 1 mbar * 100 = 100 Pa.
        /// </summary>
        internal const double MBARTOPA = 100.0;

        /// <summary>
        /// Offset for °F = °C * TEMPCONVERSIONDENOMINATOR + 32. For example, 100 °C * 1.8 + 32 =
        /// 212 °F. Reverse it with (°F - 32) / 1.8.
        /// </summary>
        internal const int FAHRENHEITTOCELCIUS = 32;

        /// <summary>
        /// Offset for °R = °C * 1.8 + 491.67. For example, 0 °C gives 491.67 °R.
        /// </summary>
        internal const double RANKINTOCELCIUS = 491.67;

        /// <summary>
        /// Additive offset only, with no scale: 25 °C + 273.15 = 298.15 K.
        /// </summary>
        internal const double KELVINTOCELCIUS = 273.15;

        /// <summary>
        /// Scale between Celsius and Fahrenheit or Rankine degree sizes. It is shared by both the
        /// °F and °R formulas.
        /// </summary>
        internal const double TEMPCONVERSIONDENOMINATOR = 1.8;

        internal const double MBARTOBAR = 0.001;

        /// <summary>
        /// Mass-flow factors run the other way from the volume-flow ones: multiply by them to get
        /// kg/s. For example, 3600 kg/h * 0.0002777778 = 1 kg/s.
        /// </summary>
        internal const double GRAMPERSECTOKGPERSEC = 0.001;

        internal const double GRAMPERMINTOKGPERSEC = 1.666667E-05;

        internal const double GRAMPERHOURTOKGPERSEC = 2.777778E-07;

        internal const double KGPERMINTOKGPERSEC = 0.01666667;

        internal const double KGPERHOURTOKGPERSEC = 0.0002777778;

        internal const double KGPERDAYTOKGPERSEC = 1.157407E-05;

        internal const double TONPERMINTOKGPERSEC = 16.66667;

        internal const double TONPERHOURTOKGPERSEC = 0.2777778;

        internal const double TONPERDAYTOKGPERSEC = 0.01157407;

        internal const double POUNDPERSECTOKGPERSEC = 0.4535924;

        internal const double POUNDPERMINTOKGPERSEC = 0.007559873;

        internal const double POUNDPERHOURTOKGPERSEC = 0.0001259979;

        internal const double POUNDPERDAYTOKGPERSEC = 5.249912E-06;

        internal const double SHORTTONPERMINTOKGPERSEC = 15.11975;

        internal const double SHORTTONPERHOURTOKGPERSEC = 0.2519958;

        internal const double SHORTTONPERDAYTOKGPERSEC = 0.01049982;

        internal const double LONGTONPERHOURTOKGPERSEC = 0.2822353;

        internal const double LONGTONPERDAYTOKGPERSEC = 0.0117598;

        /// <summary>
        /// Volume-flow factors give how many of the named unit make 1 m³/s, so divide by them to
        /// get m³/s. For example, 120000 L/min / 60000 = 2 m³/s.
        /// </summary>
        internal const double FEET3PERMINTOM3PERSEC = 2118.879;

        internal const double GALPERMINTOM3PERSEC = 15850.32;

        /// <summary>
        /// 1 m³/s = 1000 L * 60 s = 60000 L/min.
        /// </summary>
        internal const int LITPERMINTOM3PERSEC = 60000;

        internal const double IMPGALPERMINTOM3PERSEC = 13198.16;

        internal const int METER3PERHOURTOM3PERSEC = 3600;

        internal const double GALPERSECTOM3PERSEC = 264.172;

        internal const double MGALPERDAYTOM3PERSEC = 22.82446;

        internal const int LITPERSECTOM3PERSEC = 1000;

        internal const double MLITPERDAYTOM3PERSEC = 86.4;

        internal const double FEET3PERSECTOM3PERSEC = 35.31466;

        /// <summary>
        /// The value is beyond what a float holds exactly, so keep it as int or double in
        /// calculations.
        /// </summary>
        internal const int FEET3PERDAYTOM3PERSEC = 3051187;

        internal const int METER3PERDAYTOM3PERSEC = 86400;

        internal const double IMPGALPERHOURTOM3PERSEC = 791889.5;

        /// <summary>
        /// Stored as long because the factor is beyond int range.
        /// </summary>
        internal const long IMPGALPERDAYTOM3PERSEC = 19005350L;

        internal const double FEET3PERHOURTOM3PERSEC = 127132.8;

        internal const int METER3PERMINTOM3PERSEC = 60;

        internal const double BBLPERSECTOM3PERSEC = 6.289811;

        internal const double BBLPERMINTOM3PERSEC = 377.3887;

        internal const double BBLPERHOURTOM3PERSEC = 22643.32;

        internal const double BBLPERDAYTOM3PERSEC = 543439.7;

        internal const double GALPERHOURTOM3PERSEC = 951019.2;

        internal const double IMPGALPERSECTOM3PERSEC = 219.9693;

        /// <summary>
        /// 1 m³/s = 1000 L * 3600 s = 3600000 L/h. Divide by this to convert.
        /// </summary>
        internal const long LITPERHOURTOM3PERSEC = 3600000L;

        internal const long GALPERDAYTOM3PERSEC = 22824460L;

        internal const double MEGAFEET3PERDAYTOM3PERSEC = FEET3PERDAYTOM3PERSEC / 1000000.0;

        /// <summary>
        /// Density factors multiply into kg/m³. For example, 1 g/cm³ * 1000 = 1000 kg/m³.
        /// </summary>
        internal const int SGUTOKGPERM3 = 1000;

        internal const int GRAMPERCM3TOKGPERM3 = 1000;

        internal const double POUNDPERGALTOKGPERM3 = 119.8264;

        internal const double POUNDPERFEET3TOKGPERM3 = 16.01846;

        internal const int GRAMPERMLTOKGPERM3 = 1000;

        internal const int KGPERLITTOKGPERM3 = 1000;

        internal const int GRAM_PER_LITERTOKGPERM3 = 1;

        internal const double POUND_PER_INCH3TOKGPERM3 = 27679.9;

        internal const double SHORT_TONS_PER_YARD3TOKGPERM3 = 1186.553;

        /// <summary>
        /// Length factors multiply the source unit into the target unit. For example, 10 ft *
        /// 0.3048 = 3.048 m. Each pair such as FEETTOMETER and METERTOFEET should stay reciprocal.
        /// </summary>
        internal const double FEETTOMETER = 0.3048;

        internal const int FEETTOINCH = 12;

        internal const double FEETTOCM = 30.48;

        internal const double FEETTOMM = 304.8;

        internal const double METERTOFEET = 3.2808399;

        internal const double METERTOINCH = 39.3700787;

        internal const int METERTOCM = 100;

        internal const int METERTOMM = 1000;

        internal const double INCHTOFEET = 0.0833333333;

        internal const double INCHTOMETER = 0.0254;

        internal const double INCHTOCM = 2.54;

        internal const double CMTOFEET = 0.032808399;

        internal const double CMTOMETER = 0.01;

        internal const double CMTOINCH = 0.393700787;

        internal const int CMTOMM = 10;

        internal const double MMTOFEET = 0.0032808399;

        internal const double MMTOMETER = 0.001;

        internal const double MMTOINCH = 0.0393700787;

        internal const double MMTOCM = 0.1;

        /// <summary>
        /// Used as a message key, not as the message text itself.
        /// </summary>
        internal const string HART_READ_ONLY_MODE_NO_DOWNLOAD_MESSAGE = "HART_READ_ONLY_MODE_NO_DOWNLOAD_MESSAGE";
        #endregion

    }

}
