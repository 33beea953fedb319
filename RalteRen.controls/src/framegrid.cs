using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Web.Services;
using System.IO;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Reflection;
using DevExpress.XtraCharts;
using RalteRen.@global;
using RalteRen.baseclass;
using DevExpress.Data;


namespace RalteRen.controls
{
    public class framegrid:GridControl
    {
        public const string gridtype = "framegrid";
        /// <summary>
        /// Cached main view. Most entry points reassign it from base.MainView before use.
        /// f_initgrid sets it only when the main view is a plain GridView, so it can stay null for
        /// other view types.
        /// </summary>
        public GridView gridview;
        /// <summary>
        /// Counts assignments to U_tablecode and U_oldsql. Both constructors reset it to zero
        /// before InitializeComponent runs.
        /// </summary>
        public int changedcount = 0;
        /// <summary>
        /// Set by f_initgrid. It is true only when the main view's runtime type name is exactly
        /// GridView. f_auto_addcolumn and the design-time branch of U_oldsql do nothing when it is
        /// false.
        /// </summary>
        public bool ib_grid = true;
        private framegrid u_parentgrid;
        private DataSet u_ds;
        /// <summary>
        /// The table that saving, finding, required-column checks and pasting work on. U_DS always
        /// sets it to the first table of the data set, even when the grid displays a table picked
        /// by name. U_DT sets it directly.
        /// </summary>
        private DataTable u_dt;
        private frametoolbar u_toolbar;
        public string ctrlfullname = "";
        /// <summary>
        /// 是否注册事件
        /// </summary>
        private bool ib_registevent=false;
        /// <summary>
        /// True while f_update runs. Both f_showchildgrid overloads return at once while it is set.
        /// Posting editors and clearing focus during a save can raise FocusedRowChanged, and this
        /// flag keeps that from reloading the children. Every exit path of f_update clears it.
        /// </summary>
        private bool ib_updatestart = false;
        private string _pageordercolumn;
        /// <summary>
        /// The configured query text. u_newsql holds the query text the server returns after
        /// retrieve, decoded, and f_showsql displays that one.
        /// </summary>
        private string u_oldsql = "";
        private string u_newsql = "";
        /// <summary>
        /// On a child grid, this names the column read from the master's focused row.
        /// f_showchildgrid and f_set_defaultvalue send that value as the child's foreign-key value.
        /// </summary>
        private string u_pkcolumn = "";
        /// <summary>
        /// The child's own column that is matched against the master's key value. It is also filled
        /// with that value when a child row is added or pasted.
        /// </summary>
        private string u_fkcolumn = "";
        public string u_modelid;
        public string u_formid;
        public string u_formcode;
        public string u_formname;
        private string u_tablecode = "";
        private string u_tablename = "";
        Hashtable gridlist = null;
        public bool ib_showupdatemsg = true;
        /// <summary>
        /// Each grid clones the global context in its constructor, so table code, paging and search
        /// settings stay per grid. f_savelayout2db replaces this field with the context that the
        /// update call returns.
        /// </summary>
        public CurContext cct;
        private framepagecontrol u_pagecontrol = null;
        public baseform baseparentform;
        private string u_updatesql = "";
        /// <summary>
        /// Paging switch. When true, retrieve creates a pager on first use and asks the server for
        /// one page of pagerows rows.
        /// </summary>
        public bool ib_page=false;
        /// <summary>
        /// Page size sent in every request, including requests without paging. f_setpagerows
        /// changes it.
        /// </summary>
        public int pagerows = 50;
        /// <summary>
        /// One-based page to request. Zero means unset, and both retrieve and the child path turn
        /// zero into 1 before sending.
        /// </summary>
        public int pagenumber = 1;
        public bool ib_userdefcolumn = false;
        public string u_updatetable = "";
        public string u_projtablename = "";
        private string u_text;
       

        /// <summary>
        /// Maintained only by the U_parentgrid setter on the child side. Its order sets the order
        /// of the semicolon-joined lists in f_showchildgrid, and every member is cleared when a
        /// retrieve returns no rows.
        /// </summary>
        public List<framegrid> childgrid = new List<framegrid>();
        /// <summary>
        /// Filled by f_auto_addcolumn from metadata rows with isnotnull = "1". f_checkcolumn reads
        /// it to reject new rows with empty required cells. Each run of f_auto_addcolumn appends
        /// again.
        /// </summary>
        public List<string> notnullcolumn = new List<string>();
        /// <summary>
        /// The Down key copies the focused cell to the next row when the focused field name occurs
        /// anywhere in this string. This is a substring test, so "price,qty" matches the fields
        /// "price" and "qty".
        /// </summary>
        public string u_autocopycolumns = "";
        /// <summary>
        /// Column names that f_rowpaste leaves unfilled. The test is a substring match against each
        /// column name, and an empty value copies every column.
        /// </summary>
        public string clearcolumn = "";
        public bool  ib_checkauth=true;
        public bool ib_checkcomcode = false;
        public bool ib_checkprojcode = false;
        public bool ib_checkupdate = true;
        public bool ib_insert=false;
        public bool ib_modify=false;
        public bool ib_update=false;
        public bool ib_delete = false;
        public string windowfullname = "";
        /// <summary>
        /// Counts child reloads started by focus changes and by retrieve. retrieve skips its own
        /// child reload when the count is exactly 1.
        /// </summary>
        private int showchildcount = 0;
        /// <summary>
        /// When false, f_set_datagrid_readonly never changes this grid's read-only state, whether
        /// the grid is the master or a child.
        /// </summary>
        public bool ib_setrowreadonly = true;
        // 设计器（auth_tableinfo）设置的属性，控件中不使用
        public bool ib_isradio = false;
        public bool ib_ismultiselect = false;
        public bool ib_isnotspecifyview = false;
        public bool ib_isrefresh = false;
        public bool U_ddlb_id1 = false;
        public bool U_ibautoinsertrow = false;
        public bool U_rowselect = false;
        public bool U_showrownumber = true;
        public string U_nameltabname = null;
        public string U_printname = null;

        /// <summary>
        /// Service endpoint. Empty means the default endpoint. The retrieve2 overloads set it, and
        /// it stays in effect for later retrieve and f_update calls.
        /// </summary>
        private string wcfurl = "";

        /// <summary>
        /// Cleared on each f_getcode call and not otherwise read in this class.
        /// </summary>
        private List<string> colnames = new List<string>();
        private List<string> colvalues = new List<string>();
        /// <summary>
        /// DataRow references taken by f_rowcopy. They are not value copies, so f_rowpaste reads
        /// whatever the source rows hold at paste time.
        /// </summary>
        private List<DataRow> copyrow = new List<DataRow>();

        /// <summary>
        /// 数据集
        /// </summary>
        public DataSet U_DS
        {
            get { return u_ds; }
            // Binds the table named u_tablename when one is set, or else the first table. A name
            // that matches no table binds null. Assigning null stores null and leaves the current
            // binding unchanged.
            set {
                u_ds = value;
                if (u_ds != null)
                {
                    if (!string.IsNullOrEmpty(u_tablename))
                    {
                        DataSource = u_ds.Tables[u_tablename];
                    }
                    else
                    {
                        DataSource = u_ds.Tables[0];
                    }
                    u_dt = u_ds.Tables[0];
                }

            }
        }

        /// <summary>
        /// When true, f_deleterow refuses to delete while any child grid still shows rows.
        /// </summary>
        public bool ib_delcheckdetail = true;

        /// <summary>
        ///是否设置行跟随主表readonly  
        /// </summary>
        [Browsable(true)]
        [Description("设置行是否跟随主表记录的状态为只读，是则自动设置主表只读，子表也只读")]
        public bool U_ibautosetreadonly
        {
            get { return ib_setrowreadonly;}
            set { ib_setrowreadonly = value; }
        }

