// Stand-in for DevExpress.XtraTreeList.Nodes (DevExpress WinForms): the tree's nodes. Own code
// written from the callers on plain System.Windows.Forms. A node of a bound tree reads and writes
// its DataRow; a node of an unbound tree keeps the values of the row it was added from, one per
// tree column. Each node is shown by one System.Windows.Forms.TreeNode of the tree's TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeList treelist;
        internal TreeListNode parentnode;
        internal DataRow row;
        internal readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal readonly TreeNode viewnode = new TreeNode();
        private readonly TreeListNodes nodes;
        private bool ischecked;
        private bool haschildren;

        internal TreeListNode(TreeList owner, TreeListNode parent)
        {
            treelist = owner;
            parentnode = parent;
            nodes = new TreeListNodes(owner, this);
            viewnode.Tag = this;
        }

        public TreeListNodes Nodes { get { return nodes; } }

        public TreeListNode ParentNode { get { return parentnode; } }

        public TreeListNode RootNode
        {
            get
            {
                TreeListNode node = this;
                while (node.parentnode != null) node = node.parentnode;
                return node;
            }
        }

        public bool Expanded { get { return viewnode.IsExpanded; } }

        // set to true, it shows the expand button before any child exists (filled in BeforeExpand)
        public bool HasChildren
        {
            get { return haschildren || nodes.Count > 0; }
            set
            {
                haschildren = value;
                treelist.f_setdummy(this);
            }
        }

        // set from code it does not raise AfterCheckNode
        public bool Checked
        {
            get { return ischecked; }
            set
            {
                ischecked = value;
                treelist.f_setcheck(this);
            }
        }

        public object this[object column]
        {
            get { return GetValue(column); }
        }

        public object GetValue(object column)
        {
            string field = f_fieldname(column);
            if (row != null)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached) return null;
                if (!row.Table.Columns.Contains(field)) return null;
                return row[field];
            }
            object value;
            if (values.TryGetValue(field, out value)) return value;
            return null;
        }

        public void SetValue(object column, object value)
        {
            string field = f_fieldname(column);
            if (row != null)
            {
                treelist.ib_selfchange = true;
                try { row[field] = value ?? DBNull.Value; }
                finally { treelist.ib_selfchange = false; }
            }
            else
            {
                values[field] = value;
            }
            treelist.f_settext(this);
        }

        public void ExpandAll()
        {
            viewnode.ExpandAll();
        }

        private static string f_fieldname(object column)
        {
            TreeListColumn col = column as TreeListColumn;
            if (col != null) return col.FieldName;
            return column == null ? "" : column.ToString();
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeList treelist;
        private readonly TreeListNode owner;
        internal readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeList tree, TreeListNode ownernode)
        {
            treelist = tree;
            owner = ownernode;
        }

        public int Count { get { return list.Count; } }

        public TreeListNode this[int index]
        {
            get { return list[index]; }
        }

        // a DataRow of the bound table not yet in it is added to the table under this collection's
        // parent; any other row gives an unbound node holding the row's values of the tree columns
        public TreeListNode Add(object nodeData)
        {
            return treelist.f_addnode(this, owner, nodeData);
        }

        // in a bound tree the node's row is deleted from the table
        public void Remove(TreeListNode node)
        {
            treelist.f_removenode(this, node);
        }

        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }
}
