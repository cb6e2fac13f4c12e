// Namespace that the waste module imports without using any of its types.
namespace DevExpress.Diagram.Core.Layout.Native { internal static class NamespaceMarker { } }
