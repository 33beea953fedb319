namespace RalteRen.flow
{
    partial class fw_next_node_select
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fw_next_node_select));
            RalteRen.global.CurContext curContext1 = new RalteRen.global.CurContext();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.grid_m = new RalteRen.controls.framegrid();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmainid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colsortno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodecode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colopertype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefaultopername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefaultoperid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecondopername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsecondoperid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnextnodeselect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubmit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreturnto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltransoper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreplaceoper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreading = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colgoto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparentnodename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colparentnodeid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnodetype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreportcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreportname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreporturl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colthiscondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldatatablename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsqltext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_m)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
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
            this.framesplitcon1.Panel2.Controls.Add(this.grid_m);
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
            this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.ADD;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.GridState;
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
            this.frametoolbar1.Size = new System.Drawing.Size(942, 25);
            this.frametoolbar1.TabIndex = 1;
            this.frametoolbar1.Text = "frametoolbar1";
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
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "取消";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton3.Text = "设置人员";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // grid_m
            // 
            this.grid_m.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_m.Location = new System.Drawing.Point(0, 0);
            this.grid_m.MainView = this.gridView1;
            this.grid_m.Name = "grid_m";
            this.grid_m.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grid_m.Size = new System.Drawing.Size(942, 413);
            this.grid_m.TabIndex = 0;
            this.grid_m.U_DS = null;
            this.grid_m.U_DT = null;
            this.grid_m.U_fkcolumn = "";
            this.grid_m.U_ibautosetreadonly = true;
            this.grid_m.U_newsql = resources.GetString("grid_m.U_newsql");
            this.grid_m.U_oldsql = resources.GetString("grid_m.U_oldsql");
            this.grid_m.U_pagecontrol = null;
            this.grid_m.U_pageordercolumn = "";
            this.grid_m.U_parentgrid = null;
            this.grid_m.U_pkcolumn = "";
            this.grid_m.U_setpageshow = false;
            this.grid_m.U_tablecode = "wf_next_node_select";
            this.grid_m.U_tablename = "";
            this.grid_m.U_text = null;
            this.grid_m.U_toolbar = null;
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
            this.colmainid,
            this.colid,
            this.gridColumn1,
            this.colsortno,
            this.colnodecode,
            this.colnodename,
            this.colopertype,
            this.coldefaultopername,
            this.coldefaultoperid,
            this.gridColumn5,
            this.colsecondopername,
            this.colsecondoperid,
            this.colnextnodeselect,
            this.colsubmit,
            this.colreturnto,
            this.coltransoper,
            this.colreplaceoper,
            this.colreading,
            this.colgoto,
            this.colparentnodename,
            this.colparentnodeid,
            this.colnodetype,
            this.colreportcode,
            this.colreportname,
            this.colreporturl,
            this.colthiscondition,
            this.coldatatablename,
            this.colsqltext,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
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
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colsortno, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // colmainid
            // 
            this.colmainid.FieldName = "mainid";
            this.colmainid.Name = "colmainid";
            this.colmainid.Width = 90;
            // 
            // colid
            // 
            this.colid.AppearanceHeader.BackColor = System.Drawing.Color.Yellow;
            this.colid.Caption = "*";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.Width = 90;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "选择";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "flag";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // colsortno
            // 
            this.colsortno.Caption = "序号";
            this.colsortno.FieldName = "sortno";
            this.colsortno.Name = "colsortno";
            this.colsortno.Visible = true;
            this.colsortno.VisibleIndex = 1;
            this.colsortno.Width = 80;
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
            // colopertype
            // 
            this.colopertype.Caption = "操作类型（单人，多人）";
            this.colopertype.FieldName = "opertype";
            this.colopertype.Name = "colopertype";
            this.colopertype.Visible = true;
            this.colopertype.VisibleIndex = 4;
            this.colopertype.Width = 220;
            // 
            // coldefaultopername
            // 
            this.coldefaultopername.Caption = "默认操作人";
            this.coldefaultopername.FieldName = "defaultopername";
            this.coldefaultopername.Name = "coldefaultopername";
            this.coldefaultopername.Visible = true;
            this.coldefaultopername.VisibleIndex = 5;
            this.coldefaultopername.Width = 200;
            // 
            // coldefaultoperid
            // 
            this.coldefaultoperid.Caption = "默认操作人id";
            this.coldefaultoperid.FieldName = "defaultoperid";
            this.coldefaultoperid.Name = "coldefaultoperid";
            this.coldefaultoperid.Visible = true;
            this.coldefaultoperid.VisibleIndex = 6;
            this.coldefaultoperid.Width = 200;
            // 
            // colsecondopername
            // 
            this.colsecondopername.Caption = "通知人姓名";
            this.colsecondopername.FieldName = "secondopername";
            this.colsecondopername.Name = "colsecondopername";
            this.colsecondopername.Visible = true;
            this.colsecondopername.VisibleIndex = 7;
            this.colsecondopername.Width = 200;
            // 
            // colsecondoperid
            // 
            this.colsecondoperid.Caption = "通知人id";
            this.colsecondoperid.FieldName = "secondoperid";
            this.colsecondoperid.Name = "colsecondoperid";
            this.colsecondoperid.Visible = true;
            this.colsecondoperid.VisibleIndex = 8;
            this.colsecondoperid.Width = 200;
            // 
            // colnextnodeselect
            // 
            this.colnextnodeselect.Caption = "后续节点处理（单选，多选，全选）";
            this.colnextnodeselect.FieldName = "nextnodeselect";
            this.colnextnodeselect.Name = "colnextnodeselect";
            this.colnextnodeselect.Visible = true;
            this.colnextnodeselect.VisibleIndex = 10;
            this.colnextnodeselect.Width = 320;
            // 
            // colsubmit
            // 
            this.colsubmit.Caption = "提交";
            this.colsubmit.FieldName = "submit";
            this.colsubmit.Name = "colsubmit";
            this.colsubmit.Visible = true;
            this.colsubmit.VisibleIndex = 11;
            this.colsubmit.Width = 40;
            // 
            // colreturnto
            // 
            this.colreturnto.Caption = "退回";
            this.colreturnto.FieldName = "returnto";
            this.colreturnto.Name = "colreturnto";
            this.colreturnto.Visible = true;
            this.colreturnto.VisibleIndex = 12;
            this.colreturnto.Width = 40;
            // 
            // coltransoper
            // 
            this.coltransoper.Caption = "转办";
            this.coltransoper.FieldName = "transoper";
            this.coltransoper.Name = "coltransoper";
            this.coltransoper.Visible = true;
            this.coltransoper.VisibleIndex = 13;
            this.coltransoper.Width = 40;
            // 
            // colreplaceoper
            // 
            this.colreplaceoper.Caption = "替换";
            this.colreplaceoper.FieldName = "replaceoper";
            this.colreplaceoper.Name = "colreplaceoper";
            this.colreplaceoper.Visible = true;
            this.colreplaceoper.VisibleIndex = 14;
            this.colreplaceoper.Width = 40;
            // 
            // colreading
            // 
            this.colreading.Caption = "阅知";
            this.colreading.FieldName = "reading";
            this.colreading.Name = "colreading";
            this.colreading.Visible = true;
            this.colreading.VisibleIndex = 15;
            this.colreading.Width = 40;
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
            this.colparentnodename.VisibleIndex = 17;
            this.colparentnodename.Width = 200;
            // 
            // colparentnodeid
            // 
            this.colparentnodeid.Caption = "前一级节点id";
            this.colparentnodeid.FieldName = "parentnodeid";
            this.colparentnodeid.Name = "colparentnodeid";
            this.colparentnodeid.Visible = true;
            this.colparentnodeid.VisibleIndex = 18;
            this.colparentnodeid.Width = 200;
            // 
            // colnodetype
            // 
            this.colnodetype.Caption = "节点类型（开始，中间，结束）";
            this.colnodetype.FieldName = "nodetype";
            this.colnodetype.Name = "colnodetype";
            this.colnodetype.Visible = true;
            this.colnodetype.VisibleIndex = 19;
            this.colnodetype.Width = 280;
            // 
            // colreportcode
            // 
            this.colreportcode.Caption = "报表编码";
            this.colreportcode.FieldName = "reportcode";
            this.colreportcode.Name = "colreportcode";
            this.colreportcode.Visible = true;
            this.colreportcode.VisibleIndex = 20;
            this.colreportcode.Width = 80;
            // 
            // colreportname
            // 
            this.colreportname.Caption = "报表名称";
            this.colreportname.FieldName = "reportname";
            this.colreportname.Name = "colreportname";
            this.colreportname.Visible = true;
            this.colreportname.VisibleIndex = 21;
            this.colreportname.Width = 80;
            // 
            // colreporturl
            // 
            this.colreporturl.Caption = "地址";
            this.colreporturl.FieldName = "reporturl";
            this.colreporturl.Name = "colreporturl";
            this.colreporturl.Visible = true;
            this.colreporturl.VisibleIndex = 22;
            this.colreporturl.Width = 200;
            // 
            // colthiscondition
            // 
            this.colthiscondition.Caption = "条件";
            this.colthiscondition.FieldName = "thiscondition";
            this.colthiscondition.Name = "colthiscondition";
            this.colthiscondition.Visible = true;
            this.colthiscondition.VisibleIndex = 23;
            this.colthiscondition.Width = 200;
            // 
            // coldatatablename
            // 
            this.coldatatablename.Caption = "要修改的表名";
            this.coldatatablename.FieldName = "datatablename";
            this.coldatatablename.Name = "coldatatablename";
            this.coldatatablename.Visible = true;
            this.coldatatablename.VisibleIndex = 24;
            this.coldatatablename.Width = 120;
            // 
            // colsqltext
            // 
            this.colsqltext.Caption = "要执行的语句";
            this.colsqltext.FieldName = "sqltext";
            this.colsqltext.Name = "colsqltext";
            this.colsqltext.Visible = true;
            this.colsqltext.VisibleIndex = 25;
            this.colsqltext.Width = 200;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "选择id";
            this.gridColumn2.FieldName = "selectuserid";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 26;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "选择人";
            this.gridColumn3.FieldName = "selectusername";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 27;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "用户编号";
            this.gridColumn4.FieldName = "selectcode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 28;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "默认用户编号";
            this.gridColumn5.FieldName = "defaultopercode";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            // 
            // fw_next_node_select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(942, 442);
            this.Curcontext = curContext1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "fw_next_node_select";
            this.Text = "节点选择";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.fw_next_node_select_Load);
            this.framesplitcon1.Panel1.ResumeLayout(false);
            this.framesplitcon1.Panel1.PerformLayout();
            this.framesplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_m)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private RalteRen.controls.framegrid grid_m;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colmainid;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colsortno;
        private DevExpress.XtraGrid.Columns.GridColumn colnodecode;
        private DevExpress.XtraGrid.Columns.GridColumn colnodename;
        private DevExpress.XtraGrid.Columns.GridColumn colopertype;
        private DevExpress.XtraGrid.Columns.GridColumn coldefaultopername;
        private DevExpress.XtraGrid.Columns.GridColumn coldefaultoperid;
        private DevExpress.XtraGrid.Columns.GridColumn colsecondopername;
        private DevExpress.XtraGrid.Columns.GridColumn colsecondoperid;
        private DevExpress.XtraGrid.Columns.GridColumn colnextnodeselect;
        private DevExpress.XtraGrid.Columns.GridColumn colsubmit;
        private DevExpress.XtraGrid.Columns.GridColumn colreturnto;
        private DevExpress.XtraGrid.Columns.GridColumn coltransoper;
        private DevExpress.XtraGrid.Columns.GridColumn colreplaceoper;
        private DevExpress.XtraGrid.Columns.GridColumn colreading;
        private DevExpress.XtraGrid.Columns.GridColumn colgoto;
        private DevExpress.XtraGrid.Columns.GridColumn colparentnodename;
        private DevExpress.XtraGrid.Columns.GridColumn colparentnodeid;
        private DevExpress.XtraGrid.Columns.GridColumn colnodetype;
        private DevExpress.XtraGrid.Columns.GridColumn colreportcode;
        private DevExpress.XtraGrid.Columns.GridColumn colreportname;
        private DevExpress.XtraGrid.Columns.GridColumn colreporturl;
        private DevExpress.XtraGrid.Columns.GridColumn colthiscondition;
        private DevExpress.XtraGrid.Columns.GridColumn coldatatablename;
        private DevExpress.XtraGrid.Columns.GridColumn colsqltext;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
