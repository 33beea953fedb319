// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms): the tree's event arguments and
// handlers. Own code written from the callers.
using System;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        private readonly TreeListNode node;

        public NodeEventArgs(TreeListNode node)
        {
            this.node = node;
        }

        public TreeListNode Node { get { return node; } }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        /// <summary>
        /// No CanExpand here, unlike DevExpress, where a handler sets it false to block the expand.
        /// </summary>
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        private readonly TreeListColumn column;
        private readonly object value;

        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node)
        {
            this.column = column;
            this.value = value;
        }

        public TreeListColumn Column { get { return column; } }
        public object Value { get { return value; } }
    }

    /// <summary>
    /// Empty here, unlike DevExpress, whose arguments carry the newly and previously focused
    /// columns.
    /// </summary>
    public class FocusedColumnChangedEventArgs : EventArgs
    {
    }

    public class CustomDrawNodeImagesEventArgs : EventArgs
    {
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);
}
