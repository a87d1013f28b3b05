namespace SOLVINIX
{
    /// <summary>
    /// Screens a setting may appear on; members combine screens by name.
    /// </summary>
    internal enum Availability
    {
        /// <summary>
        /// Default zero value: setting shown on no screen.
        /// </summary>
        None,
        All,
        Overview_Configure,
        Overview,
        Overview_Simulation,
        Configure
    };
}
