// Stand-in for DevExpress.XtraGrid.Views.Base (DevExpress WinForms): BaseView, the event
// arguments and delegates of the grid views, and ColumnView (XtraGrid.Views.Base.ColumnView.cs).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// ShowFilterPanelMode has no ShowAlways value in this stub, unlike DevExpress, whose
    /// enumeration holds Default, ShowAlways and Never.
    /// </summary>
    public enum ShowFilterPanelMode { Default, Never }

    public class BaseView : Component, ISupportInitialize
    {
        internal GridControl grid;
        internal bool initializing;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set { grid = value; }
        }

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            invalidate();
        }

        internal virtual void invalidate() { }

        internal void raise_keydown(KeyEventArgs e)
        {
            if (KeyDown != null) KeyDown(this, e);
        }

        internal void raise_doubleclick()
        {
            if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ColumnEventArgs : EventArgs
    {
        internal ColumnEventArgs(GridColumn column) { Column = column; }

        public GridColumn Column { get; private set; }
    }

    public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        internal FocusedColumnChangedEventArgs(GridColumn focusedColumn) { FocusedColumn = focusedColumn; }

        public GridColumn FocusedColumn { get; private set; }
    }

    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }

        public int FocusedRowHandle { get; private set; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Here only RowHandle and Appearance; DevExpress's arguments also carry the Column, CellValue,
    /// Graphics, Bounds and Handled.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();

        internal RowCellCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// Empty in this stub; DevExpress's RowEventArgs gives the RowHandle of the row.
    /// </summary>
    public class RowEventArgs : EventArgs
    {
        internal RowEventArgs() { }
    }

    public delegate void RowEventHandler(object sender, RowEventArgs e);
}
