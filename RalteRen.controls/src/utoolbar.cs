/*
 * Provides a reusable form toolbar with fixed action buttons: new, save, delete and refresh, then
 * five workflow buttons, five buttons the host can relabel, and a search box with its confirm
 * button. The toolbar reports clicks to the host only through events. Each click goes from a
 * private Click handler to a public f_ method, which raises the matching event. The host changes
 * the toolbar only through Ib_ properties, which show or hide buttons, and through properties that
 * set the captions and icons of the five custom buttons; it never adds or removes items.
 */
using System;
using System.Windows.Forms;


namespace RalteRen.controls
{
    /// <summary>
    /// Toolbar built on a BindingNavigator whose standard navigation items are all set to null, so
    /// only the buttons added here appear. Most button clicks go through a public f_ method that
    /// raises the event of the same name, so a host can also fire those actions by calling f_new,
    /// f_save and the rest directly.
    /// </summary>
    public class utoolbar : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The only child control. InitializeComponent builds it with components as its container
        /// and adds every button, separator and the search box to its Items in display order.
        /// </summary>
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton m_new;
        private System.Windows.Forms.ToolStripButton m_save;
        private System.Windows.Forms.ToolStripButton m_delete;
        private System.Windows.Forms.ToolStripButton m_refresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton m_submit;
        private System.Windows.Forms.ToolStripButton m_approve;
        private System.Windows.Forms.ToolStripButton m_sure;
        private System.Windows.Forms.ToolStripButton m_issuse;
        private System.Windows.Forms.ToolStripButton m_back;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Search text box. The Enter event's arguments carry only the confirm button as sender and
        /// the click's EventArgs, so a handler that needs the typed text must get it from this
        /// item's Text.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox m_condition;
        private System.Windows.Forms.ToolStripButton m_enter;
        /// <summary>
        /// The five custom buttons start with the captions other1 to other5 and a width of 66 set
        /// in InitializeComponent. Hosts restyle them through the otherNtext and otherNImage
        /// properties.
        /// </summary>
        private System.Windows.Forms.ToolStripButton m_other1;
        private System.Windows.Forms.ToolStripButton m_other2;
        private System.Windows.Forms.ToolStripButton m_other3;
        private System.Windows.Forms.ToolStripButton m_other4;
        private System.Windows.Forms.ToolStripButton m_other5;
        /// <summary>
        /// Inside this class the name EventHandler means this delegate, which is why the designer
        /// code writes System.EventHandler in full.
        /// </summary>
        public delegate void EventHandler(object sender, System.EventArgs e);
        /// <summary>
        /// When a click raises New, sender is the clicked ToolStripButton. When code calls f_new
        /// directly, sender and e are whatever the caller passed.
        /// </summary>
        public event EventHandler New;
        public event EventHandler Save;
        public event EventHandler Delete;
        /// <summary>
        /// Refresh and Enter hide the members of the same name inherited from Control; code holding
        /// a utoolbar reference gets these events instead.
        /// </summary>
        public event EventHandler Refresh;
        public event EventHandler Submit;
        public event EventHandler Approve;
        public event EventHandler Sure;
        public event EventHandler Issuse;
        public event EventHandler Back;
        public event EventHandler Enter;
        public event EventHandler Other1;
        public event EventHandler Other2;
        public event EventHandler Other3;
        public event EventHandler Other4;
        public event EventHandler Other5;
      
        /// <summary>
        /// Recorded visibility flags read back by the Ib_ getters. They are not synced with the
        /// buttons until the matching setter runs.
        /// </summary>
        private bool _ibnew = true;
        private bool _ibsave = true;
        private bool _ibdelete = true;
        private bool _ibrefresh = true;
        /// <summary>
        /// This flag and all later ones start false, while InitializeComponent leaves every button
        /// visible. For example, Ib_submit reads false while the submit button is on screen, until
        /// Ib_submit is assigned.
        /// </summary>
        private bool _ibsubmit = false;
        private bool _ibapprove = false;
        private bool _ibsure = false;
        private bool _ibissuse = false;
        private bool _ibback = false;
        private bool _ibenter = false;
        private bool _ibother1 = false;
        private bool _ibother2 = false;
        private bool _ibother3 = false;
        private bool _ibother4 = false;
        private bool _ibother5 = false;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before any Ib_, text or image property is used, because
        /// those members dereference button fields that are null until it creates them.
        /// </summary>
        public utoolbar()
        {
            InitializeComponent();
           
        }
      

