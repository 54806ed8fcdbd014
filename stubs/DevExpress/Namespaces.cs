// Stand-in for DevExpress WinForms: namespaces the client's files import without using any of their types.
// Each needs one (internal) type so that the imports compile.
namespace DevExpress.Export { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Container { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraLayout.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraNavBar { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPdfViewer { internal static class NamespaceMarker { } }
namespace DevExpress.XtraRichEdit { internal static class NamespaceMarker { } }
