// Stand-in for the Telerik namespaces the files import without using a type from them.
namespace Telerik.WinControls.Primitives
{
    internal static class NamespaceAnchor
    {
    }
}

namespace Telerik.WinControls.Enumerations
{
    internal static class NamespaceAnchor
    {
    }
}
