/*
 * Exposes four shared DevExpress repository editor items (text, date, combo box, memo) as public
 * static fields that start null until some code assigns them.
 */
using DevExpress.XtraEditors.Repository;

namespace RalteRen.controls
{
    public static class DevcontrolCss
    {
        public static  RepositoryItemTextEdit textcss;
        public static  RepositoryItemDateEdit datecss;
        public static RepositoryItemComboBox comboxcss;
        public static RepositoryItemMemoEdit memocss;
    }
}
