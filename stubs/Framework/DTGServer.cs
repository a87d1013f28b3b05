// Stand-in for the DTG server namespace the start-always view imports without using a type from it.
namespace DRAVEVIO.DTM266.DTGServer
{
    internal static class NamespaceAnchor
    {
    }
}
