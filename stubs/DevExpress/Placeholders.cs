// Stand-ins for DevExpress namespaces (DevExpress WinForms) that the project only imports:
// each holds one placeholder so the using directives compile.
namespace DevExpress.XtraCharts { public class ChartsNamespacePlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { public class ErrorProviderNamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Drawing { public class GridDrawingNamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { public class BaseViewInfoNamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout { public class LayoutViewNamespacePlaceholder { } }
