// Stand-in for ReoGrid's unvell.ReoGrid.IO namespace: 021 imports it and uses none of its types.
// A namespace reaches other assemblies only through a type, so it holds this empty internal one.
namespace unvell.ReoGrid.IO
{
    internal static class NamespaceMarker
    {
    }
}
