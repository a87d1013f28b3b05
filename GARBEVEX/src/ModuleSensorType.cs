namespace GARBEVEX
{
    /// <summary>
    /// The values follow declaration order from 0, so ABSOLUT_PRESSURE is the default value.
    /// </summary>
    public enum ModuleSensorType
    {
        ABSOLUT_PRESSURE,
        ABSOLUTE_DIFFERENTIAL_PRESSURE,
        GAUGE_PRESSURE,
        GAUGE_DIFFERENTIAL_PRESSURE,
        DIFFERENTIAL_LENNO,
        DIFFERENTIAL_MINDEN,
        ILLEGAL_SENSOR,
        MODEL_266HD,
        MODEL_266HM,
        ProductLeve_Stain_Gauge,
        ProductLeve_Stain_Gauge_WithGasDensity,
        LEVEL_SENSOR

    }
}
