// Stand-in for DevExpress.Data and DevExpress.Data.Summary (DevExpress WinForms): the enums the
// project names, and a placeholder so the imported namespace exists.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Summary
{
    // only imported by the project; holds no used type
    public class SummaryNamespacePlaceholder { }
}
