/*
 * Lists the rows of sys_project in framegrid1 and routes each toolbar button either to a grid
 * operation or to a dialog. The grid is loaded by retrieve when the form loads. The add and edit
 * dialogs are given the grid itself through gd, and the add button first appends a blank row.
 * Delete sends the focused projcode to a service call with a cloned context and then reloads the
 * grid. The assign button joins up to 20 selected codes for auth_proj2user_select, while the view
 * button passes only the focused code to auth_proj2user_list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Imaging;
using RalteRen.controls;
using RalteRen.baseclass;

namespace RalteRen.auth
{
    /// <summary>
    /// Project maintenance list on sys_project, with add, edit, delete, save and user assignment
    /// from the toolbar.
    /// </summary>
    public class auth_project_set : RalteRen.form.F_SHEET_LIST
    {
        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Every handler reads projcode values through this control's gridview property, and the
        /// add and edit dialogs receive the control itself.
        /// </summary>
        private RalteRen.controls.framegrid framegrid1;
        /// <summary>
        /// MultiSelect is turned on in InitializeComponent, which is what lets GetSelectedRows
        /// return more than one handle for the assign button.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// This editor masks input with '*', and its three event handlers have empty bodies.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// The field name projcode is the key that delete, assign and view users all look up by
        /// name, so renaming it would break those handlers.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colprojcode;
        private DevExpress.XtraGrid.Columns.GridColumn colcomcode;
        private DevExpress.XtraGrid.Columns.GridColumn colprojname;
        private DevExpress.XtraGrid.Columns.GridColumn colprojshortname;
        private DevExpress.XtraGrid.Columns.GridColumn coladdress;
        private DevExpress.XtraGrid.Columns.GridColumn coltel;
        private DevExpress.XtraGrid.Columns.GridColumn colfax;
        private DevExpress.XtraGrid.Columns.GridColumn colmobile;
        private DevExpress.XtraGrid.Columns.GridColumn colwww;
        private DevExpress.XtraGrid.Columns.GridColumn colmanager;
        private DevExpress.XtraGrid.Columns.GridColumn coltotalinvest;
        private DevExpress.XtraGrid.Columns.GridColumn colmateamount;
        private DevExpress.XtraGrid.Columns.GridColumn colstartdate;
        private DevExpress.XtraGrid.Columns.GridColumn colenddate;
        private DevExpress.XtraGrid.Columns.GridColumn colcreater;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatedate;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifier;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifydate;
        private DevExpress.XtraGrid.Columns.GridColumn colmpp;
        private DevExpress.XtraGrid.Columns.GridColumn colstate;
        /// <summary>
        /// The toolbar holds its buttons in the order add, delete, edit (toolStripButton6), save,
        /// assign users and view users.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public auth_project_set()
        {
            // This call attaches the Load handler and every click handler, so retrieve and the
            // toolbar actions only work after it has run.
            InitializeComponent();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //增加
            framegrid1.f_addrow();
            // Unlike the edit button, a blank row is appended first, and the dialog is then handed
            // the same grid through gd.
            auth_project_edit frm = new auth_project_edit();
            // The dialog result is not read here, so the row appended by f_addrow is not removed
            // from this method if the dialog is cancelled.
            frm.gd = framegrid1;
            frm.ShowDialog();
        }

        private void auth_project_set_Load(object sender, EventArgs e)
        {
            //注意负载模式
            framegrid1.retrieve();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //删除
            object focusedcode = framegrid1.gridview.GetFocusedRowCellValue("projcode");
            // A null value means no row is focused, for example on an empty grid, so nothing is
            // deleted.
            if (focusedcode == null)
            {
                return;
            }
            RalteRen.global.CurContext clscopy = globalvar.cloneCurContext();
            // These fields are set on the object returned by cloneCurContext, not on globalvar
            // itself.
            clscopy.servicename = "auth_deleteproject";
            clscopy.servicetype = "BLL_SYS";
            clscopy.projcode = focusedcode.ToString();
            // The return value of bll_func is not checked, so the grid is reloaded after the call
            // unless the call throws.
            BLLclient.bll_func(clscopy);
            // The grid is reloaded because the delete runs through the service call, not on the
            // grid rows.
            framegrid1.retrieve();
        }

        /// <summary>
        /// Rows added or changed through the add and edit dialogs are passed to f_update by this
        /// button.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            //保存
            framegrid1.f_update();
        }

        /// <summary>
        /// This handler is wired to gridView1.CellValueChanged in InitializeComponent, and its body
        /// is empty.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void framegrid1_Click(object sender, EventArgs e)
        {

        }

        private void gridView1_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // The branch body is empty, so changing the focused column has no effect.
            if (e.FocusedColumn.FieldName == "userpwd")
            {
            }
        }

        private void repositoryItemTextEdit1_EditValueChanged(object sender, EventArgs e)
        {
           
        }

        private void repositoryItemTextEdit1_Modified(object sender, EventArgs e)
        {
        }

        private void repositoryItemTextEdit1_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            //查询出选中行的项目行，这样可以同时给多项目赋值，生产上这里最好限制一下，不要一次性长时间框选上万行，可能会管理端导致程序卡死
            int[] rows = this.framegrid1.gridview.GetSelectedRows();
            // Stays empty when no rows are selected, and the selection dialog still opens with an
            // empty project code list.
            string projcode = "";
            // No more than 20 selected projects are sent in one assignment; over the limit the
            // user is told and the dialog never opens.
            if (rows.Length > 20)
            {
                MessageBox.Show("一次不能选择超过20行记录!","提示");
                return;
            }
            // Without this guard, an empty selection would reach Substring with a length of -1.
            if (rows.Length > 0)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    // Codes are joined in the order GetSelectedRows returns the row handles, each
                    // followed by a comma.
                    projcode = projcode + this.framegrid1.gridview.GetRowCellValue(rows[i], "projcode").ToString() + ",";
                }
                // Drops the trailing comma, e.g. rows with codes A01 and B02 build "A01,B02," and
                // end as "A01,B02". This only runs when at least one row is selected, because
                // Substring with a length of -1 would throw on an empty string.
                projcode = projcode.Substring(0, projcode.Length - 1);
            }
            auth_proj2user_select frm = new auth_proj2user_select();
            // The comma-joined codes are set on the dialog before ShowDialog, so the dialog has
            // them from the moment it opens.
            frm.projcode = projcode;
            frm.ShowDialog();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            object focusedcode = framegrid1.gridview.GetFocusedRowCellValue("projcode");
            // This uses the same guard as delete, so with no focused row no dialog opens.
            if (focusedcode == null)
            {
                return;
            }
            string projcode = focusedcode.ToString();
            // Shows users for the focused row only, not for the multi-row selection used by the
            // assign button.
            auth_proj2user_list frm = new auth_proj2user_list(projcode);
            // This dialog is the only one in the form that is centered on the screen; the others
            // keep their default start position.
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Unlike delete and view users, this button makes no focused-row check before the
            // dialog opens.
            auth_project_edit frm = new auth_project_edit();
            frm.gd = framegrid1;
            frm.ShowDialog();
        }

/// <summary> 
/// 清理所有正在使用的资源。
/// </summary>
/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
protected override void Dispose( bool disposing )
{
    // components is created in InitializeComponent and passed to framegrid1's constructor, and the
    // null check covers a form whose InitializeComponent never ran.
    if( disposing && (components != null) )
    {
        components.Dispose();
    }
    // The base Dispose runs last, whatever value disposing has.
    base.Dispose( disposing );
}

#region Windows 窗体设计器生成的代码

/// <summary>
/// 设计器支持所需的方法 - 不要
/// 使用代码编辑器修改此方法的内容。
/// </summary>
private void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(auth_project_set));
    this.frametoolbar1 = new RalteRen.controls.frametoolbar();
    this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
    this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
    this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
    this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
    this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
    this.framegrid1 = new RalteRen.controls.framegrid(this.components);
    this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.colprojcode = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colcomcode = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colprojname = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colprojshortname = new DevExpress.XtraGrid.Columns.GridColumn();
    this.coladdress = new DevExpress.XtraGrid.Columns.GridColumn();
    this.coltel = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colfax = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colmobile = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colwww = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colmanager = new DevExpress.XtraGrid.Columns.GridColumn();
    this.coltotalinvest = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colmateamount = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colstartdate = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colenddate = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colcreater = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colcreatedate = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colmodifier = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colmodifydate = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colmpp = new DevExpress.XtraGrid.Columns.GridColumn();
    this.colstate = new DevExpress.XtraGrid.Columns.GridColumn();
    this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
    ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
    this.framesplitcon1.Panel1.SuspendLayout();
    this.framesplitcon1.Panel2.SuspendLayout();
    this.framesplitcon1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
    this.frametoolbar1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
    this.SuspendLayout();
    // 
    // framesplitcon1
    // 
    this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
    this.framesplitcon1.Panel2.Controls.Add(this.framegrid1);
    this.framesplitcon1.Size = new System.Drawing.Size(858, 400);
    // 
    // uo_find1
    // 
    this.uo_find1.Location = new System.Drawing.Point(643, 3);
    // 
    // imageList1
    // 
    this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
    this.imageList1.Images.SetKeyName(0, "ARROW_GREEN_UP.bmp");
    this.imageList1.Images.SetKeyName(1, "ARROW_GREEN_DOWN.bmp");
    this.imageList1.Images.SetKeyName(2, "LOCK.bmp");
    this.imageList1.Images.SetKeyName(3, "REDO.bmp");
    this.imageList1.Images.SetKeyName(4, "TOOLS.bmp");
    this.imageList1.Images.SetKeyName(5, "VIEW_TEXT.bmp");
    this.imageList1.Images.SetKeyName(6, "ARROW_DOWN.bmp");
    this.imageList1.Images.SetKeyName(7, "print_yulan.gif");
    this.imageList1.Images.SetKeyName(8, "PrintableList.Icon.png");
    this.imageList1.Images.SetKeyName(9, "PrintTemplates.Icon.png");
    this.imageList1.Images.SetKeyName(10, "Layout.Icon.png");
    this.imageList1.Images.SetKeyName(11, "Invoice.Icon.png");
    this.imageList1.Images.SetKeyName(12, "AdvancedGridEditing.Icon.png");
    this.imageList1.Images.SetKeyName(13, "AutoFilterRow.Icon.png");
    this.imageList1.Images.SetKeyName(14, "filesave.png");
    // 
    // imageList2
    // 
    this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
    this.imageList2.Images.SetKeyName(0, "FOLDER_OPEN.bmp");
    this.imageList2.Images.SetKeyName(1, "VIEW_CHOOSE.bmp");
    this.imageList2.Images.SetKeyName(2, "Table.Icon.png");
    this.imageList2.Images.SetKeyName(3, "folder_close.png");
    this.imageList2.Images.SetKeyName(4, "folder_open.png");
    this.imageList2.Images.SetKeyName(5, "Folder_Closed.png");
    this.imageList2.Images.SetKeyName(6, "Folder_Opened.png");
    this.imageList2.Images.SetKeyName(7, "GroupedReportModule.Icon.png");
    this.imageList2.Images.SetKeyName(8, "File.png");
    // 
    // imageList3
    // 
    this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
    this.imageList3.Images.SetKeyName(0, "allpage.png");
    this.imageList3.Images.SetKeyName(1, "buju.png");
    this.imageList3.Images.SetKeyName(2, "col.png");
    this.imageList3.Images.SetKeyName(3, "dqpage.png");
    this.imageList3.Images.SetKeyName(4, "edit.png");
    this.imageList3.Images.SetKeyName(5, "export.png");
    this.imageList3.Images.SetKeyName(6, "filesave.png");
    this.imageList3.Images.SetKeyName(7, "guolv.png");
    this.imageList3.Images.SetKeyName(8, "import.png");
    this.imageList3.Images.SetKeyName(9, "paixu.png");
    this.imageList3.Images.SetKeyName(10, "print.png");
    this.imageList3.Images.SetKeyName(11, "search.png");
    this.imageList3.Images.SetKeyName(12, "select-all.png");
    this.imageList3.Images.SetKeyName(13, "shujuji.png");
    this.imageList3.Images.SetKeyName(14, "sql.png");
    this.imageList3.Images.SetKeyName(15, "yulan.png");
    // 
    // frametoolbar1
    // 
    this.frametoolbar1.AddNewItem = null;
    this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
    this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.NotChanged;
    this.frametoolbar1.CountItem = null;
    this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.Grid;
    this.frametoolbar1.DeleteItem = null;
    this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
    this.frametoolbar1.Freepage = null;
    this.frametoolbar1.Gridpage = null;
    this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
    this.frametoolbar1.IbGridAndFree = false;
    this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
    this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
    this.frametoolbar1.MoveFirstItem = null;
    this.frametoolbar1.MoveLastItem = null;
    this.frametoolbar1.MoveNextItem = null;
    this.frametoolbar1.MovePreviousItem = null;
    this.frametoolbar1.Name = "frametoolbar1";
    this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
    this.frametoolbar1.ParentForm = null;
    this.frametoolbar1.PositionItem = null;
    this.frametoolbar1.Size = new System.Drawing.Size(858, 25);
    this.frametoolbar1.TabIndex = 0;
    this.frametoolbar1.Text = "frametoolbar1";
    // 
    // toolStripButton1
    // 
    this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
    this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
    this.toolStripButton1.Name = "toolStripButton1";
    this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
    this.toolStripButton1.Text = "增加";
    this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
    // 
    // toolStripButton2
    // 
    this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
    this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
    this.toolStripButton2.Name = "toolStripButton2";
    this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
    this.toolStripButton2.Text = "删除";
    this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
    // 
    // toolStripButton3
    // 
    this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
    this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
    this.toolStripButton3.Name = "toolStripButton3";
    this.toolStripButton3.Size = new System.Drawing.Size(49, 22);
    this.toolStripButton3.Text = "保存";
    this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
    // 
    // toolStripButton4
    // 
    this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
    this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
    this.toolStripButton4.Name = "toolStripButton4";
    this.toolStripButton4.Size = new System.Drawing.Size(73, 22);
    this.toolStripButton4.Text = "设置用户";
    this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
    // 
    // toolStripButton5
    // 
    this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
    this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
    this.toolStripButton5.Name = "toolStripButton5";
    this.toolStripButton5.Size = new System.Drawing.Size(97, 22);
    this.toolStripButton5.Text = "查看已有用户";
    this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
    // 
    // framegrid1
    // 
    this.framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
    this.framegrid1.Location = new System.Drawing.Point(0, 0);
    this.framegrid1.MainView = this.gridView1;
    this.framegrid1.Name = "framegrid1";
    this.framegrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
    this.framegrid1.Size = new System.Drawing.Size(858, 371);
    this.framegrid1.TabIndex = 0;
    this.framegrid1.U_DS = null;
    this.framegrid1.U_DT = null;
    this.framegrid1.U_fkcolumn = null;
    this.framegrid1.U_ibautosetreadonly = true;
    this.framegrid1.U_newsql = "select * from sys_project where (1=1)";
    this.framegrid1.U_oldsql = "select * from sys_project where (1=1)";
    this.framegrid1.U_pagecontrol = null;
    this.framegrid1.U_pageordercolumn = "";
    this.framegrid1.U_parentgrid = null;
    this.framegrid1.U_pkcolumn = null;
    this.framegrid1.U_setpageshow = false;
    this.framegrid1.U_tablecode = "sys_project";
    this.framegrid1.U_tablename = "sys_project";
    this.framegrid1.U_text = "项目设置";
    this.framegrid1.U_toolbar = this.frametoolbar1;
    this.framegrid1.U_updatesql = "";
    this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
    this.framegrid1.Click += new System.EventHandler(this.framegrid1_Click);
    // 
    // gridView1
    // 
    this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
    this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
    this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
    this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
    this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
    this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
    this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colprojcode,
            this.colcomcode,
            this.colprojname,
            this.colprojshortname,
            this.coladdress,
            this.coltel,
            this.colfax,
            this.colmobile,
            this.colwww,
            this.colmanager,
            this.coltotalinvest,
            this.colmateamount,
            this.colstartdate,
            this.colenddate,
            this.colcreater,
            this.colcreatedate,
            this.colmodifier,
            this.colmodifydate,
            this.colmpp,
            this.colstate});
    this.gridView1.GridControl = this.framegrid1;
    this.gridView1.IndicatorWidth = 55;
    this.gridView1.Name = "gridView1";
    this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
    this.gridView1.OptionsSelection.MultiSelect = true;
    this.gridView1.OptionsView.ColumnAutoWidth = false;
    this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
    this.gridView1.OptionsView.EnableAppearanceOddRow = true;
    this.gridView1.OptionsView.ShowGroupPanel = false;
    this.gridView1.RowHeight = 20;
    this.gridView1.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView1_FocusedColumnChanged);
    this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
    // 
    // colprojcode
    // 
    this.colprojcode.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
    this.colprojcode.Caption = "*项目代码";
    this.colprojcode.FieldName = "projcode";
    this.colprojcode.Name = "colprojcode";
    this.colprojcode.Visible = true;
    this.colprojcode.VisibleIndex = 0;
    this.colprojcode.Width = 80;
    // 
    // colcomcode
    // 
    this.colcomcode.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
    this.colcomcode.Caption = "*公司代码";
    this.colcomcode.FieldName = "comcode";
    this.colcomcode.Name = "colcomcode";
    this.colcomcode.Visible = true;
    this.colcomcode.VisibleIndex = 1;
    this.colcomcode.Width = 80;
    // 
    // colprojname
    // 
    this.colprojname.Caption = "项目全称";
    this.colprojname.FieldName = "projname";
    this.colprojname.Name = "colprojname";
    this.colprojname.Visible = true;
    this.colprojname.VisibleIndex = 2;
    this.colprojname.Width = 200;
    // 
    // colprojshortname
    // 
    this.colprojshortname.Caption = "项目简称";
    this.colprojshortname.FieldName = "projshortname";
    this.colprojshortname.Name = "colprojshortname";
    this.colprojshortname.Visible = true;
    this.colprojshortname.VisibleIndex = 3;
    this.colprojshortname.Width = 80;
    // 
    // coladdress
    // 
    this.coladdress.Caption = "地址";
    this.coladdress.FieldName = "address";
    this.coladdress.Name = "coladdress";
    this.coladdress.Visible = true;
    this.coladdress.VisibleIndex = 4;
    this.coladdress.Width = 200;
    // 
    // coltel
    // 
    this.coltel.Caption = "电话";
    this.coltel.FieldName = "tel";
    this.coltel.Name = "coltel";
    this.coltel.Visible = true;
    this.coltel.VisibleIndex = 5;
    this.coltel.Width = 50;
    // 
    // colfax
    // 
    this.colfax.Caption = "传真";
    this.colfax.FieldName = "fax";
    this.colfax.Name = "colfax";
    this.colfax.Visible = true;
    this.colfax.VisibleIndex = 6;
    this.colfax.Width = 50;
    // 
    // colmobile
    // 
    this.colmobile.Caption = "移动电话";
    this.colmobile.FieldName = "mobile";
    this.colmobile.Name = "colmobile";
    this.colmobile.Visible = true;
    this.colmobile.VisibleIndex = 7;
    this.colmobile.Width = 80;
    // 
    // colwww
    // 
    this.colwww.FieldName = "www";
    this.colwww.Name = "colwww";
    this.colwww.Visible = true;
    this.colwww.VisibleIndex = 8;
    this.colwww.Width = 100;
    // 
    // colmanager
    // 
    this.colmanager.Caption = "项目经理";
    this.colmanager.FieldName = "manager";
    this.colmanager.Name = "colmanager";
    this.colmanager.OptionsColumn.AllowEdit = false;
    this.colmanager.Visible = true;
    this.colmanager.VisibleIndex = 9;
    this.colmanager.Width = 80;
    // 
    // coltotalinvest
    // 
    this.coltotalinvest.Caption = "总投资额";
    this.coltotalinvest.FieldName = "totalinvest";
    this.coltotalinvest.Name = "coltotalinvest";
    this.coltotalinvest.OptionsColumn.AllowEdit = false;
    this.coltotalinvest.Visible = true;
    this.coltotalinvest.VisibleIndex = 10;
    this.coltotalinvest.Width = 80;
    // 
    // colmateamount
    // 
    this.colmateamount.Caption = "预计材料费用";
    this.colmateamount.FieldName = "mateamount";
    this.colmateamount.Name = "colmateamount";
    this.colmateamount.OptionsColumn.AllowEdit = false;
    this.colmateamount.Visible = true;
    this.colmateamount.VisibleIndex = 11;
    this.colmateamount.Width = 120;
    // 
    // colstartdate
    // 
    this.colstartdate.Caption = "开工日期";
    this.colstartdate.FieldName = "startdate";
    this.colstartdate.Name = "colstartdate";
    this.colstartdate.OptionsColumn.AllowEdit = false;
    this.colstartdate.Visible = true;
    this.colstartdate.VisibleIndex = 12;
    this.colstartdate.Width = 90;
    // 
    // colenddate
    // 
    this.colenddate.Caption = "结束日期";
    this.colenddate.FieldName = "enddate";
    this.colenddate.Name = "colenddate";
    this.colenddate.OptionsColumn.AllowEdit = false;
    this.colenddate.Visible = true;
    this.colenddate.VisibleIndex = 13;
    this.colenddate.Width = 90;
    // 
    // colcreater
    // 
    this.colcreater.Caption = "创建人";
    this.colcreater.FieldName = "creater";
    this.colcreater.Name = "colcreater";
    this.colcreater.Visible = true;
    this.colcreater.VisibleIndex = 14;
    this.colcreater.Width = 60;
    // 
    // colcreatedate
    // 
    this.colcreatedate.Caption = "创建日期";
    this.colcreatedate.FieldName = "createdate";
    this.colcreatedate.Name = "colcreatedate";
    this.colcreatedate.Visible = true;
    this.colcreatedate.VisibleIndex = 15;
    this.colcreatedate.Width = 90;
    // 
    // colmodifier
    // 
    this.colmodifier.Caption = "修改人";
    this.colmodifier.FieldName = "modifier";
    this.colmodifier.Name = "colmodifier";
    this.colmodifier.Visible = true;
    this.colmodifier.VisibleIndex = 16;
    this.colmodifier.Width = 60;
    // 
    // colmodifydate
    // 
    this.colmodifydate.Caption = "修改日期";
    this.colmodifydate.FieldName = "modifydate";
    this.colmodifydate.Name = "colmodifydate";
    this.colmodifydate.Visible = true;
    this.colmodifydate.VisibleIndex = 17;
    this.colmodifydate.Width = 90;
    // 
    // colmpp
    // 
    this.colmpp.FieldName = "mpp";
    this.colmpp.Name = "colmpp";
    this.colmpp.Visible = true;
    this.colmpp.VisibleIndex = 18;
    this.colmpp.Width = 100;
    // 
    // colstate
    // 
    this.colstate.FieldName = "state";
    this.colstate.Name = "colstate";
    this.colstate.Width = 90;
    // 
    // repositoryItemTextEdit1
    // 
    this.repositoryItemTextEdit1.AutoHeight = false;
    this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
    this.repositoryItemTextEdit1.PasswordChar = '*';
    this.repositoryItemTextEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemTextEdit1_EditValueChanged);
    this.repositoryItemTextEdit1.Modified += new System.EventHandler(this.repositoryItemTextEdit1_Modified);
    this.repositoryItemTextEdit1.Leave += new System.EventHandler(this.repositoryItemTextEdit1_Leave);
    // 
    // toolStripButton6
    // 
    this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
    this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
    this.toolStripButton6.Name = "toolStripButton6";
    this.toolStripButton6.Size = new System.Drawing.Size(49, 22);
    this.toolStripButton6.Text = "编辑";
    this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
    // 
    // auth_project_set
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
    this.ClientSize = new System.Drawing.Size(858, 400);
    this.wincct = ((RalteRen.global.CurContext)(resources.GetObject("$this.wincct")));
    this.Cursor = System.Windows.Forms.Cursors.Default;
    this.LookAndFeel.SkinName = "Metropolis";
    this.Name = "auth_project_set";
    this.Text = "项目设置";
    this.U_ibcheckauth = false;
    this.Load += new System.EventHandler(this.auth_project_set_Load);
    this.framesplitcon1.Panel1.ResumeLayout(false);
    this.framesplitcon1.Panel1.PerformLayout();
    this.framesplitcon1.Panel2.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
    this.framesplitcon1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
    this.frametoolbar1.ResumeLayout(false);
    this.frametoolbar1.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
    this.ResumeLayout(false);

}

#endregion
    }
}
