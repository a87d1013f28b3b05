namespace SOLVINIX
{
    /// <summary>
    /// State of an alarm in the diagnosis tree: Passive (0) is a cleared alarm; any other value is
    /// the active alarm's value.
    /// </summary>
    internal enum DiagTreeOverviewAlrmStates
    {
        Passive = 0
    }
}
