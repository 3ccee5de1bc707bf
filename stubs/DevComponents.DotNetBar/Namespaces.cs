// Stand-in for the DevComponents DotNetBar UI library: namespaces the program imports without
// taking a type from them.
namespace DevComponents.DotNetBar.Metro { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
