/*
 * Lists, adds, edits, submits and attaches files to sys_faq issues, all through the focused row of
 * framegrid1, whose gridview every toolbar handler reads and writes. On load the grid is filled
 * from the service at wcfurl with a user@company key. The state column controls each action:
 * adding sets it to 0, submitting moves 0 or 10 to 30, and delete, upload and the edit dialog
 * check it before acting. The add and edit buttons hand the same grid to a modal auth_faq_edit
 * dialog. The upload button hands the row id to a base_file_upload dialog. A refresh routine
 * copies reply fields from a freshly fetched table into matching rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using RalteRen.baseclass;
using RalteRen.controls;
using RalteRen.form;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors;

namespace RalteRen.auth
{
    /// <summary>
    /// This form lists sys_faq issues for the current user and company. The states are 0 created,
    /// 10 returned, 30 submitted and 40 replied. Only rows in state 0 or 10 may be deleted, given
    /// attachments or edited.
    /// </summary>
    public class auth_faq_list : F_SHEET_LIST
    {
        /// <summary>
        /// Holds the six toolbar buttons and is linked to the grid through U_toolbar in
        /// InitializeComponent.
        /// </summary>
        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Bound to table sys_faq and table code sys_faq_list, with its select and update SQL set
        /// in InitializeComponent; every handler works on its gridview.
        /// </summary>
        private RalteRen.controls.framegrid framegrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colfaqcode;
        /// <summary>
        /// Its value decides whether delete, upload and editing are allowed and whether submit
        /// changes the row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colstate;
        private DevExpress.XtraGrid.Columns.GridColumn colfaqtitle;
        private DevExpress.XtraGrid.Columns.GridColumn colfaqtext;
        private DevExpress.XtraGrid.Columns.GridColumn colfaquser;
        private DevExpress.XtraGrid.Columns.GridColumn colfaqdate;
        private DevExpress.XtraGrid.Columns.GridColumn colmenuname;
        private DevExpress.XtraGrid.Columns.GridColumn colwindowname;
        private DevExpress.XtraGrid.Columns.GridColumn colitop;
        private DevExpress.XtraGrid.Columns.GridColumn colitchecker;
        private DevExpress.XtraGrid.Columns.GridColumn colitcheckdate;
        private DevExpress.XtraGrid.Columns.GridColumn colbuop;
        private DevExpress.XtraGrid.Columns.GridColumn colbuchecker;
        private DevExpress.XtraGrid.Columns.GridColumn colbucheckdate;
        private DevExpress.XtraGrid.Columns.GridColumn coldoworker;
        private DevExpress.XtraGrid.Columns.GridColumn coldodate;
        private DevExpress.XtraGrid.Columns.GridColumn coldomethod;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn colprojcode;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifydate;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifier;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatedate;
        private DevExpress.XtraGrid.Columns.GridColumn colcreater;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptfullcode;

        /// <summary>
        /// This one service address is used for loading, refreshing replies and uploading.
        /// </summary>
        string wcfurl = globalvar.serveradd + "SolnoTor.svc";
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// Shows the per-row service address that the add handler writes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Created first in InitializeComponent and passed to the framegrid1 constructor; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public auth_faq_list()
        {
            InitializeComponent();
        }

        #region 窗口事件

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            
        }

        /// <summary>
        /// Bound to the form's Load event, so it runs after InitializeComponent has set the grid's
        /// SQL and table names.
        /// </summary>
        private void auth_faq_list_Load(object sender, EventArgs e)
        {
            // The key joins the user code and the company short name with "@". For example, "u01"
            // and "hq" give "u01@hq".
            this.framegrid1.retrieve2(globalvar.cct.usercode + "@" + globalvar.cct.comshortname, this.wcfurl);
           
        }

        #endregion

        #region 工具栏事件
        /// <summary>
        /// Adds a row, fills its defaults and opens the dialog on it.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            
            //增加
            framegrid1.f_addrow();

            // These are the defaults for a new issue: state 0 (created), the current user, the
            // company and the current time. They are written to the focused row, so f_addrow must
            // leave the new row focused.
            framegrid1.gridview.SetFocusedRowCellValue("state", "0");
            // These fill the company and user-name columns (gridColumn4 and gridColumn3) besides
            // the user code and date.
            framegrid1.gridview.SetFocusedRowCellValue("faqcomshortname", globalvar.cct.comshortname);
            framegrid1.gridview.SetFocusedRowCellValue("faquser", globalvar.cct.usercode);
            framegrid1.gridview.SetFocusedRowCellValue("faqdate", DateTime.Now);
            framegrid1.gridview.SetFocusedRowCellValue("faqusername", globalvar.cct.username);
            

            // This per-row address is built from globalvar.serveradd, not from the wcfurl field of
            // this form.
            framegrid1.gridview.SetFocusedRowCellValue("wcfurl", globalvar.serveradd + "SolnoTor.svc");

            
            // The dialog shares framegrid1 and edits the row just added. It is modal, so this
            // handler returns only after the dialog closes.
            auth_faq_edit faqedit = new auth_faq_edit();
            faqedit.gd = framegrid1;
            faqedit.ShowDialog();

        }

        /// <summary>
        /// Deletes the focused row only while its state is 0 or 10.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //state 为0或10删除，当是状态30时已经提交到it不能删除，40已经回复
            string state = Convert.ToString(framegrid1.gridview.GetFocusedRowCellValue("state"));//0 创建 10 退回  30 已提交 40  已回复
            // Convert.ToString turns a missing row or a null state into "", so nothing is deleted
            // when no row is focused.
            if (state != "0" && state != "10")
                return;

            framegrid1.f_deleterow();
             
        }
       
        /// <summary>
        /// No state is checked here, so the save runs for whatever rows the grid holds, whatever
        /// their state.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
          

            // 保存该条记录,将页面状态改变
            framegrid1.f_update();
           
        }
        /// <summary>
        /// Marks the focused row as submitted and saves it.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            
            //提交
            string state = Convert.ToString(framegrid1.gridview.GetFocusedRowCellValue("state"));//0 创建 10 退回  30 已提交 40  已回复
            // For any other state the row keeps its value, but the save below still runs.
            if (state == "0" || state == "10")
                framegrid1.gridview.SetFocusedRowCellValue("state", "30");
            // Only a created or returned row (0 or 10) is set to 30, before saving so that the
            // update writes 30 with the row. From then on, delete, upload and editing are refused for it.
            framegrid1.f_update();

            // Setting -1 leaves no row focused, so the focused-row buttons read a null state until
            // the user picks a row again, and delete and upload then do nothing.
            framegrid1.gridview.FocusedRowHandle = -1;//千万不要把Gridview当前行赋值为0，当无数据时会出现问题
            

        }
        #endregion
        #region 编辑帮助信息
        /// <summary>
        /// Opens the edit dialog on the focused row, with editing allowed only in states 0 and 10.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Starts true and is cleared below for any state other than 0 or 10. A missing row
            // gives state "", so it is cleared then too.
            bool caneditdata = true;
           
            string state = Convert.ToString(framegrid1.gridview.GetFocusedRowCellValue("state"));//0 创建 10 退回  30 已提交 40  已回复
            if (state != "0" && state != "10")
                caneditdata = false;

            // A row in state 30, 40 or any other value besides 0 and 10 opens with editing turned
            // off.
            auth_faq_edit faqedit = new auth_faq_edit();
            faqedit.gd = framegrid1;
            faqedit.ib_caneditdata = caneditdata;
            faqedit.ShowDialog();
        }
        /// <summary>
        /// Fetches the sys_faq_list table for this form's name from wcfurl and merges reply fields
        /// into the grid rows by id.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
           //刷新IT回复信息
            DataTable dt = dbclient.getdt("sys_faq_list", "", this.Name, wcfurl);
            // Row handles 0 to RowCount-1 are walked. A row whose id is not in the fetched table
            // keeps its old reply fields. Only these four fields are copied, and state is not
            // touched.
            for (int li_ii = 0; li_ii < this.framegrid1.gridview.RowCount; li_ii++)
            {
                // The id is read by row handle, so each visible row is matched in turn.
                string id = this.framegrid1.gridview.GetRowCellValue(li_ii, "id").ToString();
                // For example, a row with id 7 gives the filter id='7', and only the first match
                // is used.
                DataRow[] lrow = dt.Select("id='" + id + "'");
                if (lrow.Length > 0)
                {
                    this.framegrid1.gridview.SetRowCellValue(li_ii, "doworker", lrow[0]["doworker"]);
                    this.framegrid1.gridview.SetRowCellValue(li_ii, "domethod", lrow[0]["domethod"]);
                    this.framegrid1.gridview.SetRowCellValue(li_ii, "remark", lrow[0]["remark"]);
                    this.framegrid1.gridview.SetRowCellValue(li_ii, "dodate", lrow[0]["dodate"]);
                }
            
            }
                    
        }
        #endregion
        #region 上传
        /// <summary>
        /// Opens the attachment dialog for the focused row while its state is 0 or 10.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            //state 为0或10才能上传附件
            string state = Convert.ToString(framegrid1.gridview.GetFocusedRowCellValue("state"));//0 创建 10 退回  30 已提交 40  已回复
            if (state != "0" && state != "10")
                return;

            // This runs only after the state check, so a row is focused here.
            string id = framegrid1.gridview.GetFocusedRowCellValue("id").ToString();
            base_file_upload lbaseuploadfile = new base_file_upload();
            // Attachments are keyed by this row id together with table sys_faq and type "sys".
            lbaseuploadfile.pkid = id;
            lbaseuploadfile.typecode = "sys";
            lbaseuploadfile.tablename = "sys_faq";
            lbaseuploadfile.wcfurl = this.wcfurl;
            // The dialog is modal, so this handler returns only after it closes.
            lbaseuploadfile.ShowDialog();
        }
        #endregion
        #region 组件生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null once InitializeComponent has run, so the container and the
            // grid created with it are disposed before the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(auth_faq_list));
            RalteRen.@global.CurContext curContext1 = new RalteRen.@global.CurContext();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.framegrid1 = new RalteRen.controls.framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaqcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaqtitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaqtext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaquser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaqdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmenuname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwindowname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitchecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colitcheckdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbuop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbuchecker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbucheckdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldoworker = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldodate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldomethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprojcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmodifydate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmodifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreatedate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreater = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptfullcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // framesplitcon1
            // 
            // 
            // framesplitcon1.Panel1
            // 
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            // 
            // framesplitcon1.Panel2
            // 
            this.framesplitcon1.Panel2.Controls.Add(this.framegrid1);
            this.framesplitcon1.Size = new System.Drawing.Size(790, 400);
            // 
            // uo_find1
            // 
            this.uo_find1.Location = new System.Drawing.Point(575, 3);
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
            this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.framedetail;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.null_state;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar1.Freepage = null;
            this.frametoolbar1.Gridpage = null;
            this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4});
            this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new System.Drawing.Size(790, 25);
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
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton5.Text = "编辑";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton7.Text = "上传附件";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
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
            // framegrid1
            // 
            this.framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid1.Location = new System.Drawing.Point(0, 0);
            this.framegrid1.MainView = this.gridView1;
            this.framegrid1.Name = "framegrid1";
            this.framegrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEdit1});
            this.framegrid1.Size = new System.Drawing.Size(790, 371);
            this.framegrid1.TabIndex = 0;
            this.framegrid1.U_DS = null;
            this.framegrid1.U_DT = null;
            this.framegrid1.U_fkcolumn = "";
            this.framegrid1.U_ibautosetreadonly = true;
            this.framegrid1.U_newsql = " SELECT * FROM sys_faq where (1=1)";
            this.framegrid1.U_oldsql = " SELECT * FROM sys_faq where (1=1)";
            this.framegrid1.U_pagecontrol = null;
            this.framegrid1.U_pageordercolumn = "";
            this.framegrid1.U_parentgrid = null;
            this.framegrid1.U_pkcolumn = "";
            this.framegrid1.U_setpageshow = false;
            this.framegrid1.U_tablecode = "sys_faq_list";
            this.framegrid1.U_tablename = "sys_faq";
            this.framegrid1.U_text = "问题登记";
            this.framegrid1.U_toolbar = this.frametoolbar1;
            this.framegrid1.U_updatesql = resources.GetString("framegrid1.U_updatesql");
            this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colfaqcode,
            this.colstate,
            this.colfaqtitle,
            this.colfaqtext,
            this.colfaquser,
            this.colfaqdate,
            this.gridColumn3,
            this.gridColumn2,
            this.colmenuname,
            this.colwindowname,
            this.colitop,
            this.colitchecker,
            this.colitcheckdate,
            this.colbuop,
            this.colbuchecker,
            this.colbucheckdate,
            this.coldoworker,
            this.coldodate,
            this.coldomethod,
            this.colremark,
            this.colprojcode,
            this.colmodifydate,
            this.colmodifier,
            this.colcreatedate,
            this.colcreater,
            this.coldeptfullcode,
            this.gridColumn1,
            this.gridColumn4});
            this.gridView1.GridControl = this.framegrid1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 20;
            // 
            // colid
            // 
            this.colid.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
            this.colid.AppearanceHeader.Options.UseBackColor = true;
            this.colid.Caption = "*";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Tag = "";
            this.colid.Width = 90;
            // 
            // colfaqcode
            // 
            this.colfaqcode.Caption = "问题编码";
            this.colfaqcode.FieldName = "faqcode";
            this.colfaqcode.Name = "colfaqcode";
            this.colfaqcode.Tag = "";
            this.colfaqcode.Visible = true;
            this.colfaqcode.VisibleIndex = 0;
            this.colfaqcode.Width = 80;
            // 
            // colstate
            // 
            this.colstate.Caption = "当前状态";
            this.colstate.FieldName = "state";
            this.colstate.Name = "colstate";
            this.colstate.Tag = "";
            this.colstate.Visible = true;
            this.colstate.VisibleIndex = 1;
            this.colstate.Width = 80;
            // 
            // colfaqtitle
            // 
            this.colfaqtitle.Caption = "问题简述";
            this.colfaqtitle.FieldName = "faqtitle";
            this.colfaqtitle.Name = "colfaqtitle";
            this.colfaqtitle.Tag = "";
            this.colfaqtitle.Visible = true;
            this.colfaqtitle.VisibleIndex = 2;
            this.colfaqtitle.Width = 200;
            // 
            // colfaqtext
            // 
            this.colfaqtext.Caption = "问题详细信息";
            this.colfaqtext.FieldName = "faqtext";
            this.colfaqtext.Name = "colfaqtext";
            this.colfaqtext.Tag = "";
            this.colfaqtext.Visible = true;
            this.colfaqtext.VisibleIndex = 3;
            this.colfaqtext.Width = 200;
            // 
            // colfaquser
            // 
            this.colfaquser.Caption = "提出人";
            this.colfaquser.FieldName = "faquser";
            this.colfaquser.Name = "colfaquser";
            this.colfaquser.Tag = "";
            this.colfaquser.Visible = true;
            this.colfaquser.VisibleIndex = 4;
            this.colfaquser.Width = 60;
            // 
            // colfaqdate
            // 
            this.colfaqdate.Caption = "提出日期";
            this.colfaqdate.FieldName = "faqdate";
            this.colfaqdate.Name = "colfaqdate";
            this.colfaqdate.Tag = "";
            this.colfaqdate.Visible = true;
            this.colfaqdate.VisibleIndex = 5;
            this.colfaqdate.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "姓名";
            this.gridColumn3.FieldName = "faqusername";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "联系方式";
            this.gridColumn2.FieldName = "faqtel";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            // 
            // colmenuname
            // 
            this.colmenuname.Caption = "菜单";
            this.colmenuname.FieldName = "menuname";
            this.colmenuname.Name = "colmenuname";
            this.colmenuname.Tag = "";
            this.colmenuname.Visible = true;
            this.colmenuname.VisibleIndex = 6;
            this.colmenuname.Width = 80;
            // 
            // colwindowname
            // 
            this.colwindowname.Caption = "窗口名";
            this.colwindowname.FieldName = "windowname";
            this.colwindowname.Name = "colwindowname";
            this.colwindowname.Tag = "";
            this.colwindowname.Visible = true;
            this.colwindowname.VisibleIndex = 9;
            this.colwindowname.Width = 80;
            // 
            // colitop
            // 
            this.colitop.Caption = "it部门意见";
            this.colitop.FieldName = "itop";
            this.colitop.Name = "colitop";
            this.colitop.Tag = "";
            this.colitop.Visible = true;
            this.colitop.VisibleIndex = 10;
            this.colitop.Width = 200;
            // 
            // colitchecker
            // 
            this.colitchecker.Caption = "it审核人";
            this.colitchecker.FieldName = "itchecker";
            this.colitchecker.Name = "colitchecker";
            this.colitchecker.Tag = "";
            this.colitchecker.Visible = true;
            this.colitchecker.VisibleIndex = 11;
            this.colitchecker.Width = 100;
            // 
            // colitcheckdate
            // 
            this.colitcheckdate.Caption = "it审核日期";
            this.colitcheckdate.FieldName = "itcheckdate";
            this.colitcheckdate.Name = "colitcheckdate";
            this.colitcheckdate.Tag = "";
            this.colitcheckdate.Visible = true;
            this.colitcheckdate.VisibleIndex = 12;
            this.colitcheckdate.Width = 90;
            // 
            // colbuop
            // 
            this.colbuop.Caption = "业务部门意见";
            this.colbuop.FieldName = "buop";
            this.colbuop.Name = "colbuop";
            this.colbuop.Tag = "";
            this.colbuop.Visible = true;
            this.colbuop.VisibleIndex = 13;
            this.colbuop.Width = 200;
            // 
            // colbuchecker
            // 
            this.colbuchecker.Caption = "业务部门审核人";
            this.colbuchecker.FieldName = "buchecker";
            this.colbuchecker.Name = "colbuchecker";
            this.colbuchecker.Tag = "";
            this.colbuchecker.Visible = true;
            this.colbuchecker.VisibleIndex = 14;
            this.colbuchecker.Width = 140;
            // 
            // colbucheckdate
            // 
            this.colbucheckdate.Caption = "业务部门审核日期";
            this.colbucheckdate.FieldName = "bucheckdate";
            this.colbucheckdate.Name = "colbucheckdate";
            this.colbucheckdate.Tag = "";
            this.colbucheckdate.Visible = true;
            this.colbucheckdate.VisibleIndex = 15;
            this.colbucheckdate.Width = 90;
            // 
            // coldoworker
            // 
            this.coldoworker.Caption = "处理人";
            this.coldoworker.FieldName = "doworker";
            this.coldoworker.Name = "coldoworker";
            this.coldoworker.Tag = "";
            this.coldoworker.Visible = true;
            this.coldoworker.VisibleIndex = 16;
            this.coldoworker.Width = 60;
            // 
            // coldodate
            // 
            this.coldodate.Caption = "处理日期";
            this.coldodate.FieldName = "dodate";
            this.coldodate.Name = "coldodate";
            this.coldodate.Tag = "";
            this.coldodate.Visible = true;
            this.coldodate.VisibleIndex = 17;
            this.coldodate.Width = 90;
            // 
            // coldomethod
            // 
            this.coldomethod.Caption = "解决方法";
            this.coldomethod.FieldName = "domethod";
            this.coldomethod.Name = "coldomethod";
            this.coldomethod.Tag = "";
            this.coldomethod.Visible = true;
            this.coldomethod.VisibleIndex = 18;
            this.coldomethod.Width = 200;
            // 
            // colremark
            // 
            this.colremark.Caption = "备注";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            this.colremark.Tag = "";
            this.colremark.Visible = true;
            this.colremark.VisibleIndex = 19;
            this.colremark.Width = 200;
            // 
            // colprojcode
            // 
            this.colprojcode.Caption = "项目";
            this.colprojcode.FieldName = "projcode";
            this.colprojcode.Name = "colprojcode";
            this.colprojcode.OptionsColumn.AllowEdit = false;
            this.colprojcode.Tag = "";
            this.colprojcode.Visible = true;
            this.colprojcode.VisibleIndex = 20;
            this.colprojcode.Width = 40;
            // 
            // colmodifydate
            // 
            this.colmodifydate.Caption = "修改日期";
            this.colmodifydate.FieldName = "modifydate";
            this.colmodifydate.Name = "colmodifydate";
            this.colmodifydate.Tag = "";
            this.colmodifydate.Visible = true;
            this.colmodifydate.VisibleIndex = 21;
            this.colmodifydate.Width = 90;
            // 
            // colmodifier
            // 
            this.colmodifier.Caption = "修改人";
            this.colmodifier.FieldName = "modifier";
            this.colmodifier.Name = "colmodifier";
            this.colmodifier.Tag = "";
            this.colmodifier.Visible = true;
            this.colmodifier.VisibleIndex = 22;
            this.colmodifier.Width = 60;
            // 
            // colcreatedate
            // 
            this.colcreatedate.Caption = "创建日期";
            this.colcreatedate.FieldName = "createdate";
            this.colcreatedate.Name = "colcreatedate";
            this.colcreatedate.Tag = "";
            this.colcreatedate.Visible = true;
            this.colcreatedate.VisibleIndex = 23;
            this.colcreatedate.Width = 90;
            // 
            // colcreater
            // 
            this.colcreater.Caption = "创建人";
            this.colcreater.FieldName = "creater";
            this.colcreater.Name = "colcreater";
            this.colcreater.Tag = "";
            this.colcreater.Visible = true;
            this.colcreater.VisibleIndex = 24;
            this.colcreater.Width = 60;
            // 
            // coldeptfullcode
            // 
            this.coldeptfullcode.Caption = "部门代码";
            this.coldeptfullcode.FieldName = "deptfullcode";
            this.coldeptfullcode.Name = "coldeptfullcode";
            this.coldeptfullcode.Tag = "";
            this.coldeptfullcode.Visible = true;
            this.coldeptfullcode.VisibleIndex = 25;
            this.coldeptfullcode.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "wcfurl";
            this.gridColumn1.FieldName = "wcfurl";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 26;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "提出单位名称";
            this.gridColumn4.FieldName = "faqcomshortname";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 27;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.PasswordChar = '*';
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "提交";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // auth_faq_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(790, 400);
            this.wincct = curContext1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "auth_faq_list";
            this.Text = "问题登记";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.auth_faq_list_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

       

    }
}
