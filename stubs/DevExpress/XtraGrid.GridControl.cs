// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms): a UserControl hosting a
// DataGridView. The data, the row handles and the focus live in the MainView (a GridView); the
// DataGridView only shows them and reports the user's actions back to the view.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    // the designers register their views here; nothing reads them back
    public class ViewRepositoryCollection
    {
        /// <summary>
        /// AddRange keeps nothing in this stub, whereas DevExpress's ViewRepositoryCollection
        /// stores the views it is given, so GridControl.ViewCollection lists them.
        /// </summary>
        public void AddRange(BaseView[] views) { }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView dgv = new DataGridView();
        private readonly RepositoryItemCollection repositoryitems = new RepositoryItemCollection();
        private readonly ViewRepositoryCollection viewcollection = new ViewRepositoryCollection();
        private BaseView mainview;
        private object datasource;
        private Control editor;
        // a left press on the column headers: a column width that changes until its release is the user's
        internal bool pressed;

        public GridControl()
        {
            dgv.Dock = DockStyle.Fill;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(dgv);

            dgv.CurrentCellChanged += delegate { GridView v = view; if (v != null) v.dgv_currentcellchanged(); };
            dgv.SelectionChanged += delegate { GridView v = view; if (v != null) v.dgv_selectionchanged(); };
            dgv.CellBeginEdit += delegate (object s, DataGridViewCellCancelEventArgs e) { GridView v = view; if (v != null) v.dgv_cellbeginedit(e); };
            dgv.CellValueChanged += delegate (object s, DataGridViewCellEventArgs e) { GridView v = view; if (v != null) v.dgv_cellvaluechanged(e); };
            dgv.CurrentCellDirtyStateChanged += delegate { GridView v = view; if (v != null) v.dgv_dirtychanged(); };
            dgv.CellFormatting += delegate (object s, DataGridViewCellFormattingEventArgs e) { GridView v = view; if (v != null) v.dgv_cellformatting(e); };
            dgv.CellPainting += delegate (object s, DataGridViewCellPaintingEventArgs e) { GridView v = view; if (v != null) v.dgv_cellpainting(e); };
            dgv.RowPostPaint += delegate (object s, DataGridViewRowPostPaintEventArgs e) { GridView v = view; if (v != null) v.dgv_rowpostpaint(e); };
            dgv.CellMouseClick += delegate (object s, DataGridViewCellMouseEventArgs e) { GridView v = view; if (v != null) v.dgv_cellmouseclick(e); };
            dgv.ColumnWidthChanged += delegate (object s, DataGridViewColumnEventArgs e) { GridView v = view; if (v != null) v.dgv_columnwidthchanged(e); };
            dgv.ColumnDisplayIndexChanged += delegate { GridView v = view; if (v != null) v.dgv_columnorderchanged(); };
            dgv.DataBindingComplete += delegate { GridView v = view; if (v != null) v.dgv_bindingcomplete(); };
            dgv.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            dgv.EditingControlShowing += dgv_editingcontrolshowing;

            dgv.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (mainview != null) mainview.raise_keydown(e);
                if (!e.Handled) OnKeyDown(e);
            };
            dgv.Click += delegate { OnClick(EventArgs.Empty); };
            dgv.DoubleClick += delegate
            {
                if (mainview != null) mainview.raise_doubleclick();
                OnDoubleClick(EventArgs.Empty);
            };
            dgv.MouseDown += delegate (object s, MouseEventArgs e) { if (e.Button == MouseButtons.Left && e.Y < dgv.ColumnHeadersHeight) pressed = true; OnMouseDown(e); };
            // Mono sets a dragged column's width once the button is up: the press ends after that
            dgv.MouseUp += delegate { BeginInvoke(new MethodInvoker(delegate { pressed = false; })); };
            dgv.MouseMove += delegate (object s, MouseEventArgs e) { OnMouseMove(e); };
        }

        private GridView view { get { return mainview as GridView; } }

        // the table the MainView shows: a DataTable, DataView or BindingSource over a table
        public object DataSource
        {
            get { return datasource; }
            set
            {
                datasource = value;
                ColumnView v = mainview as ColumnView;
                if (v != null) v.bind(datasource);
            }
        }

        public BaseView MainView
        {
            get { return mainview; }
            set
            {
                if (mainview == value) return;
                mainview = value;
                if (mainview == null) return;
                mainview.grid = this;
                ColumnView v = mainview as ColumnView;
                if (v != null) v.bind(datasource);
            }
        }

        public BaseView DefaultView { get { return mainview; } }

        public bool IsDesignMode { get { return DesignMode; } }

        public RepositoryItemCollection RepositoryItems { get { return repositoryitems; } }

        public ViewRepositoryCollection ViewCollection { get { return viewcollection; } }

        public event KeyEventHandler EditorKeyDown;

        /// <summary>
        /// BeginInit does nothing here; in DevExpress it holds back the grid's layout and updates
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            GridView v = view;
            if (v != null) v.invalidate();
        }

        public void RefreshDataSource()
        {
            ColumnView v = mainview as ColumnView;
            if (v != null) v.refresh_data();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            GridView v = view;
            if (v != null) v.invalidate();
        }

        private void dgv_editingcontrolshowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (editor != null) editor.KeyDown -= editor_keydown;
            editor = e.Control;
            editor.KeyDown += editor_keydown;
        }

        private void editor_keydown(object sender, KeyEventArgs e)
        {
            if (EditorKeyDown != null) EditorKeyDown(this, e);
        }
    }
}
