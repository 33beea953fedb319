// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (DevExpress WinForms). The data logic is
// in ColumnView; this class shows the view in its GridControl's DataGridView (columns, editors,
// options, appearance, row numbers) and turns the DataGridView's events into the view's events.
// Layout files and the .xlsx export are in XtraGrid.Views.Grid.GridView.Files.cs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView
    {
        private readonly GridViewAppearances appearance = new GridViewAppearances();
        private readonly GridOptionsBehavior optionsbehavior = new GridOptionsBehavior();
        private readonly GridOptionsCustomization optionscustomization = new GridOptionsCustomization();
        private readonly GridOptionsSelection optionsselection = new GridOptionsSelection();
        private readonly GridOptionsView optionsview;
        private bool syncing;
        private bool pending;

        public GridView()
        {
            optionsview = new GridOptionsView(this);
            IndicatorWidth = -1;
            RowHeight = -1;
        }

        public GridViewAppearances Appearance { get { return appearance; } }
        public GridOptionsBehavior OptionsBehavior { get { return optionsbehavior; } }
        public GridOptionsCustomization OptionsCustomization { get { return optionscustomization; } }
        public GridOptionsSelection OptionsSelection { get { return optionsselection; } }
        public GridOptionsView OptionsView { get { return optionsview; } }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public int IndicatorWidth { get; set; }
        public int RowHeight { get; set; }

        public event ColumnEventHandler ColumnWidthChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellClickEventHandler RowCellClick;

        private DataGridView dgv
        {
            get { return grid != null && grid.MainView == this ? grid.dgv : null; }
        }

        // the grid is rebuilt once the current batch of changes is done
        internal override void invalidate()
        {
            DataGridView g = dgv;
            if (g == null || initializing || pending || !grid.IsHandleCreated) return;
            pending = true;
            grid.BeginInvoke(new MethodInvoker(show));
        }

        internal override void repaint()
        {
            DataGridView g = dgv;
            if (g != null) g.Invalidate();
        }

        internal override void on_bound()
        {
            DataGridView g = dgv;
            if (g == null || !grid.IsHandleCreated) return;
            show();
        }

        internal override void commit()
        {
            DataGridView g = dgv;
            if (g != null && g.IsCurrentCellInEditMode) g.EndEdit();
            if (g != null && dv != null && g.BindingContext != null)
            {
                CurrencyManager cm = g.BindingContext[dv] as CurrencyManager;
                if (cm != null && cm.Count > 0) cm.EndCurrentEdit();
            }
            base.commit();
        }

        private void show()
        {
            pending = false;
            DataGridView g = dgv;
            if (g == null) return;
            syncing = true;
            try
            {
                if (g.IsCurrentCellInEditMode) g.EndEdit();
                g.DataSource = null;
                g.Columns.Clear();
                apply_options(g);
                foreach (GridColumn c in shown) g.Columns.Add(make_column(c));
                g.DataSource = dv;
                show_focus();
            }
            finally { syncing = false; }
        }

        private void apply_options(DataGridView g)
        {
            g.MultiSelect = optionsselection.MultiSelect;
            g.RowHeadersVisible = optionsview.ShowIndicator;
            g.RowHeadersWidth = IndicatorWidth > 4 ? IndicatorWidth : 40;
            g.ColumnHeadersVisible = optionsview.ShowColumnHeaders;
            g.AutoSizeColumnsMode = optionsview.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.AutoSizeRowsMode = optionsview.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            g.RowTemplate.Height = RowHeight > 0 ? RowHeight : 20;
            g.AllowUserToOrderColumns = optionscustomization.AllowColumnMoving;
            g.AllowUserToResizeColumns = optionscustomization.AllowColumnResizing;
            g.AllowUserToResizeRows = optionscustomization.AllowRowSizing;
            if (optionsview.EnableAppearanceEvenRow && appearance.EvenRow.Options.UseBackColor)
                g.RowsDefaultCellStyle.BackColor = appearance.EvenRow.BackColor;
            if (optionsview.EnableAppearanceOddRow && appearance.OddRow.Options.UseBackColor)
                g.AlternatingRowsDefaultCellStyle.BackColor = appearance.OddRow.BackColor;
            AppearanceObject sel = appearance.SelectedRow.Options.UseBackColor ? appearance.SelectedRow : appearance.FocusedRow;
            if (sel.Options.UseBackColor)
            {
                g.DefaultCellStyle.SelectionBackColor = sel.BackColor;
                g.DefaultCellStyle.SelectionForeColor = g.DefaultCellStyle.ForeColor;
            }
            if (appearance.Row.Options.UseFont) g.DefaultCellStyle.Font = appearance.Row.Font;
        }

        // the DataGridView column matching the column's in-place editor
        private DataGridViewColumn make_column(GridColumn c)
        {
            DataGridViewColumn col;
            RepositoryItem ri = c.ColumnEdit;
            RepositoryItemCheckEdit ck = ri as RepositoryItemCheckEdit;
            RepositoryItemLookUpEditBase lk = ri as RepositoryItemLookUpEditBase;
            RepositoryItemComboBox cb = ri as RepositoryItemComboBox;
            if (ck != null)
            {
                // drawn as a check box and toggled by a click (dgv_cellpainting, dgv_cellmouseclick)
                col = new DataGridViewTextBoxColumn();
                col.ReadOnly = true;
            }
            else if (lk != null && lk.DataSource != null && !string.IsNullOrEmpty(lk.ValueMember))
            {
                DataGridViewComboBoxColumn x = new DataGridViewComboBoxColumn();
                x.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                x.DisplayMember = string.IsNullOrEmpty(lk.DisplayMember) ? lk.ValueMember : lk.DisplayMember;
                x.ValueMember = lk.ValueMember;
                x.DataSource = lk.DataSource;
                col = x;
            }
            else if (cb != null)
            {
                DataGridViewComboBoxColumn x = new DataGridViewComboBoxColumn();
                x.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                foreach (object o in cb.Items.list) x.Items.Add(o);
                col = x;
            }
            else
            {
                col = new DataGridViewTextBoxColumn();
                if (ri is RepositoryItemMemoEdit || ri is RepositoryItemMemoExEdit)
                    col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            col.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
            col.HeaderText = c.Caption;
            col.ToolTipText = c.ToolTip ?? "";
            col.Width = Math.Max(c.Width, 5);
            // Every column sorts on a header click. DevExpress honours OptionsColumn.AllowSort and
            // OptionsCustomization.AllowSort.
            col.SortMode = DataGridViewColumnSortMode.Automatic;
            DataColumn dc = datacolumn(c.FieldName);
            col.DataPropertyName = dc == null ? "" : dc.ColumnName;
            if (c.AppearanceHeader.Options.UseBackColor) col.HeaderCell.Style.BackColor = c.AppearanceHeader.BackColor;
            col.Tag = c;
            return col;
        }

        private bool editable(GridColumn c)
        {
            if (optionsbehavior.ReadOnly || c == null) return false;
            if (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return false;
            return c.ColumnEdit == null || !c.ColumnEdit.ReadOnly;
        }

        private static GridColumn column_at(DataGridView g, int index)
        {
            return index >= 0 && index < g.Columns.Count ? g.Columns[index].Tag as GridColumn : null;
        }

        internal override void show_focus()
        {
            DataGridView g = dgv;
            if (g == null || !grid.IsHandleCreated) return;
            bool old = syncing;
            syncing = true;
            try
            {
                if (focused < 0 || focused >= g.Rows.Count || g.Columns.Count == 0)
                {
                    if (focused < 0) g.CurrentCell = null;
                    return;
                }
                int ci = g.CurrentCell != null ? g.CurrentCell.ColumnIndex : first_displayed(g);
                if (ci < 0) return;
                g.CurrentCell = g.Rows[focused].Cells[ci];
                g.ClearSelection();
                foreach (int h in selected) if (h < g.Rows.Count) g.Rows[h].Selected = true;
            }
            catch (Exception) { }
            finally { syncing = old; }
        }

        private static int first_displayed(DataGridView g)
        {
            foreach (DataGridViewColumn c in g.Columns) if (c.Visible) return c.Index;
            return -1;
        }

        internal void dgv_currentcellchanged()
        {
            if (syncing || busy) return;
            DataGridView g = dgv;
            if (g == null) return;
            DataGridViewCell cell = g.CurrentCell;
            if (cell == null && RowCount > 0) return;
            GridColumn c = cell == null ? null : column_at(g, cell.ColumnIndex);
            if (cell != null) nofocus = false;
            set_focus(cell == null ? -1 : cell.RowIndex, true);
            if (c != null && c != focusedcolumn)
            {
                focusedcolumn = c;
                raise_focusedcolumnchanged(c);
            }
        }

        internal void dgv_selectionchanged()
        {
            if (syncing || busy) return;
            DataGridView g = dgv;
            if (g == null) return;
            selected.Clear();
            foreach (DataGridViewRow r in g.SelectedRows) selected.Add(r.Index);
            if (selected.Count == 0 && focused >= 0) selected.Add(focused);
        }

        internal void dgv_cellbeginedit(DataGridViewCellCancelEventArgs e)
        {
            if (!editable(column_at(dgv, e.ColumnIndex))) e.Cancel = true;
        }

        internal void dgv_cellvaluechanged(DataGridViewCellEventArgs e)
        {
            if (syncing || e.RowIndex < 0) return;
            GridColumn c = column_at(dgv, e.ColumnIndex);
            if (c == null) return;
            raise_cellvaluechanged(e.RowIndex, c);
        }

        // typing in a cell reports CellValueChanging
        internal void dgv_dirtychanged()
        {
            DataGridView g = dgv;
            if (syncing || g == null || g.CurrentCell == null || !g.IsCurrentCellDirty) return;
            GridColumn c = column_at(g, g.CurrentCell.ColumnIndex);
            if (c != null) raise_cellvaluechanging(g.CurrentCell.RowIndex, c);
        }

        /// <summary>
        /// Raised while the cell is formatted, and only the handler's fore and back colours are
        /// applied. DevExpress raises CustomDrawCell while the cell is painted, and a handler can
        /// draw there.
        /// </summary>
        internal void dgv_cellformatting(DataGridViewCellFormattingEventArgs e)
        {
            if (CustomDrawCell == null || e.RowIndex < 0) return;
            RowCellCustomDrawEventArgs a = new RowCellCustomDrawEventArgs(e.RowIndex);
            CustomDrawCell(this, a);
            if (a.Appearance.ForeColor != Color.Empty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (a.Appearance.BackColor != Color.Empty) e.CellStyle.BackColor = a.Appearance.BackColor;
        }

        private bool is_checked(int rowHandle, GridColumn c)
        {
            RepositoryItemCheckEdit ck = (RepositoryItemCheckEdit)c.ColumnEdit;
            object v = GetRowCellValue(rowHandle, c.FieldName);
            return v != null && ck.ValueChecked != null && Convert.ToString(v) == Convert.ToString(ck.ValueChecked);
        }

        // a button-editor column gets a "..." button at the right of its cells
        internal void dgv_cellpainting(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn c = e.RowIndex < 0 ? null : column_at(dgv, e.ColumnIndex);
            if (c != null && c.ColumnEdit is RepositoryItemCheckEdit)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                Rectangle box = new Rectangle(e.CellBounds.Left + (e.CellBounds.Width - 13) / 2, e.CellBounds.Top + (e.CellBounds.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(e.Graphics, box, is_checked(e.RowIndex, c) ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
                e.Handled = true;
                return;
            }
            if (!has_button(c)) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle b = new Rectangle(e.CellBounds.Right - 18, e.CellBounds.Top + 1, 17, e.CellBounds.Height - 3);
            ControlPaint.DrawButton(e.Graphics, b, ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, "...", dgv.Font, b, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            e.Handled = true;
        }

        /// <summary>
        /// Matches only the exact ButtonEdit type. In DevExpress, editors derived from it, such as
        /// combo boxes and lookups, draw their buttons too.
        /// </summary>
        private static bool has_button(GridColumn c)
        {
            return c != null && c.ColumnEdit != null && c.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit);
        }

        internal void dgv_cellmouseclick(DataGridViewCellMouseEventArgs e)
        {
            DataGridView g = dgv;
            if (g == null || e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
            GridColumn c = column_at(g, e.ColumnIndex);
            if (c == null) return;
            if (RowCellClick != null) RowCellClick(this, new RowCellClickEventArgs(c));
            RepositoryItemCheckEdit ck = c.ColumnEdit as RepositoryItemCheckEdit;
            if (ck != null && editable(c))
                SetRowCellValue(e.RowIndex, c.FieldName, is_checked(e.RowIndex, c) ? ck.ValueUnchecked : ck.ValueChecked);
            if (has_button(c) && e.X >= g.Columns[e.ColumnIndex].Width - 18)
                ((RepositoryItemButtonEdit)c.ColumnEdit).raise_buttonclick(this);
        }

        internal void dgv_rowpostpaint(DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView g = dgv;
            if (g == null || CustomDrawRowIndicator == null || !g.RowHeadersVisible) return;
            RowIndicatorCustomDrawEventArgs a = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, a);
            if (string.IsNullOrEmpty(a.Info.DisplayText)) return;
            Rectangle r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height);
            // Any alignment other than Center is drawn at the left, so HorzAlignment.Far text ends
            // up on the left. DevExpress draws it at the right.
            TextFormatFlags f = TextFormatFlags.VerticalCenter |
                (a.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, a.Info.DisplayText, g.Font, r, g.RowHeadersDefaultCellStyle.ForeColor, f);
        }

        internal void dgv_columnwidthchanged(DataGridViewColumnEventArgs e)
        {
            if (syncing) return;
            GridColumn c = e.Column.Tag as GridColumn;
            if (c == null) return;
            c.set_width(e.Column.Width);
            // told only for the user's drag, not for widths the layout gives
            if (ColumnWidthChanged != null && grid.pressed)
                ColumnWidthChanged(this, new ColumnEventArgs(c));
        }

        // the user moved a column
        internal void dgv_columnorderchanged()
        {
            DataGridView g = dgv;
            if (syncing || g == null) return;
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in g.Columns) cols.Add(c);
            cols.Sort(delegate (DataGridViewColumn a, DataGridViewColumn b) { return a.DisplayIndex.CompareTo(b.DisplayIndex); });
            shown.Clear();
            foreach (DataGridViewColumn c in cols) if (c.Tag is GridColumn) shown.Add((GridColumn)c.Tag);
        }

        internal void dgv_bindingcomplete()
        {
            for (int i = 0; i < RowCount; i++) raise_rowloaded();
        }
    }
}
