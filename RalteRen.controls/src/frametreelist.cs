/*
 * Declares the tree control's settings and state and wires it up when it is created. The
 * constructor runs the designer setup, attaches the event handlers, takes its context from
 * globalvar.cct.clone() into cct, and calls f_getparentwindow. Setting U_ParentId or U_ChildId
 * also sets the tree's ParentFieldName or KeyFieldName, which retrieve later applies again.
 * AutoClick uses the Win32 cursor functions to produce a real left click at a screen point.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using RalteRen.@global;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using RalteRen.baseclass;
using System.Drawing.Design;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;


namespace RalteRen.controls
{
    public partial class frametreelist:DevExpress.XtraTreeList.TreeList 
    {
        #region Private data
        private string u_text;
        public string u_tablecode;
        public string u_tablename;
        public System.Data.DataTable u_dt;
        /// <summary>
        /// Used both as the request sent to the data service and, after f_update, as the context
        /// the service returns.
        /// </summary>
        public CurContext cct;  //全局上下文
        /// <summary>
        /// These values follow the Win32 mouse_event flag values, for example 0x0002 for left
        /// button down and 0x0004 for left button up.
        /// </summary>
        public enum MouseEventFlags : int
        {
            Move = 0x0001,
            LeftDown = 0x0002,
            LeftUp = 0x0004,
            RightDown = 0x0008,
            RightUp = 0x0010,
            MiddleDown = 0x0020,
            MiddleUp = 0x0040,
            Wheel = 0x0800,
            Absolute = 0x8000,
        }
        #region Auto Click at the given position  

        [System.Runtime.InteropServices.DllImport("User32", EntryPoint = "mouse_event")]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, IntPtr dwExtraInfo);
        [System.Runtime.InteropServices.DllImport("User32", EntryPoint = "SetCursorPos")]
        public static extern void SetCursorPos(int x, int y);
        [System.Runtime.InteropServices.DllImport("User32", EntryPoint = "GetCursorPos")]
        public static extern bool GetCursorPos(out POINT p);
        public struct POINT
        {
            public int X;
            public int Y;
        }

        /// <summary>
        /// Saves the cursor position, moves the cursor to the point and sends a button down
        /// followed by a button up. The move offsets passed to mouse_event are zero and the Move
        /// flag is not set, so the click lands where SetCursorPos placed the cursor.
        /// </summary>
        public void AutoClick(int x, int y)
        {
        POINT currentPos;   //原始鼠标位置
        GetCursorPos(out currentPos);   //获取当前的鼠标位置
        try
        {
            SetCursorPos(x, y); //设置鼠标位置
            mouse_event((int)(MouseEventFlags.LeftDown | MouseEventFlags.Absolute), 0, 0, 0, IntPtr.Zero);//模拟鼠标按下
            mouse_event((int)(MouseEventFlags.LeftUp | MouseEventFlags.Absolute), 0, 0, 0, IntPtr.Zero);//模拟鼠标弹起
        }
        finally
        {
            // This runs in finally, so the user's cursor is put back even if the click throws.
            SetCursorPos(currentPos.X, currentPos.Y);//恢复鼠标的原始位置
        }
    }  
 

        #endregion
        /// <summary>
        /// Set from U_OldSql and replaced after each retrieve with the decoded SQL text the service
        /// returns.
        /// </summary>
        public string u_newsql=""; //实际执行的sql (查询)
        public string u_oldsql = "";//查询模板
        public string u_updatesql = "";//保存模板
        /// <summary>
        /// Filled from the parent baseform's Modelid by f_getparentwindow and sent as the business
        /// id in retrieve.
        /// </summary>
        public string u_modelid="";  //当前的业务模块车牌
        public bool ib_checkauth = true ;//开关权限检查
        public bool ib_checkprojcode = false;//开关项目检查
        public bool ib_checkcomcode = false ;//开关机构检查

        #endregion private data

        public frametreelist()
        {
            this.InitializeComponent();
           //绑定事件
           this.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(frametreelist_FocusedNodeChanged);
           this.FocusedColumnChanged += new DevExpress.XtraTreeList.FocusedColumnChangedEventHandler(frametreelist_FocusedColumnChanged);
           this.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(frametreelist_CustomDrawNodeImages);
           this.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(frametreelist_CellValueChanged);
            this.MouseDown += new MouseEventHandler(frametreelist_MouseDown);
            //当前上下文克隆
            cct = globalvar.cct.clone();
            //获得父窗体
            f_getparentwindow();
        }
   
        #region Properties
        public string U_text
        {
            get { return u_text; }
            set
            {
                u_text = value;
             }
        }

       /// <summary>
       /// The one list that f_getallsubnodes and f_getparentnodes both clear and return.
       /// </summary>
       private List<TreeListNode> listnodes = new List<TreeListNode>();
        private DevExpress.XtraGrid.Views.Grid.GridView childccontrol = null;
        private string sortcolname = "";
        private string parentformname = "";
        /// <summary>
        /// An empty address selects the default overloads of the data client. retrieve2 replaces
        /// it.
        /// </summary>
        private string wcfurl = "";

        [Browsable(true), Description("排序的字段名")]
        public string U_sortcolname
        {
            get
            {
                return sortcolname;
            }
            set
            {
               sortcolname  = value;
            }
        }

        private DevExpress.XtraTreeList.Nodes.TreeListNodes subnodes;
        private string parentid;
        private string childid;
        private frametoolbar toolbar;
        private baseform parentform;

        [Browsable(true), Description("父级ID的字段名")]
        public string U_ParentId
        {
            get
            {
                return parentid;
            }
            set
            {
                parentid = value;
                // Setting null keeps the tree's current ParentFieldName.
                if (value != null ) this.ParentFieldName = value;
            }
        }
        [Browsable(true), Description("子级ID的字段名")]
        public string U_ChildId
        {
            get
            {
                return childid;
            }
            set
            {
                childid = value;
                if (value != null) this.KeyFieldName = value;
            }
        }

       public frametoolbar ToolBar
        {
            set
            {
                toolbar = value;
                if (toolbar != null)
                {
                    // A non-null toolbar is marked as having a parent. Setting null only clears
                    // the reference and leaves the previous toolbar's flag as it is.
                    toolbar.haveparent = true;
                }
            }
            get { return toolbar; }
        }
        #endregion Properties

        public void FInitTree(DataTable dt)
        {
        }
       #region code snippets
       /// <summary>
       /// Builds a table with the same schema holding copies of the rows that match a
       /// DataTable.Select filter expression, for example "pid = '1'". Values are copied by column
       /// position, and the source table is left unchanged.
       /// </summary>
       public DataTable GetNewTable(DataTable dt, string filter)
       {
           DataTable dt_Test = dt.Clone();
           DataRow[] rows= dt.Select(filter);
           foreach(DataRow row in rows)
           {
               object[] rowString = row.ItemArray;
               DataRow r = dt_Test.NewRow();
               for (int i=0; i < rowString.Length; i++)
                   r[i] = rowString[i];
               dt_Test.Rows.Add(r);
           }

           return dt_Test;
       }
       #endregion
       [Browsable(true), Description("设置保存列"), System.ComponentModel.Editor(typeof(Updatesqlset), typeof(System.Drawing.Design.UITypeEditor))]
       public string U_updatesql
       {
           get
           {
               return u_updatesql;
           }
           set
           {
               u_updatesql = value;
           }
       }
       #region 数据集，表数据源
       [Browsable(true), Description("数据集名称")]
       public string U_TableCode
       {
           get
           {
               return u_tablecode;
           }
           set
           {
               u_tablecode = value;
           }
       }

       [Browsable(true), Description("表名称，更新数据时会使用")]
       public string U_TableName
       {
           get
           {

               return u_tablename;
           }
           set
           {
               u_tablename = value;
           }
       }

       [Browsable(true), System.ComponentModel.Description("编写sql语句"), System.ComponentModel.Editor(typeof(SqlEditor), typeof(System.Drawing.Design.UITypeEditor))]
       public string U_OldSql
       {
           get
           {

               return u_oldsql;
           }
           set
           {
               // When a table code is set, a SQL value assigned at design time is dropped. Either
               // way, u_newsql is reset to whatever u_oldsql now holds.
               if (!string.IsNullOrEmpty(u_tablecode))
               {
                   if (!this.DesignMode)
                   {
                       u_oldsql = value;
                   }
               }
               else
               {
                   u_oldsql = value;
               }
               u_newsql = u_oldsql;

           }
       }
       public string U_NewSql
       {
           get
           {

               return u_newsql;
           }
           set
           {
               u_newsql = value;
           }
       }

       #endregion
    }
}
