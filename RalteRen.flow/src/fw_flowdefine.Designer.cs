namespace RalteRen.flow
{
    partial class fw_flowdefine
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fw_flowdefine));
            RalteRen.global.CurContext curContext1 = new RalteRen.global.CurContext();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.grid_m = new RalteRen.controls.framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colflowcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colflowname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rb_report = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsyscode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colcreater = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcreatedate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmodifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmodifydate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprojcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcomcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tb_tablecode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.statedw = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.frametoolbar2 = new RalteRen.controls.frametoolbar();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.grid_d = new RalteRen.controls.framegrid(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmainid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsortno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodecode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colopertype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefaultopername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefaultoperid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnextnodeselect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubmit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreturnto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransoper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreplaceoper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreading = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparentnodeid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodetype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreportcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreportname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreporturl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecondopername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecondoperid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparentnodename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colthiscondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldatatablename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsqltext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).BeginInit();
            this.zhhhtabcontrol1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).BeginInit();
            this.zhhhtabcontrol2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplit1)).BeginInit();
            this.zhhhsplit1.Panel1.SuspendLayout();
            this.zhhhsplit1.Panel2.SuspendLayout();
            this.zhhhsplit1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).BeginInit();
            this.zhhhsplitcon1.Panel1.SuspendLayout();
            this.zhhhsplitcon1.Panel2.SuspendLayout();
            this.zhhhsplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon2)).BeginInit();
            this.zhhhsplitcon2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_m)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_tablecode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statedw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar2)).BeginInit();
            this.frametoolbar2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_d)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(884, 520);
            // 
            // zhhhtabcontrol1
            // 
            this.zhhhtabcontrol1.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol1.SelectedTabPage = this.xtraTabPage1;
            this.zhhhtabcontrol1.Size = new System.Drawing.Size(884, 254);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(880, 251);
            // 
            // zhhhtabcontrol2
            // 
            this.zhhhtabcontrol2.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol2.SelectedTabPage = this.xtraTabPage3;
            this.zhhhtabcontrol2.Size = new System.Drawing.Size(884, 261);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Size = new System.Drawing.Size(882, 235);
            this.xtraTabPage3.Text = "流程节点";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Text = "附件";
            // 
            // zhhhsplit1
            // 
            this.zhhhsplit1.Panel1.Controls.Add(this.frametoolbar1);
            this.zhhhsplit1.Panel2.Controls.Add(this.grid_m);
            this.zhhhsplit1.Size = new System.Drawing.Size(880, 251);
            // 
            // zhhhsplitcon1
            // 
            this.zhhhsplitcon1.Panel1.Controls.Add(this.frametoolbar2);
            this.zhhhsplitcon1.Panel2.Controls.Add(this.grid_d);
            this.zhhhsplitcon1.Size = new System.Drawing.Size(880, 234);
            // 
            // zhhhsplitcon2
            // 
            this.zhhhsplitcon2.Panel1Collapsed = true;
            this.uo_find_p.Location = new System.Drawing.Point(659, 0);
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
            this.imageList2.Images.SetKeyName(7, "File.png");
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
            this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.Normal;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.New;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar1.Freepage = null;
            this.frametoolbar1.Gridpage = null;
            this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new System.Drawing.Size(880, 25);
            this.frametoolbar1.TabIndex = 1;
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
            // grid_m
            // 
            this.grid_m.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_m.Location = new System.Drawing.Point(0, 0);
            this.grid_m.MainView = this.gridView1;
            this.grid_m.Name = "grid_m";
            this.grid_m.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.statedw,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemComboBox1,
            this.rb_report,
            this.tb_tablecode});
            this.grid_m.Size = new System.Drawing.Size(880, 223);
            this.grid_m.TabIndex = 0;
            this.grid_m.U_DS = null;
            this.grid_m.U_DT = null;
            this.grid_m.U_fkcolumn = "";
            this.grid_m.U_ibautosetreadonly = true;
            this.grid_m.U_newsql = "select * from wf_flow_define_m where (1=1)";
            this.grid_m.U_oldsql = "select * from wf_flow_define_m where (1=1)";
            this.grid_m.U_pagecontrol = null;
            this.grid_m.U_pageordercolumn = "";
            this.grid_m.U_parentgrid = null;
            this.grid_m.U_pkcolumn = "";
            this.grid_m.U_setpageshow = false;
            this.grid_m.U_tablecode = "wf_flow_define_m";
            this.grid_m.U_tablename = "wf_flow_define_m";
            this.grid_m.U_text = "流程定义主信息";
            this.grid_m.U_toolbar = this.frametoolbar1;
            this.grid_m.U_updatesql = resources.GetString("grid_m.U_updatesql");
            this.grid_m.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colflowcode,
            this.colflowname,
            this.colver,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.colsyscode,
            this.colcreater,
            this.colcreatedate,
            this.colmodifier,
            this.colmodifydate,
            this.colprojcode,
            this.colcomcode,
            this.gridColumn11});
            this.gridView1.GridControl = this.grid_m;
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
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colid
            // 
            this.colid.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
            this.colid.AppearanceHeader.Options.UseBackColor = true;
            this.colid.Caption = "*流程id";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Width = 80;
            // 
            // colflowcode
            // 
            this.colflowcode.Caption = "流程编码";
            this.colflowcode.FieldName = "flowcode";
            this.colflowcode.Name = "colflowcode";
            this.colflowcode.Visible = true;
            this.colflowcode.VisibleIndex = 0;
            this.colflowcode.Width = 133;
            // 
            // colflowname
            // 
            this.colflowname.Caption = "流程名称";
            this.colflowname.FieldName = "flowname";
            this.colflowname.Name = "colflowname";
            this.colflowname.Visible = true;
            this.colflowname.VisibleIndex = 1;
            this.colflowname.Width = 142;
            // 
            // colver
            // 
            this.colver.Caption = "版本";
            this.colver.FieldName = "ver";
            this.colver.Name = "colver";
            this.colver.Visible = true;
            this.colver.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "*报表编码";
            this.gridColumn3.ColumnEdit = this.rb_report;
            this.gridColumn3.FieldName = "reportcode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // rb_report
            // 
            this.rb_report.AutoHeight = false;
            this.rb_report.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rb_report.Name = "rb_report";
            this.rb_report.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rb_report_ButtonClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "报表名称";
            this.gridColumn2.FieldName = "reportname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "*主数据表";
            this.gridColumn1.FieldName = "datatablename";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // colsyscode
            // 
            this.colsyscode.Caption = "*系统代码";
            this.colsyscode.ColumnEdit = this.repositoryItemComboBox1;
            this.colsyscode.FieldName = "syscode";
            this.colsyscode.Name = "colsyscode";
            this.colsyscode.Visible = true;
            this.colsyscode.VisibleIndex = 3;
            this.colsyscode.Width = 81;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "SYS",
            "MM",
            "PM",
            "QM",
            "FM",
            "HR",
            "EQP"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // colcreater
            // 
            this.colcreater.Caption = "编制人";
            this.colcreater.FieldName = "creater";
            this.colcreater.Name = "colcreater";
            this.colcreater.Visible = true;
            this.colcreater.VisibleIndex = 7;
            this.colcreater.Width = 60;
            // 
            // colcreatedate
            // 
            this.colcreatedate.Caption = "编制日期";
            this.colcreatedate.FieldName = "createdate";
            this.colcreatedate.Name = "colcreatedate";
            this.colcreatedate.Visible = true;
            this.colcreatedate.VisibleIndex = 8;
            this.colcreatedate.Width = 90;
            // 
            // colmodifier
            // 
            this.colmodifier.Caption = "修改人";
            this.colmodifier.FieldName = "modifier";
            this.colmodifier.Name = "colmodifier";
            this.colmodifier.Visible = true;
            this.colmodifier.VisibleIndex = 9;
            this.colmodifier.Width = 60;
            // 
            // colmodifydate
            // 
            this.colmodifydate.Caption = "修改日期";
            this.colmodifydate.FieldName = "modifydate";
            this.colmodifydate.Name = "colmodifydate";
            this.colmodifydate.Visible = true;
            this.colmodifydate.VisibleIndex = 10;
            this.colmodifydate.Width = 90;
            // 
            // colprojcode
            // 
            this.colprojcode.Caption = "项目";
            this.colprojcode.FieldName = "projcode";
            this.colprojcode.Name = "colprojcode";
            this.colprojcode.OptionsColumn.AllowEdit = false;
            this.colprojcode.Visible = true;
            this.colprojcode.VisibleIndex = 11;
            this.colprojcode.Width = 40;
            // 
            // colcomcode
            // 
            this.colcomcode.Caption = "公司";
            this.colcomcode.FieldName = "comcode";
            this.colcomcode.Name = "colcomcode";
            this.colcomcode.OptionsColumn.AllowEdit = false;
            this.colcomcode.Visible = true;
            this.colcomcode.VisibleIndex = 12;
            this.colcomcode.Width = 40;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "数据集编码";
            this.gridColumn11.ColumnEdit = this.tb_tablecode;
            this.gridColumn11.FieldName = "tablecode";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 13;
            // 
            // tb_tablecode
            // 
            this.tb_tablecode.AutoHeight = false;
            this.tb_tablecode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tb_tablecode.Name = "tb_tablecode";
            this.tb_tablecode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.tb_tablecode_ButtonClick);
            // 
            // statedw
            // 
            this.statedw.AutoHeight = false;
            this.statedw.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statedw.Name = "statedw";
            this.statedw.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.View = this.gridView3;
            // 
            // gridView3
            // 
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            // 
            // frametoolbar2
            // 
            this.frametoolbar2.AddNewItem = null;
            this.frametoolbar2.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar2.Changetype = RalteRen.controls.frametoolbar.ChangeType.Normal;
            this.frametoolbar2.CountItem = null;
            this.frametoolbar2.Currstate = RalteRen.controls.frametoolbar.CurrState.New;
            this.frametoolbar2.DeleteItem = null;
            this.frametoolbar2.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar2.Freepage = null;
            this.frametoolbar2.Gridpage = null;
            this.frametoolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar2.IbGridAndFree = false;
            this.frametoolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7});
            this.frametoolbar2.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar2.MoveFirstItem = null;
            this.frametoolbar2.MoveLastItem = null;
            this.frametoolbar2.MoveNextItem = null;
            this.frametoolbar2.MovePreviousItem = null;
            this.frametoolbar2.Name = "frametoolbar2";
            this.frametoolbar2.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar2.ParentForm = null;
            this.frametoolbar2.PositionItem = null;
            this.frametoolbar2.Size = new System.Drawing.Size(880, 25);
            this.frametoolbar2.TabIndex = 0;
            this.frametoolbar2.Text = "frametoolbar2";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "增加";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton5.Text = "删除";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton6.Text = "保存";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton7.Text = "编辑";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // grid_d
            // 
            this.grid_d.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_d.Location = new System.Drawing.Point(0, 0);
            this.grid_d.MainView = this.gridView2;
            this.grid_d.Name = "grid_d";
            this.grid_d.Size = new System.Drawing.Size(880, 206);
            this.grid_d.TabIndex = 0;
            this.grid_d.U_DS = null;
            this.grid_d.U_DT = null;
            this.grid_d.U_fkcolumn = "mainid";
            this.grid_d.U_ibautosetreadonly = true;
            this.grid_d.U_newsql = "select * from wf_flow_define_d where (1=1)";
            this.grid_d.U_oldsql = "select * from wf_flow_define_d where (1=1)";
            this.grid_d.U_pagecontrol = null;
            this.grid_d.U_pageordercolumn = "";
            this.grid_d.U_parentgrid = this.grid_m;
            this.grid_d.U_pkcolumn = "id";
            this.grid_d.U_setpageshow = false;
            this.grid_d.U_tablecode = "wf_flow_define_d";
            this.grid_d.U_tablename = "wf_flow_define_d";
            this.grid_d.U_text = "流程节点明细";
            this.grid_d.U_toolbar = this.frametoolbar2;
            this.grid_d.U_updatesql = " id,mainid,sortno,nodecode,nodename,nodetype,opertype,nextnodeselect,defaultoperid,defaultopername" +
    ",defaultopercode,secondoperid,secondopername,parentnodeid,parentnodename,goto,thiscondition,submit,returnto,transoper" +
    ",replaceoper,reading,upfile,delfile,downfile,updatefile,reportcode,reportname,reporturl,datatablename,sqltext,argcode" +
    ",argtype,finddept,flowcode,tablecode,creater,createdate,modifier,modifydate,govalue,returnvalue";
            this.grid_d.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmainid,
            this.colid1,
            this.colsortno,
            this.colnodecode,
            this.colnodename,
            this.colopertype,
            this.coldefaultopername,
            this.coldefaultoperid,
            this.colnextnodeselect,
            this.colsubmit,
            this.colreturnto,
            this.coltransoper,
            this.colreplaceoper,
            this.colreading,
            this.colparentnodeid,
            this.colnodetype,
            this.colreportcode,
            this.colreportname,
            this.colreporturl,
            this.colsecondopername,
            this.colsecondoperid,
            this.colgoto,
            this.colparentnodename,
            this.colthiscondition,
            this.coldatatablename,
            this.colsqltext,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridView2.GridControl = this.grid_d;
            this.gridView2.IndicatorWidth = 40;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView2.OptionsView.ShowGroupedColumns = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 20;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsortno, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridView2_FocusedColumnChanged);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // colmainid
            // 
            this.colmainid.FieldName = "mainid";
            this.colmainid.Name = "colmainid";
            this.colmainid.Width = 90;
            // 
            // colid1
            // 
            this.colid1.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
            this.colid1.Caption = "*";
            this.colid1.FieldName = "id";
            this.colid1.Name = "colid1";
            this.colid1.Width = 90;
            // 
            // colsortno
            // 
            this.colsortno.Caption = "序号";
            this.colsortno.FieldName = "sortno";
            this.colsortno.Name = "colsortno";
            this.colsortno.Visible = true;
            this.colsortno.VisibleIndex = 0;
            this.colsortno.Width = 80;
            // 
            // colnodecode
            // 
            this.colnodecode.Caption = "节点编码";
            this.colnodecode.FieldName = "nodecode";
            this.colnodecode.Name = "colnodecode";
            this.colnodecode.Visible = true;
            this.colnodecode.VisibleIndex = 1;
            this.colnodecode.Width = 80;
            // 
            // colnodename
            // 
            this.colnodename.Caption = "节点名称";
            this.colnodename.FieldName = "nodename";
            this.colnodename.Name = "colnodename";
            this.colnodename.Visible = true;
            this.colnodename.VisibleIndex = 2;
            this.colnodename.Width = 80;
            // 
            // colopertype
            // 
            this.colopertype.Caption = "操作类型（单人，多人）";
            this.colopertype.FieldName = "opertype";
            this.colopertype.Name = "colopertype";
            this.colopertype.Visible = true;
            this.colopertype.VisibleIndex = 3;
            this.colopertype.Width = 146;
            // 
            // coldefaultopername
            // 
            this.coldefaultopername.Caption = "默认操作人";
            this.coldefaultopername.FieldName = "defaultopername";
            this.coldefaultopername.Name = "coldefaultopername";
            this.coldefaultopername.Visible = true;
            this.coldefaultopername.VisibleIndex = 4;
            this.coldefaultopername.Width = 100;
            // 
            // coldefaultoperid
            // 
            this.coldefaultoperid.Caption = "默认操作人id";
            this.coldefaultoperid.FieldName = "defaultoperid";
            this.coldefaultoperid.Name = "coldefaultoperid";
            this.coldefaultoperid.Visible = true;
            this.coldefaultoperid.VisibleIndex = 5;
            this.coldefaultoperid.Width = 123;
            // 
            // colnextnodeselect
            // 
            this.colnextnodeselect.Caption = "后续节点处理（单选，多选，全选）";
            this.colnextnodeselect.FieldName = "nextnodeselect";
            this.colnextnodeselect.Name = "colnextnodeselect";
            this.colnextnodeselect.Visible = true;
            this.colnextnodeselect.VisibleIndex = 6;
            this.colnextnodeselect.Width = 193;
            // 
            // colsubmit
            // 
            this.colsubmit.Caption = "提交";
            this.colsubmit.FieldName = "submit";
            this.colsubmit.Name = "colsubmit";
            this.colsubmit.Visible = true;
            this.colsubmit.VisibleIndex = 8;
            this.colsubmit.Width = 40;
            // 
            // colreturnto
            // 
            this.colreturnto.Caption = "退回";
            this.colreturnto.FieldName = "returnto";
            this.colreturnto.Name = "colreturnto";
            this.colreturnto.Visible = true;
            this.colreturnto.VisibleIndex = 10;
            this.colreturnto.Width = 40;
            // 
            // coltransoper
            // 
            this.coltransoper.Caption = "转办";
            this.coltransoper.FieldName = "transoper";
            this.coltransoper.Name = "coltransoper";
            this.coltransoper.Visible = true;
            this.coltransoper.VisibleIndex = 11;
            this.coltransoper.Width = 40;
            // 
            // colreplaceoper
            // 
            this.colreplaceoper.Caption = "替换";
            this.colreplaceoper.FieldName = "replaceoper";
            this.colreplaceoper.Name = "colreplaceoper";
            this.colreplaceoper.Visible = true;
            this.colreplaceoper.VisibleIndex = 12;
            this.colreplaceoper.Width = 40;
            // 
            // colreading
            // 
            this.colreading.Caption = "阅知";
            this.colreading.FieldName = "reading";
            this.colreading.Name = "colreading";
            this.colreading.Visible = true;
            this.colreading.VisibleIndex = 13;
            this.colreading.Width = 40;
            // 
            // colparentnodeid
            // 
            this.colparentnodeid.Caption = "前一级节点id";
            this.colparentnodeid.FieldName = "parentnodeid";
            this.colparentnodeid.Name = "colparentnodeid";
            this.colparentnodeid.Visible = true;
            this.colparentnodeid.VisibleIndex = 14;
            this.colparentnodeid.Width = 123;
            // 
            // colnodetype
            // 
            this.colnodetype.Caption = "节点类型（开始，业务，结束）";
            this.colnodetype.FieldName = "nodetype";
            this.colnodetype.Name = "colnodetype";
            this.colnodetype.Visible = true;
            this.colnodetype.VisibleIndex = 15;
            this.colnodetype.Width = 187;
            // 
            // colreportcode
            // 
            this.colreportcode.Caption = "报表编码";
            this.colreportcode.FieldName = "reportcode";
            this.colreportcode.Name = "colreportcode";
            this.colreportcode.Visible = true;
            this.colreportcode.VisibleIndex = 17;
            this.colreportcode.Width = 80;
            // 
            // colreportname
            // 
            this.colreportname.Caption = "报表名称";
            this.colreportname.FieldName = "reportname";
            this.colreportname.Name = "colreportname";
            this.colreportname.Visible = true;
            this.colreportname.VisibleIndex = 18;
            this.colreportname.Width = 80;
            // 
            // colreporturl
            // 
            this.colreporturl.Caption = "地址";
            this.colreporturl.FieldName = "reporturl";
            this.colreporturl.Name = "colreporturl";
            this.colreporturl.Visible = true;
            this.colreporturl.VisibleIndex = 20;
            this.colreporturl.Width = 160;
            // 
            // colsecondopername
            // 
            this.colsecondopername.Caption = "通知人姓名";
            this.colsecondopername.FieldName = "secondopername";
            this.colsecondopername.Name = "colsecondopername";
            this.colsecondopername.Visible = true;
            this.colsecondopername.VisibleIndex = 7;
            this.colsecondopername.Width = 95;
            // 
            // colsecondoperid
            // 
            this.colsecondoperid.Caption = "通知人id";
            this.colsecondoperid.FieldName = "secondoperid";
            this.colsecondoperid.Name = "colsecondoperid";
            this.colsecondoperid.Visible = true;
            this.colsecondoperid.VisibleIndex = 9;
            this.colsecondoperid.Width = 77;
            // 
            // colgoto
            // 
            this.colgoto.Caption = "跳转";
            this.colgoto.FieldName = "goto";
            this.colgoto.Name = "colgoto";
            this.colgoto.Visible = true;
            this.colgoto.VisibleIndex = 16;
            this.colgoto.Width = 40;
            // 
            // colparentnodename
            // 
            this.colparentnodename.Caption = "前一级节点名称";
            this.colparentnodename.FieldName = "parentnodename";
            this.colparentnodename.Name = "colparentnodename";
            this.colparentnodename.Visible = true;
            this.colparentnodename.VisibleIndex = 19;
            this.colparentnodename.Width = 130;
            // 
            // colthiscondition
            // 
            this.colthiscondition.Caption = "条件";
            this.colthiscondition.FieldName = "thiscondition";
            this.colthiscondition.Name = "colthiscondition";
            this.colthiscondition.Visible = true;
            this.colthiscondition.VisibleIndex = 21;
            this.colthiscondition.Width = 105;
            // 
            // coldatatablename
            // 
            this.coldatatablename.Caption = "要修改的表名";
            this.coldatatablename.FieldName = "datatablename";
            this.coldatatablename.Name = "coldatatablename";
            this.coldatatablename.Visible = true;
            this.coldatatablename.VisibleIndex = 22;
            this.coldatatablename.Width = 120;
            // 
            // colsqltext
            // 
            this.colsqltext.Caption = "要执行的语句";
            this.colsqltext.FieldName = "sqltext";
            this.colsqltext.Name = "colsqltext";
            this.colsqltext.Visible = true;
            this.colsqltext.VisibleIndex = 23;
            this.colsqltext.Width = 109;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "上传附件";
            this.gridColumn4.FieldName = "upfile";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 24;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "删除附件";
            this.gridColumn5.FieldName = "delfile";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 25;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "下载附件";
            this.gridColumn6.FieldName = "downfile";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 26;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "更新附件";
            this.gridColumn7.FieldName = "updatefile";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 27;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "参数名";
            this.gridColumn8.FieldName = "argcode";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 28;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "参数类别";
            this.gridColumn9.FieldName = "argtype";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 29;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "查找部门";
            this.gridColumn10.FieldName = "finddept";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 30;
            // 
            // fw_flowdefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(884, 520);
            this.Curcontext = curContext1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "fw_flowdefine";
            this.Text = "流程定义";
            this.Load += new System.EventHandler(this.fw_flowdefine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).EndInit();
            this.zhhhtabcontrol1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).EndInit();
            this.zhhhtabcontrol2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.zhhhsplit1.Panel1.ResumeLayout(false);
            this.zhhhsplit1.Panel1.PerformLayout();
            this.zhhhsplit1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplit1)).EndInit();
            this.zhhhsplit1.ResumeLayout(false);
            this.zhhhsplitcon1.Panel1.ResumeLayout(false);
            this.zhhhsplitcon1.Panel1.PerformLayout();
            this.zhhhsplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).EndInit();
            this.zhhhsplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon2)).EndInit();
            this.zhhhsplitcon2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_m)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rb_report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_tablecode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statedw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar2)).EndInit();
            this.frametoolbar2.ResumeLayout(false);
            this.frametoolbar2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_d)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private RalteRen.controls.framegrid grid_m;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private RalteRen.controls.frametoolbar frametoolbar2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private RalteRen.controls.framegrid grid_d;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit statedw;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colflowcode;
        private DevExpress.XtraGrid.Columns.GridColumn colflowname;
        private DevExpress.XtraGrid.Columns.GridColumn colver;
        private DevExpress.XtraGrid.Columns.GridColumn colsyscode;
        private DevExpress.XtraGrid.Columns.GridColumn colcreater;
        private DevExpress.XtraGrid.Columns.GridColumn colcreatedate;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifier;
        private DevExpress.XtraGrid.Columns.GridColumn colmodifydate;
        private DevExpress.XtraGrid.Columns.GridColumn colprojcode;
        private DevExpress.XtraGrid.Columns.GridColumn colcomcode;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private DevExpress.XtraGrid.Columns.GridColumn colmainid;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        private DevExpress.XtraGrid.Columns.GridColumn colsortno;
        private DevExpress.XtraGrid.Columns.GridColumn colnodecode;
        private DevExpress.XtraGrid.Columns.GridColumn colnodename;
        private DevExpress.XtraGrid.Columns.GridColumn colopertype;
        private DevExpress.XtraGrid.Columns.GridColumn coldefaultopername;
        private DevExpress.XtraGrid.Columns.GridColumn coldefaultoperid;
        private DevExpress.XtraGrid.Columns.GridColumn colnextnodeselect;
        private DevExpress.XtraGrid.Columns.GridColumn colsubmit;
        private DevExpress.XtraGrid.Columns.GridColumn colreturnto;
        private DevExpress.XtraGrid.Columns.GridColumn coltransoper;
        private DevExpress.XtraGrid.Columns.GridColumn colreplaceoper;
        private DevExpress.XtraGrid.Columns.GridColumn colreading;
        private DevExpress.XtraGrid.Columns.GridColumn colparentnodeid;
        private DevExpress.XtraGrid.Columns.GridColumn colnodetype;
        private DevExpress.XtraGrid.Columns.GridColumn colreportcode;
        private DevExpress.XtraGrid.Columns.GridColumn colreportname;
        private DevExpress.XtraGrid.Columns.GridColumn colreporturl;
        private DevExpress.XtraGrid.Columns.GridColumn colsecondopername;
        private DevExpress.XtraGrid.Columns.GridColumn colsecondoperid;
        private DevExpress.XtraGrid.Columns.GridColumn colgoto;
        private DevExpress.XtraGrid.Columns.GridColumn colparentnodename;
        private DevExpress.XtraGrid.Columns.GridColumn colthiscondition;
        private DevExpress.XtraGrid.Columns.GridColumn coldatatablename;
        private DevExpress.XtraGrid.Columns.GridColumn colsqltext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rb_report;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit tb_tablecode;
    }
}
