/*
 * A base DevExpress user control that carries a parent ID, links to a parent control, child
 * controls and a parent form, and a current-context field for derived controls. Assigning
 * soltatixParentID raises ParentIDChanged through OnParentIDChanged only when the new string
 * differs from the stored one. GetData is a virtual hook that derived controls override to load
 * data for a parent ID. Dispose releases the container that InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalteRen.global;

namespace RalteRen.controls
{
    /// <summary>
    /// 用户控件基类
    /// </summary>
    public class BaseUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 当前操作用户信息
        /// </summary>
        public CurContext cct = null;
        /// <summary>
        /// 父节点ID属性变更事件参数类，继承System.EventArgs类
        /// </summary>
        public class ParentIDChangedEventArgs : System.EventArgs
        {
            /// <param name="parentID">分配给父节点ID的值</param>
            public ParentIDChangedEventArgs(string parentID)
            {
                ParentID = parentID;
            }
            /// <summary>
            /// 父节点ID
            /// </summary>
            public string ParentID;
        }
        /// <summary>
        /// 为自定事件参数类创建一个类型 (定义自定义委托)
        /// </summary>
        public delegate void ParentIDChangedEventHandler(object sender, ParentIDChangedEventArgs e);
        /// <summary>
        /// 父节点ID属性
        /// </summary>
        private string _soltatixParentID;
        public string soltatixParentID
        {
            get { return _soltatixParentID; }
            set
            {
                // String inequality compares values, so assigning the same ID again raises
                // nothing, while switching between null and the empty string counts as a change.
                if (_soltatixParentID != value)
                {
                    _soltatixParentID = value;
                    if (ParentIDChanged != null) OnParentIDChanged(_soltatixParentID);//触发父节点ID属性变更事件
                }
            }
        }
        /// <summary>
        /// 父节点ID属性变更事件
        /// </summary>
        public event ParentIDChangedEventHandler ParentIDChanged; //定义父节点ID属性变更事件
        /// <summary>
        /// 触发父节点ID属性变更事件，供继承类使用
        /// </summary>
        /// <param name="parentID"></param>
        protected void OnParentIDChanged(string parentID)
        {
            // Copying the delegate to a local means that a handler removed on another thread
            // between the check and the call cannot leave a null delegate to invoke.
            ParentIDChangedEventHandler temp = ParentIDChanged;//读事件

            if (temp != null)  //不为空，触发事件
            {
                temp(this, new ParentIDChangedEventArgs(parentID));
            }
        }
        /// <summary>
        /// 父控件
        /// </summary>
        public BaseUserControl ParentControl { get; set; }
        /// <summary>
        /// 子控件数组
        /// </summary>
        public List<BaseUserControl> ChildControls { get; set; }
        /// <summary>
        /// 父窗体
        /// </summary>
        public baseform soltatixParentForm { get; set; }

        public BaseUserControl()
        {
            // The backing field starts as null, so this assignment stores the empty string; no
            // handlers are attached yet, so no event fires.
            soltatixParentID = string.Empty;
            ParentControl = null;
            ChildControls = new List<BaseUserControl>();
            // This creates the components container that Dispose later releases.
            InitializeComponent();
        }


        /// <summary>
        /// 获取数据信息
        /// </summary>
        /// <param name="parentID">父节点ID</param>
        public virtual void GetData(string parentID)
        {
            if (string.IsNullOrEmpty(parentID))
            {
            }
        }

        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent did not run, and managed resources are
            // released only when disposing is true, not on the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }




        #endregion
        #endregion
    }
}
