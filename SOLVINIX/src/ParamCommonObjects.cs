using DRAVEVIO.DTM500.Library;
using GARBEVEX;

namespace SOLVINIX
{
    /// <summary>
    /// What Parameterize shares with its pages; set before the pages are registered.
    /// </summary>
    internal static class ParamCommonObjects
    {
        internal static IResource ParameterizeObject { get; set; }

        internal static IAlwaysView AlwaysView { get; set; }

        internal static bool FDTLock { get; set; }
    }
}
