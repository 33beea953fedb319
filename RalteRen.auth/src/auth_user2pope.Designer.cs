namespace RalteRen.auth
{
    partial class auth_user2pope
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(auth_user2pope));
            RalteRen.@global.CurContext curContext1 = new RalteRen.@global.CurContext();
            this.frametreelist1 = new RalteRen.controls.frametreelist();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.framegrid2 = new RalteRen.controls.framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.framegrid2_userid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.framegrid2_usercode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.framegrid2_username = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frametabcontrol1 = new RalteRen.controls.frametabcontrol();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.framegrid1 = new RalteRen.controls.framegrid(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmainid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfuncname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfunccode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwinfunc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpopetype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.framegrid3 = new RalteRen.controls.framegrid(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colisflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmainid1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfuncname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfunccode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwinfunc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpopetype1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametabcontrol1)).BeginInit();
            this.frametabcontrol1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.SplitterPosition = 203;
            // 
            // zhhhtabcontrol1
            // 
            this.zhhhtabcontrol1.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol1.SelectedTabPage = this.xtraTabPage1;
            this.zhhhtabcontrol1.Size = new System.Drawing.Size(788, 203);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(786, 201);
            // 
            // zhhhtabcontrol2
            // 
            this.zhhhtabcontrol2.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol2.SelectedTabPage = this.xtraTabPage3;
            this.zhhhtabcontrol2.Size = new System.Drawing.Size(788, 312);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Size = new System.Drawing.Size(786, 286);
            this.xtraTabPage3.Text = "功能清单";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.PageVisible = false;
            this.xtraTabPage4.Size = new System.Drawing.Size(786, 286);
            // 
            // zhhhsplit1
            // 
            this.zhhhsplit1.Panel1.Controls.Add(this.frametoolbar1);
            this.zhhhsplit1.Panel2.Controls.Add(this.framegrid2);
            this.zhhhsplit1.Size = new System.Drawing.Size(786, 201);
            // 
            // zhhhsplitcon1
            // 
            this.zhhhsplitcon1.FixedPanel = System.Windows.Forms.FixedPanel.None;
            this.zhhhsplitcon1.IsSplitterFixed = false;
            this.zhhhsplitcon1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.zhhhsplitcon1.Panel1.Controls.Add(this.frametreelist1);
            this.zhhhsplitcon1.Panel2.Controls.Add(this.frametabcontrol1);
            this.zhhhsplitcon1.Size = new System.Drawing.Size(786, 286);
            this.zhhhsplitcon1.SplitterDistance = 272;
            // 
            // zhhhsplitcon2
            // 
            this.zhhhsplitcon2.Size = new System.Drawing.Size(786, 286);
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
            // frametreelist1
            // 
            this.frametreelist1.ChildCcontrol = null;
            this.frametreelist1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4,
            this.treeListColumn5});
            this.frametreelist1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frametreelist1.KeyFieldName = "popedomid";
            this.frametreelist1.Location = new System.Drawing.Point(0, 0);
            this.frametreelist1.Name = "frametreelist1";
            this.frametreelist1.OptionsBehavior.PopulateServiceColumns = true;
            this.frametreelist1.OptionsView.ShowCheckBoxes = true;
            this.frametreelist1.ParentFieldName = "parentid";
            this.frametreelist1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.frametreelist1.Size = new System.Drawing.Size(272, 286);
            this.frametreelist1.TabIndex = 0;
            this.frametreelist1.ToolBar = null;
            this.frametreelist1.U_ChildId = null;
            this.frametreelist1.U_NewSql = " SELECT popedomname,popedomid,parentid,\'0\' as isflag,popeorder FROM sys_menu where useflag=\'0\'";
            this.frametreelist1.U_OldSql = " SELECT popedomname,popedomid,parentid,\'0\' as isflag,popeorder FROM sys_menu where useflag=\'0\'";
            this.frametreelist1.U_ParentId = "parentid";
            this.frametreelist1.U_sortcolname = "";
            this.frametreelist1.U_TableCode = "auth_user2pope_06";
            this.frametreelist1.U_TableName = null;
            this.frametreelist1.U_text = "菜单列表";
            this.frametreelist1.U_updatesql = "";
            this.frametreelist1.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.frametreelist1_BeforeExpand);
            this.frametreelist1.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.frametreelist1_AfterCheckNode);
            this.frametreelist1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.frametreelist1_FocusedNodeChanged);
            this.frametreelist1.StateChanged += new System.EventHandler(this.frametreelist1_StateChanged);
            this.frametreelist1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.frametreelist1_CellValueChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "菜单名";
            this.treeListColumn1.FieldName = "popedomname";
            this.treeListColumn1.MinWidth = 49;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 1115;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "popedomid";
            this.treeListColumn2.FieldName = "popedomid";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "parentid";
            this.treeListColumn3.FieldName = "parentid";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "选择";
            this.treeListColumn4.ColumnEdit = this.repositoryItemCheckEdit3;
            this.treeListColumn4.FieldName = "isflag";
            this.treeListColumn4.MinWidth = 49;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Width = 49;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "1";
            this.repositoryItemCheckEdit3.ValueUnchecked = "0";
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "porder";
            this.treeListColumn5.FieldName = "popeorder";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // frametoolbar1
            // 
            this.frametoolbar1.AddNewItem = null;
            this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar1.Changetype = ((RalteRen.controls.frametoolbar.ChangeType)(1));
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = ((RalteRen.controls.frametoolbar.CurrState)(0));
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
            this.frametoolbar1.Size = new System.Drawing.Size(786, 25);
            this.frametoolbar1.TabIndex = 0;
            this.frametoolbar1.Text = "frametoolbar1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "保存";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // framegrid2
            // 
            this.framegrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid2.Location = new System.Drawing.Point(0, 0);
            this.framegrid2.MainView = this.gridView1;
            this.framegrid2.Name = "framegrid2";
            this.framegrid2.Size = new System.Drawing.Size(786, 172);
            this.framegrid2.TabIndex = 0;
            this.framegrid2.U_DS = null;
            this.framegrid2.U_DT = null;
            this.framegrid2.U_fkcolumn = null;
            this.framegrid2.U_ibautosetreadonly = true;
            this.framegrid2.U_newsql = resources.GetString("framegrid2.U_newsql");
            this.framegrid2.U_oldsql = resources.GetString("framegrid2.U_oldsql");
            this.framegrid2.U_pagecontrol = null;
            this.framegrid2.U_pageordercolumn = null;
            this.framegrid2.U_parentgrid = null;
            this.framegrid2.U_pkcolumn = null;
            this.framegrid2.U_setpageshow = false;
            this.framegrid2.U_tablecode = "auth_user2pope_05";
            this.framegrid2.U_tablename = null;
            this.framegrid2.U_text = "用户清单";
            this.framegrid2.U_toolbar = null;
            this.framegrid2.U_updatesql = "SELECT * FROM sys_user  where (1=1)";
            this.framegrid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.framegrid2_userid,
            this.framegrid2_usercode,
            this.framegrid2_username,
            this.gridColumn6,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.GridControl = this.framegrid2;
            this.gridView1.IndicatorWidth = 55;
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
            // framegrid2_userid
            // 
            this.framegrid2_userid.Caption = "用户ID";
            this.framegrid2_userid.FieldName = "userid";
            this.framegrid2_userid.Name = "framegrid2_userid";
            this.framegrid2_userid.Visible = true;
            this.framegrid2_userid.VisibleIndex = 3;
            // 
            // framegrid2_usercode
            // 
            this.framegrid2_usercode.Caption = "用户代码";
            this.framegrid2_usercode.FieldName = "usercode";
            this.framegrid2_usercode.Name = "framegrid2_usercode";
            this.framegrid2_usercode.Visible = true;
            this.framegrid2_usercode.VisibleIndex = 0;
            this.framegrid2_usercode.Width = 76;
            // 
            // framegrid2_username
            // 
            this.framegrid2_username.Caption = "用户名";
            this.framegrid2_username.FieldName = "username";
            this.framegrid2_username.Name = "framegrid2_username";
            this.framegrid2_username.Visible = true;
            this.framegrid2_username.VisibleIndex = 1;
            this.framegrid2_username.Width = 93;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "项目代码";
            this.gridColumn6.FieldName = "projcode";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "姓名";
            this.gridColumn2.FieldName = "empname";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "部门";
            this.gridColumn3.FieldName = "deptcode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "工种";
            this.gridColumn4.FieldName = "worktype";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "职务";
            this.gridColumn5.FieldName = "posttype";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            // 
            // frametabcontrol1
            // 
            this.frametabcontrol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frametabcontrol1.Location = new System.Drawing.Point(0, 0);
            this.frametabcontrol1.LookAndFeel.SkinName = "Metropolis";
            this.frametabcontrol1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.frametabcontrol1.Margin = new System.Windows.Forms.Padding(0);
            this.frametabcontrol1.Name = "frametabcontrol1";
            this.frametabcontrol1.SelectedTabPage = this.xtraTabPage2;
            this.frametabcontrol1.Size = new System.Drawing.Size(510, 286);
            this.frametabcontrol1.TabIndex = 0;
            this.frametabcontrol1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage5});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.framegrid1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(508, 260);
            this.xtraTabPage2.Text = "功能清单";
            // 
            // framegrid1
            // 
            this.framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid1.Location = new System.Drawing.Point(0, 0);
            this.framegrid1.MainView = this.gridView2;
            this.framegrid1.Name = "framegrid1";
            this.framegrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.framegrid1.Size = new System.Drawing.Size(508, 260);
            this.framegrid1.TabIndex = 0;
            this.framegrid1.U_DS = null;
            this.framegrid1.U_DT = null;
            this.framegrid1.U_fkcolumn = "";
            this.framegrid1.U_ibautosetreadonly = true;
            this.framegrid1.U_newsql = "SELECT \'0\' as isflag, id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func\n   WHERE (1=1) and popetype=\'功能\'";
            this.framegrid1.U_oldsql = "SELECT \'0\' as isflag, id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func\n   WHERE (1=1) and popetype=\'功能\'";
            this.framegrid1.U_pagecontrol = null;
            this.framegrid1.U_pageordercolumn = null;
            this.framegrid1.U_parentgrid = null;
            this.framegrid1.U_pkcolumn = "";
            this.framegrid1.U_setpageshow = false;
            this.framegrid1.U_tablecode = "auth_user2pope_07";
            this.framegrid1.U_tablename = "";
            this.framegrid1.U_text = null;
            this.framegrid1.U_toolbar = null;
            this.framegrid1.U_updatesql = "SELECT id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func\n   WHERE (1=1)";
            this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colid,
            this.colmainid,
            this.colfuncname,
            this.colfunccode,
            this.colwinfunc,
            this.colpopetype,
            this.gridColumn1});
            this.gridView2.GridControl = this.framegrid1;
            this.gridView2.IndicatorWidth = 55;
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
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // colmainid
            // 
            this.colmainid.FieldName = "mainid";
            this.colmainid.Name = "colmainid";
            // 
            // colfuncname
            // 
            this.colfuncname.Caption = "控件名称";
            this.colfuncname.FieldName = "funcname";
            this.colfuncname.Name = "colfuncname";
            this.colfuncname.Visible = true;
            this.colfuncname.VisibleIndex = 1;
            this.colfuncname.Width = 194;
            // 
            // colfunccode
            // 
            this.colfunccode.Caption = "控件ID";
            this.colfunccode.FieldName = "funccode";
            this.colfunccode.Name = "colfunccode";
            this.colfunccode.Visible = true;
            this.colfunccode.VisibleIndex = 3;
            this.colfunccode.Width = 140;
            // 
            // colwinfunc
            // 
            this.colwinfunc.Caption = "功能名称";
            this.colwinfunc.FieldName = "winfunc";
            this.colwinfunc.Name = "colwinfunc";
            this.colwinfunc.Visible = true;
            this.colwinfunc.VisibleIndex = 2;
            this.colwinfunc.Width = 143;
            // 
            // colpopetype
            // 
            this.colpopetype.FieldName = "popetype";
            this.colpopetype.Name = "colpopetype";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "isflag";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 44;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.framegrid3);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(508, 260);
            this.xtraTabPage5.Text = "数据权限";
            // 
            // framegrid3
            // 
            this.framegrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid3.Location = new System.Drawing.Point(0, 0);
            this.framegrid3.MainView = this.gridView3;
            this.framegrid3.Name = "framegrid3";
            this.framegrid3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.framegrid3.Size = new System.Drawing.Size(508, 260);
            this.framegrid3.TabIndex = 0;
            this.framegrid3.U_DS = null;
            this.framegrid3.U_DT = null;
            this.framegrid3.U_fkcolumn = "";
            this.framegrid3.U_ibautosetreadonly = true;
            this.framegrid3.U_newsql = "   SELECT \'0\' as isflag, id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func\n   WHERE (1=1) AND popetype in (\'行权限\',\'列权限\')";
            this.framegrid3.U_oldsql = "   SELECT \'0\' as isflag, id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func\n   WHERE (1=1) AND popetype in (\'行权限\',\'列权限\')";
            this.framegrid3.U_pagecontrol = null;
            this.framegrid3.U_pageordercolumn = null;
            this.framegrid3.U_parentgrid = null;
            this.framegrid3.U_pkcolumn = "";
            this.framegrid3.U_setpageshow = false;
            this.framegrid3.U_tablecode = "auth_user2pope_08";
            this.framegrid3.U_tablename = "";
            this.framegrid3.U_text = "数据权限";
            this.framegrid3.U_toolbar = null;
            this.framegrid3.U_updatesql = "   SELECT \'0\' as isflag, id,mainid ,funcname,funccode,winfunc,popetype FROM sys_func\n   WHERE (1=1) AND popetype in (\'行权限\',\'列权限\')";
            this.framegrid3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView3.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView3.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView3.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView3.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colisflag,
            this.colid1,
            this.colmainid1,
            this.colfuncname1,
            this.colfunccode1,
            this.colwinfunc1,
            this.colpopetype1});
            this.gridView3.GridControl = this.framegrid3;
            this.gridView3.IndicatorWidth = 55;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.EnableAppearanceOddRow = true;
            this.gridView3.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView3.OptionsView.ShowGroupedColumns = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.RowHeight = 20;
            // 
            // colisflag
            // 
            this.colisflag.Caption = "选择";
            this.colisflag.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colisflag.FieldName = "isflag";
            this.colisflag.Name = "colisflag";
            this.colisflag.Visible = true;
            this.colisflag.VisibleIndex = 0;
            this.colisflag.Width = 36;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // colid1
            // 
            this.colid1.FieldName = "id";
            this.colid1.Name = "colid1";
            // 
            // colmainid1
            // 
            this.colmainid1.FieldName = "mainid";
            this.colmainid1.Name = "colmainid1";
            // 
            // colfuncname1
            // 
            this.colfuncname1.Caption = "控件名";
            this.colfuncname1.FieldName = "funcname";
            this.colfuncname1.Name = "colfuncname1";
            this.colfuncname1.Visible = true;
            this.colfuncname1.VisibleIndex = 1;
            this.colfuncname1.Width = 187;
            // 
            // colfunccode1
            // 
            this.colfunccode1.Caption = "功能";
            this.colfunccode1.FieldName = "funccode";
            this.colfunccode1.Name = "colfunccode1";
            this.colfunccode1.Visible = true;
            this.colfunccode1.VisibleIndex = 3;
            this.colfunccode1.Width = 393;
            // 
            // colwinfunc1
            // 
            this.colwinfunc1.Caption = "功能名";
            this.colwinfunc1.FieldName = "winfunc";
            this.colwinfunc1.Name = "colwinfunc1";
            this.colwinfunc1.Visible = true;
            this.colwinfunc1.VisibleIndex = 2;
            this.colwinfunc1.Width = 195;
            // 
            // colpopetype1
            // 
            this.colpopetype1.FieldName = "popetype";
            this.colpopetype1.Name = "colpopetype1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton2.Text = "复制权限";
            this.toolStripButton2.ToolTipText = "把当前用户的权限复制给选择的用户";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton3.Text = "批量授权";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // auth_user2pope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(788, 520);
            this.wincct = curContext1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "auth_user2pope";
            this.Text = "用户授权";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.auth_user2pope_Load);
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
            this.zhhhsplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).EndInit();
            this.zhhhsplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon2)).EndInit();
            this.zhhhsplitcon2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametabcontrol1)).EndInit();
            this.frametabcontrol1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framegrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private RalteRen.controls.framegrid framegrid2;
        private RalteRen.controls.frametreelist frametreelist1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn framegrid2_userid;
        private DevExpress.XtraGrid.Columns.GridColumn framegrid2_usercode;
        private DevExpress.XtraGrid.Columns.GridColumn framegrid2_username;
        private RalteRen.controls.frametabcontrol frametabcontrol1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private RalteRen.controls.framegrid framegrid1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private RalteRen.controls.framegrid framegrid3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colmainid;
        private DevExpress.XtraGrid.Columns.GridColumn colfuncname;
        private DevExpress.XtraGrid.Columns.GridColumn colfunccode;
        private DevExpress.XtraGrid.Columns.GridColumn colwinfunc;
        private DevExpress.XtraGrid.Columns.GridColumn colpopetype;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn colisflag;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colid1;
        private DevExpress.XtraGrid.Columns.GridColumn colmainid1;
        private DevExpress.XtraGrid.Columns.GridColumn colfuncname1;
        private DevExpress.XtraGrid.Columns.GridColumn colfunccode1;
        private DevExpress.XtraGrid.Columns.GridColumn colwinfunc1;
        private DevExpress.XtraGrid.Columns.GridColumn colpopetype1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
    }
}
