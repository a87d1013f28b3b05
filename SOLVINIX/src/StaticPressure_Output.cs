namespace SOLVINIX
{
    /// <summary>
    /// Parameterize page "Output" of the static pressure: the Output page on the
    /// staticPressureCommunicationScaleOut items.
    /// </summary>
    internal sealed class StaticPressure_Output : Output
    {
        internal StaticPressure_Output()
            : base("staticPressure")
        {
        }
    }
}