        /// <summary>
        /// Raises New when a handler is attached; without one the click does nothing. The same
        /// holds for every f_ method below.
        /// </summary>
        public void f_new(object sender, System.EventArgs e)
        {
        
                // The null test is needed because raising an event with no subscribers means
                // invoking a null delegate, which throws NullReferenceException.
                if (New != null) New(sender, e);
           

        }
        /// <summary>
        /// sender and e are forwarded unchanged. A handler can tell a toolbar click from a direct
        /// call only by checking whether sender is one of this toolbar's buttons.
        /// </summary>
        public void f_save(object sender, System.EventArgs e)
        {
            if (Save != null) Save(sender, e);
        }
        public void f_delete(object sender, System.EventArgs e)
        {
            if (Delete != null) Delete(sender, e);
        }
        public void f_refresh(object sender, System.EventArgs e)
        {
            // Raises this class's own Refresh event. It does not repaint the control as the
            // inherited Control.Refresh method would.
            if (Refresh != null) Refresh(sender, e);
        }
        public void f_submit(object sender, System.EventArgs e)
        {
            if (Submit != null) Submit(sender, e);
        }
        public void f_approve(object sender, System.EventArgs e)
        {
            if (Approve != null) Approve(sender, e);
        }
        public void f_sure(object sender, System.EventArgs e)
        {
            if (Sure != null) Sure(sender, e);
        }
        public void f_issuse(object sender, System.EventArgs e)
        {
            if (Issuse != null) Issuse(sender, e);
        }
        public void f_back(object sender, System.EventArgs e)
        {
            if (Back != null) Back(sender, e);
        }
        public void f_enter(object sender, System.EventArgs e)
        {
            // Raises the Enter event declared here. Focus moving into the control raises the
            // inherited Enter event, which subscribers of this one don't receive.
            if (Enter != null) Enter(sender, e);
        }
        public void f_other1(object sender, System.EventArgs e)
        {
            if (Other1 != null) Other1(sender, e);
        }
        public void f_other2(object sender, System.EventArgs e)
        {
            if (Other2 != null) Other2(sender, e);
        }
        public void f_other3(object sender, System.EventArgs e)
        {
            if (Other3 != null) Other3(sender, e);
        }
        public void f_other4(object sender, System.EventArgs e)
        {
            if (Other4 != null) Other4(sender, e);
        }
        public void f_other5(object sender, System.EventArgs e)
        {
            if (Other5 != null) Other5(sender, e);
        }
        /// <summary>
        /// Every private Click handler only forwards to its f_ method. The null test and the raise
        /// live in one place, so a click and a direct call behave the same.
        /// </summary>
        private void m_new_Click(object sender, System.EventArgs e)
        {
            f_new(sender, e);
        }

        private void m_save_Click(object sender, System.EventArgs e)
        {
            f_save(sender, e);
        }

        private void m_delete_Click(object sender, System.EventArgs e)
        {
            f_delete(sender, e);
        }

        private void m_refresh_Click(object sender, System.EventArgs e)
        {
            f_refresh(sender, e);
        }

        private void m_submit_Click(object sender, System.EventArgs e)
        {
            f_submit(sender, e);
        }

        private void m_approve_Click(object sender, System.EventArgs e)
        {
            f_approve(sender, e);
        }

        private void m_sure_Click(object sender, System.EventArgs e)
        {
            f_sure(sender, e);
        }

        private void m_issuse_Click(object sender, System.EventArgs e)
        {
            f_issuse(sender, e);
        }

        private void m_back_Click(object sender, System.EventArgs e)
        {
            f_back(sender, e);
        }

        private void m_enter_Click(object sender, System.EventArgs e)
        {
            f_enter(sender, e);
        }

        /// <summary>
        /// Unlike the other click handlers this one is public, so outside code can call it; the
        /// effect is the same as calling f_other1.
        /// </summary>
        public void m_other1_Click(object sender, System.EventArgs e)
        {
            f_other1(sender, e);
        }

        private void m_other2_Click(object sender, System.EventArgs e)
        {
            f_other2(sender, e);
        }

        private void m_other3_Click(object sender, System.EventArgs e)
        {
            f_other3(sender, e);
        }

