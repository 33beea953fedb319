namespace RalteRen.auth
{
    partial class auth_user2dept_set
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(auth_user2dept_set));
            global::RalteRen.global.CurContext curContext1 = new global::RalteRen.global.CurContext();
            this.framesplit1 = new RalteRen.controls.framesplit();
            this.frametreelist1 = new RalteRen.controls.frametreelist();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.framegrid1 = new RalteRen.controls.framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluserid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusercode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptcomcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldeptcomname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsortno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framesplit1)).BeginInit();
            this.framesplit1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // framesplitcon1
            // 
            this.framesplitcon1.Panel1.Controls.Add(this.label1);
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            this.framesplitcon1.Panel2.Controls.Add(this.framesplit1);
            this.framesplitcon1.Size = new System.Drawing.Size(1024, 543);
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
            // framesplit1
            // 
            this.framesplit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framesplit1.Location = new System.Drawing.Point(0, 0);
            this.framesplit1.Name = "framesplit1";
            this.framesplit1.Panel1.Controls.Add(this.frametreelist1);
            this.framesplit1.Panel1.Text = "Panel1";
            this.framesplit1.Panel2.Controls.Add(this.framegrid1);
            this.framesplit1.Panel2.Text = "Panel2";
            this.framesplit1.Size = new System.Drawing.Size(1024, 514);
            this.framesplit1.SplitterPosition = 406;
            this.framesplit1.TabIndex = 0;
            this.framesplit1.Text = "framesplit1";
            // 
            // frametreelist1
            // 
            this.frametreelist1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.frametreelist1.Appearance.Row.Options.UseFont = true;
            this.frametreelist1.ChildCcontrol = null;
            this.frametreelist1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.treeListColumn4});
            this.frametreelist1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frametreelist1.KeyFieldName = "id";
            this.frametreelist1.Location = new System.Drawing.Point(0, 0);
            this.frametreelist1.Name = "frametreelist1";
            this.frametreelist1.ParentFieldName = "parentid";
            this.frametreelist1.RowHeight = 24;
            this.frametreelist1.Size = new System.Drawing.Size(406, 514);
            this.frametreelist1.TabIndex = 2;
            this.frametreelist1.ToolBar = null;
            this.frametreelist1.U_ChildId = "id";
            this.frametreelist1.U_NewSql = "select id,parentid,deptname,deptcode,sortno from sys_dept_info where (1=1)";
            this.frametreelist1.U_OldSql = "select id,parentid,deptname,deptcode,sortno from sys_dept_info where (1=1)";
            this.frametreelist1.U_ParentId = "parentid";
            this.frametreelist1.U_sortcolname = "indeptcode";
            this.frametreelist1.U_TableCode = "auth_user2dept_set";
            this.frametreelist1.U_TableName = null;
            this.frametreelist1.U_text = "组织机构";
            this.frametreelist1.U_updatesql = "";
            this.frametreelist1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.frametreelist1_FocusedNodeChanged);
            this.frametreelist1.DoubleClick += new System.EventHandler(this.frametreelist1_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "部门名称";
            this.treeListColumn1.FieldName = "deptname";
            this.treeListColumn1.MinWidth = 49;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 92;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "部门代码";
            this.treeListColumn2.FieldName = "deptcode";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "id";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "treeListColumn4";
            this.treeListColumn4.FieldName = "parentid";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // framegrid1
            // 
            this.framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid1.Location = new System.Drawing.Point(0, 0);
            this.framegrid1.MainView = this.gridView1;
            this.framegrid1.Name = "framegrid1";
            this.framegrid1.Size = new System.Drawing.Size(613, 514);
            this.framegrid1.TabIndex = 1;
            this.framegrid1.U_DS = null;
            this.framegrid1.U_DT = null;
            this.framegrid1.U_fkcolumn = "";
            this.framegrid1.U_ibautosetreadonly = true;
            this.framegrid1.U_newsql = "SELECT * FROM sys_user2org where (1=1) and userid=\'{0}\'";
            this.framegrid1.U_oldsql = "SELECT * FROM sys_user2org where (1=1) and userid=\'{0}\'";
            this.framegrid1.U_pagecontrol = null;
            this.framegrid1.U_pageordercolumn = "";
            this.framegrid1.U_parentgrid = null;
            this.framegrid1.U_pkcolumn = "";
            this.framegrid1.U_setpageshow = false;
            this.framegrid1.U_tablecode = "auth_user2dept_list";
            this.framegrid1.U_tablename = "sys_user2org";
            this.framegrid1.U_text = "用户兼职设置";
            this.framegrid1.U_toolbar = this.frametoolbar1;
            this.framegrid1.U_updatesql = " id,userid,usercode,username,deptid,deptname,deptcomcode,deptcomname,sortno";
            this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.PowderBlue;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.PowderBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.coluserid,
            this.colusercode,
            this.colusername,
            this.coldeptid,
            this.coldeptname,
            this.gridColumn1,
            this.coldeptcomcode,
            this.coldeptcomname,
            this.colsortno});
            this.gridView1.GridControl = this.framegrid1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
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
            this.colid.Caption = "*";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Tag = "";
            this.colid.Width = 90;
            // 
            // coluserid
            // 
            this.coluserid.Caption = "用户id";
            this.coluserid.FieldName = "userid";
            this.coluserid.Name = "coluserid";
            this.coluserid.Tag = "";
            this.coluserid.Visible = true;
            this.coluserid.VisibleIndex = 0;
            this.coluserid.Width = 80;
            // 
            // colusercode
            // 
            this.colusercode.Caption = "代码";
            this.colusercode.FieldName = "usercode";
            this.colusercode.Name = "colusercode";
            this.colusercode.Tag = "";
            this.colusercode.Visible = true;
            this.colusercode.VisibleIndex = 1;
            this.colusercode.Width = 40;
            // 
            // colusername
            // 
            this.colusername.Caption = "姓名";
            this.colusername.FieldName = "username";
            this.colusername.Name = "colusername";
            this.colusername.Tag = "";
            this.colusername.Visible = true;
            this.colusername.VisibleIndex = 2;
            this.colusername.Width = 40;
            // 
            // coldeptid
            // 
            this.coldeptid.Caption = "兼职部门id";
            this.coldeptid.FieldName = "deptid";
            this.coldeptid.Name = "coldeptid";
            this.coldeptid.Tag = "";
            this.coldeptid.Visible = true;
            this.coldeptid.VisibleIndex = 3;
            this.coldeptid.Width = 120;
            // 
            // coldeptname
            // 
            this.coldeptname.Caption = "兼职部门名称";
            this.coldeptname.FieldName = "deptname";
            this.coldeptname.Name = "coldeptname";
            this.coldeptname.Tag = "";
            this.coldeptname.Visible = true;
            this.coldeptname.VisibleIndex = 4;
            this.coldeptname.Width = 120;
            // 
            // coldeptcomcode
            // 
            this.coldeptcomcode.Caption = "兼职公司代码";
            this.coldeptcomcode.FieldName = "deptcomcode";
            this.coldeptcomcode.Name = "coldeptcomcode";
            this.coldeptcomcode.Tag = "";
            this.coldeptcomcode.Visible = true;
            this.coldeptcomcode.VisibleIndex = 5;
            this.coldeptcomcode.Width = 120;
            // 
            // coldeptcomname
            // 
            this.coldeptcomname.Caption = "兼职公司名称";
            this.coldeptcomname.FieldName = "deptcomname";
            this.coldeptcomname.Name = "coldeptcomname";
            this.coldeptcomname.Tag = "";
            this.coldeptcomname.Visible = true;
            this.coldeptcomname.VisibleIndex = 7;
            this.coldeptcomname.Width = 120;
            // 
            // colsortno
            // 
            this.colsortno.Caption = "序号";
            this.colsortno.FieldName = "sortno";
            this.colsortno.Name = "colsortno";
            this.colsortno.Tag = "";
            this.colsortno.Visible = true;
            this.colsortno.VisibleIndex = 8;
            this.colsortno.Width = 100;
            // 
            // frametoolbar1
            // 
            this.frametoolbar1.AddNewItem = null;
            this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.new_click;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.free;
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
            this.frametoolbar1.Size = new System.Drawing.Size(1024, 25);
            this.frametoolbar1.TabIndex = 0;
            this.frametoolbar1.Text = "frametoolbar1";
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(221, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 1;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "选择";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "部门代码";
            this.gridColumn1.FieldName = "deptcode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // auth_user2dept_set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(1024, 543);
            this.wincct = curContext1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "auth_user2dept_set";
            this.Text = "兼职单位设置";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.auth_user2dept_set_Load);
            this.framesplitcon1.Panel1.ResumeLayout(false);
            this.framesplitcon1.Panel1.PerformLayout();
            this.framesplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framesplit1)).EndInit();
            this.framesplit1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private controls.framesplit framesplit1;
        private controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private controls.frametreelist frametreelist1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private controls.framegrid framegrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn coluserid;
        private DevExpress.XtraGrid.Columns.GridColumn colusercode;
        private DevExpress.XtraGrid.Columns.GridColumn colusername;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptid;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptname;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptcomcode;
        private DevExpress.XtraGrid.Columns.GridColumn coldeptcomname;
        private DevExpress.XtraGrid.Columns.GridColumn colsortno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
