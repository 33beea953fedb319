// Stand-in for DevExpress.Data and DevExpress.Data.Summary (DevExpress WinForms): the enums the
// project names, and a placeholder so the imported namespace exists.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending, Descending }

    public enum UnboundColumnType { Bound, Decimal, DateTime, String }
}

namespace DevExpress.Data.Summary
{
    // only imported by the project; holds no used type
    public class SummaryNamespacePlaceholder { }
}
