namespace RalteRen.flow
{
    partial class fw_flow_done
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton tb_submit;
        private System.Windows.Forms.ToolStripButton tb_return;
        private System.Windows.Forms.ToolStripButton tb_trans;
        private System.Windows.Forms.ToolStripButton tb_replace;
        private System.Windows.Forms.ToolStripButton tb_read;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private RalteRen.report.cellreport cellreport1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private RalteRen.controls.U_FILE_UP u_FILE_UP1;
        private RalteRen.controls.framegrid grid_log;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colactivtyid;
        private DevExpress.XtraGrid.Columns.GridColumn colworkid;
        private DevExpress.XtraGrid.Columns.GridColumn coldataid;
        private DevExpress.XtraGrid.Columns.GridColumn colflowid;
        private DevExpress.XtraGrid.Columns.GridColumn colnodeid;
        private DevExpress.XtraGrid.Columns.GridColumn colflowcode;
        private DevExpress.XtraGrid.Columns.GridColumn colflowname;
        private DevExpress.XtraGrid.Columns.GridColumn colnodecode;
        private DevExpress.XtraGrid.Columns.GridColumn colnodename;
        private DevExpress.XtraGrid.Columns.GridColumn colcomments;
        private DevExpress.XtraGrid.Columns.GridColumn colnextnode;
        private DevExpress.XtraGrid.Columns.GridColumn coluserid;
        private DevExpress.XtraGrid.Columns.GridColumn colusercode;
        private DevExpress.XtraGrid.Columns.GridColumn colusername;
        private DevExpress.XtraGrid.Columns.GridColumn colsendtime;
        private DevExpress.XtraGrid.Columns.GridColumn colaction;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptname;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptcode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
       

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fw_flow_done));
            RalteRen.@global.CurContext curContext1 = new RalteRen.@global.CurContext();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cellreport1 = new RalteRen.report.cellreport();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.u_FILE_UP1 = new RalteRen.controls.U_FILE_UP();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grid_log = new RalteRen.controls.framegrid();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colactivtyid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colworkid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colflowid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodeid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colflowcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colflowname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodecode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnextnode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluserid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusercode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsendtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.tb_submit = new System.Windows.Forms.ToolStripButton();
            this.tb_return = new System.Windows.Forms.ToolStripButton();
            this.tb_trans = new System.Windows.Forms.ToolStripButton();
            this.tb_replace = new System.Windows.Forms.ToolStripButton();
            this.tb_read = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // framesplitcon1
            // 
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            this.framesplitcon1.Panel2.Controls.Add(this.splitContainer1);
            this.framesplitcon1.Size = new System.Drawing.Size(1069, 507);
            // 
            // uo_find1
            // 
            this.uo_find1.Location = new System.Drawing.Point(854, 3);
            this.uo_find1.Visible = false;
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
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tabControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.textBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1069, 478);
            this.splitContainer1.SplitterDistance = 747;
            this.splitContainer1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(747, 478);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cellreport1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(739, 451);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "业务数据";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cellreport1
            // 
            this.cellreport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cellreport1.Location = new System.Drawing.Point(3, 3);
            this.cellreport1.Name = "cellreport1";
            this.cellreport1.Size = new System.Drawing.Size(733, 445);
            this.cellreport1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.u_FILE_UP1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(739, 451);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "附件";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // u_FILE_UP1
            // 
            this.u_FILE_UP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.u_FILE_UP1.Location = new System.Drawing.Point(3, 3);
            this.u_FILE_UP1.Name = "u_FILE_UP1";
            this.u_FILE_UP1.Size = new System.Drawing.Size(733, 445);
            this.u_FILE_UP1.TabIndex = 0;
            this.u_FILE_UP1.u_tablename = "";
            this.u_FILE_UP1.u_typecode = "";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grid_log);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(650, 386);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "处理记录";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grid_log
            // 
            this.grid_log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_log.Location = new System.Drawing.Point(3, 3);
            this.grid_log.MainView = this.gridView1;
            this.grid_log.Name = "grid_log";
            this.grid_log.Size = new System.Drawing.Size(644, 380);
            this.grid_log.TabIndex = 0;
            this.grid_log.U_DS = null;
            this.grid_log.U_DT = null;
            this.grid_log.U_fkcolumn = "";
            this.grid_log.U_ibautosetreadonly = true;
            this.grid_log.U_newsql = "select * from wf_flow_log where (1=1) and workid = \'{0}\'";
            this.grid_log.U_oldsql = "select * from wf_flow_log where (1=1) and workid = \'{0}\'";
            this.grid_log.U_pagecontrol = null;
            this.grid_log.U_pageordercolumn = "";
            this.grid_log.U_parentgrid = null;
            this.grid_log.U_pkcolumn = "";
            this.grid_log.U_setpageshow = false;
            this.grid_log.U_tablecode = "wf_flow_log";
            this.grid_log.U_tablename = "wf_flow_log";
            this.grid_log.U_text = null;
            this.grid_log.U_toolbar = null;
            this.grid_log.U_updatesql = " id,activtyid,workid,dataid,flowid,nodeid,flowcode,flowname,nodecode,nodename,comments,next" +
    "node,userid,usercode,username,sendtime,action,deptname,deptcode";
            this.grid_log.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colactivtyid,
            this.colworkid,
            this.coldataid,
            this.colflowid,
            this.colnodeid,
            this.colflowcode,
            this.colflowname,
            this.colnodecode,
            this.colnodename,
            this.colcomments,
            this.colnextnode,
            this.coluserid,
            this.colusercode,
            this.colusername,
            this.colsendtime,
            this.colaction,
            this.coldeptname,
            this.coldeptcode,
            this.gridColumn1});
            this.gridView1.GridControl = this.grid_log;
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
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsendtime, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colid
            // 
            this.colid.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
            this.colid.Caption = "*";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Width = 90;
            // 
            // colactivtyid
            // 
            this.colactivtyid.Caption = "实例活动id";
            this.colactivtyid.FieldName = "activtyid";
            this.colactivtyid.Name = "colactivtyid";
            this.colactivtyid.Width = 120;
            // 
            // colworkid
            // 
            this.colworkid.Caption = "实例id";
            this.colworkid.FieldName = "workid";
            this.colworkid.Name = "colworkid";
            this.colworkid.Width = 80;
            // 
            // coldataid
            // 
            this.coldataid.Caption = "数据id";
            this.coldataid.FieldName = "dataid";
            this.coldataid.Name = "coldataid";
            this.coldataid.Width = 80;
            // 
            // colflowid
            // 
            this.colflowid.Caption = "流程id";
            this.colflowid.FieldName = "flowid";
            this.colflowid.Name = "colflowid";
            this.colflowid.Width = 80;
            // 
            // colnodeid
            // 
            this.colnodeid.Caption = "节点id";
            this.colnodeid.FieldName = "nodeid";
            this.colnodeid.Name = "colnodeid";
            this.colnodeid.Width = 80;
            // 
            // colflowcode
            // 
            this.colflowcode.Caption = "流程编码";
            this.colflowcode.FieldName = "flowcode";
            this.colflowcode.Name = "colflowcode";
            this.colflowcode.Visible = true;
            this.colflowcode.VisibleIndex = 0;
            this.colflowcode.Width = 80;
            // 
            // colflowname
            // 
            this.colflowname.Caption = "流程名称";
            this.colflowname.FieldName = "flowname";
            this.colflowname.Name = "colflowname";
            this.colflowname.Visible = true;
            this.colflowname.VisibleIndex = 1;
            this.colflowname.Width = 80;
            // 
            // colnodecode
            // 
            this.colnodecode.Caption = "节点编码";
            this.colnodecode.FieldName = "nodecode";
            this.colnodecode.Name = "colnodecode";
            this.colnodecode.Visible = true;
            this.colnodecode.VisibleIndex = 2;
            this.colnodecode.Width = 80;
            // 
            // colnodename
            // 
            this.colnodename.Caption = "节点名称";
            this.colnodename.FieldName = "nodename";
            this.colnodename.Name = "colnodename";
            this.colnodename.Visible = true;
            this.colnodename.VisibleIndex = 3;
            this.colnodename.Width = 80;
            // 
            // colcomments
            // 
            this.colcomments.Caption = "处理意见";
            this.colcomments.FieldName = "comments";
            this.colcomments.Name = "colcomments";
            this.colcomments.Visible = true;
            this.colcomments.VisibleIndex = 4;
            this.colcomments.Width = 200;
            // 
            // colnextnode
            // 
            this.colnextnode.Caption = "后续节点";
            this.colnextnode.FieldName = "nextnode";
            this.colnextnode.Name = "colnextnode";
            this.colnextnode.Visible = true;
            this.colnextnode.VisibleIndex = 5;
            this.colnextnode.Width = 80;
            // 
            // coluserid
            // 
            this.coluserid.Caption = "处理人";
            this.coluserid.FieldName = "userid";
            this.coluserid.Name = "coluserid";
            this.coluserid.Visible = true;
            this.coluserid.VisibleIndex = 7;
            this.coluserid.Width = 60;
            // 
            // colusercode
            // 
            this.colusercode.Caption = "处理人编码";
            this.colusercode.FieldName = "usercode";
            this.colusercode.Name = "colusercode";
            this.colusercode.Visible = true;
            this.colusercode.VisibleIndex = 8;
            this.colusercode.Width = 100;
            // 
            // colusername
            // 
            this.colusername.Caption = "处理人姓名";
            this.colusername.FieldName = "username";
            this.colusername.Name = "colusername";
            this.colusername.Visible = true;
            this.colusername.VisibleIndex = 9;
            this.colusername.Width = 100;
            // 
            // colsendtime
            // 
            this.colsendtime.Caption = "处理时间";
            this.colsendtime.FieldName = "sendtime";
            this.colsendtime.Name = "colsendtime";
            this.colsendtime.Visible = true;
            this.colsendtime.VisibleIndex = 10;
            this.colsendtime.Width = 90;
            // 
            // colaction
            // 
            this.colaction.Caption = "活动名称";
            this.colaction.FieldName = "action";
            this.colaction.Name = "colaction";
            this.colaction.Visible = true;
            this.colaction.VisibleIndex = 11;
            this.colaction.Width = 80;
            // 
            // coldeptname
            // 
            this.coldeptname.Caption = "部门名";
            this.coldeptname.FieldName = "deptname";
            this.coldeptname.Name = "coldeptname";
            this.coldeptname.Visible = true;
            this.coldeptname.VisibleIndex = 12;
            this.coldeptname.Width = 60;
            // 
            // coldeptcode
            // 
            this.coldeptcode.Caption = "部门代码";
            this.coldeptcode.FieldName = "deptcode";
            this.coldeptcode.Name = "coldeptcode";
            this.coldeptcode.Visible = true;
            this.coldeptcode.VisibleIndex = 13;
            this.coldeptcode.Width = 80;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "后续处理人";
            this.gridColumn1.FieldName = "nextusername";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 83;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(13, 315);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 19);
            this.label4.TabIndex = 4;
            this.label4.Text = "label4";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(13, 282);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "label3";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "当前节点：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "处理意见   ";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 89);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 171);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "同意。";
            // 
            // frametoolbar1
            // 
            this.frametoolbar1.AddNewItem = null;
            this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.ByForm;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.Heng;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar1.Freepage = null;
            this.frametoolbar1.Gridpage = null;
            this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tb_submit,
            this.tb_return,
            this.tb_trans,
            this.tb_replace,
            this.tb_read,
            this.toolStripButton1});
            this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new System.Drawing.Size(1069, 25);
            this.frametoolbar1.TabIndex = 1;
            this.frametoolbar1.Text = "frametoolbar1";
            // 
            // tb_submit
            // 
            this.tb_submit.Image = ((System.Drawing.Image)(resources.GetObject("tb_submit.Image")));
            this.tb_submit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_submit.Name = "tb_submit";
            this.tb_submit.Size = new System.Drawing.Size(49, 22);
            this.tb_submit.Text = "提交";
            this.tb_submit.Click += new System.EventHandler(this.tb_submit_Click);
            // 
            // tb_return
            // 
            this.tb_return.Image = ((System.Drawing.Image)(resources.GetObject("tb_return.Image")));
            this.tb_return.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_return.Name = "tb_return";
            this.tb_return.Size = new System.Drawing.Size(49, 22);
            this.tb_return.Text = "退回";
            this.tb_return.Click += new System.EventHandler(this.tb_return_Click);
            // 
            // tb_trans
            // 
            this.tb_trans.Image = ((System.Drawing.Image)(resources.GetObject("tb_trans.Image")));
            this.tb_trans.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_trans.Name = "tb_trans";
            this.tb_trans.Size = new System.Drawing.Size(49, 22);
            this.tb_trans.Text = "转办";
            this.tb_trans.Click += new System.EventHandler(this.tb_trans_Click);
            // 
            // tb_replace
            // 
            this.tb_replace.Image = ((System.Drawing.Image)(resources.GetObject("tb_replace.Image")));
            this.tb_replace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_replace.Name = "tb_replace";
            this.tb_replace.Size = new System.Drawing.Size(85, 22);
            this.tb_replace.Text = "替换处理人";
            this.tb_replace.Click += new System.EventHandler(this.tb_replace_Click);
            // 
            // tb_read
            // 
            this.tb_read.Image = ((System.Drawing.Image)(resources.GetObject("tb_read.Image")));
            this.tb_read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_read.Name = "tb_read";
            this.tb_read.Size = new System.Drawing.Size(49, 22);
            this.tb_read.Text = "阅知";
            this.tb_read.Click += new System.EventHandler(this.tb_read_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "关闭";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // fw_flow_done
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1069, 507);
            this.Curcontext = curContext1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "fw_flow_done";
            this.Text = "流程处理";
            this.U_ibcheckauth = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.fw_flow_done_Load);
            this.Shown += new System.EventHandler(this.fw_flow_done_Shown);
            this.SizeChanged += new System.EventHandler(this.fw_flow_done_SizeChanged);
            this.framesplitcon1.Panel1.ResumeLayout(false);
            this.framesplitcon1.Panel1.PerformLayout();
            this.framesplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