        public string U_tablecode
        {
            get { return u_tablecode; }
            // In the designer, setting a table code at once loads its query and builds columns
            // through f_get_sqlbytablecode. At run time it only stores the code.
            set { 
                u_tablecode = value;
                changedcount++;
                if (this.IsDesignMode) f_get_sqlbytablecode(u_tablecode);
            }
        }
        /// <summary>
        /// 中文表名
        /// </summary>
        public string U_text
        {
            get { return u_text; }
            set { u_text = value; }
        }
        /// <summary>
        /// 保存列
        /// </summary>
        [Browsable(true)]
        [Description("设置保存列")]
        [EditorAttribute(typeof(RalteRen.controls.Updatesqlset), typeof(System.Drawing.Design.UITypeEditor))]
        public string U_updatesql
        {
            get { return u_updatesql; }
            set { u_updatesql = value; }
        }
        /// <summary>
        /// 查询语句
        /// </summary>
        [Browsable(true)]
        [Description("编写sql语句")]
        [EditorAttribute(typeof(RalteRen.controls.SqlEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string U_oldsql
        {
            get { return u_oldsql; }
            // An empty or null query is stored but nothing else happens. In the designer, u_newsql
            // mirrors the text, and the update column list takes the query text when the view has
            // no columns yet and no list is set.
            set {
                u_oldsql = value;
                if (u_oldsql == null || u_oldsql == "") return;
                changedcount++;

                if (this.IsDesignMode && ib_grid)
                {
                    u_newsql = value;
                    GridView gridview = (GridView)base.MainView;
                    if (changedcount > 0 && gridview.Columns.Count == 0)
                    {
                        if (u_updatesql == "" || u_updatesql==null) u_updatesql = value;
                    }

                }
            }
        }
        public string U_newsql
        {
            get { return u_newsql; }
            set { 
                u_newsql = value;
            }
        }
        /// <summary>
        /// 主键字段
        /// </summary>
        [Browsable(true)]
        [Description("主表的主键字段名")]
        public string U_pkcolumn
        {
            get { return u_pkcolumn; }
            set { u_pkcolumn = value; }
        }
        /// <summary>
        /// 子表的外键字段
        /// </summary>
        [Browsable(true)]
        [Description("子表的外键字段名")]
        public string U_fkcolumn
        {
            get { return u_fkcolumn; }

            set { u_fkcolumn = value; }
        }
        /// <summary>
        /// 分页排序字段
        /// </summary>
        public string U_pageordercolumn
        {
             get { return _pageordercolumn; }

            set { _pageordercolumn = value; }
        }
        /// <summary>
        /// 是否分页显示
        /// </summary>
        public bool U_setpageshow
        {
            get { return ib_page; }

            // Turning paging off also zeroes pagenumber. retrieve then sends page 0, which the
            // request treats as no paging.
            set
            {
                ib_page = value;
                if (!ib_page) pagenumber = 0;
            }
        }
        /// <summary>
        /// 工具栏
        /// </summary>
        public frametoolbar U_toolbar
        {
            get { return u_toolbar; }
            // Marks an attached toolbar as owned by a grid. Clearing the toolbar leaves the old
            // toolbar's flag as it was.
            set { 
                u_toolbar = value;
                if (u_toolbar != null) u_toolbar.haveparent = true;
            }
        }
        /// <summary>
        /// 更新表名
        /// </summary>
        public string U_tablename
        {
            get { return u_tablename; }
            set
            {
                u_tablename = value;
            }
        }
        /// <summary>
        /// 父表
        /// </summary>
        public framegrid U_parentgrid
        {
            get { return u_parentgrid; }
            // Moving a grid to a new master removes it from the old master's childgrid and adds it
            // to the new one. Setting null only detaches it. This list is what f_showchildgrid
            // walks.
            set {
                // The grid leaves the old parent's child list first.
                if (u_parentgrid != null) u_parentgrid.childgrid.Remove(this);
                u_parentgrid = value;
                if (u_parentgrid != null) u_parentgrid.childgrid.Add(this);
                else
                {
                    if (u_parentgrid != null) u_parentgrid.childgrid.Remove(this);
                }
            }
        }
        /// <summary>
        /// 数据表
        /// </summary>
        public DataTable U_DT
        {
            get { return u_dt; }
            // A null table is stored but leaves the previous DataSource bound.
            set
            {
                u_dt = value;
                if (u_dt != null) DataSource = u_dt;
            }
        }
        /// <summary>
        /// 分页
        /// </summary>
        public framepagecontrol U_pagecontrol
        {
            get { return u_pagecontrol; }
            // The pager's width is matched to the grid once, at assignment. It does not follow
            // later resizes.
            set {
                u_pagecontrol = value;
                if (u_pagecontrol != null)
                {
                    u_pagecontrol.Width = this.Width;
                }
            }
        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public framegrid()
        {
            changedcount = 0;
            InitializeComponent();
            f_getparentwindow();

            cct = globalvar.cct.clone();
            f_initgrid();
        }
        /// <summary>
        /// Designer constructor. It registers with the container and does not look for a parent
        /// form.
        /// </summary>
        public framegrid(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            changedcount = 0;
            InitializeComponent();
            cct = globalvar.cct.clone();
            f_initgrid();
        }
        /// <summary>
        /// 初始化grid
        /// </summary>
        public void f_initgrid()
        {
            // An exact type-name comparison. A view class derived from GridView does not match,
            // and it leaves ib_grid false.
            if (this.MainView.GetType().ToString()== "DevExpress.XtraGrid.Views.Grid.GridView")
            {
                ib_grid = true;
                gridview = (DevExpress.XtraGrid.Views.Grid.GridView)base.MainView;
                gridview.IndicatorWidth = 40;
                gridview.OptionsSelection.EnableAppearanceFocusedCell = false;               
                gridview.OptionsView.ColumnAutoWidth = false;
                gridview.OptionsView.EnableAppearanceEvenRow = true;
                gridview.OptionsView.EnableAppearanceOddRow = true;
                gridview.RowHeight = 20;
                gridview.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 229);
                gridview.Appearance.EvenRow.Options.UseBackColor = true;
                gridview.Appearance.OddRow.BackColor =  Color.FromArgb(242, 255, 229);
                gridview.Appearance.OddRow.Options.UseBackColor = true;
                gridview.Appearance.FocusedRow.BackColor = Color.PowderBlue;
                gridview.Appearance.FocusedRow.Options.UseBackColor = true;
                gridview.Appearance.SelectedRow.BackColor = Color.PowderBlue;
                gridview.Appearance.SelectedRow.Options.UseBackColor = true;
                gridview.OptionsSelection.MultiSelect = true;
                gridview.OptionsView.ShowGroupPanel = false;
                gridview.OptionsView.ShowColumnHeaders = true;
                gridview.OptionsView.ShowIndicator = true;
                gridview.OptionsView.ShowGroupedColumns = true;
                gridview.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                gridview.OptionsCustomization.AllowFilter = true;
                gridview.OptionsView.ShowAutoFilterRow = false;
                gridview.OptionsCustomization.AllowColumnMoving = true;
                gridview.OptionsCustomization.AllowColumnResizing = true;
                gridview.OptionsCustomization.AllowRowSizing = true;
                
            }
            else
            {
                ib_grid = false;
            }
        }

        /// <summary>
        /// 根据表编码从sql表中获取数据
        /// </summary>
        public void f_get_sqlbytablecode(string tablecode)
        {
            if (!string.IsNullOrEmpty(tablecode))
            {
                DataTable dt_tablesql;
                // Only the designer touches the database here. At run time the method depends on
                // globalvar.dt_tablesql having been loaded beforehand.
                if (this.IsDesignMode)
                {
                    string sql = "select sqltext,pagesortcol,maintable,updatetable,tablecode from sys_table_info where tablecode ='" + tablecode.Replace("'", "''") + "'";
                    dt_tablesql = dbclient.localdt(sql);
                }
                else
                    dt_tablesql = globalvar.dt_tablesql;
                if (dt_tablesql.Rows.Count > 0)
                {
                    DataRow[] rows = dt_tablesql.Select("tablecode='" + tablecode.Replace("'", "''") + "'");
                    bool bset = false;
                    if (rows.Length > 0)
                    {

                        string sql = rows[0]["sqltext"].ToString();
                        if (string.IsNullOrEmpty(u_oldsql))
                        {
                            bset = true;
                        }
                        else
                            if (ib_userdefcolumn || u_oldsql == "" || U_oldsql == null)
                        {
                            bset = true;
                        }
                        if (bset)
                        {
                            u_oldsql = sql;
                            u_newsql = sql;
                            // Goes through the property, so the metadata's pagesortcol becomes the
                            // order column that paged requests send.
                            this.U_pageordercolumn = rows[0]["pagesortcol"].ToString();
                            u_projtablename = rows[0]["maintable"].ToString();
                            if (string.IsNullOrEmpty(u_tablename)) u_tablename = rows[0]["updatetable"].ToString();
                            this.f_auto_addcolumn();
                        }


                    }
                }
            }
        }
        /// <summary>
        /// 自动添加grid的列
        /// </summary>
        public void f_auto_addcolumn()
        {
            // Builds or updates view columns from the metadata rows of U_tablecode, in colorder
            // order. Existing columns with a matching field name are reused, so designer-made
            // columns keep their editors but take caption, width, visibility and read-only
            // settings from metadata. In the designer, it also fills the update column list from
            // the isupdate flags. Any error shows one message box and stops the loop.
            if (!string.IsNullOrEmpty(u_oldsql) && u_oldsql.Trim().Length > 0)
            {
                try
                {
                    string colname;
                    string updatecol = string.Empty;
                    if (!ib_grid) return;
                    DataSet ds = new DataSet();
                    string keys = " ";
                    CurContext cct = new CurContext();
                    cct.cur_sqltext = pubfunc.getnewsql(u_oldsql,"1=2");
                    string ztext = this.U_text;
                    GridView gridview = (DevExpress.XtraGrid.Views.Grid.GridView)this.MainView;
                    DevExpress.XtraGrid.Columns.GridColumn gridcolumn;
                    DataTable dt_col = null;
                    DataTable dt;
                    DataTable dt_temp;
                    DataView dv;
                    string coltype="";
                    string ssql;
                    string express = "";
                    string sumtype = "";
                    
                    // Needs a table code or a table name. The metadata branch below runs only for
                    // a table code.
                    if (string.IsNullOrEmpty(this.U_tablecode) && string.IsNullOrEmpty(this.U_tablename)) return;
                    bool is_newcolumn = false;
                    if (!string.IsNullOrEmpty(this.U_tablecode))
                    {
                        // The designer queries sys_table_column_info directly. At run time the
                        // cached globalvar.dt_tablecol is used. Both are then filtered to this
                        // code and sorted by colorder before the loop.
                        ssql = " SELECT id, tablecode, colname, isnull(collabel,colname) AS collabel, isnull(coltype,'varchar') as coltype, colorder, prec, isnull(width,100) as width, isnull(isvisible,'1') as isvisible, isnotnull, isedit, sourcetab, isupdate,edittype, sourcecode,valuecolumn,displaycolumn,express,xytype,sumtype  from sys_table_column_info where tablecode='" + this.U_tablecode.Replace("'", "''") + "'";
                        if (this.IsDesignMode)
                        {
                            dt_temp = dbclient.localdt(ssql);
                        }
                        else 
                            dt_temp = globalvar.dt_tablecol;
                        dv = new DataView(dt_temp);
                        dv.RowFilter = "tablecode='" + this.U_tablecode.Replace("'", "''") + "'";
                        dv.Sort = "colorder asc ";
                        dt_col = dv.ToTable();

                    }
                    // No metadata rows means no columns are changed. dt_col stays null when only a
                    // table name is set, and nothing is changed either.
                    if (dt_col == null || dt_col.Rows.Count < 1) return;
                    is_newcolumn = false;
                    for (int i = 0; i < dt_col.Rows.Count; i ++)
                    {
                        is_newcolumn = false;
                        colname = dt_col.Rows[i]["colname"].ToString();
                        express = dt_col.Rows[i]["express"].ToString();
                        coltype = dt_col.Rows[i]["coltype"].ToString();
                        sumtype = dt_col.Rows[i]["sumtype"].ToString();
                        // The unbound type only matters for new columns that have an expression.
                        // varchar maps to String, datetime to DateTime, and every other coltype,
                        // known or not, stays Decimal.
                        DevExpress.Data.UnboundColumnType columntype = DevExpress.Data.UnboundColumnType.Decimal;

                        switch (coltype)
                        {

                            case "varchar":
                                columntype = DevExpress.Data.UnboundColumnType.String;
                                break;
                            case "decimal":
                                columntype = DevExpress.Data.UnboundColumnType.Decimal;                                
                                break;
                            case "numeric":
                                columntype = DevExpress.Data.UnboundColumnType.Decimal;
                                break;
                            case "number":
                                columntype = DevExpress.Data.UnboundColumnType.Decimal;
                                break;
                            case "double":
                                columntype = DevExpress.Data.UnboundColumnType.Decimal;
                                break;
                            case "datetime":
                                columntype = DevExpress.Data.UnboundColumnType.DateTime;
                                break;
                        }

                        // Reuse keeps designer-defined columns. Only a newly created column gets a
                        // name (grid name plus "_" plus column name) and the unbound expression.
                        gridcolumn = gridview.Columns.ColumnByFieldName(colname);
                        if (gridcolumn == null)
                        {
                            gridcolumn = new DevExpress.XtraGrid.Columns.GridColumn();
                            is_newcolumn = true;
                            gridcolumn.Name = this.Name + "_" + colname;
                            if (!string.IsNullOrEmpty(express))
                            {
                                gridcolumn.UnboundExpression = express;
                                gridcolumn.UnboundType = columntype;
                            }

                        }

                        // The field name is stored in lower case, while the metadata's colname is
                        // used as given for the required-column list and the update key list.
                        gridcolumn.FieldName = colname.ToLower();
                        // The sumtype text rides along in Tag. No code in this class reads it
                        // back.
                        gridcolumn.Tag = sumtype;
                        gridcolumn.Caption = dt_col.Rows[i]["collabel"].ToString();
                        // Required columns get a "*" caption prefix and a yellow header. The "*"
                        // is what f_update's empty-column message refers to.
                        if (dt_col.Rows[i]["isnotnull"].ToString()=="1")
                        {
                            notnullcolumn.Add(colname);
                            gridcolumn.Caption="*"+gridcolumn.Caption;
                            gridcolumn.AppearanceHeader.BackColor = Color.Yellow;
                        }
                        // isedit "0" makes the column read-only and null makes it editable. Any
                        // other value leaves a reused column's current setting.
                        object value = dt_col.Rows[i]["isedit"];
                        if (!Convert.IsDBNull(value))
                        {
                            if (value.ToString() == "0")
                            {
                                gridcolumn.OptionsColumn.ReadOnly = true;
                            }
                        }
                        else
                        {
                            gridcolumn.OptionsColumn.ReadOnly = false;
                        }
                        //禁止修改项目代码com
                        if (this.U_tablecode != "sys_project")
                        {
                            if (gridcolumn.FieldName == "projcode" || gridcolumn.FieldName == "comcode")
                            {
                                gridcolumn.OptionsColumn.AllowEdit = false;
                            }
                        }

                        // A stored colorder is shifted by one, so colorder 30 becomes VisibleIndex
                        // 31. A null colorder falls back to the loop position. A non-numeric value
                        // throws, and the catch below reports it.
                        value = dt_col.Rows[i]["colorder"];
                        if (!Convert.IsDBNull(value))
                        {
                            gridcolumn.VisibleIndex = int.Parse(value.ToString())+1;
                        }
                        else
                        {
                            gridcolumn.VisibleIndex = i;
                        }
                        // A width of zero or less, or a null width, becomes 100 pixels. A width of
                        // 120 stays 120.
                        value = dt_col.Rows[i]["width"];
                        if (!Convert.IsDBNull(value))
                        {
                            if (int.Parse(value.ToString()) > 0)
                            {
                                gridcolumn.Width = int.Parse(value.ToString());
                            }
                            else
                            {
                                gridcolumn.Width = 100;
                            }
                        }
                        else
                        {
                            gridcolumn.Width = 100;
                        }

                        // Hidden columns also get VisibleIndex -1, which overrides the order set
                        // above. A null isvisible counts as visible.
                        value = dt_col.Rows[i]["isvisible"];
                        if (!Convert.IsDBNull(value))
                        {
                            if (value.ToString() == "0")
                            {
                                gridcolumn.Visible = false;
                                gridcolumn.VisibleIndex = -1;
                            }
                            else
                            {
                                gridcolumn.Visible = true;
                            }
                        }
                        else
                        {
                            gridcolumn.Visible = true;
                        }
                        // CheckEdit (exact case) stores "1" or "0" strings and moves the column to
                        // the front at 40 pixels wide, overriding the metadata order and width.
                        value = dt_col.Rows[i]["edittype"].ToString();
                        if (value.ToString() == "CheckEdit")
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
                            repositoryItemCheckEdit1.ValueChecked = "1";
                            repositoryItemCheckEdit1.ValueUnchecked = "0";
                            gridcolumn.ColumnEdit = repositoryItemCheckEdit1;
                            gridcolumn.VisibleIndex = 0;
                            gridcolumn.Width = 40;
                        }

                        // A memo editor makes the auto-row-height menu item visible. That item
                        // stays hidden for grids without memo columns.
                        if (value.ToString().ToLower() == "memoedit")
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
                            gridcolumn.ColumnEdit = repositoryItemMemoEdit1;
                            contextMenuStrip1.Items["tb_rowautoheight"].Visible = true;
                        }
                       
                        
                        // New columns are added only after they are fully configured. Reused
                        // columns are already in the view.
                        if (is_newcolumn) gridview.Columns.Add(gridcolumn);

                        // value is a string at this point, so this runs for any non-empty
                        // edittype. A lookup editor is built only when sourcecode is longer than
                        // two characters.
                        value = dt_col.Rows[i]["edittype"].ToString();
                        if (!Convert.IsDBNull(value) && value.ToString()!="")
                        {
                            string sourcecode = dt_col.Rows[i]["sourcecode"].ToString();
                            string displaycolumn = dt_col.Rows[i]["displaycolumn"].ToString();
                            string valuecolumn = dt_col.Rows[i]["valuecolumn"].ToString();
                            if (sourcecode.Length > 2) createdddw.createsearchdw(gridcolumn, value.ToString(), sourcecode, displaycolumn, valuecolumn);
                        }

                        // Columns flagged isupdate = "1" are appended to the comma-separated
                        // update list that f_update sends.
                        value = dt_col.Rows[i]["isupdate"];
                        if (!Convert.IsDBNull(value))
                        {
                            if (value.ToString() == "1")
                            {
                                keys += colname + ",";
                            }
                        }

                    }
                    // keys starts with a space, so the cut removes either the trailing comma or
                    // that space. For example, " amount,price," becomes " amount,price", and with
                    // no updatable columns " " becomes "".
                    keys = keys.Substring(0, keys.Length - 1);
                    // Only the designer writes the update list. ib_userdefcolumn makes it
                    // overwrite, and otherwise an existing list is kept.
                    if (this.IsDesignMode)
                    {
                        if (ib_userdefcolumn) u_updatesql = keys;
                        else
                        {
                            if (string.IsNullOrEmpty(u_updatesql))u_updatesql = keys;
                        }
                    }

                }
                catch (Exception err)
                {

                    System.Windows.Forms.MessageBox.Show(err.Message, "创建列错误");
                }
            }
        }

        /// <summary>
        /// 设置父窗口名
        /// </summary>
        public Form f_getparentwindow()
        {
            bool ischildform = true;
            Form form = null;
            try
            {

                Control pp = this.Parent;
                if (pp != null)
                {
                    // Only the else branch climbs one level. Reaching a baseform or a Form ends
                    // the loop on that control.
                    do
                    {
                        if (pp is baseform)
                        {
                            ischildform = false;
                            this.baseparentform = (baseform)pp;
                            u_modelid = ((baseform)pp).Modelid;
                            u_formname = (pp as baseform).Name;
                            this.windowfullname = (pp as baseform).windowfullname;
                            form = (Form)pp;
                        }
                        else
                            if (pp is Form)
                            {
                                ischildform = false;
                                form = (Form)pp;
                            }
                            else
                            {
                                pp = pp.Parent;
                            }
                       
                    } while (ischildform);

                }
            }
            catch (Exception err)
            {
                uploadfile.log(ctrlfullname + ":" + err.Message + "==" + err.InnerException);
            }
            return form;
        }

        /// <summary>
        /// Adds a selection column at the front, 40 pixels wide, that stores "1" or "0" strings in
        /// the given field.
        /// </summary>
        public void f_add_checkbox_column(string colname)
        {
            DevExpress.XtraGrid.Columns.GridColumn MyColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            MyColumn.Name = colname;
            
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            repositoryItemCheckEdit1.ValueChecked = "1";
            repositoryItemCheckEdit1.ValueUnchecked = "0";
            MyColumn.ColumnEdit = repositoryItemCheckEdit1;
            MyColumn.Caption = "选择";
            MyColumn.VisibleIndex = 0;
            MyColumn.Width = 40;
            MyColumn.FieldName = colname;
            gridview.Columns.Add(MyColumn);
        }

        /// <summary>
        /// 设置分页控件
        /// </summary>
        public void f_setpagecontrol()
        {
            if (u_parentgrid != null) return;
            if (!ib_page) return;
            framepagecontrol pagecontrol = new framepagecontrol();
            framesplitcon splitcon = new framesplitcon();
            splitcon.Dock = DockStyle.Fill;
            splitcon.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // A very large splitter distance with a fixed Panel2 keeps the splitter pushed toward
            // the bottom, so the grid fills the area above the pager.
            splitcon.SplitterDistance = 10000;
            splitcon.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            splitcon.IsSplitterFixed = true;
            this.Parent.Controls.Add(splitcon);
            this.Parent.Controls.Remove(this);
            splitcon.Panel1.Controls.Add(this);
            splitcon.Panel2.Controls.Add(pagecontrol);
            this.Dock = DockStyle.Fill;
            pagecontrol.Dock = DockStyle.Fill;
            splitcon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            U_pagecontrol = pagecontrol;
            U_pagecontrol.EventPaging += new EventPagingHandlers(PageControl_EventPaging);
        }

        /// <summary>
        /// A focus change in a non-empty grid reloads its children for the new row and reapplies
        /// the state-based read-only rule.
        /// </summary>
        public void gridview_OnFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.gridview.RowCount > 0)
            {
                this.f_showchildgrid();
                showchildcount++;
                f_set_datagrid_readonly();
            }
        }


        

