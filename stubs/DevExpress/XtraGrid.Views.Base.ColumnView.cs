// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView (DevExpress WinForms): the rows of the
// bound table. A row handle is the row's index in the view's DataView (-1: none); values are
// read from and written to the DataRows, so DataTable.GetChanges() sees every edit.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        internal DataView dv;
        internal int focused = -1;
        // set when code removed the focus on purpose (FocusedRowHandle = -1)
        internal bool nofocus;
        internal readonly List<int> selected = new List<int>();
        internal readonly GridColumnCollection columns;
        // the visible columns in display order
        internal readonly List<GridColumn> shown = new List<GridColumn>();
        internal readonly GridColumnSortInfoCollection sortinfo;
        internal GridColumn focusedcolumn;
        // set while the view itself changes the rows: the grid's own focus moves are ignored
        internal bool busy;
        private string filter = "";

        public ColumnView()
        {
            columns = new GridColumnCollection(this);
            sortinfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get { return columns; } }

        public GridColumnSortInfoCollection SortInfo { get { return sortinfo; } }

        /// <summary>
        /// The filter goes to DataView.RowFilter, so it is read as an ADO.NET expression, not in
        /// the DevExpress criteria language the real ActiveFilterString uses; filter_text adjusts
        /// only a like that follows a bare column name.
        /// </summary>
        public string ActiveFilterString
        {
            get { return filter; }
            set
            {
                filter = value ?? "";
                if (dv == null) return;
                DataRow fr = GetDataRow(focused);
                busy = true;
                try { dv.RowFilter = filter_text(); }
                finally { busy = false; }
                int h = index_of(fr);
                if (h < 0 && dv.Count > 0 && !nofocus) h = 0;
                set_focus(h, false);
            }
        }

        public int RowCount { get { return dv == null ? 0 : dv.Count; } }

        public int FocusedRowHandle
        {
            get { return focused; }
            set
            {
                // Any negative handle drops the focus here; in DevExpress negative handles also
                // name group rows and the new item row, and no focused row is
                // GridControl.InvalidRowHandle rather than -1.
                if (value < 0)
                {
                    commit();
                    nofocus = true;
                    set_focus(-1, false);
                    return;
                }
                if (value >= RowCount) return;
                nofocus = false;
                set_focus(value, false);
            }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedcolumn ?? GetVisibleColumn(0); }
        }

        public GridColumnReadOnlyCollection SortedColumns
        {
            get
            {
                List<GridColumn> l = new List<GridColumn>();
                string sort = dv == null ? sort_text() : dv.Sort;
                foreach (string part in (sort ?? "").Split(','))
                {
                    string f = part.Trim();
                    if (f.EndsWith(" DESC", StringComparison.OrdinalIgnoreCase) || f.EndsWith(" ASC", StringComparison.OrdinalIgnoreCase))
                        f = f.Substring(0, f.LastIndexOf(' ')).Trim();
                    f = f.Trim('[', ']');
                    GridColumn c = columns.ColumnByFieldName(f);
                    if (c != null) l.Add(c);
                }
                return new GridColumnReadOnlyCollection(l);
            }
        }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowEventHandler RowLoaded;

        public DataRow GetDataRow(int rowHandle)
        {
            if (dv == null || rowHandle < 0 || rowHandle >= dv.Count) return null;
            return dv[rowHandle].Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow r = GetDataRow(rowHandle);
            DataColumn c = datacolumn(fieldName);
            if (r == null || c == null) return null;
            return r[c];
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focused, fieldName); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow r = GetDataRow(rowHandle);
            DataColumn c = datacolumn(fieldName);
            if (r == null || c == null) return;
            r[c] = value ?? DBNull.Value;
            GridColumn gc = columns.ColumnByFieldName(fieldName);
            if (gc != null) raise_cellvaluechanged(rowHandle, gc);
        }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focused, fieldName, value); }

        public GridColumn GetVisibleColumn(int index)
        {
            return index >= 0 && index < shown.Count ? shown[index] : null;
        }

        public int[] GetSelectedRows()
        {
            List<int> l = new List<int>();
            foreach (int h in selected) if (h >= 0 && h < RowCount && !l.Contains(h)) l.Add(h);
            l.Sort();
            return l.ToArray();
        }

        // a new row (RowState Added) at the end of the table, focused
        public void AddNewRow()
        {
            if (dv == null) return;
            commit();
            // The new row joins the table at once with an ordinary handle; in DevExpress it is the
            // new item row, with handle GridControl.NewItemRowHandle, until it is posted.
            DataRow r = dv.Table.NewRow();
            busy = true;
            try { dv.Table.Rows.Add(r); }
            finally { busy = false; }
            nofocus = false;
            set_focus(index_of(r), false);
        }

        public void DeleteRow(int rowHandle)
        {
            DataRow r = GetDataRow(rowHandle);
            if (r == null) return;
            int old = focused;
            commit();
            busy = true;
            try { r.Delete(); }
            finally { busy = false; }
            refocus(old);
        }

        public void DeleteSelectedRows()
        {
            commit();
            List<DataRow> rows = new List<DataRow>();
            foreach (int h in GetSelectedRows()) rows.Add(GetDataRow(h));
            int old = focused;
            busy = true;
            try { foreach (DataRow r in rows) r.Delete(); }
            finally { busy = false; }
            refocus(old);
        }

        // after a delete the focus stays at the same place (the next row), as far as rows remain
        private void refocus(int h)
        {
            h = Math.Min(h, RowCount - 1);
            if (h < 0 && !nofocus && RowCount > 0) h = 0;
            set_focus(h, false);
            show_focus();
        }

        public bool UpdateCurrentRow()
        {
            // Always true here, after ending every row's pending edit; DevExpress's
            // UpdateCurrentRow saves only the focused row and returns false when it fails
            // validation.
            commit();
            return true;
        }

        /// <summary>
        /// This ends every row's pending edit too; DevExpress's CloseEditor saves the active
        /// editor's value and hides it, without ending the row edit.
        /// </summary>
        public void CloseEditor() { commit(); }

        /// <summary>
        /// Always true here; DevExpress's PostEditor posts only the active editor's value and
        /// returns false when that value fails validation.
        /// </summary>
        public bool PostEditor()
        {
            commit();
            return true;
        }

        internal DataColumn datacolumn(string fieldName)
        {
            if (dv == null || string.IsNullOrEmpty(fieldName)) return null;
            return dv.Table.Columns[fieldName];
        }

        internal int index_of(DataRow r)
        {
            if (dv == null || r == null) return -1;
            for (int i = 0; i < dv.Count; i++) if (dv[i].Row == r) return i;
            return -1;
        }

        // ends every pending row edit, so the DataTable holds the values
        internal virtual void commit()
        {
            if (dv == null) return;
            foreach (DataRow r in dv.Table.Rows)
                if (r.RowState != DataRowState.Deleted && r.HasVersion(DataRowVersion.Proposed)) r.EndEdit();
        }

        internal void bind(object source)
        {
            if (dv != null) dv.ListChanged -= dv_listchanged;
            dv = to_view(source);
            if (dv != null)
            {
                try { dv.Sort = sort_text(); } catch (Exception) { }
                try { dv.RowFilter = filter_text(); } catch (Exception) { }
                dv.ListChanged += dv_listchanged;
            }
            nofocus = false;
            selected.Clear();
            on_bound();
            set_focus(RowCount > 0 ? 0 : -1, false);
            if (focused >= 0 && !selected.Contains(focused)) selected.Add(focused);
        }

        internal void refresh_data()
        {
            clamp_focus();
            repaint();
        }

        private static DataView to_view(object source)
        {
            DataTable t = source as DataTable;
            if (t != null) return new DataView(t);
            DataView v = source as DataView;
            if (v != null) return v;
            BindingSource bs = source as BindingSource;
            if (bs != null)
            {
                if (bs.List is DataView) return (DataView)bs.List;
                if (bs.DataSource is DataTable) return new DataView((DataTable)bs.DataSource);
            }
            DataSet ds = source as DataSet;
            if (ds != null && ds.Tables.Count > 0) return new DataView(ds.Tables[0]);
            return null;
        }

        internal string sort_text()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GridColumnSortInfo si in sortinfo.list)
            {
                if (si.column == null) continue;
                DataColumn c = datacolumn(si.column.FieldName);
                string f = c == null ? si.column.FieldName : c.ColumnName;
                if (sb.Length > 0) sb.Append(", ");
                sb.Append("[").Append(f).Append("]").Append(si.order == ColumnSortOrder.Descending ? " DESC" : " ASC");
            }
            return sb.ToString();
        }

        // as the grid does, a like compares the value's text, whatever the column holds (a null as "")
        private string filter_text()
        {
            string f = filter;
            foreach (DataColumn c in dv.Table.Columns)
                f = Regex.Replace(f, @"(?<![\w.])" + Regex.Escape(c.ColumnName) + @"(?=\s+like\s)", "IsNull(Convert($0, 'System.String'), '')", RegexOptions.IgnoreCase);
            return f;
        }

        internal void apply_sort()
        {
            if (dv == null) return;
            DataRow fr = GetDataRow(focused);
            busy = true;
            try { dv.Sort = sort_text(); }
            catch (Exception) { }
            finally { busy = false; }
            int h = index_of(fr);
            if (h >= 0) set_focus(h, false);
            show_focus();
        }

        private void dv_listchanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) return;
            // a value of a sorted column moved the focused row: the focus goes with it
            if (e.ListChangedType == ListChangedType.ItemMoved && e.OldIndex == focused && e.NewIndex >= 0)
            {
                set_focus(e.NewIndex, false);
                return;
            }
            clamp_focus();
        }

        private void clamp_focus()
        {
            int n = RowCount;
            if (n == 0) set_focus(-1, false);
            else if (focused >= n) set_focus(n - 1, false);
            else if (focused < 0 && !nofocus) set_focus(0, false);
        }

        // moves the focus to handle h (and selects only that row) and tells the handlers
        internal void set_focus(int h, bool fromgrid)
        {
            if (!fromgrid)
            {
                selected.Clear();
                if (h >= 0) selected.Add(h);
            }
            if (h == focused) return;
            focused = h;
            if (!fromgrid) show_focus();
            if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(h));
        }

        internal void raise_cellvaluechanged(int rowHandle, GridColumn column)
        {
            if (CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(rowHandle, column));
        }

        internal void raise_cellvaluechanging(int rowHandle, GridColumn column)
        {
            if (CellValueChanging != null) CellValueChanging(this, new CellValueChangedEventArgs(rowHandle, column));
        }

        internal void raise_focusedcolumnchanged(GridColumn column)
        {
            if (FocusedColumnChanged != null) FocusedColumnChanged(this, new FocusedColumnChangedEventArgs(column));
        }

        internal void raise_rowloaded()
        {
            if (RowLoaded != null) RowLoaded(this, new RowEventArgs());
        }

        // display hooks of GridView
        internal virtual void on_bound() { }
        internal virtual void show_focus() { }
        internal virtual void repaint() { }
    }
}
