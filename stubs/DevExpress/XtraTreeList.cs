// Stand-in for DevExpress.XtraTreeList.TreeList (DevExpress WinForms). Own code written from the
// callers on plain System.Windows.Forms: a Control holding a TreeView. Each node shows the values
// of the visible columns in VisibleIndex order; siblings are sorted by the columns given a
// SortOrder. Bound to a DataTable, the tree is built from KeyFieldName/ParentFieldName (a row whose
// parent key is not found is a root) and follows later changes of the table; unbound, nodes are
// added from DataRows through Nodes.Add. Cells are not edited in place.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        private readonly TreeList treelist;
        private bool showcheckboxes;

        internal TreeListOptionsView(TreeList owner)
        {
            treelist = owner;
        }

        public bool ShowCheckBoxes
        {
            get { return showcheckboxes; }
            set
            {
                showcheckboxes = value;
                treelist.f_setcheckboxes();
            }
        }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// Stored only and never read by the tree, whereas in DevExpress it decides whether columns
        /// are created for the key and parent fields when columns are populated.
        /// </summary>
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        private readonly AppearanceObject row = new AppearanceObject();

        public AppearanceObject Row { get { return row; } }
    }

    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView tv = new TreeView();
        private readonly TreeListColumnCollection columns;
        private readonly TreeListNodes nodes;
        private readonly TreeListOptionsView optionsview;
        private readonly TreeListOptionsBehavior optionsbehavior = new TreeListOptionsBehavior();
        private readonly TreeListAppearanceCollection appearance = new TreeListAppearanceCollection();
        private readonly RepositoryItemCollection repositoryitems = new RepositoryItemCollection();
        private object datasource;
        private DataTable dt;
        /// <summary>
        /// Both names start empty here, unlike DevExpress, where KeyFieldName defaults to "ID" and
        /// ParentFieldName to "ParentID".
        /// </summary>
        private string keyfieldname = "";
        private string parentfieldname = "";
        private TreeListNode focusednode;
        private int initcount;
        // set while the tree itself changes the view or the bound table
        private bool ib_selfview;
        internal bool ib_selfchange;

