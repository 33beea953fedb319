// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms): grid columns bound to a field
// of the view's table by FieldName (case-insensitive), their collections and sort settings.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = true; }

        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        internal ColumnView view;
        // Visible/VisibleIndex set before the column joins a view
        private bool pvisible;
        private int pindex = -1;
        private string caption = "";
        private string fieldname = "";
        private int width = 75;
        private RepositoryItem columnedit;
        private readonly AppearanceObject appearancecell = new AppearanceObject();
        private readonly AppearanceObject appearanceheader = new AppearanceObject();
        private readonly OptionsColumn optionscolumn = new OptionsColumn();

        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// Only stored in this stub: the expression is never evaluated, unlike DevExpress, where it
        /// computes the values of an unbound column.
        /// </summary>
        public string UnboundExpression { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get { return appearancecell; } }
        public AppearanceObject AppearanceHeader { get { return appearanceheader; } }
        public OptionsColumn OptionsColumn { get { return optionscolumn; } }

        public string Caption
        {
            get { return caption; }
            set { caption = value; changed(); }
        }

        public string FieldName
        {
            get { return fieldname; }
            set { fieldname = value ?? ""; changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnedit; }
            set
            {
                if (columnedit != null) columnedit.changed -= item_changed;
                columnedit = value;
                if (columnedit != null) columnedit.changed += item_changed;
                changed();
            }
        }

        // the bound DataColumn's type
        public Type ColumnType
        {
            get
            {
                DataColumn c = view == null ? null : view.datacolumn(fieldname);
                if (c != null) return c.DataType;
                switch (UnboundType)
                {
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                }
                return typeof(object);
            }
        }

        public bool Visible
        {
            get { return view == null ? pvisible : view.shown.Contains(this); }
            set
            {
                if (view == null)
                {
                    pvisible = value;
                    if (!value) pindex = -1;
                    return;
                }
                if (value == view.shown.Contains(this)) return;
                if (value) view.shown.Add(this);
                else view.shown.Remove(this);
                changed();
            }
        }

        // display order; -1 = hidden
        public int VisibleIndex
        {
            get
            {
                if (view == null) return pvisible ? Math.Max(pindex, 0) : -1;
                return view.shown.IndexOf(this);
            }
            set
            {
                if (view == null)
                {
                    pindex = value;
                    pvisible = value >= 0;
                    return;
                }
                view.shown.Remove(this);
                if (value >= 0) view.shown.Insert(Math.Min(value, view.shown.Count), this);
                changed();
            }
        }

        /// <summary>
        /// Returns the declared Width as it is, unlike DevExpress, where VisibleWidth is the width
        /// actually shown, which can differ when columns are auto-sized to fit the view.
        /// </summary>
        public int VisibleWidth { get { return Visible ? width : 0; } }

        internal void attach(ColumnView v)
        {
            view = v;
            if (pvisible && !v.shown.Contains(this))
            {
                if (pindex >= 0) v.shown.Insert(Math.Min(pindex, v.shown.Count), this);
                else v.shown.Add(this);
            }
        }

        // the user resized the column on screen
        internal void set_width(int w) { width = w; }

        private void item_changed(object sender, EventArgs e) { changed(); }

        private void changed()
        {
            if (view != null) view.invalidate();
        }
    }

    public class GridColumnCollection
    {
        private readonly ColumnView view;
        internal readonly List<GridColumn> list = new List<GridColumn>();

        internal GridColumnCollection(ColumnView view) { this.view = view; }

        public int Count { get { return list.Count; } }

        public GridColumn this[int index] { get { return list[index]; } }

        public GridColumn Add(GridColumn column)
        {
            list.Add(column);
            column.attach(view);
            view.invalidate();
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns)
            {
                list.Add(c);
                c.attach(view);
            }
            view.invalidate();
        }

        // null when no column has that field
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in list)
                if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
    }

    public class GridColumnReadOnlyCollection
    {
        private readonly List<GridColumn> list;

        internal GridColumnReadOnlyCollection(List<GridColumn> list) { this.list = list; }

        public int Count { get { return list.Count; } }

        public GridColumn this[int index] { get { return list[index]; } }
    }

    public class GridColumnSortInfo
    {
        internal readonly GridColumn column;
        internal readonly ColumnSortOrder order;

        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder)
        {
            this.column = column;
            order = sortOrder;
        }
    }

    public class GridColumnSortInfoCollection
    {
        private readonly ColumnView view;
        internal readonly List<GridColumnSortInfo> list = new List<GridColumnSortInfo>();

        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            list.AddRange(infos);
            view.apply_sort();
        }
    }
}
