// Stand-in for the grid-based lookup items of DevExpress.XtraEditors.Repository (DevExpress
// WinForms). The drop-down's GridView only carries its settings; the choices are shown as a list.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private GridView view = new GridView();

        public GridView View
        {
            get { return view; }
            set { view = value; }
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
    }
}