#pragma warning disable 0067 // events of DevExpress features the stand-in does not offer
        public event NodeEventHandler AfterCheckNode;
        public event BeforeExpandEventHandler BeforeExpand;
        // raised by in-place cell editing, which the stand-in does not offer
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event EventHandler StateChanged;
#pragma warning restore 0067

        public TreeList()
        {
            columns = new TreeListColumnCollection(this);
            nodes = new TreeListNodes(this, null);
            optionsview = new TreeListOptionsView(this);
            tv.Dock = DockStyle.Fill;
            tv.HideSelection = false;
            tv.FullRowSelect = true;
            tv.BeforeExpand += tv_BeforeExpand;
            tv.AfterSelect += tv_AfterSelect;
            tv.AfterCheck += tv_AfterCheck;
            tv.MouseDown += (s, e) => OnMouseDown(e);
            tv.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(tv);
            Size = new Size(200, 200);
        }

        #region properties
        public TreeListColumnCollection Columns { get { return columns; } }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListOptionsView OptionsView { get { return optionsview; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsbehavior; } }
        public TreeListAppearanceCollection Appearance { get { return appearance; } }
        /// <summary>
        /// Kept only; its items are never used as cell editors here, unlike DevExpress, where they
        /// serve as in-place editors.
        /// </summary>
        public RepositoryItemCollection RepositoryItems { get { return repositoryitems; } }
        /// <summary>
        /// Both image lists are stored only; no column or node images are drawn here, unlike
        /// DevExpress.
        /// </summary>
        public object ColumnsImageList { get; set; }
        public object SelectImageList { get; set; }

        public int RowHeight
        {
            get { return tv.ItemHeight; }
            set { tv.ItemHeight = value; }
        }

        public object DataSource
        {
            get { return datasource; }
            set
            {
                if (dt != null)
                {
                    dt.RowChanged -= dt_RowChanged;
                    dt.RowDeleted -= dt_RowChanged;
                    dt.TableCleared -= dt_TableCleared;
                }
                datasource = value;
                // Only a DataTable is bound; any other source, such as a DataView or a list,
                // leaves the tree empty here, whereas DevExpress builds nodes from those as well.
                dt = value as DataTable;
                if (dt != null)
                {
                    dt.RowChanged += dt_RowChanged;
                    dt.RowDeleted += dt_RowChanged;
                    dt.TableCleared += dt_TableCleared;
                    if (columns.list.Count == 0) f_populatecolumns();
                }
                f_build();
            }
        }

        public string KeyFieldName
        {
            get { return keyfieldname; }
            set
            {
                if (value == keyfieldname) return;
                keyfieldname = value ?? "";
                if (dt != null) f_build();
            }
        }

        public string ParentFieldName
        {
            get { return parentfieldname; }
            set
            {
                if (value == parentfieldname) return;
                parentfieldname = value ?? "";
                if (dt != null) f_build();
            }
        }

        // null when no node is focused; setting it raises FocusedNodeChanged
        public TreeListNode FocusedNode
        {
            get { return focusednode; }
            set
            {
                if (value == focusednode) return;
                focusednode = value;
                ib_selfview = true;
                try { tv.SelectedNode = value == null ? null : value.viewnode; }
                finally { ib_selfview = false; }
                f_focuschanged();
            }
        }
        #endregion

        #region methods
        public void BeginInit()
        {
            initcount++;
        }

        public void EndInit()
        {
            if (initcount > 0) initcount--;
            if (initcount == 0) f_refresh();
        }

        public void ExpandAll()
        {
            tv.ExpandAll();
        }

        // cells are not edited in place, so there is no pending editor value
        public void CloseEditor()
        {
        }

        public bool PostEditor()
        {
            return true;
        }

        public void EndCurrentEdit()
        {
            if (focusednode != null && focusednode.row != null && focusednode.row.RowState != DataRowState.Deleted && focusednode.row.RowState != DataRowState.Detached)
            {
                focusednode.row.EndEdit();
            }
        }
        #endregion

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            tv.Focus();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            f_setfont();
        }

        #region building the view
        // a DataTable bound to a tree with no columns gets a column for each field; the key and
        // parent fields stay hidden
        private void f_populatecolumns()
        {
            int index = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                TreeListColumn col = new TreeListColumn();
                col.FieldName = dc.ColumnName;
                col.Caption = dc.Caption;
                col.Name = "col" + dc.ColumnName;
                bool service = string.Equals(dc.ColumnName, keyfieldname, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(dc.ColumnName, parentfieldname, StringComparison.OrdinalIgnoreCase);
                if (!service) col.VisibleIndex = index++;
                columns.Add(col);
            }
        }

        // builds all nodes from the bound table; the focus goes back to the same row, else the
        // first node
        private void f_build()
        {
            DataRow focusedrow = focusednode == null ? null : focusednode.row;
            nodes.list.Clear();
            if (dt != null)
            {
                List<TreeListNode> all = new List<TreeListNode>();
                Dictionary<string, TreeListNode> bykey = new Dictionary<string, TreeListNode>();
                bool haskey = dt.Columns.Contains(keyfieldname);
                bool hasparent = dt.Columns.Contains(parentfieldname);
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    TreeListNode node = new TreeListNode(this, null);
                    node.row = dr;
                    all.Add(node);
                    if (haskey)
                    {
                        string key = Convert.ToString(dr[keyfieldname]);
                        if (!bykey.ContainsKey(key)) bykey[key] = node;
                    }
                }
                foreach (TreeListNode node in all)
                {
                    TreeListNode parent = null;
                    if (haskey && hasparent)
                    {
                        bykey.TryGetValue(Convert.ToString(node.row[parentfieldname]), out parent);
                        if (parent == node) parent = null;
                    }
                    node.parentnode = parent;
                    if (parent == null) nodes.list.Add(node);
                    else parent.Nodes.list.Add(node);
                }
            }
            f_refresh();
            TreeListNode newfocus = null;
            if (focusedrow != null) newfocus = f_findnode(nodes, n => n.row == focusedrow);
            if (newfocus == null && nodes.Count > 0) newfocus = nodes[0];
            focusednode = null;
            FocusedNode = newfocus;
        }

        // the first node, depth first, that matches
        private static TreeListNode f_findnode(TreeListNodes coll, Func<TreeListNode, bool> match)
        {
            foreach (TreeListNode node in coll.list)
            {
                if (match(node)) return node;
                TreeListNode found = f_findnode(node.Nodes, match);
                if (found != null) return found;
            }
            return null;
        }

        // sorts every level and shows it again in the TreeView
        internal void f_refresh()
        {
            if (initcount > 0) return;
            ib_selfview = true;
            tv.BeginUpdate();
            try
            {
                f_setcheckboxes();
                f_setfont();
                f_fillview(tv.Nodes, nodes);
                tv.SelectedNode = focusednode == null ? null : focusednode.viewnode;
            }
            finally
            {
                tv.EndUpdate();
                ib_selfview = false;
            }
        }

        private void f_fillview(TreeNodeCollection viewnodes, TreeListNodes coll)
        {
            f_sort(coll.list);
            List<TreeNode> list = new List<TreeNode>();
            foreach (TreeListNode node in coll.list)
            {
                f_settext(node);
                node.viewnode.Checked = node.Checked;
                f_fillview(node.viewnode.Nodes, node.Nodes);
                if (node.Nodes.Count == 0 && node.HasChildren) node.viewnode.Nodes.Add(new TreeNode());
                list.Add(node.viewnode);
            }
            viewnodes.Clear();
            viewnodes.AddRange(list.ToArray());
        }

        // the columns that match, by their index; a negative index and equal indexes keep the
        // collection order (OrderBy is stable)
        private List<TreeListColumn> f_columns(Func<TreeListColumn, bool> match, Func<TreeListColumn, int> index)
        {
            return columns.list.Where(match).OrderBy(col => index(col) < 0 ? int.MaxValue : index(col)).ToList();
        }

        // equal nodes keep their order
        private void f_sort(List<TreeListNode> list)
        {
            List<TreeListColumn> sortcols = f_columns(col => col.SortOrder != SortOrder.None, col => col.SortIndex);
            if (sortcols.Count == 0 || list.Count < 2) return;
            List<TreeListNode> sorted = list.OrderBy(node => node, Comparer<TreeListNode>.Create((a, b) =>
            {
                foreach (TreeListColumn col in sortcols)
                {
                    int c = f_compare(a.GetValue(col), b.GetValue(col));
                    if (col.SortOrder == SortOrder.Descending) c = -c;
                    if (c != 0) return c;
                }
                return 0;
            })).ToList();
            list.Clear();
            list.AddRange(sorted);
        }

        private static int f_compare(object a, object b)
        {
            bool nulla = a == null || a == DBNull.Value;
            bool nullb = b == null || b == DBNull.Value;
            if (nulla || nullb) return nulla == nullb ? 0 : (nulla ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            decimal da, db;
            if (decimal.TryParse(Convert.ToString(a), out da) && decimal.TryParse(Convert.ToString(b), out db)) return da.CompareTo(db);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        // the node shows the visible columns' values in VisibleIndex order
        internal void f_settext(TreeListNode node)
        {
            StringBuilder sb = new StringBuilder();
            foreach (TreeListColumn col in f_columns(col => col.Visible, col => col.VisibleIndex))
            {
                if (sb.Length > 0) sb.Append("    ");
                sb.Append(Convert.ToString(node.GetValue(col)));
            }
            node.viewnode.Text = sb.ToString();
        }

        internal void f_setcheckboxes()
        {
            if (tv.CheckBoxes != optionsview.ShowCheckBoxes) tv.CheckBoxes = optionsview.ShowCheckBoxes;
        }

        /// <summary>
        /// Only the font of Appearance.Row reaches the TreeView; DevExpress also applies the row
        /// appearance's colours, which this stub does not.
        /// </summary>
        private void f_setfont()
        {
            Font fnt = appearance.Row.Font;
            if (fnt != null && !fnt.Equals(tv.Font)) tv.Font = fnt;
        }

        // an empty child stands in for the children a lazy node will get in BeforeExpand
        internal void f_setdummy(TreeListNode node)
        {
            ib_selfview = true;
            try
            {
                if (node.Nodes.Count == 0)
                {
                    if (node.HasChildren && node.viewnode.Nodes.Count == 0) node.viewnode.Nodes.Add(new TreeNode());
                    if (!node.HasChildren) node.viewnode.Nodes.Clear();
                }
            }
            finally { ib_selfview = false; }
        }

        internal void f_setcheck(TreeListNode node)
        {
            if (node.viewnode.Checked == node.Checked) return;
            ib_selfview = true;
            try { node.viewnode.Checked = node.Checked; }
            finally { ib_selfview = false; }
        }
        #endregion

        #region nodes added and removed
        internal TreeListNode f_addnode(TreeListNodes coll, TreeListNode parent, object nodeData)
        {
            DataRow dr = nodeData as DataRow;
            TreeListNode node = new TreeListNode(this, parent);
            if (dt != null && dr != null && dr.Table == dt)
            {
                // bound: the row joins the table under the collection's parent
                ib_selfchange = true;
                try
                {
                    if (parent != null && parent.row != null && dt.Columns.Contains(parentfieldname) && dt.Columns.Contains(keyfieldname))
                    {
                        dr[parentfieldname] = parent.row[keyfieldname];
                    }
                    if (dr.RowState == DataRowState.Detached) dt.Rows.Add(dr);
                }
                finally { ib_selfchange = false; }
                node.row = dr;
            }
            else if (dr != null)
            {
                foreach (TreeListColumn col in columns.list)
                {
                    if (dr.Table.Columns.Contains(col.FieldName)) node.values[col.FieldName] = dr[col.FieldName];
                }
            }
            coll.list.Add(node);
            f_sort(coll.list);

            ib_selfview = true;
            try
            {
                f_settext(node);
                TreeNodeCollection viewnodes = parent == null ? tv.Nodes : parent.viewnode.Nodes;
                // the first real child replaces the stand-in child of a lazy node
                if (parent != null && coll.list.Count == 1) viewnodes.Clear();
                viewnodes.Insert(coll.list.IndexOf(node), node.viewnode);
            }
            finally { ib_selfview = false; }
            // a tree with nodes always has one focused
            if (focusednode == null) FocusedNode = node;
            return node;
        }

        internal void f_removenode(TreeListNodes coll, TreeListNode node)
        {
            // a node is removed from the collection that holds it, whichever collection is called
            if (!coll.list.Contains(node)) coll = node.ParentNode != null ? node.ParentNode.Nodes : Nodes;
            if (!coll.list.Contains(node)) return;
            coll.list.Remove(node);
            if (node.row != null && node.row.RowState != DataRowState.Deleted && node.row.RowState != DataRowState.Detached)
            {
                ib_selfchange = true;
                try { f_deleterows(node); }
                finally { ib_selfchange = false; }
            }
            ib_selfview = true;
            try { node.viewnode.Remove(); }
            finally { ib_selfview = false; }
            if (focusednode != null && (focusednode == node || f_isunder(focusednode, node)))
            {
                TreeNode sel = tv.SelectedNode;
                TreeListNode newfocus = sel == null ? null : sel.Tag as TreeListNode;
                if (newfocus == null || f_isunder(newfocus, node) || newfocus == node)
                {
                    newfocus = coll.Count > 0 ? coll[0] : node.ParentNode;
                }
                focusednode = null;
                FocusedNode = newfocus;
            }
        }

        private static bool f_isunder(TreeListNode child, TreeListNode ancestor)
        {
            for (TreeListNode p = child.ParentNode; p != null; p = p.ParentNode)
            {
                if (p == ancestor) return true;
            }
            return false;
        }

        private static void f_deleterows(TreeListNode node)
        {
            foreach (TreeListNode child in node.Nodes.list) f_deleterows(child);
            if (node.row != null && node.row.RowState != DataRowState.Deleted && node.row.RowState != DataRowState.Detached) node.row.Delete();
        }
        #endregion

        #region bound table changed outside the tree
        private void dt_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (ib_selfchange || initcount > 0) return;
            if (e.Action == DataRowAction.Commit) return;
            if (e.Action == DataRowAction.Change)
            {
                TreeListNode node = f_findnode(nodes, n => n.row == e.Row);
                if (node != null)
                {
                    // a changed parent value moves the node: build again
                    if (dt.Columns.Contains(keyfieldname) && dt.Columns.Contains(parentfieldname))
                    {
                        string key = Convert.ToString(e.Row[parentfieldname]);
                        TreeListNode parent = f_findnode(nodes, n => n.row != null && Convert.ToString(n.row[keyfieldname]) == key);
                        if (parent == node) parent = null;
                        if (parent != node.ParentNode)
                        {
                            f_build();
                            return;
                        }
                    }
                    f_settext(node);
                    return;
                }
            }
            f_build();
        }

        private void dt_TableCleared(object sender, DataTableClearEventArgs e)
        {
            if (ib_selfchange) return;
            f_build();
        }
        #endregion

        #region TreeView events
        private void tv_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (ib_selfview) return;
            TreeListNode node = e.Node.Tag as TreeListNode;
            if (node == null) return;
            if (node.Nodes.Count == 0)
            {
                if (BeforeExpand != null) BeforeExpand(this, new BeforeExpandEventArgs(node));
                if (node.Nodes.Count == 0)
                {
                    // nothing to show: the expand button goes
                    ib_selfview = true;
                    try { node.viewnode.Nodes.Clear(); }
                    finally { ib_selfview = false; }
                    e.Cancel = true;
                }
            }
            else if (BeforeExpand != null)
            {
                BeforeExpand(this, new BeforeExpandEventArgs(node));
            }
        }

        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (ib_selfview) return;
            TreeListNode node = e.Node == null ? null : e.Node.Tag as TreeListNode;
            if (node == focusednode) return;
            focusednode = node;
            f_focuschanged();
        }

        // only a user's click on a check box raises AfterCheckNode
        private void tv_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (ib_selfview) return;
            TreeListNode node = e.Node.Tag as TreeListNode;
            if (node == null) return;
            ib_selfview = true;
            try { node.Checked = e.Node.Checked; }
            finally { ib_selfview = false; }
            if (AfterCheckNode != null) AfterCheckNode(this, new NodeEventArgs(node));
        }

        private void f_focuschanged()
        {
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(focusednode));
        }
        #endregion
    }
}
