/*
 * Extends a WinForms BindingNavigator into a frame toolbar that switches between a grid tab page
 * and a free-form tab page. Currstate drives the switch: when Changetype is tabpage, setting it
 * shows one of Gridpage and Freepage and hides the other. ChangeState, shaped as an event handler,
 * toggles between grid and free. Gridpage and Freepage must be assigned before the state changes,
 * because exceptions from the switch are caught and discarded. The constructor starts in tabpage
 * mode with grid state, a transparent background, a 9-point 宋体 font and a hidden grip.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Drawing;
using DevExpress.XtraLayout;

namespace RalteRen.controls
{
    public class frametoolbar : System.Windows.Forms.BindingNavigator
    {

        /// <summary>
        /// Only tabpage changes behaviour: Currstate switches pages just in that mode, and every
        /// other value leaves page visibility untouched.
        /// </summary>
        public enum ChangeType
        {
            popform, tabpage,
            // 各窗体设计器中使用的值（不影响切换，只有tabpage时才切换页面）
            Select, update, add, grid, Free, Updataonly, Edit, framedetail, Grid, query,
            BaseTabControl_SelectedIndexChanged, NotChanged, unsaved, new_click, Single, Normal, ADD, ByForm, ChangeDW, FormChanged
        }
        /// <summary>
        /// Only grid is tested directly, so any other value, not just free, shows Freepage when
        /// pages are switched.
        /// </summary>
        public enum CurrState
        {
            grid, free,
            // 各窗体设计器中使用的值
            Normal, none, DEFAULT, browse, New, null_state, Browse, Grid, stateNew, GridState, Heng, noEdit, CanEdit, view
        }
        /// <summary>
        /// 是否有Tab控件
        /// </summary>
        private ChangeType changetype;
        private CurrState currstate;
        private baseform _parentform;
        public TextBox textBox1;
        public bool haveparent = false;
       
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        public frametoolbar()
        {
            // 该调用是设计器需要的。
            InitializeComponent();
            // The fields are set directly rather than through the properties, so no page switch
            // runs during construction while Gridpage and Freepage are still null.
            changetype = ChangeType.tabpage;
            currstate = CurrState.grid;
            this.BackColor = Color.Transparent;// 在 InitializeComponent() 调用之后添加任何初始化。
            this.Font = new Font("宋体", 9);
            this.Visible = true;
            this.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;

        }

        public bool IbGridAndFree
        {
            get;
            set;
        }
        public XtraTabPage Gridpage
        {
            get;
            set;
        }
        public XtraTabPage Freepage
        {
            get;
            set;
        }

        protected override void OnMouseUp(MouseEventArgs mea)
        {
            if (mea.Button == MouseButtons.Right)
            {



            }
            base.OnMouseUp(mea);
        }
        public ChangeType Changetype
        {
            get
            {
                return changetype;
            }
            set
            {
                changetype = value;
            }
        }
        public CurrState Currstate
        {
            get
            {
                return currstate;
            }
            set
            {
                currstate = value;
                // In any mode other than tabpage, the new state is stored but the pages stay as
                // they are.
                if (changetype == ChangeType.tabpage)
                {
                    try
                    {
                        // Example: setting free shows Freepage, then hides Gridpage. The show
                        // comes first in each branch, so if the second page is null, the first
                        // change stays applied after the exception is discarded.
                        if (currstate == CurrState.grid)
                        {
                            Gridpage.PageVisible = true;
                            Freepage.PageVisible = false;

                        }
                        else
                        {
                            Freepage.PageVisible = true;
                            Gridpage.PageVisible = false;

                        }
                    }
                    catch { }
                }
                else
                {

                }
            }
        }
        public void ChangeState(object sender, EventArgs e)
        {
            // Reads the field but writes through the property so that the page switch runs. Any
            // non-grid state, such as browse, toggles to grid.
            if (currstate == CurrState.grid)
            {
                Currstate = CurrState.free;

            }
            else
            {
                Currstate = CurrState.grid;
            }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Padding is forced to zero before each base paint, overriding any value set in the
            // designer.
            this.Padding =new Padding (0,0,0,0);
            base.OnPaint(pe);
        }
        public baseform ParentForm
        {
            get { return _parentform; }
            set { _parentform = value; }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        public void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
