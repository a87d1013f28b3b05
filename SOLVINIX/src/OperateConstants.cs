namespace SOLVINIX
{
    /// <summary>
    /// Rows of the observe table (ObserveObjects of the device description) that Operate picks by
    /// module type, primary mapping and unit (253 = special unit picks the row with the free unit text).
    /// </summary>
    internal enum HardcodedIndex
    {
        ROWS_TO_OBSERVE_FROM_XMTTYPE = 2,
        ROWS_TO_OBSERVE_FROM_MULTIPLEXERTYPE = 3,
        ROWS_TO_OBSERVE_FROM_DOOR = 4,
        SENSOR_TEMP_INDEX = 4,
        HART_PDP_INDEX = 5,
        HART_STATICPRESSURE_INDEX = 6,
        HART_PDPOUT_INDEX = 7,
        HART_STATICPRESSUREOUT_INDEX = 8,
        HART_TOTALIZER1_INDEX = 9,
        HART_TOTALIZER1OUT_INDEX = 10,
        HART_TOTALIZER2_INDEX = 11,
        HART_TOTALIZER2OUT_INDEX = 12
    }

    /// <summary>
    /// Positions among the rows shown: rows before HART_PV_TV_INDEX are always shown, the sensor
    /// temperature follows them; ROWS_TO_OBSERVE rows are shown in the HART read-only modes.
    /// </summary>
    internal enum CommonConstants
    {
        HART_PV_TV_INDEX = 2,
        SENSOR_TEMP_INDEX_NORMAL = 2,
        SENSOR_TEMP_INDEX_DOOR = 3,
        ROWS_TO_OBSERVE = 5
    }

    /// <summary>
    /// The value status row of the observe table.
    /// </summary>
    internal enum ObserveObjects
    {
        STS_OBSVALUESTATUS1 = 13
    }

    /// <summary>
    /// Values of the *Status1 items: bits 7..6 of a HART 7 device variable status, CONSTISSED for
    /// a slot the device does not fill.
    /// </summary>
    internal enum StatusBits
    {
        NONE,
        GOOD,
        FAIR,
        POOR,
        CONSTISSED
    }

    /// <summary>
    /// HART revisions as IAlwaysView.HARTRevision gives them.
    /// </summary>
    internal static class HARTRevisionType
    {
        internal const int HART7 = 7;
    }
}