        private void m_other4_Click(object sender, System.EventArgs e)
        {
            f_other4(sender, e);
        }

        private void m_other5_Click(object sender, System.EventArgs e)
        {
            f_other5(sender, e);
        }
        /// <summary>
        /// The setter shows or hides the button and records the flag. The getter returns the
        /// recorded flag, not the button's Visible.
        /// </summary>
        public bool Ib_new
        {
            get { return _ibnew; }
            set
            {
                // The button's Visible is set before the flag. If the button field is still null,
                // this throws and the recorded flag keeps its old value.
                m_new.Visible = value;
                _ibnew = value;
            }
        }

        public bool Ib_save
        {
            get { return _ibsave; }
            set
            {
                m_save.Visible = value;
                _ibsave = value;
            }
        }
        public bool Ib_delete
        {
            get { return _ibdelete; }
            set
            {
                m_delete.Visible = value;
                _ibdelete = value;
            }
        }
        public bool Ib_refresh
        {
            get { return _ibrefresh; }
            set
            {
                m_refresh.Visible = value;
                _ibrefresh = value;
            }
        }
        public bool Ib_submit
        {
            get { return _ibsubmit; }
            set
            {
                m_submit.Visible = value;
                _ibsubmit = value;
            }
        }
        public bool Ib_approve
        {
            get
            {
                return _ibapprove;
            }
            set
            {
                // Same pattern as Ib_new written on one line: button visibility first, then the
                // recorded flag.
                m_approve.Visible = value; _ibapprove = value;
            }
        }

        public bool Ib_sure
        {
            get
            {
                return _ibsure;
            }
            set
            {
                m_sure.Visible = value; _ibsure = value;
            }
        }

        public bool Ib_issuse
        {
            get
            {
                return _ibissuse;
            }
            set
            {
                m_issuse.Visible = value; _ibissuse = value;
            }
        }

        public bool Ib_back
        {
            get
            {
                return _ibback;
            }
            set
            {
                m_back.Visible = value; _ibback = value;
            }
        }

        /// <summary>
        /// The search text box and its confirm button are shown or hidden together, so search can't
        /// appear without its confirm button.
        /// </summary>
        public bool Ib_enter
        {
            get
            {
                return _ibenter;
            }
            set
            {
                // Both Visible assignments run before the flag is stored, so a throw on m_enter
                // leaves the search box and the flag unchanged.
                m_enter.Visible = value;
                m_condition.Visible = value;
                _ibenter = value;
            }
        }

        public bool Ib_other1
        {
            get
            {
                return _ibother1;
            }
            set
            {
                m_other1.Visible = value; _ibother1 = value;
            }
        }

        public bool Ib_other2
        {
            get
            {
                return _ibother2;
            }
            set
            {
                m_other2.Visible = value; _ibother2 = value;
            }
        }

        public bool Ib_other3
        {
            get
            {
                return _ibother3;
            }
            set
            {
                m_other3.Visible = value; _ibother3 = value;
            }
        }

        public bool Ib_other4
        {
            get
            {
                return _ibother4;
            }
            set
            {
                m_other4.Visible = value; _ibother4 = value;
            }
        }

        public bool Ib_other5
        {
            get
            {
                return _ibother5;
            }
            set
            {
                m_other5.Visible = value; _ibother5 = value;
            }
        }
        /// <summary>
        /// Caption of the first custom button; other2text to other5text do the same for the rest.
        /// </summary>
        public string other1text
        {
            // Unlike the Ib_ properties there is no separate stored copy; the getter reads the
            // button's current Text. It returns other1 until a caption is assigned.
            get { return m_other1.Text; }
            set { m_other1.Text = value; }
        }
        public string other2text
        {
            get { return m_other2.Text; }
            set { m_other2.Text = value; }
        }

        public string other3text
        {
            get { return m_other3.Text; }
            set { m_other3.Text = value; }
        }

        public string other4text
        {
            get { return m_other4.Text; }
            set { m_other4.Text = value; }
        }

