namespace SOLVINIX
{
    /// <summary>
    /// The bits of the device status bytes (HART command 48) the read-only diagnosis maps to its
    /// alarms: DIAGn_* is a bit of byte n.
    /// </summary>
    internal enum FieldBits
    {
        DIAG0_SENSOR_IN_FAIL_MODE = 0x01,
        DIAG0_SP_SENSOR_DEFECT = 0x02,
        DIAG0_ST_SENSOR_DEFECT = 0x04,
        DIAG0_PDP_OUT_OF_CHANGE = 0x10,
        DIAG0_SP_OUT_OF_CHANGE = 0x20,
        DIAG0_ST_OUT_OF_CHANGE = 0x40,
        DIAG2_INVALIDSENSOR = 0x01,
        DIAG2_NVM_OTP_EPROM_DEFECT = 0x02,
        DIAG2_SENSOR_EP_INVALID = 0x04,
        DIAG2_TEST_EQUIPMENT_CONNECTED = 0x10,
        DIAG2_MEM_FAIL = 0x80,
        DIAG3_PFM_EP_INVALID = 0x01,
        DIAG3_INPUT_SIM_ON = 0x40,
        DIAG3_SET_PRESS_HIGHER = 0x80,
        DIAG4_PDP_IN_HIGH_RANGE = 0x01,
        DIAG4_LOOP_TEST_RUNNING = 0x02,
        DIAG4_CURRENT_OUT_FIXED = 0x04,
        DIAG4_OUT_CURRENT_UNRELIABLE = 0x08,
        DIAG4_POWER_SUPPLY_MARGINAL = 0x10,
        DIAG4_CONFIG_ERR = 0x20,
        DIAG4_PILD = 0x40,
        DIAG4_DEVICE_OPER_CHANGED = 0x80,
        DIAG5_READBACK_ERROR = 0x01,
        DIAG5_ELEC_TEMP_OUT_OF_LIMITS_HIGH = 0x02,
        DIAG5_RXD_INFO = 0x04
    }
}
