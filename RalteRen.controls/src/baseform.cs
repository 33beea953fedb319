/*
 * The root form for business windows. It holds the context, the module id, the open parameters and
 * the full name. When the form loads outside the designer, it swaps an empty context for a clone
 * of the logged-in user's context. It then checks the user's permission for the module and closes
 * the form if access is denied. It also keeps the list of registered data grids and the grid that
 * was last made current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RalteRen.@global;
using RalteRen.baseclass;

namespace RalteRen.controls
{
    /// <summary>
    /// 基础窗体：所有业务窗体的根。保存菜单打开时传入的模块ID、窗体全名、打开参数和上下文，
    /// 登记窗体上的数据窗口，记住当前数据窗口（查找框用）。
    /// </summary>
    public class baseform : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A single context object that both wincct and Curcontext read and write.
        /// </summary>
        private CurContext _cct = new CurContext();
        private bool _ibcheckauth = true;
        private string _openparm = "";
        private string _modelid = "";
        private string _windowfullname = "";
        private framegrid _currentgrid = null;
        /// <summary>
        /// Each grid is listed once, because f_addframegrid ignores repeats.
        /// </summary>
        private List<framegrid> _gridlist = new List<framegrid>();

        public baseform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体上下文，权限窗体叫 wincct，流程窗体叫 Curcontext，是同一个对象
        /// </summary>
        public CurContext wincct
        {
            get { return _cct; }
            set { _cct = value; }
        }

        public CurContext Curcontext
        {
            get { return _cct; }
            set { _cct = value; }
        }

        /// <summary>
        /// 打开时检查用户对本模块的权限（sys_user2pope）
        /// </summary>
        public bool U_ibcheckauth
        {
            get { return _ibcheckauth; }
            set { _ibcheckauth = value; }
        }

        /// <summary>
        /// 功能定义中设置的打开参数
        /// </summary>
        public string openparm
        {
            get { return _openparm; }
            set { _openparm = value; }
        }

        /// <summary>
        /// 菜单（模块）ID
        /// </summary>
        public string Modelid
        {
            get { return _modelid; }
            set { _modelid = value; }
        }

        /// <summary>
        /// 窗体全名，如 RalteRen.auth.auth_dict_all
        /// </summary>
        public string windowfullname
        {
            get { return _windowfullname; }
            set { _windowfullname = value; }
        }

        /// <summary>
        /// 当前数据窗口，点击或进入数据窗口时设置
        /// </summary>
        public framegrid Currentgrid
        {
            get { return _currentgrid; }
            set { _currentgrid = value; }
        }

        /// <summary>
        /// 数据窗口加载时登记到窗体
        /// </summary>
        public void f_addframegrid(framegrid grid)
        {
            if (!_gridlist.Contains(grid)) _gridlist.Add(grid);
        }

        protected override void OnLoad(EventArgs e)
        {
            // In the designer, both the context swap and the permission check are skipped.
            if (!this.DesignMode)
            {
                //设计器放的是空上下文，换成登录用户的上下文
                if (_cct == null || string.IsNullOrEmpty(_cct.userid)) _cct = globalvar.cct.clone();
                // The check runs only when U_ibcheckauth is true and a module id is set. A form
                // with no Modelid always opens.
                if (_ibcheckauth && _modelid != "" && !f_checkauth())
                {
                    MessageBox.Show("您没有该功能的权限！", "提示");
                    //加载完再关闭（加载中关闭子窗口会出错）
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    // Returning here skips base.OnLoad, so the form's Load handlers never run for
                    // a denied user.
                    return;
                }
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// 用户是否拥有本模块（菜单）的权限
        /// </summary>
        private bool f_checkauth()
        {
            // Fetches the user's permitted entries and grants access only if some popedomid equals
            // the module id exactly as a string.
            DataTable dt = dbclient.getdt("auth_user2pope_01", _cct.userid);
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["popedomid"].ToString() == _modelid) return true;
            }
            return false;
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.ImageList imageList1;
        protected System.Windows.Forms.ImageList imageList2;
        protected System.Windows.Forms.ImageList imageList3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList2
            // 
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList3
            // 
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // baseform
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 442);
            this.Name = "baseform";
            this.Text = "baseform";
            this.ResumeLayout(false);
        }
    }
}
