namespace SOLVINIX.Properties
{
    /// <summary>
    /// The project's resources; the screens read their images from their own .resx.
    /// </summary>
    internal static class Resources
    {
    }
}