        /// <summary>
        /// Runs only at run time, when the form tree exists. It registers the grid with its
        /// baseform and builds ctrlfullname for log lines. It then reapplies the view setup and the
        /// global font. The row height changes only for fonts above 9 points. When no Form is
        /// found, it returns before the setup and font steps.
        /// </summary>
        private void framegrid_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                try
                {
                    

                    // The Load event is the first point where the parent chain is complete, so the
                    // model id and form name are resolved here rather than in the constructor.
                    Form pp = f_getparentwindow();
                    if (pp == null) return;
                    string name =  pp.GetType().ToString();
                    if (pp is baseform)
                    {
                        baseform bf = ((baseform)pp);
                        // Joins this class's namespace, the form's full type name and the grid
                        // Name with dots.
                        ctrlfullname = MethodBase.GetCurrentMethod().DeclaringType.Namespace + "." + name + "." + this.Name;
                        if (bf != null)
                        {
                            
                            bf.f_addframegrid(this);
                            
                        }

                    }
                    else
                    {
                        ctrlfullname = MethodBase.GetCurrentMethod().DeclaringType.Namespace + "." + name + "." + this.Name;
                    }
                }
                catch (Exception err)
                {
                    uploadfile.log(ctrlfullname + ":" + err.Message + "==" + err.InnerException);
                }
                f_initgrid();
                System.Drawing.Font fn = gridview.Appearance.Row.Font;
                // The font is replaced only when its name or size differs from the global setting.
                if (fn.Name != globalvar.fontname || fn.Size != globalvar.fontsize)
                {
                    System.Drawing.Font ft = new Font(globalvar.fontname, globalvar.fontsize);
                    gridview.Appearance.Row.Options.UseFont = true;
                    gridview.Appearance.Row.Font = ft;
                    if (globalvar.fontsize > 9f )
                    {
                        gridview.RowHeight = globalvar.rowheight;
                    }
                }
            }

        }

        /// <summary>
        /// Pager callback. It takes the pager's current page, retrieves that page and returns the
        /// total row count that retrieve stored in NMax.
        /// </summary>
        public int PageControl_EventPaging(EventPagingArgs e)
        {
            pagenumber = U_pagecontrol.PageCurrent;
            this.retrieve();
            return u_pagecontrol.NMax;
        }

        /// <summary>
        /// 获取选择的行
        /// </summary>
        /// <returns></returns>
        public string f_get_ids()
        {
            string ids = "";
            int[] fr = gridview.GetSelectedRows();
            if (fr.Length > 0)
            {
                for (int i = 0; i < fr.Length; i++)
                {
                    ids += gridview.GetRowCellValue(fr[i], "id").ToString() + ",";
                }
                ids = ids.Substring(0, ids.Length - 1);
            }
            return ids;
        }

         #region "方法"
        /// <summary>
        /// Sets the table code and parameter values before retrieving. It returns 1 whatever
        /// retrieve returns.
        /// </summary>
        public int retrieve(string tablecode, string retrievevalues)
        {
            cct.cur_tablecode = tablecode;
            u_tablecode = tablecode;
            cct.cur_paravalues = retrievevalues;
            this.retrieve();
            return 1;
        }

        public int retrieve(string values)
        {
            cct.cur_paravalues = values;
            this.retrieve();
            return 1;
        }

        /// <summary>
        /// 检索方法
        /// </summary>
        /// <returns></returns>
        public int retrieve()
        {
            //关联检索时，检索子表数据
            if (u_parentgrid != null)
            {
                // A child grid never queries on its own. It asks its master to reload it with the
                // master's focused key value.
                U_parentgrid.f_showchildgrid(this);
                return 1;
            }
            // Handlers are attached only on the first retrieve. Attaching them again would make
            // each event fire more than once. The saved layout is also restored only once, here.
            // InitializeComponent has already attached the draw and focus handlers to the grid's
            // own view, so they are detached first.
            if (!ib_registevent)
            {
                gridview = (GridView)base.MainView;
                gridview.CustomDrawRowIndicator -= new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
                gridview.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.gridview_OnFocusedRowChanged);
                gridview.CustomDrawCell -= new RowCellCustomDrawEventHandler(gridview_CustomDrawCell);
                gridview.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
                gridview.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridview_OnFocusedRowChanged);
                gridview.CustomDrawCell += new RowCellCustomDrawEventHandler(gridview_CustomDrawCell);
                gridview.CellValueChanged += new CellValueChangedEventHandler(gridview_itemchanged);
                gridview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.framegrid_KeyDown);
                f_openlayout();
                ib_registevent = true;
            }
            int ll_rtn = 0;
            // Runs after the one-time handler setup, so a grid without a table code still gets its
            // handlers and layout on the first call.
            if (u_tablecode == null || u_tablecode == "")
            {
                MessageBox.Show("请设置数据集编码！", "提示");
                return -1;
            }
            // Fills the request from the grid's settings. The error fields and the payload are
            // cleared so that stale results from an earlier call cannot be read as new ones.
            cct.cur_tablecode = this.u_tablecode;
            cct.cur_tablename = this.U_tablename;
            cct.cur_sql_errorcode = 0;
            cct.cur_sql_msg = "";
            cct.ib_checkcom = ib_checkcomcode;
            cct.ib_checkproj=ib_checkprojcode;
            cct.CUR_BUSS_ID = u_modelid;
            cct.windowname = u_formname;
            cct.gridname = this.Name;
            cct.cur_databyte = null;
            cct.cur_dataset = null;
            
            // Page order column: the configured U_pageordercolumn, otherwise the first sorted
            // column, otherwise the first visible column. The else binds to the inner Count check,
            // so a non-null but empty sort list picks the visible column.
            if(ib_page)
            {
                if (U_pagecontrol == null) f_setpagecontrol();
                if (pagenumber == 0) pagenumber = 1;
                cct.pagenumber = pagenumber;
                if (string.IsNullOrEmpty(_pageordercolumn))
                {
                    if (gridview.SortedColumns != null) if (gridview.SortedColumns.Count > 0)
                        {
                            cct.pageordercolumn = gridview.SortedColumns[0].FieldName;
                        }
                        else
                            cct.pageordercolumn = gridview.GetVisibleColumn(0).FieldName;
                }
                else
                    cct.pageordercolumn = _pageordercolumn;
                cct.pagerows = pagerows;
            }
            else
            {
                cct.pagenumber = 0;
                cct.pageordercolumn = "";
                cct.pagerows = pagerows;
            }

            // The grid's own cct is sent, so the search table, parameter values and endpoint set
            // earlier all shape this query.
            CurContext cct1 = dbclient.querygriddata(cct,wcfurl);
            if (cct1.cur_sql_errorcode < 0)
            {
                MessageBox.Show("查询错误！"+cct1.cur_sql_msg, "提示");
                return 0;
            }
            // The server may return the data set compressed as bytes. When it does, the bytes are
            // unpacked into cur_dataset before use.
            if (cct1.cur_databyte != null) cct1.cur_dataset = ZipTools.DecompressionDataSet(cct1.cur_databyte);
            //字符转解码
            this.u_newsql = CEncoder.Decode(cct1.cur_sqltext);
            // Column search and key value are one-shot and cleared after each query. The search
            // table stays until the refresh menu item clears it.
            cct.searchcolumns = "";
            cct.keyvalue = "";

            if (cct1.cur_dataset != null)
            {
                //分页检测数据量
                int col_index = cct1.cur_dataset.Tables[0].Columns.IndexOf("rowscount");
                // A paged query carries the total row count in an extra rowscount column. The
                // first row's value goes to the pager, and the column is dropped before binding so
                // it never shows. For example, rowscount 120 with pagerows 50 gives NMax 120 and
                // PageSize 50.
                if (U_pagecontrol != null && col_index>=0)
                {
                    if (cct1.cur_dataset.Tables[0].Rows.Count > 0)
                    {
                        U_pagecontrol.NMax = int.Parse(cct1.cur_dataset.Tables[0].Rows[0]["rowscount"].ToString());
                        U_pagecontrol.PageSize = pagerows;
                        U_pagecontrol.PageCurrent = pagenumber;
                        cct1.cur_dataset.Tables[0].Columns.Remove("rowscount");
                    }

                }
                U_DS = cct1.cur_dataset;
            }
            if (cct1.cur_sql_errorcode < 0)
            {
                System.Windows.Forms.MessageBox.Show(cct1.cur_sql_msg+"\r\n"+ctrlfullname, "提示");
            }

            // After binding, a focused first row triggers a child reload, except when exactly one
            // reload has already been counted.
            if (this.gridview.FocusedRowHandle == 0)
            {
                if (showchildcount!=1) f_showchildgrid();
                showchildcount++;
            }
            // An empty result clears every child's table, so details of a former master row do not
            // stay visible.
            if (this.gridview.RowCount == 0)
            {
                //------------------清空子数据窗口
                foreach (framegrid frg in childgrid)
                {
                    if (frg.u_dt != null) frg.u_dt.Clear();        
                }
 
            }

            return ll_rtn;
           
        }

        /// <summary>
        /// Stores the endpoint and retrieves through it. Later retrieve and f_update calls keep
        /// using it.
        /// </summary>
        public int retrieve2(string WCFurl)
        {
            wcfurl = WCFurl;
            return this.retrieve();
        }

        public int retrieve2(string values, string WCFurl)
        {
            wcfurl = WCFurl;
            cct.cur_paravalues = values;
            this.retrieve();
            return 1;
        }

        public int retrieve2(string tablecode, string retrievevalues, string WCFurl)
        {
            cct.cur_tablecode = tablecode;
            u_tablecode = tablecode;
            wcfurl = WCFurl;
            cct.cur_paravalues = retrievevalues;
            this.retrieve();
            return 1;
        }


        /// <summary>
        /// 相关子表检索
        /// </summary>
        /// <returns></returns>
        public void f_showchildgrid(framegrid cgrid)
        {
            string curid;
            string childstr = "";
            try
            {
                if (childgrid.Count > 0)
                {
                    if (ib_updatestart) return;
                    gridview = (GridView)base.MainView;
                    if (gridview.FocusedRowHandle == -1) return;
                    DataSet ds = new DataSet();
                    string keys = "";
                    string keyvalues = "";
                    string tablecode = "";
                    string tablename = "";
                    string fullgridname = "";

                    // The master must have a non-null value in the child's key column. Otherwise
                    // the child is left as it is.
                    if (gridview.GetFocusedRowCellValue(cgrid.U_pkcolumn) == null) return;
                    curid = gridview.GetFocusedRowCellValue(cgrid.U_pkcolumn).ToString();
                    this.Cursor = Cursors.WaitCursor;
                    cgrid.cct.searchtype = "=";
                    keys += ";" + cgrid.U_fkcolumn;
                    keyvalues += ";" + curid;
                    tablecode += ";" + cgrid.u_tablecode;
                    tablename += ";" + cgrid.U_tablename;
                    fullgridname += ";" + cgrid.Name;
                    if (keyvalues != "")
                    {
                        keyvalues = keyvalues.Substring(1);
                        keys = keys.Substring(1);
                        tablecode = tablecode.Substring(1);
                        tablename = tablename.Substring(1);
                        fullgridname = fullgridname.Substring(1);
                        // A fresh clone of the global context is used, so the child's own search
                        // settings are not part of this request.
                        CurContext cct = globalvar.cct.clone();
                        cct.cur_tablecode = tablecode;
                        cct.cur_tablename = tablename;
                        cct.childcols = keys;
                        cct.childvals = keyvalues;
                        cct.gridname = fullgridname;
                        cct.searchtype = "=";
                        cct.cur_sql_errorcode = 0;
                        cct.cur_sql_msg = "";
                        cct.CUR_BUSS_ID = u_modelid;
                        cct.windowname = u_formname;
                        cct.cur_databyte = null;
                        cct.cur_dataset = null;
                        if (ib_page)
                        {
                            if (pagenumber == 0) pagenumber = 1;
                            cct.pagenumber = pagenumber;
                            cct.pageordercolumn = _pageordercolumn;
                            cct.pagerows = pagerows;
                        }
                        else
                        {
                            cct.pagenumber = 0;
                            cct.pageordercolumn = "";
                            cct.pagerows = pagerows;
                        }
                        CurContext cct1 = dbclient.querychilddata(cct);
                        if (cct1.cur_sql_errorcode < 0)
                        {
                            this.Cursor = Cursors.Default;
                            MessageBox.Show("查询错误！"+cct1.cur_sql_msg, "提示");
                            return;
                        }
                        if (cct1.cur_databyte != null) cct1.cur_dataset = ZipTools.DecompressionDataSet(cct1.cur_databyte);
                        // The result table is found by the child's Name, so the server must name
                        // its tables after the grids.
                        f_childset(cct1.cur_dataset.Tables[cgrid.Name],cgrid);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;

                uploadfile.log(ctrlfullname + ":" + err.Message + "==" + err.InnerException);

            }


        }

        /// <summary>
        /// 相关子表检索
        /// </summary>
        /// <returns></returns>
        public void f_showchildgrid()
            {
                string curid;
                string childstr = "";
                try
                {
                    if (childgrid.Count > 0)
                    {
                        if (ib_updatestart) return;
                        gridview = (GridView)base.MainView;
                        if (gridview.FocusedRowHandle == -1) return;
                        this.Cursor = Cursors.WaitCursor;
                        DataSet ds = new DataSet();
                        string keys = "";
                        string keyvalues = "";
                        string tablecode = "";
                        string tablename = "";
                        string fullgridname = "";
                        // Each child names the master column it depends on through its own
                        // U_pkcolumn, so different children can be keyed on different master
                        // columns.
                        foreach (framegrid cgrid in childgrid)
                        {
                            // The loop stops at the first child whose key is null in the master's
                            // focused row, so that child and all later ones are left out of the
                            // request.
                            if (gridview.GetFocusedRowCellValue(cgrid.U_pkcolumn) == null)
                            {
                                break;
                            }
                            curid = gridview.GetFocusedRowCellValue(cgrid.U_pkcolumn).ToString();
                            cgrid.cct.searchtype = "=";
                            keys += ";" + cgrid.U_fkcolumn;
                            keyvalues += ";" + curid;
                            tablecode += ";" + cgrid.u_tablecode;
                            tablename += ";" + cgrid.U_tablename;
                            fullgridname += ";" + cgrid.Name;
                        }
                        // If the first child already stopped the loop, the lists stay empty, no
                        // request is sent and only the cursor is restored.
                        if (keyvalues != "")
                        {
                            keyvalues = keyvalues.Substring(1);
                            keys = keys.Substring(1);
                            tablecode = tablecode.Substring(1);
                            tablename = tablename.Substring(1);
                            fullgridname = fullgridname.Substring(1);
                            CurContext cct = globalvar.cct.clone();
                            cct.cur_tablecode = tablecode;
                            cct.cur_tablename = tablename;
                            cct.childcols = keys;
                            cct.childvals = keyvalues;
                            cct.gridname = fullgridname;
                            cct.searchtype = "=";
                            cct.cur_sql_errorcode = 0;
                            cct.cur_sql_msg = "";
                            cct.CUR_BUSS_ID = u_modelid;
                            cct.windowname = u_formname;
                            
                            cct.cur_databyte = null;
                            cct.cur_dataset = null;
                            if (ib_page)
                            {
                                if (pagenumber == 0) pagenumber = 1;
                                cct.pagenumber = pagenumber;
                                cct.pageordercolumn = _pageordercolumn;
                                cct.pagerows = pagerows;
                            }
                            else
                            {
                                cct.pagenumber = 0;
                                cct.pageordercolumn = "";
                                cct.pagerows = pagerows;
                            }
                            // The child query goes through querychilddata without an endpoint
                            // argument, so wcfurl plays no part here.
                            CurContext cct1 = dbclient.querychilddata(cct);
                            if (cct1.cur_sql_errorcode < 0)
                            {
                                this.Cursor = Cursors.Default;
                                MessageBox.Show("查询错误！" + cct1.cur_sql_msg, "提示");
                                return;
                            }
                            if (cct1.cur_databyte != null) cct1.cur_dataset = ZipTools.DecompressionDataSet(cct1.cur_databyte);
                            // Every child that was in the request lists is filled from the
                            // result by its Name.
                            foreach (framegrid cgrid in childgrid)
                            {
                                if (cct1.cur_dataset.Tables[cgrid.Name] != null) f_childset(cct1.cur_dataset.Tables[cgrid.Name], cgrid);
                            }
                        }
                        
                        this.Cursor = Cursors.Default;
                    }
                }
                catch (Exception err)
                {
                    this.Cursor = Cursors.Default;

                    uploadfile.log(ctrlfullname + ":" + err.Message + "==" + err.InnerException);

                }


            }

        /// <summary>
        /// Binds a returned table to a child grid. The first time, it gives the child the same
        /// handlers a master gets in retrieve, except the key handler, and it does not restore a
        /// layout. It then applies the child's paging state and rowscount handling before binding
        /// through U_DT.
        /// </summary>
        public void f_childset(DataTable dt,framegrid fg)
        {
            fg.gridview = (DevExpress.XtraGrid.Views.Grid.GridView)fg.MainView;
            if (!fg.ib_registevent)
            {
                // A child grid gets a wider indicator than a master grid (55 against 40), and its
                // events are attached once, the first time it is filled. The draw and focus
                // handlers that InitializeComponent attached to its own view are detached first.
                fg.gridview.IndicatorWidth = 55;
                fg.gridview.CustomDrawRowIndicator -= new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(fg.gridView_CustomDrawRowIndicator);
                fg.gridview.FocusedRowChanged -= new FocusedRowChangedEventHandler(fg.gridview_OnFocusedRowChanged);
                fg.gridview.CustomDrawCell -= new RowCellCustomDrawEventHandler(fg.gridview_CustomDrawCell);
                fg.gridview.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(fg.gridView_CustomDrawRowIndicator);
                fg.gridview.FocusedRowChanged += new FocusedRowChangedEventHandler(fg.gridview_OnFocusedRowChanged);
                fg.gridview.CustomDrawCell += new RowCellCustomDrawEventHandler(fg.gridview_CustomDrawCell);
                fg.gridview.CellValueChanged += new CellValueChangedEventHandler(fg.gridview_itemchanged);
                fg.ib_registevent = true;
            }

            // These settings go into the child's own cct. The request that produced this table was
            // already built from a separate clone.
            if(fg.ib_page)
            {
                if (fg.pagenumber == 0) fg.pagenumber = 1;
                fg.cct.pagenumber = fg.pagenumber;
                fg.cct.pageordercolumn = fg._pageordercolumn;
                fg.cct.pagerows = fg.pagerows;
            }
            else
            {
                fg.cct.pagenumber = 0;
                fg.cct.pageordercolumn = "";
                fg.cct.pagerows = pagerows;
            }
            // Same rowscount handling as retrieve: the total goes to the child's pager when it has
            // one, and the column is removed only when the child has a pager and at least one row.
            int col_index = dt.Columns.IndexOf("rowscount");
            if (fg.U_pagecontrol != null && col_index >= 0)
            {
                if (dt.Rows.Count > 0)
                {
                    fg.U_pagecontrol.NMax = int.Parse(dt.Rows[0]["rowscount"].ToString());
                    fg.U_pagecontrol.PageSize = fg.pagerows;
                    fg.U_pagecontrol.PageCurrent = fg.pagenumber;
                    dt.Columns.Remove("rowscount");
                }
            }
            fg.U_DT = dt;
        }

        /// <summary>
        /// 提交编辑数据
        /// </summary>
        public void f_acceptdata()
        {
            gridview.CloseEditor();
            gridView1.PostEditor();
            gridview.UpdateCurrentRow();
            RefreshDataSource();
        }
        /// <summary>
        /// 添加行
        /// </summary>
        /// <returns></returns>
        public int f_addrow()
        {

            gridview = (DevExpress.XtraGrid.Views.Grid.GridView)base.MainView;
            bool bfirst = false;
            // The "ALL" project code blocks adding only for tables that carry a projcode column.
            DevExpress.XtraGrid.Columns.GridColumn gc_temp = gridview.Columns.ColumnByFieldName("projcode");
            if (gc_temp != null)
            {
                if (cct.projcode == "ALL")
                {
                    MessageBox.Show("当前项目代码为ALL，只能查询数据，不能增加！", "提示");
                    return -1;
                }
            }
            if (this.gridview.RowCount == 0)
            {
                bfirst = true;
            }
            // A child row needs a master row for its foreign key, so adding is refused while the
            // master is empty.
            if (U_parentgrid != null) if (U_parentgrid.gridview.RowCount < 1) return 0;
            this.gridview.AddNewRow();
            f_set_defaultvalue();
            // The first row of an empty grid may not raise a focus change, so children are
            // reloaded here.
            if (bfirst)
            {
                f_showchildgrid();
            }
            // With the "新增" timing, an auto code is fetched right away and f_getcode also saves
            // the grid.
            this.f_getcode("新增");
            return this.gridview.RowCount - 1;
            
        }
        /// <summary>
        /// 检查状态
        /// </summary>
        /// <returns></returns>
        public bool f_checkstate()
        {
            int[] chkrows = gridview.GetSelectedRows();
            DevExpress.XtraGrid.Columns.GridColumn gc_temp = gridview.Columns.ColumnByFieldName("state");
            int errorcount = 0;
            if (gc_temp != null)
            {

                string state = "";
                // Counts every failing row rather than stopping at the first, but the caller only
                // learns pass or fail.
                if (chkrows.Length > 0)
                {
                    for (int i = chkrows.Length - 1; i >= 0; i--)
                    {

                        state = gridview.GetRowCellValue(chkrows[i], "state").ToString();
                        if (state != "0" && state != "10")
                        {
                            errorcount++;
                        }
 
                    }
                }
                else
                {
                    // Without a focused row, state stays "", which is neither "0" nor "10", so the
                    // check fails.
                    if (this.gridview.FocusedRowHandle >= 0)
                        state = gridview.GetRowCellValue(gridview.FocusedRowHandle, "state").ToString();
                    if (state != "0" && state != "10")
                    {
                        errorcount++;
                    }
                }
            }
            if (errorcount > 0)
            {
                MessageBox.Show("存在不是编制或退回状态的记录，不能删除！", "提示");
                return false;
            }
            return true;
        }
        /// <summary>
        /// 返回删除的行数
        /// </summary>
        /// <returns></returns>
        public int f_deleterow()
        {
            //检查子表是否还有数据
            if (ib_delcheckdetail)
            {
                if (childgrid.Count > 0)
                {
                    int childrow = 0;
                    foreach (framegrid fg in this.childgrid)
                    {
                        if (fg.gridview.RowCount > 0)
                        {
                            childrow++;
                        }
                    }
                    if (childrow > 0)
                    {
                        MessageBox.Show("子窗口中还有数据，请先删除明细！", "提示");
                        return -1;
                    }
                }
            }
            // The selection is read before the view is reassigned. Both normally refer to the same
            // view object.
            int[] fr = gridview.GetSelectedRows();
            gridview = (DevExpress.XtraGrid.Views.Grid.GridView)base.MainView;
            if (fr.Length > 0)
            {

                // Selected rows take precedence. Only with no selection is the focused row
                // deleted.
                gridview.DeleteSelectedRows();
            }
            else
            {
                if (this.gridview.FocusedRowHandle >= 0) gridview.DeleteRow(gridView1.FocusedRowHandle);
            }
            return 0;
        }
        /// <summary>
        /// 更新数据集
        /// </summary>
        /// <returns></returns>
        public int f_update()
        {
            int return_num = 1;
                
            try
            {
                // Set before any step that can move focus, so the save does not trigger child
                // reloads.
                ib_updatestart = true;
                gridview = (DevExpress.XtraGrid.Views.Grid.GridView)base.MainView;
                f_acceptdata();
                if (u_dt == null)
                {
                    ib_updatestart = false;
                    return -1;
                }
                // With the "保存前" timing, a missing auto code is fetched now. A non-empty result,
                // new or existing, clears focus so the code write is committed.
                if (f_getcode("保存前") != "")
                {
                    gridview.FocusedRowHandle = -1;
                    gridview.CloseEditor();

                }
                // Required columns are checked only on added rows. Modified rows with empty
                // required cells pass.
                if (f_checkcolumn() > 0)
                {
                    if (ib_showupdatemsg) System.Windows.Forms.MessageBox.Show("带*号的列不能为空，请完善！", "提示");
                    ib_updatestart = false;
                    return -1;
                }

                // Only added, modified and deleted rows are sent. No changes returns 1 without a
                // server call.
                DataTable dt_temp = u_dt.GetChanges();
                if (dt_temp == null)
                {
                    ib_updatestart = false;
                    return 1;
                }
                cct.cur_dataset = null;
                cct.cur_datatable = dt_temp;
                cct.cur_sql_errorcode = 0;
                cct.cur_sql_msg = "";
                cct.cur_tablename = u_tablename;
                cct.cur_updatesql = this.u_updatesql;
                
                Cursor = Cursors.WaitCursor;
                CurContext cct1;
                // An empty wcfurl uses the default endpoint. Otherwise the endpoint set by a
                // retrieve2 overload is used.
                if (wcfurl == "") cct1 = dbclient.updatedata(dt_temp, u_tablename);
                else
                    cct1 = dbclient.updatedata(dt_temp, u_tablename, "", wcfurl);
                Cursor = Cursors.Default;
                // On success, accepting changes resets the row states. This turns the red text
                // from gridview_CustomDrawCell back to normal and keeps the same rows from being
                // sent again.
                if (cct1.cur_sql_errorcode >= 0)
                {
                    if (u_dt != null)
                    {
                            this.U_DT.AcceptChanges();
                    }
                    if (this.U_DS != null)
                    {
                        this.U_DS.AcceptChanges();
                        return_num = 1;
                    }
                    if (ib_showupdatemsg) System.Windows.Forms.MessageBox.Show("数据保存成功！", "提示");
                }
                else
                {
                    if (ib_showupdatemsg)
                    {
                        System.Windows.Forms.MessageBox.Show("数据保存失败！" + cct1.cur_sql_msg, "提示");
                    }
                    // On a server error the changes are not accepted, so the rows stay pending and
                    // a later save sends them again.
                    return_num = -1;
                }
            }
            catch (Exception err)
            {
                // Exceptions are logged and shown as a failed save. The flag is reset because this
                // path returns before the shared reset below.
                uploadfile.log(this.ctrlfullname + ":" + err.Message);
                if (ib_showupdatemsg) System.Windows.Forms.MessageBox.Show("数据保存失败！" + err.Message, "提示");
                ib_updatestart = false;
                return -1;
            
            }
            ib_updatestart = false;
            return return_num;
        }

        /// <summary>
        /// Returns the row index within u_dt.DefaultView, not a grid row handle, or -1 when there
        /// is no table or no match. The default view stays sorted by colname after the call.
        /// </summary>
        public int f_find(string colname,object findvalue)
        {
            int idxdata = -1;
            if (u_dt == null) return -1;
            // DataView.Find searches the sort key, so the view must be sorted by the searched
            // column first.
            u_dt.DefaultView.Sort = colname;
            idxdata = u_dt.DefaultView.Find(findvalue);
            return idxdata;
        }

        
        /// <summary>
        /// Fills audit and ownership columns of the focused (new) row when the view has them: the
        /// user and department come from the grid's context, the company and project from the
        /// global context, and id gets a new GUID. A child row also gets the master's focused key
        /// value in its foreign key. Errors are logged and skipped.
        /// </summary>
        public void f_set_defaultvalue()
        {
            try
            {
                if (gridview.Columns.ColumnByFieldName("creater") != null) gridview.SetFocusedRowCellValue("creater", cct.username);
                if (gridview.Columns.ColumnByFieldName("createdate") != null) gridview.SetFocusedRowCellValue("createdate", DateTime.Now);
                if (gridview.Columns.ColumnByFieldName("comcode") != null) gridview.SetFocusedRowCellValue("comcode", globalvar.cct.comcode);
                if (gridview.Columns.ColumnByFieldName("projcode") != null) gridview.SetFocusedRowCellValue("projcode", globalvar.cct.projcode);
                if (gridview.Columns.ColumnByFieldName("deptfullcode") != null) gridview.SetFocusedRowCellValue("deptfullcode", cct.deptcode);
                if (gridview.Columns.ColumnByFieldName("id") != null) gridview.SetFocusedRowCellValue("id", pubfunc.f_getguid());
                //为子表添加主表数据
                if (U_parentgrid != null)
                {
                    // The value is read from the master's focused row, so the master's focus
                    // decides which master a new child row belongs to.
                    if (U_fkcolumn != null)
                    {
                        string pgridcolvalue = U_parentgrid.gridview.GetFocusedRowCellValue(U_pkcolumn).ToString();
                        gridview.SetFocusedRowCellValue(U_fkcolumn, pgridcolvalue);
                    }
                }
            }
            catch (Exception err)
            {
                uploadfile.log(ctrlfullname + ":" + err.Message);
            }
        }

        /// <summary>
        /// Same defaults written by DataTable row index. f_rowpaste calls it with the index of the
        /// row it just appended. The column checks still go through the view.
        /// </summary>
        public void f_set_defaultvalue(int row)
        {
            try
            {
                if (gridview.Columns.ColumnByFieldName("creater") != null) u_dt.Rows[row]["creater"] = cct.username;
                if (gridview.Columns.ColumnByFieldName("createdate") != null) u_dt.Rows[row]["createdate"] = DateTime.Now;
                if (gridview.Columns.ColumnByFieldName("comcode") != null) u_dt.Rows[row]["comcode"] = globalvar.cct.comcode;
                if (gridview.Columns.ColumnByFieldName("projcode") != null) u_dt.Rows[row]["projcode"] = globalvar.cct.projcode;
                if (gridview.Columns.ColumnByFieldName("deptfullcode") != null) u_dt.Rows[row]["deptfullcode"] = cct.deptcode;
                if (gridview.Columns.ColumnByFieldName("id") != null) u_dt.Rows[row]["id"] = pubfunc.f_getguid();
                //为子表添加主表数据
                if (U_parentgrid != null)
                {
                    if (U_fkcolumn != null)
                    {
                        string pgridcolvalue = U_parentgrid.gridview.GetFocusedRowCellValue(U_pkcolumn).ToString();
                        u_dt.Rows[row][U_fkcolumn] = pgridcolvalue;
                    }
                }
            }
            catch (Exception err)
            {
                uploadfile.log(ctrlfullname + ":" + err.Message + "==" + err.InnerException);
            }
        }

        /// <summary>
        /// Counts empty required cells in added rows. A DBNull cell converts to "" and counts. For
        /// example, two new rows each missing one required value give 2. Changes are read from
        /// u_dt, which must not be null.
        /// </summary>
        public int f_checkcolumn()
        {
            int errnum = 0;
            DataTable dt_temp = u_dt.GetChanges();
            if (dt_temp == null) return 0;
            for (int i = 0; i < dt_temp.Rows.Count; i ++)
            {
                // Modified and deleted rows are skipped, so only new rows are checked.
                if (dt_temp.Rows[i].RowState == DataRowState.Added)
                {
                    for (int j = 0; j < notnullcolumn.Count; j ++)
                    {
                        string value = dt_temp.Rows[i][notnullcolumn[j]].ToString();
                        if (value == null || value == "")
                        {
                            errnum++;
                        }
                    }

                      
                }
 
            }

            return errnum;
        }

        /// <summary>
        /// set column readonly
        /// </summary>
        /// <param name="readonlytrue">true,false</param>
        public void f_set_columnreadonly(bool readonlytrue)
        {
            gridview.OptionsBehavior.ReadOnly = readonlytrue;
        }

          /// <summary>
        /// 获取编码
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public string f_getcode(int row)
        {
            string autoid = "";
            string createtime = "";
            string colname = "";
            string connectcode = "";
             string colvalue ="";
            if (gridview.RowCount==0) return "";
            
                // The code rule for this grid comes from authcheck. Only its first row is used.
                DataRow[] drs = authcheck.getcodeset(this);

                colvalues.Clear();
                colnames.Clear();
                if (drs == null) return "";
                if (drs.Length > 0)
                {
                    createtime = drs[0]["createtime"].ToString();
                    colname = drs[0]["colname"].ToString();
                    connectcode = drs[0]["connectcode"].ToString();
                    // The configured column name is lower-cased to match the field names that
                    // f_auto_addcolumn set.
                    colvalue = gridview.GetRowCellValue(row, colname.ToLower()).ToString();
                    if (colvalue != "" && colvalue !=null) return colvalue;

                    // A clone of the table keeps the schema, so the service gets the row with all
                    // its column names and types.
                    DataTable dt = u_dt.Clone();

                    DataRow row_source = gridview.GetDataRow(row);
                    DataRow row_target = dt.NewRow();
                    for (int cl = 0; cl < u_dt.Columns.Count; cl++)
                    {
                        row_target[cl] = row_source[cl];
                    }
                    dt.Rows.Add(row_target);
                    CurContext cct1 = globalvar.cloneCurContext();    //克隆线程变量
                    cct1.servicetype = "BLL_SYS";
                    cct1.servicename = "getautobuscode";

                    cct1.cur_datatable = dt;
                    // The service identifies the rule by model id and grid name joined by "@",
                    // such as "M01@fg_main".
                    cct1.cur_paravalues = u_modelid+"@"+this.Name;
                    cct1 = BLLclient.bll_func(cct1);//执行方法，获得返回值
                    autoid = cct1.cur_paravalues;
                    gridview.SetRowCellValue(row, colname, autoid);
                    return autoid;

                }
            
            return autoid;
        }

        /// <summary>
        /// Like the row overload, but for the focused row. A new code is fetched only when gettype
        /// equals the rule's createtime value, such as "新增" on add or "保存前" before save. An
        /// existing value is returned whatever the timing.
        /// </summary>
        public string f_getcode(string gettype)
        {
            string autoid = "";
            string createtime = "";
            string colname = "";
            string connectcode = "";
            string colvalue = "";
            if (gridview.RowCount == 0) return "";
            
                DataRow[] drs = authcheck.getcodeset(this);

                colvalues.Clear();
                colnames.Clear();
                if (drs == null) return "";
                if (drs.Length > 0)
                {
                    createtime = drs[0]["createtime"].ToString();
                    colname = drs[0]["colname"].ToString();
                    connectcode = drs[0]["connectcode"].ToString();
                    colvalue = gridview.GetFocusedRowCellValue(colname.ToLower()).ToString();
                    if (colvalue != "" && colvalue !=null) return colvalue;
                    // A timing mismatch returns "" without calling the service.
                    if (createtime != gettype) return "";

                    DataTable dt = u_dt.Clone();

                    DataRow row_source = gridview.GetFocusedDataRow();
                    DataRow row_target = dt.NewRow();
                    for (int cl = 0; cl < u_dt.Columns.Count; cl++)
                    {
                        row_target[cl] = row_source[cl];
                    }
                    dt.Rows.Add(row_target);
                    CurContext cct1 = globalvar.cloneCurContext();    //克隆线程变量
                    cct1.servicetype = "BLL_SYS";
                    cct1.servicename = "getautobuscode";

                    cct1.cur_datatable = dt;
                    cct1.cur_paravalues = u_modelid+"@"+this.Name;
                    cct1 = BLLclient.bll_func(cct1);//执行方法，获得返回值
                    autoid = cct1.cur_paravalues;
                    gridview.SetFocusedRowCellValue(colname, autoid);
                    // With the "新增" timing, the new row is saved at once after it gets its code.
                    if (gettype== "新增") this.f_update();
                    return autoid;

                }
            
            return autoid;
        }

        public void f_copy()
        {
        }

        /// <summary>
        /// Replaces the copy buffer with the selected rows. With no selection the buffer ends up
        /// empty.
        /// </summary>
        public void f_rowcopy()
        {
            copyrow.Clear();
            int[] chkrows = gridview.GetSelectedRows();
            for (int i = 0; i < chkrows.Length; i++)
            {
                // The row handles are turned into the grid's DataRows, so a sorted or filtered grid
                // copies the rows it shows. The DataRow references are kept, not copies of their
                // values.
                copyrow.Add(gridview.GetDataRow(chkrows[i]));
 
            }
        }

        /// <summary>
        /// Appends one new row per copied row, copying values by column position rather than by
        /// name. Columns matched by clearcolumn stay at their defaults, and f_set_defaultvalue then
        /// overwrites audit columns, the id and the foreign key.
        /// </summary>
        public void f_rowpaste()
        {
            if (copyrow.Count > 0)
            {
                for (int i = 0; i < copyrow.Count; i ++)
                {
                    // NewRow takes this table's schema. Copying by position assumes the source
                    // rows have at least as many columns in the same order.
                    DataRow dr = u_dt.NewRow();
                    for (int j = 0; j < dr.Table.Columns.Count; j ++)
                    {
                        // A column is skipped when its name occurs anywhere in clearcolumn.
                        // Otherwise the value is copied.
                        if (!string.IsNullOrEmpty(clearcolumn))
                        {
                            if (clearcolumn.IndexOf(dr.Table.Columns[j].ColumnName) < 0) dr[j] = copyrow[i][j];
                        }
                        else
                        {
                            dr[j] = copyrow[i][j];
                        }
                    }
                    u_dt.Rows.Add(dr);
                    f_set_defaultvalue(u_dt.Rows.Count - 1);
 
                }
 
            }
        }

        /// <summary>
        /// Pastes into another grid's table with the same positional copy. This grid's clearcolumn
        /// decides what is skipped, and the target's own defaults are applied afterward. It does
        /// nothing when the target has no table.
        /// </summary>
        public void f_rowpaste(framegrid targetgrid)
        {
            if (copyrow.Count > 0)
            {
                if (targetgrid.u_dt == null) return;
                for (int i = 0; i < copyrow.Count; i++)
                {
                    DataRow dr = targetgrid.u_dt.NewRow();
                    for (int j = 0; j < dr.Table.Columns.Count; j++)
                    {
                        if (!string.IsNullOrEmpty(clearcolumn))
                        {
                            if (clearcolumn.IndexOf(dr.Table.Columns[j].ColumnName) < 0) dr[j] = copyrow[i][j];
                        }
                        else
                        {
                            dr[j] = copyrow[i][j];
                        }

                    }
                    targetgrid.u_dt.Rows.Add(dr);
                    targetgrid.f_set_defaultvalue(targetgrid.u_dt.Rows.Count - 1);

                }

            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public void f_search()
        {
            if (u_parentgrid != null) return;
            F_searchset fs = new F_searchset();
            if (u_dt == null) return;
            fs.grid = this;
            fs.dt_source = u_dt;
            fs.StartPosition = FormStartPosition.CenterScreen;
            fs.ShowDialog();
            if (fs.DialogResult == DialogResult.OK)
            {
                // The stored search table also applies to paging calls and later refreshes.
                cct.searchtable = fs.dt_search;
                this.retrieve();
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        public void f_exp()
        {
            string filepath = "";
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = "保存文件";
            fileDialog.Filter = "(*.xlsx)|*.xlsx";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                filepath = fileDialog.FileName;
                try
                {
                    this.gridview.ExportToXlsx(filepath);
                    MessageBox.Show("文件导出成功！", "提示");
                }
                catch (Exception err)
                {
                    MessageBox.Show("文件导出失败！" + err.Message, "提示");
                }

            }
 
        }
        /// <summary>
        /// 导入
        /// </summary>
        public void f_imp()
        {
            ctrl_impxls imp = new ctrl_impxls();
            imp.menuid = this.u_modelid;
            imp.gridname = this.Name;
            imp.fg = this;
            imp.ShowDialog();
        }

        /// <summary>
        /// 分组汇总
        /// </summary>
        public void f_group()
        {
            gridview.OptionsView.ShowGroupPanel = true;
            gridview.OptionsCustomization.AllowGroup = true;
            gridview.OptionsView.ShowFooter = true;
        }

        /// <summary>
        /// 显示sql
        /// </summary>
        public void f_showsql()
        {
            ctrl_grid_info sqlform = new ctrl_grid_info();
            sqlform.sql = this.u_newsql;
            sqlform.tablecode = this.u_tablecode;
            sqlform.fullname = this.ctrlfullname;
            sqlform.updatesql = this.u_updatesql;
            sqlform.ShowDialog();
        }

        /// <summary>
        /// 设置列显示
        /// </summary>
        public void f_editlayout()
        {
            if (gridview.Columns.Count > 0)
            {
                for (int i = gridview.Columns.Count - 1; i >= 0; i--)
                {
                    gridview.Columns[i].Visible = true;
                }
            }
        }

        /// <summary>
        /// 保存列位置布局
        /// </summary>
        public void f_savelayout()
        {
            if (cct.usercode == "admin")
            {
                f_savelayout2db();
            }
            else
            {
                // The file name joins user id, model id and grid name with no separator. For
                // example, user "7", model "M01" and grid "fg" give "7M01fg.xml".
                string filepath = globalvar.AppPath + "\\layout\\";
                if (!Directory.Exists(filepath))
                {
                    Directory.CreateDirectory(filepath);
                }
                filepath = filepath + cct.userid + u_modelid + this.Name + ".xml";
                gridview.SaveLayoutToXml(filepath);
            }
        }

        /// <summary>
        /// Writes this grid's column order, width and visibility back into the shared column
        /// metadata. It reads the rows through the named query "auth_tableinfo_03" and sends only
        /// the rows that changed. Success is reported only when the error code is exactly 0.
        /// </summary>
        public void f_savelayout2db()
        {
            if (u_tablecode != null)
            {
                string sqlcol = "SELECT id,tablecode,colname,colorder,width,isvisible FROM sys_table_column_info   WHERE tablecode = '" + u_tablecode + "' order by colorder";
                // Only metadata rows whose colname matches a view column are changed. The others
                // are left as they are.
                DataTable dt_col =dbclient.getdt("auth_tableinfo_03",u_tablecode);
                int gridcols= ((GridView)this.DefaultView).Columns.Count;
                for (int i = 0; i < dt_col.Rows.Count; i ++)
                {
                    string dbcol = dt_col.Rows[i]["colname"].ToString();
                    DevExpress.XtraGrid.Columns.GridColumn gc = ((GridView)this.DefaultView).Columns.ColumnByFieldName(dbcol);
                    if (gc != null)
                    {
                        // Orders are stored in steps of ten. VisibleIndex 3 is stored as 30, which
                        // f_auto_addcolumn later reads back as VisibleIndex 31, keeping the
                        // relative order.
                        dt_col.Rows[i]["colorder"] = gc.VisibleIndex * 10;
                        dt_col.Rows[i]["width"] = gc.Width;
                        if (gc.Visible) dt_col.Rows[i]["isvisible"] = "1";
                        else
                        {
                            // Hidden columns move to the end with order 10000.
                            dt_col.Rows[i]["isvisible"] = "0"; 
                            dt_col.Rows[i]["colorder"] = 10000;
                        }
                    }
 
                }
                cct.cur_sql_errorcode = 0; 
                // The grid's cct now holds the update call's result context, and later requests
                // from this grid start from it.
                cct=dbclient.updatedata(dt_col.GetChanges(), "sys_table_column_info");
                if (cct.cur_sql_errorcode == 0) MessageBox.Show("样式保存成功！", "提示");
                else MessageBox.Show("样式保存失败！" + cct.cur_sql_msg, "提示");
            }

        }

        /// <summary>
        /// 打开布局
        /// </summary>
        public void f_openlayout()
        {
            string filepath = globalvar.AppPath + "\\layout\\";
            if (!Directory.Exists(filepath))
            {
                return;
            }
            filepath = filepath + cct.userid + u_modelid+ this.Name+".xml";
            // The path must match the one f_savelayout writes.
            if (File.Exists(filepath)) gridview.RestoreLayoutFromXml(filepath);
        }

        /// <summary>
        /// 设置分页行数
        /// </summary>
        public void f_setpagerows()
        {
            SetColNum ctrl = new SetColNum();
            if (ctrl.ShowDialog() == DialogResult.OK)
            {
                pagerows = ctrl.rows;
                pagenumber = 1;
                retrieve();                
                
            }
        }
        #endregion
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// 数据集在grid值变化后处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridview_itemchanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The audit columns change only through this handler, so edits to them are not
                // stamped.
                if (e.Column.FieldName != "modifier" && e.Column.FieldName != "modifydate")
                {
                    if (gridview.Columns.ColumnByFieldName("modifier") != null) gridview.SetFocusedRowCellValue("modifier", cct.username);
                    if (gridview.Columns.ColumnByFieldName("modifydate") != null) gridview.SetFocusedRowCellValue("modifydate", DateTime.Now);
                }

            }
            catch (Exception err)
            {
                uploadfile.log(ctrlfullname + ":" + err.Message + "==" + err.InnerException);
            }
        }

        /// <summary>
        /// Paints text red in rows that are added or modified and not yet accepted. After a
        /// successful f_update they return to normal. Row handles without a DataRow throw, and the
        /// exception is caught and logged.
        /// </summary>
        private void gridview_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (gridview.GetDataRow(e.RowHandle).RowState == DataRowState.Modified || gridview.GetDataRow(e.RowHandle).RowState == DataRowState.Added)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            }
            catch (Exception err)
            {
                uploadfile.log(ctrlfullname + ":" + err.Message+"=="+err.InnerException);
            }
        }

        /// <summary>
        /// //行头设置序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        { 
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

            }
        }

        #region "多选"
        public enum SelectType
        {
            Title,
            Cell
        }
        #endregion

        /// <summary>
        /// Locks or unlocks editing from the focused row's state value, for this grid and for each
        /// child whose ib_setrowreadonly allows it. Empty, "0" and "10" unlock. Any number above
        /// 10, such as "20", locks. Values in between, such as "5", leave the current setting. Text
        /// that is not a number throws, and the exception is swallowed.
        /// </summary>
        public void f_set_datagrid_readonly()
        {
            
            if (gridview.RowCount < 1) return;
            if (gridview.Columns.ColumnByFieldName("state") != null)
            {
                try
                {
                    string state = gridview.GetFocusedRowCellValue("state").ToString();
                    // A DBNull state converts to "", so a row without a state value is editable.
                    if (state == "" || state==null || state == "10" || state == "0")
                    {
                        if (ib_setrowreadonly)  f_set_columnreadonly(false);
                        foreach (framegrid fg in childgrid)
                        {
                            if (fg.ib_setrowreadonly)  fg.f_set_columnreadonly(false);
                            
                        }
                        
                    }
                    else
                    {
                        // Only values above 10 lock. A value from 0 to 10 other than "0" and "10"
                        // changes nothing.
                        decimal dstate = decimal.Parse(state);
                        if (dstate > 10)
                        {
                            if (ib_setrowreadonly) f_set_columnreadonly(true);
                            foreach (framegrid fg in childgrid)
                            {
                                if (fg.ib_setrowreadonly) fg.f_set_columnreadonly(true);

                            }

                        }
                        

                    }
                }
                catch (Exception)
                {
                }

            }
        }

        #region 快捷按钮和右键菜单

        /// <summary>
        /// 保存列显示位置到源文件
        /// </summary>
        public void f_modifysource()
        {
            if (cct.usercode != "admin") return;
            string sourcepath = System.Configuration.ConfigurationManager.AppSettings["sourcepath"].ToString();
            string listpath = sourcepath;
            // Each dotted part of windowfullname becomes a folder under the configured sourcepath.
            // For example, "A.B.Form1" gives sourcepath\A\B\Form1.Designer.cs.
            string[] path = this.windowfullname.Split('.');
            for (int i = 0; i < path.Length; i++)
            {
                listpath = listpath + "\\" + path[i];
            }
            listpath = listpath + ".Designer.cs";
            string sourcestr = "";
            if (!File.Exists(listpath)) return;
            // Reading line by line and joining with "\n" rewrites every line ending as "\n" when
            // the file is saved.
            StreamReader sr = new StreamReader(listpath);
            while (!sr.EndOfStream)
            {
                string thisline = sr.ReadLine();
                sourcestr = sourcestr + thisline+"\n";
            }
            sr.Close();
            string orderstr = "";
            string widthstr = "";
            string findstr = "";
            string replacestr = "";
            int index = 0;
            int index2 = 0;
            int index3 = 0;
            bool visible = true;
            int order = 0;
            int width = 0;
            string colname = "";
            if (gridview.Columns.Count < 1) return;
            // Columns are matched by Name, which is the "this.<Name>" prefix in the designer code.
            // Columns whose VisibleIndex statement is not found are skipped.
            for (int i = 0; i < gridview.Columns.Count; i ++)
            {
                colname = gridview.Columns[i].Name;
                visible = gridview.Columns[i].Visible;
                order = gridview.Columns[i].VisibleIndex;
                width = gridview.Columns[i].VisibleWidth;
                orderstr = "this."+colname+".VisibleIndex =";
                widthstr = "this."+colname+".Width =";
                index = sourcestr.IndexOf(orderstr);
                if (index<0)
                {
                    continue;
                }
                // Each statement is replaced from its start through the next semicolon, so the old
                // value, whatever its length, is dropped.
                index2 = sourcestr.IndexOf(";",index+orderstr.Length+1);
                // Visible columns get their current order and displayed width. Hidden columns
                // instead have their statements removed.
                if(visible)
                {
                    findstr = orderstr+order.ToString();
                    sourcestr = sourcestr.Substring(0,index) + findstr+";" + sourcestr.Substring(index2+1);
                    index3 = sourcestr.IndexOf(widthstr);
                    if (index3 > 0)
                    {
                        index2 = sourcestr.IndexOf(";", index3 + widthstr.Length + 1);
                        findstr = widthstr + width.ToString();
                        sourcestr = sourcestr.Substring(0, index3) + findstr + ";" + sourcestr.Substring(index2 + 1);
                    }
                    else
                    {
                        // Without a Width statement, the Name assignment is used as the anchor for
                        // inserting order and width.
                        widthstr = "this."+colname+".Name = \"" +colname + "\";";
                        index3 = sourcestr.IndexOf(widthstr);
                        if (index3 > 0)
                        {
                            // The cut point is the end of the Name statement, and nothing after it
                            // is dropped.
                            index2 = index3 + widthstr.Length;
                            orderstr = "this." + colname + ".VisibleIndex =" + order.ToString();
                            widthstr = "this." + colname + ".Width =" + width.ToString();
                            sourcestr = sourcestr.Substring(0, index2) + orderstr + ";"+  widthstr + ";" + sourcestr.Substring(index2);
 
                        }
                            
                    }
 
                }
                else
                {
                    // For a hidden column, removing the Visible assignment and the VisibleIndex
                    // statement lets the designer code fall back to the column defaults.
                    orderstr = "this." + colname + ".Visible =";
                    widthstr = "this." + colname + ".VisibleIndex =";
                    index = sourcestr.IndexOf(orderstr);
                    index2 = sourcestr.IndexOf(";", index + orderstr.Length + 1);
                    if (index > 0)
                    {
                        sourcestr = sourcestr.Substring(0, index) + sourcestr.Substring(index2 + 1);
                        index3 = sourcestr.IndexOf(widthstr);
                        index2 = sourcestr.IndexOf(";", index3 + widthstr.Length + 1);
                        if (index3 > 0) sourcestr = sourcestr.Substring(0, index3) + sourcestr.Substring(index2 + 1);
                    }
 
                }
 

            }
            // The file is overwritten in full, without a backup.
            StreamWriter sw = new StreamWriter(listpath,false);
            sw.Write(sourcestr);
            sw.Close();

        }

        #endregion 
        /// <summary>
        /// Ctrl+S saves. The Down key copies the focused cell into the same column of the next row
        /// when the column is listed in u_autocopycolumns. For example, on row 2 of 5 in column
        /// "price", the value goes to row 3. Nothing is copied from the last row.
        /// </summary>
        private void framegrid_KeyDown(object sender, KeyEventArgs e)
        {           
            if (e.Control && e.KeyCode == Keys.S)
            {
                f_update();
            }
            // The copy uses the handle focused when the key is pressed, before focus moves down.
            if (e.KeyCode == Keys.Down)
            {
                int fr = gridview.FocusedRowHandle;
                string fc=gridview.FocusedColumn.FieldName;
                // The second test stops the copy at the last row, where no row follows.
                if(u_autocopycolumns.IndexOf(fc)>=0 && fr<gridview.RowCount-1)
                {
                    object ov = gridview.GetRowCellValue(fr,fc);
                    gridview.SetRowCellValue(fr+1, fc, ov);
                }
            }
        }

        
        /// <summary>
        /// 单击设置当前grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void framegrid_Click(object sender, EventArgs e)
        {
            // Clicking or entering the grid makes it the form's Currentgrid.
            if (baseparentform != null) baseparentform.Currentgrid = this;
        }

        private void framegrid_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the context menu on a right-click near the left edge of the grid. The click is
        /// turned into a position relative to the top-level control by adding the grid's summed
        /// offset, and 40 is added vertically. The menu opens only when that point lies within 60
        /// pixels right of the grid's left edge and inside its height.
        /// </summary>
        private void framegrid_MouseDown(object sender, MouseEventArgs e)
        {
             
            if (e.Button== MouseButtons.Right)
            {
                // PointToClient gives the cursor position inside the grid. For example, (30, 100)
                // in a grid at offset (200, 150) gives mx 230 and my 290, which is less than 260,
                // so the menu opens.
                Point p = this.PointToClient(Control.MousePosition);
                Point p1 = LocationOnClient(this);
                int mx = p.X+p1.X;
                int my = p.Y + p1.Y+40;
                if (mx < 60+p1.X && my < this.Height+p1.Y && mx > p1.X && my > p1.Y)
                {
                    contextMenuStrip1.Show(mx, my);
                }
            }
        }

        /// <summary>
        /// Adds up the Location of the control and each ancestor, stopping below the topmost
        /// control, whose own location is left out. A grid at (10, 20) in a panel at (5, 5) on a
        /// form gives (15, 25).
        /// </summary>
        private Point LocationOnClient(Control c)
        {
            Point result = new Point(0, 0);
            for (; c.Parent != null; c = c.Parent)
                result.Offset(c.Location);
            return result;

        }

        /// <summary>
        /// Dispatches menu items by their Name, so renaming an item in the designer disconnects it.
        /// Items not listed, and tm_copy, do nothing.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "tm_showsql":
                    f_showsql();
                    break;
                case "tm_search":
                    f_search();
                    break;
                case "tm_pagerows":
                    f_setpagerows();
                    break;
                case "tm_copy":
                    break;
                case "tm_imp":
                    f_imp();
                    break;
                case "tm_exp":
                    f_exp();
                    break;
                case "tm_rowcopy":
                    f_rowcopy();
                    break;
                case "tm_rowpaste":
                    f_rowpaste();
                    break;
                // Unlike f_group, this keeps group footers always visible and does not change
                // AllowGroup.
                case "tm_group":
                    gridview.OptionsView.ShowGroupPanel = true;
                    gridview.OptionsView.ShowFooter = true;
                    gridview.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    break;
                case "tb_graph_show":
                    f_show_graph();
                    break;
                // Refresh drops the saved search table, so the reload is unfiltered. A child
                // refreshes through its master, which reloads it for the master's focused row.
                case "tm_refresh":
                    this.cct.searchtable.Clear();
                    if (U_parentgrid != null)
                    {
                        this.u_parentgrid.f_showchildgrid(this);
                        break;

                    }
                    this.retrieve();
                    break;
                // The chosen font applies to this grid only, until the next load resets it to the
                // global font.
                case "tb_font":
                    System.Windows.Forms.FontDialog fd = new System.Windows.Forms.FontDialog();
                    DialogResult result = fd.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        
                        gridview.Appearance.Row.Options.UseFont = true;
                        gridview.Appearance.Row.Font = fd.Font;
                    }
                    break;
                case "tm_editlayout":
                    f_editlayout();
                    break;
                case "tm_savelayout":
                    f_savelayout();
                    break;
                // Toggles automatic row height and switches the item's label. The item is visible
                // only when a memo column exists.
                case "tb_rowautoheight":
                    if (gridview.OptionsView.RowAutoHeight)
                    {
                        gridview.OptionsView.RowAutoHeight = false;
                        e.ClickedItem.Text = "自动行高";
                    }
                    else
                    {
                        gridview.OptionsView.RowAutoHeight = true;
                        e.ClickedItem.Text = "取消自动行高";
                    }
                    break;
            }
        }

        /// <summary>
        /// Ctrl+S also saves while a cell editor has focus, since the editor receives the keys
        /// then.
        /// </summary>
        private void framegrid_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                f_update();
            }
        }

        /// <summary>
        /// Entering by keyboard also makes this grid the form's Currentgrid.
        /// </summary>
        private void framegrid_Enter(object sender, EventArgs e)
        {
            if (baseparentform != null) baseparentform.Currentgrid = this;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tm_search;
        private System.Windows.Forms.ToolStripMenuItem tm_copy;
        private System.Windows.Forms.ToolStripMenuItem tm_imp;
        private System.Windows.Forms.ToolStripMenuItem tm_exp;
        private System.Windows.Forms.ToolStripMenuItem tm_rowcopy;
        private System.Windows.Forms.ToolStripMenuItem tm_rowpaste;
        private System.Windows.Forms.ToolStripMenuItem tm_group;
        private System.Windows.Forms.ToolStripMenuItem tm_showsql;
        private System.Windows.Forms.ToolStripMenuItem tm_refresh;
        private System.Windows.Forms.ToolStripMenuItem tm_editlayout;
        private System.Windows.Forms.ToolStripMenuItem tm_savelayout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tm_pagerows;
        private System.Windows.Forms.ToolStripMenuItem tb_rowautoheight;
        private System.Windows.Forms.ToolStripMenuItem tb_graph_show;
        private System.Windows.Forms.ToolStripMenuItem tb_font;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tm_refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_search = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_pagerows = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_imp = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_exp = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_rowcopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_rowpaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_group = new System.Windows.Forms.ToolStripMenuItem();
            this.tb_graph_show = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tb_rowautoheight = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_editlayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tm_savelayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tm_showsql = new System.Windows.Forms.ToolStripMenuItem();
            this.tb_font = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridview_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridview_OnFocusedRowChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm_refresh,
            this.tm_search,
            this.tm_copy,
            this.tm_pagerows,
            this.toolStripSeparator3,
            this.tm_imp,
            this.tm_exp,
            this.tm_rowcopy,
            this.tm_rowpaste,
            this.tm_group,
            this.tb_graph_show,
            this.toolStripSeparator1,
            this.tb_rowautoheight,
            this.tb_font,
            this.tm_editlayout,
            this.tm_savelayout,
            this.toolStripSeparator2,
            this.tm_showsql});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 352);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // tm_refresh
            // 
            this.tm_refresh.Name = "tm_refresh";
            this.tm_refresh.Size = new System.Drawing.Size(148, 22);
            this.tm_refresh.Text = "刷新";
            // 
            // tm_search
            // 
            this.tm_search.Name = "tm_search";
            this.tm_search.Size = new System.Drawing.Size(148, 22);
            this.tm_search.Text = "查询";
            // 
            // tm_copy
            // 
            this.tm_copy.Name = "tm_copy";
            this.tm_copy.Size = new System.Drawing.Size(148, 22);
            this.tm_copy.Text = "复制";
            // 
            // tm_pagerows
            // 
            this.tm_pagerows.Name = "tm_pagerows";
            this.tm_pagerows.Size = new System.Drawing.Size(148, 22);
            this.tm_pagerows.Text = "每页行数";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // tm_imp
            // 
            this.tm_imp.Name = "tm_imp";
            this.tm_imp.Size = new System.Drawing.Size(148, 22);
            this.tm_imp.Text = "导入";
            // 
            // tm_exp
            // 
            this.tm_exp.Name = "tm_exp";
            this.tm_exp.Size = new System.Drawing.Size(148, 22);
            this.tm_exp.Text = "导出";
            // 
            // tm_rowcopy
            // 
            this.tm_rowcopy.Name = "tm_rowcopy";
            this.tm_rowcopy.Size = new System.Drawing.Size(148, 22);
            this.tm_rowcopy.Text = "行复制";
            // 
            // tm_rowpaste
            // 
            this.tm_rowpaste.Name = "tm_rowpaste";
            this.tm_rowpaste.Size = new System.Drawing.Size(148, 22);
            this.tm_rowpaste.Text = "行粘贴";
            // 
            // tm_group
            // 
            this.tm_group.Name = "tm_group";
            this.tm_group.Size = new System.Drawing.Size(148, 22);
            this.tm_group.Text = "分组汇总";
            // 
            // tb_graph_show
            // 
            this.tb_graph_show.Name = "tb_graph_show";
            this.tb_graph_show.Size = new System.Drawing.Size(148, 22);
            this.tb_graph_show.Text = "图表分析";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // tb_rowautoheight
            // 
            this.tb_rowautoheight.Name = "tb_rowautoheight";
            this.tb_rowautoheight.Size = new System.Drawing.Size(148, 22);
            this.tb_rowautoheight.Text = "自动行高";
            this.tb_rowautoheight.Visible = false;
            // 
            // tm_editlayout
            // 
            this.tm_editlayout.Name = "tm_editlayout";
            this.tm_editlayout.Size = new System.Drawing.Size(148, 22);
            this.tm_editlayout.Text = "编辑样式";
            // 
            // tm_savelayout
            // 
            this.tm_savelayout.Name = "tm_savelayout";
            this.tm_savelayout.Size = new System.Drawing.Size(148, 22);
            this.tm_savelayout.Text = "保存样式";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // tm_showsql
            // 
            this.tm_showsql.Name = "tm_showsql";
            this.tm_showsql.Size = new System.Drawing.Size(148, 22);
            this.tm_showsql.Text = "查看相关信息";
            // 
            // tb_font
            // 
            this.tb_font.Name = "tb_font";
            this.tb_font.Size = new System.Drawing.Size(148, 22);
            this.tb_font.Text = "设置字体";
            // 
            // framegrid
            // 
            this.MainView = this.gridView1;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.Load += new System.EventHandler(this.framegrid_Load);
            this.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.framegrid_EditorKeyDown);
            this.Click += new System.EventHandler(this.framegrid_Click);
            this.Enter += new System.EventHandler(this.framegrid_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.framegrid_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.framegrid_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.framegrid_MouseMove);
            this.Validated += new System.EventHandler(this.framegrid_Validated);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private void framegrid_MouseMove(object sender, MouseEventArgs e)
        {
        }



        #region 图表分析

        /// <summary>
        /// Opens the chart dialog for this grid's data, given a request context to query with. A
        /// child builds an unpaged context for its rows under the master's focused key. A master
        /// passes a clone of its own context, with its search table and paging. Nothing happens
        /// when the grid has no rows.
        /// </summary>
        public void f_show_graph()
        {
            if (this.gridview.RowCount < 1) return;
            string curid;
            // This plain clone of the global context is what a child passes on when the master's
            // key is DBNull.
            CurContext gcct = globalvar.cct.clone();
            //父表查询，需要加父表过滤条件
            if (U_parentgrid != null)
            {
              
                DataSet ds = new DataSet();
                string keys = "";
                string keyvalues = "";
                string tablecode = "";
                string tablename = "";
                string fullgridname = "";
                // The master's focused key value must not be DBNull. Only then does the child
                // build its filter context.
                object ocur = U_parentgrid.gridview.GetFocusedRowCellValue(U_pkcolumn);
                if (!Convert.IsDBNull(ocur))
                {
                    curid = ocur.ToString();
                    this.cct.searchtype = "=";
                    keys = U_fkcolumn;
                    keyvalues = curid;
                    tablecode = u_tablecode;
                    tablename = U_tablename;
                    fullgridname = this.Name;
                    gcct.cur_tablecode = tablecode;
                    gcct.cur_tablename = tablename;
                    gcct.childcols = keys;
                    gcct.childvals = keyvalues;
                    gcct.gridname = fullgridname;
                    gcct.searchtype = "=";
                    gcct.cur_sql_errorcode = 0;
                    gcct.cur_sql_msg = "";
                    gcct.CUR_BUSS_ID = u_modelid;
                    gcct.windowname = u_formname;
                    gcct.cur_databyte = null;
                    gcct.cur_dataset = null;
                   
                    gcct.pagenumber = 0;
                    gcct.pageordercolumn = "";
                    gcct.pagerows = pagerows;
                }
            }
            else
            {
                // A master's clone keeps the current table code, search table and paging, so the
                // chart sees the same query as the grid.
                gcct = this.cct.clone();
            }
                // The dialog gets both this grid and the context, and decides itself how to use
                // them.
                ctrl_graph_show graph = new ctrl_graph_show();
                graph.grid_data = this;
                graph.gcct = gcct;
                graph.StartPosition = FormStartPosition.CenterScreen;
                graph.ShowDialog();

        }

        #endregion

    }
}
