// Stand-in for DevExpress.XtraTreeList.Columns (DevExpress WinForms): the tree's columns. Own code
// written from the callers on plain System.Windows.Forms. A column names a field of the node
// values; the visible columns, in VisibleIndex order, make up the node text, and a column with a
// SortOrder sorts the sibling nodes.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        private bool allowedit = true;

        public bool AllowEdit
        {
            get { return allowedit; }
            set { allowedit = value; }
        }
    }

    public class TreeListColumn
    {
        internal TreeList treelist;
        private string fieldname = "";
        private string caption = "";
        private bool visible;
        private int visibleindex = -1;
        private int width = 75;
        private int sortindex = -1;
        private SortOrder sortorder = SortOrder.None;
        private readonly TreeListOptionsColumn optionscolumn = new TreeListOptionsColumn();

        public string Name { get; set; }
        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public int MinWidth { get; set; }
        public TreeListOptionsColumn OptionsColumn { get { return optionscolumn; } }

        public string FieldName
        {
            get { return fieldname; }
            set { fieldname = value ?? ""; f_changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleindex = -1;
                f_changed();
            }
        }

        // a non-negative index shows the column, a negative one hides it
        public int VisibleIndex
        {
            get { return visibleindex; }
            set
            {
                visibleindex = value;
                visible = value >= 0;
                f_changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int SortIndex
        {
            get { return sortindex; }
            set
            {
                sortindex = value;
                if (value >= 0 && sortorder == SortOrder.None) sortorder = SortOrder.Ascending;
                f_changed();
            }
        }

        public SortOrder SortOrder
        {
            get { return sortorder; }
            set { sortorder = value; f_changed(); }
        }

        private void f_changed()
        {
            if (treelist != null) treelist.f_refresh();
        }
    }

    public class TreeListColumnCollection
    {
        private readonly TreeList treelist;
        internal readonly List<TreeListColumn> list = new List<TreeListColumn>();

        internal TreeListColumnCollection(TreeList owner)
        {
            treelist = owner;
        }

        internal void Add(TreeListColumn col)
        {
            col.treelist = treelist;
            list.Add(col);
        }

        public void AddRange(TreeListColumn[] cols)
        {
            foreach (TreeListColumn col in cols) Add(col);
            treelist.f_refresh();
        }

        // field names from the server may differ in case from the designer's
        public TreeListColumn ColumnByFieldName(string f)
        {
            foreach (TreeListColumn col in list)
            {
                if (string.Equals(col.FieldName, f, StringComparison.OrdinalIgnoreCase)) return col;
            }
            return null;
        }

        public TreeListColumn this[string fieldname]
        {
            get { return ColumnByFieldName(fieldname); }
        }
    }
}
