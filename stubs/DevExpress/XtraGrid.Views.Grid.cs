// Stand-in for DevExpress.XtraGrid.Views.Grid (DevExpress WinForms): the option and appearance
// bags of GridView, its enums and event arguments, and IndicatorObjectInfoArgs of
// XtraGrid.Views.Grid.ViewInfo. GridView itself is in XtraGrid.Views.Grid.GridView.cs.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFocus }

    public enum GroupFooterShowMode { Hidden, VisibleAlways }

    public class GridOptionsBehavior
    {
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsCustomization
    {
        public GridOptionsCustomization()
        {
            AllowColumnMoving = true;
            AllowColumnResizing = true;
        }

        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsView
    {
        private readonly ColumnView view;
        private bool rowautoheight;

        internal GridOptionsView(ColumnView view)
        {
            this.view = view;
            ColumnAutoWidth = true;
            ShowColumnHeaders = true;
            ShowIndicator = true;
        }

        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowColumnHeaders { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowIndicator { get; set; }

        // toggled at run time: shown at once
        public bool RowAutoHeight
        {
            get { return rowautoheight; }
            set { rowautoheight = value; view.invalidate(); }
        }
    }

    public class GridViewAppearances
    {
        private readonly AppearanceObject evenrow = new AppearanceObject();
        private readonly AppearanceObject oddrow = new AppearanceObject();
        private readonly AppearanceObject focusedrow = new AppearanceObject();
        private readonly AppearanceObject selectedrow = new AppearanceObject();
        private readonly AppearanceObject row = new AppearanceObject();

        public AppearanceObject EvenRow { get { return evenrow; } }
        public AppearanceObject OddRow { get { return oddrow; } }
        public AppearanceObject FocusedRow { get { return focusedrow; } }
        public AppearanceObject SelectedRow { get { return selectedrow; } }
        public AppearanceObject Row { get { return row; } }
    }

    public class RowCellClickEventArgs : EventArgs
    {
        internal RowCellClickEventArgs(GridColumn column) { Column = column; }

        public GridColumn Column { get; private set; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly IndicatorObjectInfoArgs info = new IndicatorObjectInfoArgs();

        internal RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public IndicatorObjectInfoArgs Info { get { return info; } }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class IndicatorObjectInfoArgs
    {
        internal IndicatorObjectInfoArgs() { }

        public string DisplayText { get; set; }
    }
}