        public string other5text
        {
            get { return m_other5.Text; }
            set { m_other5.Text = value; }
        }
        /// <summary>
        /// Wired to the navigator's RefreshItems in InitializeComponent. All standard navigation
        /// items are null, so the navigator has no position or count item of its own to update.
        /// </summary>
        private void bindingNavigator1_RefreshItems(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Icon of the first custom button; the Image properties after this one follow the same
        /// pattern.
        /// </summary>
        public System.Drawing.Image other1Image
        {
            // The setter replaces the icon that InitializeComponent loaded from the resource file
            // under the key m_other1.Image. The getter returns whichever icon is current.
            get { return m_other1.Image; }
            set { m_other1.Image = value; }
        }

        public System.Drawing.Image other2Image
        {
            get { return m_other2.Image; }
            set { m_other2.Image = value; }
        }

        public System.Drawing.Image other3Image
        {
            get { return m_other3.Image; }
            set { m_other3.Image = value; }
        }

        public System.Drawing.Image other4Image
        {
            get { return m_other4.Image; }
            set { m_other4.Image = value; }
        }

        public System.Drawing.Image other5Image
        {
            get { return m_other5.Image; }
            set { m_other5.Image = value; }
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. Otherwise disposing it
            // also disposes bindingNavigator1, which was created with components as its container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs last, after the container is released, so the UserControl finishes
            // its own cleanup in either disposing mode.
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(utoolbar));
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.m_new = new System.Windows.Forms.ToolStripButton();
            this.m_save = new System.Windows.Forms.ToolStripButton();
            this.m_delete = new System.Windows.Forms.ToolStripButton();
            this.m_refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_submit = new System.Windows.Forms.ToolStripButton();
            this.m_approve = new System.Windows.Forms.ToolStripButton();
            this.m_sure = new System.Windows.Forms.ToolStripButton();
            this.m_issuse = new System.Windows.Forms.ToolStripButton();
            this.m_back = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_other1 = new System.Windows.Forms.ToolStripButton();
            this.m_other2 = new System.Windows.Forms.ToolStripButton();
            this.m_other3 = new System.Windows.Forms.ToolStripButton();
            this.m_other4 = new System.Windows.Forms.ToolStripButton();
            this.m_other5 = new System.Windows.Forms.ToolStripButton();
            this.m_condition = new System.Windows.Forms.ToolStripTextBox();
            this.m_enter = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_new,
            this.m_save,
            this.m_delete,
            this.m_refresh,
            this.toolStripSeparator1,
            this.m_submit,
            this.m_approve,
            this.m_sure,
            this.m_issuse,
            this.m_back,
            this.toolStripSeparator2,
            this.m_other1,
            this.m_other2,
            this.m_other3,
            this.m_other4,
            this.m_other5,
            this.m_condition,
            this.m_enter});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(976, 25);
            this.bindingNavigator1.TabIndex = 0;
            this.bindingNavigator1.Text = "bindingNavigator1";
            this.bindingNavigator1.RefreshItems += new System.EventHandler(this.bindingNavigator1_RefreshItems);
            // 
            // m_new
            // 
            this.m_new.Image = ((System.Drawing.Image)(resources.GetObject("m_new.Image")));
            this.m_new.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_new.Name = "m_new";
            this.m_new.Size = new System.Drawing.Size(52, 22);
            this.m_new.Text = "新增";
            this.m_new.Click += new System.EventHandler(this.m_new_Click);
            // 
            // m_save
            // 
            this.m_save.Image = ((System.Drawing.Image)(resources.GetObject("m_save.Image")));
            this.m_save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_save.Name = "m_save";
            this.m_save.Size = new System.Drawing.Size(52, 22);
            this.m_save.Text = "保存";
            this.m_save.Click += new System.EventHandler(this.m_save_Click);
            // 
            // m_delete
            // 
            this.m_delete.Image = ((System.Drawing.Image)(resources.GetObject("m_delete.Image")));
            this.m_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_delete.Name = "m_delete";
            this.m_delete.Size = new System.Drawing.Size(52, 22);
            this.m_delete.Text = "删除";
            this.m_delete.Click += new System.EventHandler(this.m_delete_Click);
            // 
            // m_refresh
            // 
            this.m_refresh.Image = ((System.Drawing.Image)(resources.GetObject("m_refresh.Image")));
            this.m_refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_refresh.Name = "m_refresh";
            this.m_refresh.Size = new System.Drawing.Size(52, 22);
            this.m_refresh.Text = "刷新";
            this.m_refresh.Click += new System.EventHandler(this.m_refresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // m_submit
            // 
            this.m_submit.Image = ((System.Drawing.Image)(resources.GetObject("m_submit.Image")));
            this.m_submit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_submit.Name = "m_submit";
            this.m_submit.Size = new System.Drawing.Size(52, 22);
            this.m_submit.Text = "提交";
            this.m_submit.Click += new System.EventHandler(this.m_submit_Click);
            // 
            // m_approve
            // 
            this.m_approve.Image = ((System.Drawing.Image)(resources.GetObject("m_approve.Image")));
            this.m_approve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_approve.Name = "m_approve";
            this.m_approve.Size = new System.Drawing.Size(52, 22);
            this.m_approve.Text = "审核";
            this.m_approve.Click += new System.EventHandler(this.m_approve_Click);
            // 
            // m_sure
            // 
            this.m_sure.Image = ((System.Drawing.Image)(resources.GetObject("m_sure.Image")));
            this.m_sure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_sure.Name = "m_sure";
            this.m_sure.Size = new System.Drawing.Size(52, 22);
            this.m_sure.Text = "批准";
            this.m_sure.Click += new System.EventHandler(this.m_sure_Click);
            // 
            // m_issuse
            // 
            this.m_issuse.Image = ((System.Drawing.Image)(resources.GetObject("m_issuse.Image")));
            this.m_issuse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_issuse.Name = "m_issuse";
            this.m_issuse.Size = new System.Drawing.Size(52, 22);
            this.m_issuse.Text = "发布";
            this.m_issuse.Click += new System.EventHandler(this.m_issuse_Click);
            // 
            // m_back
            // 
            this.m_back.Image = ((System.Drawing.Image)(resources.GetObject("m_back.Image")));
            this.m_back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_back.Name = "m_back";
            this.m_back.Size = new System.Drawing.Size(52, 22);
            this.m_back.Text = "退回";
            this.m_back.Click += new System.EventHandler(this.m_back_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // m_other1
            // 
            this.m_other1.Image = ((System.Drawing.Image)(resources.GetObject("m_other1.Image")));
            this.m_other1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_other1.Name = "m_other1";
            this.m_other1.Size = new System.Drawing.Size(66, 22);
            this.m_other1.Text = "other1";
            this.m_other1.Click += new System.EventHandler(this.m_other1_Click);
            // 
            // m_other2
            // 
            this.m_other2.Image = ((System.Drawing.Image)(resources.GetObject("m_other2.Image")));
            this.m_other2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_other2.Name = "m_other2";
            this.m_other2.Size = new System.Drawing.Size(66, 22);
            this.m_other2.Text = "other2";
            this.m_other2.Click += new System.EventHandler(this.m_other2_Click);
            // 
            // m_other3
            // 
            this.m_other3.Image = ((System.Drawing.Image)(resources.GetObject("m_other3.Image")));
            this.m_other3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_other3.Name = "m_other3";
            this.m_other3.Size = new System.Drawing.Size(66, 22);
            this.m_other3.Text = "other3";
            this.m_other3.Click += new System.EventHandler(this.m_other3_Click);
            // 
            // m_other4
            // 
            this.m_other4.Image = ((System.Drawing.Image)(resources.GetObject("m_other4.Image")));
            this.m_other4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_other4.Name = "m_other4";
            this.m_other4.Size = new System.Drawing.Size(66, 22);
            this.m_other4.Text = "other4";
            this.m_other4.Click += new System.EventHandler(this.m_other4_Click);
            // 
            // m_other5
            // 
            this.m_other5.Image = ((System.Drawing.Image)(resources.GetObject("m_other5.Image")));
            this.m_other5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_other5.Name = "m_other5";
            this.m_other5.Size = new System.Drawing.Size(66, 22);
            this.m_other5.Text = "other5";
            this.m_other5.Click += new System.EventHandler(this.m_other5_Click);
            // 
            // m_condition
            // 
            this.m_condition.Name = "m_condition";
            this.m_condition.Size = new System.Drawing.Size(100, 25);
            // 
            // m_enter
            // 
            this.m_enter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.m_enter.Image = ((System.Drawing.Image)(resources.GetObject("m_enter.Image")));
            this.m_enter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.m_enter.Name = "m_enter";
            this.m_enter.Size = new System.Drawing.Size(36, 22);
            this.m_enter.Text = "确定";
            this.m_enter.Click += new System.EventHandler(this.m_enter_Click);
            // 
            // utoolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bindingNavigator1);
            this.Name = "utoolbar";
            this.Size = new System.Drawing.Size(976, 25);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
