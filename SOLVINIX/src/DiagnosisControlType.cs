namespace SOLVINIX
{
    /// <summary>
    /// What a diagnosis tree shows: the device's alarms, or the conditions to simulate (with
    /// check boxes).
    /// </summary>
    internal enum DiagnosisControlType
    {
        Overview,
        OverviewSimulation
    }
}
