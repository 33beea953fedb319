/*
 * Maintains SQL query definitions stored in sys_table_info (upper grid) and their per-column
 * display settings in sys_table_column_info (lower grid), which is tied to the upper grid as its
 * parent through tablecode. On load, the list is optionally narrowed to one definition and then
 * retrieved. The parse button runs the focused definition's SQL with its placeholder swapped for
 * 1=2. It then adds a lower-grid row for each result column not yet listed, filling labels, types
 * and widths from a catalogue query. Saving either grid is followed by the resetcache service call
 * and a reload of the global table info. Export, full export and import move both tables through
 * one data set file.
 */
using System;
using System.Collections.Generic;
using RalteRen.@global;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalteRen.auth;
using RalteRen.form;
using RalteRen.controls;
using RalteRen.baseclass;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace RalteRen.auth
{
	/// <summary>
	/// Summary description for auth_tableinfo.
	/// </summary>
	public class auth_tableinfo : F_UPDOWN
	{
        #region 全局变量
        /// <summary>
        /// Null means the whole list is shown. When the second constructor stores a code here, the
        /// Load handler uses it to narrow the upper grid's SQL.
        /// </summary>
        public string tablecode = null;
        #endregion

        /// <summary>
        /// Upper grid over sys_table_info, driven by frametoolbar1; it starts with both code checks
        /// on and paging shown, ordered by tablecode.
        /// </summary>
        private RalteRen.controls.framegrid framegrid1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn coltablecode;
        private DevExpress.XtraGrid.Columns.GridColumn coltablename;
        private DevExpress.XtraGrid.Columns.GridColumn coltablecn;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
        private DevExpress.XtraGrid.Columns.GridColumn colsqltext;
        private DevExpress.XtraGrid.Columns.GridColumn colmaintablename;
        /// <summary>
        /// Lower grid over sys_table_column_info, with U_parentgrid set to framegrid1 and tablecode
        /// as both key columns, so its rows belong to the definition focused above.
        /// </summary>
        private RalteRen.controls.framegrid framegrid2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn coltablecode1;
        private DevExpress.XtraGrid.Columns.GridColumn colcolumnen;
        private DevExpress.XtraGrid.Columns.GridColumn colcolumncn;
        private DevExpress.XtraGrid.Columns.GridColumn colcol_length;
        private DevExpress.XtraGrid.Columns.GridColumn colcol_type;
        private DevExpress.XtraGrid.Columns.GridColumn colsort_no;
        private DevExpress.XtraGrid.Columns.GridColumn colisvisible;
        private DevExpress.XtraGrid.Columns.GridColumn coldefalutvalue;
        private DevExpress.XtraGrid.Columns.GridColumn colwidth;
        private DevExpress.XtraGrid.Columns.GridColumn colsortcol;
        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton tb_add;
        private System.Windows.Forms.ToolStripButton tb_delete;
        private System.Windows.Forms.ToolStripButton tb_update;
        private RalteRen.controls.frametoolbar frametoolbar2;
        /// <summary>
        /// The parse button; its click runs f_get_column.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Popup memo editor with a 12-point font, used for the long sqltext cells.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colmaintable;
        private DevExpress.XtraGrid.Columns.GridColumn colpagesortcol;
        private DevExpress.XtraGrid.Columns.GridColumn colsystemcode;
        private DevExpress.XtraGrid.Columns.GridColumn colcolname;
        private DevExpress.XtraGrid.Columns.GridColumn colcollabel;
        private DevExpress.XtraGrid.Columns.GridColumn colcoltype;
        private DevExpress.XtraGrid.Columns.GridColumn colcolorder;
        private DevExpress.XtraGrid.Columns.GridColumn colprec;
        private DevExpress.XtraGrid.Columns.GridColumn colisedit;
        private DevExpress.XtraGrid.Columns.GridColumn colsourcetab;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// The add button on the lower toolbar, wired to toolStripButton4_Click_1.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Stores the strings "1" and "0" rather than booleans; shared by the isvisible, isedit and
        /// isnotnull columns, matching the "1"/"0" values f_get_column writes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// This column has no FieldName, so it shows no data; only its own width matters, kept in
        /// step with the focused row's width field by the two gridView2 handlers.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colwidthshow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// Fixed list of editor type names offered for the edittype field; any text typed in is
        /// kept as is.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Exports only the selected upper-grid rows and their column rows.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// Imports the data set file written by either export button.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        /// <summary>
        /// Offers "sum" and "count" for the sumtype field.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Exports every definition and every column row, whatever is selected.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton7;

        /// <summary>
        /// Opens the full list with adding and deleting enabled and the grid's designed code checks
        /// left on.
        /// </summary>
        public auth_tableinfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        /// <summary>
        /// Passing null gives the same state as the parameterless constructor, because nothing
        /// below runs.
        /// </summary>
        public auth_tableinfo(string as_tablecode)
        {
            InitializeComponent();

            // Opening the form for one definition disables adding and deleting and turns off both
            // code checks on the list grid. The filter itself is applied in the Load handler.
            if (as_tablecode != null)
            {
                this.tb_add.Enabled = false;
                this.tb_delete.Enabled = false;

                this.framegrid1.ib_checkprojcode = false;
                this.framegrid1.ib_checkcomcode = false;

                tablecode = as_tablecode;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the component container created in InitializeComponent is released here; the
			// base class handles the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(auth_tableinfo));
            RalteRen.@global.CurContext cct1 = new RalteRen.@global.CurContext();
            this.framegrid1 = new RalteRen.controls.framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltablecode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltablename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltablecn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsqltext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colmaintable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpagesortcol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsystemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.tb_add = new System.Windows.Forms.ToolStripButton();
            this.tb_delete = new System.Windows.Forms.ToolStripButton();
            this.tb_update = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.colmaintablename = new DevExpress.XtraGrid.Columns.GridColumn();
            this.framegrid2 = new RalteRen.controls.framegrid(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltablecode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisvisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colwidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcollabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcoltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolorder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisedit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsourcetab = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwidthshow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.frametoolbar2 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.colcolumnen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolumncn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcol_length = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcol_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsort_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldefalutvalue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsortcol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar2)).BeginInit();
            this.frametoolbar2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(941, 490);
            // 
            // zhhhtabcontrol1
            // 
            this.zhhhtabcontrol1.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol1.SelectedTabPage = this.xtraTabPage1;
            this.zhhhtabcontrol1.Size = new System.Drawing.Size(941, 254);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(939, 252);
            // 
            // zhhhtabcontrol2
            // 
            this.zhhhtabcontrol2.LookAndFeel.SkinName = "Metropolis";
            this.zhhhtabcontrol2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.zhhhtabcontrol2.SelectedTabPage = this.xtraTabPage3;
            this.zhhhtabcontrol2.Size = new System.Drawing.Size(941, 231);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Size = new System.Drawing.Size(939, 205);
            this.xtraTabPage3.Text = "字段清单";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.PageVisible = false;
            // 
            // zhhhsplit1.Panel1
            // 
            this.zhhhsplit1.Panel1.Controls.Add(this.frametoolbar1);
            // 
            // zhhhsplit1.Panel2
            // 
            this.zhhhsplit1.Panel2.Controls.Add(this.framegrid1);
            this.zhhhsplit1.Size = new System.Drawing.Size(939, 252);
            // 
            // zhhhsplitcon1
            // 
            this.zhhhsplitcon1.Panel1.Controls.Add(this.frametoolbar2);
            this.zhhhsplitcon1.Panel2.Controls.Add(this.framegrid2);
            this.zhhhsplitcon1.Size = new System.Drawing.Size(939, 205);
            // 
            // uo_find_p
            // 
            this.uo_find_p.Location = new System.Drawing.Point(716, 0);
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
            // framegrid1
            // 
            this.framegrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid1.ib_checkcomcode = true;
            this.framegrid1.ib_checkprojcode = true;
            this.framegrid1.ib_isradio = false;
            this.framegrid1.ib_ismultiselect = false;
            this.framegrid1.ib_isnotspecifyview = true;
            this.framegrid1.ib_isrefresh = false;
            this.framegrid1.Location = new System.Drawing.Point(0, 0);
            this.framegrid1.MainView = this.gridView1;
            this.framegrid1.Name = "framegrid1";
            this.framegrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1});
            this.framegrid1.Size = new System.Drawing.Size(939, 223);
            this.framegrid1.TabIndex = 0;
            this.framegrid1.U_DS = null;
            this.framegrid1.U_DT = null;
            this.framegrid1.U_ddlb_id1 = false;
            this.framegrid1.U_fkcolumn = null;
            this.framegrid1.U_ibautoinsertrow = false;
            this.framegrid1.U_ibautosetreadonly = true;
            this.framegrid1.U_nameltabname = null;
            this.framegrid1.U_newsql = "select *  from sys_table_info where (1=1)";
            this.framegrid1.U_oldsql = "select *  from sys_table_info where (1=1)";
            this.framegrid1.U_pagecontrol = null;
            this.framegrid1.U_pageordercolumn = "tablecode";
            this.framegrid1.U_parentgrid = null;
            this.framegrid1.U_pkcolumn = null;
            this.framegrid1.U_printname = null;
            this.framegrid1.U_rowselect = false;
            this.framegrid1.U_setpageshow = true;
            this.framegrid1.U_showrownumber = true;
            this.framegrid1.U_tablecode = "sys_table_info";
            this.framegrid1.U_tablename = "sys_table_info";
            this.framegrid1.U_text = null;
            this.framegrid1.U_toolbar = this.frametoolbar1;
            this.framegrid1.U_updatesql = "select tablecode,tablename,tablecn,note,sqltext,maintable,pagesortcol,systemcode," +
    "updatetable from sys_table_info";
            this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltablecode,
            this.coltablename,
            this.coltablecn,
            this.colnote,
            this.colsqltext,
            this.colmaintable,
            this.colpagesortcol,
            this.colsystemcode,
            this.gridColumn2,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView1.GridControl = this.framegrid1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 20;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // coltablecode
            // 
            this.coltablecode.Caption = "SQL代码";
            this.coltablecode.FieldName = "tablecode";
            this.coltablecode.Name = "coltablecode";
            this.coltablecode.Visible = true;
            this.coltablecode.VisibleIndex = 0;
            this.coltablecode.Width = 142;
            // 
            // coltablename
            // 
            this.coltablename.Caption = "表名";
            this.coltablename.FieldName = "tablename";
            this.coltablename.Name = "coltablename";
            this.coltablename.Visible = true;
            this.coltablename.VisibleIndex = 1;
            this.coltablename.Width = 172;
            // 
            // coltablecn
            // 
            this.coltablecn.Caption = "表注释";
            this.coltablecn.FieldName = "tablecn";
            this.coltablecn.Name = "coltablecn";
            this.coltablecn.Visible = true;
            this.coltablecn.VisibleIndex = 4;
            this.coltablecn.Width = 136;
            // 
            // colnote
            // 
            this.colnote.Caption = "备注";
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 7;
            // 
            // colsqltext
            // 
            this.colsqltext.Caption = "SQL语句";
            this.colsqltext.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colsqltext.FieldName = "sqltext";
            this.colsqltext.Name = "colsqltext";
            this.colsqltext.Visible = true;
            this.colsqltext.VisibleIndex = 5;
            this.colsqltext.Width = 428;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemMemoExEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoExEdit1.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.repositoryItemMemoExEdit1.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.PopupFormSize = new System.Drawing.Size(400, 300);
            this.repositoryItemMemoExEdit1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // colmaintable
            // 
            this.colmaintable.Caption = "主表表名";
            this.colmaintable.FieldName = "maintable";
            this.colmaintable.Name = "colmaintable";
            this.colmaintable.ToolTip = "如果有别名，填主表的别名";
            this.colmaintable.Visible = true;
            this.colmaintable.VisibleIndex = 2;
            this.colmaintable.Width = 121;
            // 
            // colpagesortcol
            // 
            this.colpagesortcol.Caption = "分页排序列";
            this.colpagesortcol.FieldName = "pagesortcol";
            this.colpagesortcol.Name = "colpagesortcol";
            this.colpagesortcol.Visible = true;
            this.colpagesortcol.VisibleIndex = 6;
            // 
            // colsystemcode
            // 
            this.colsystemcode.Caption = "系统代码";
            this.colsystemcode.FieldName = "systemcode";
            this.colsystemcode.Name = "colsystemcode";
            this.colsystemcode.Visible = true;
            this.colsystemcode.VisibleIndex = 8;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "保存数据库时的表名";
            this.gridColumn2.FieldName = "updatetable";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ToolTip = "保存数据时的实际表名";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 123;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "创建日期";
            this.gridColumn10.FieldName = "createdate";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "修改日期";
            this.gridColumn11.FieldName = "modifydate";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // frametoolbar1
            // 
            this.frametoolbar1.AddNewItem = null;
            this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar1.Changetype = RalteRen.controls.frametoolbar.ChangeType.unsaved;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = RalteRen.controls.frametoolbar.CurrState.stateNew;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar1.Freepage = null;
            this.frametoolbar1.Gridpage = null;
            this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tb_add,
            this.tb_delete,
            this.tb_update,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7});
            this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new System.Drawing.Size(939, 25);
            this.frametoolbar1.TabIndex = 0;
            this.frametoolbar1.Text = "frametoolbar1";
            // 
            // tb_add
            // 
            this.tb_add.Image = ((System.Drawing.Image)(resources.GetObject("tb_add.Image")));
            this.tb_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_add.Name = "tb_add";
            this.tb_add.Size = new System.Drawing.Size(49, 22);
            this.tb_add.Text = "增加";
            this.tb_add.Click += new System.EventHandler(this.tb_add_Click);
            // 
            // tb_delete
            // 
            this.tb_delete.Image = ((System.Drawing.Image)(resources.GetObject("tb_delete.Image")));
            this.tb_delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_delete.Name = "tb_delete";
            this.tb_delete.Size = new System.Drawing.Size(49, 22);
            this.tb_delete.Text = "删除";
            this.tb_delete.Click += new System.EventHandler(this.tb_delete_Click);
            // 
            // tb_update
            // 
            this.tb_update.Image = ((System.Drawing.Image)(resources.GetObject("tb_update.Image")));
            this.tb_update.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb_update.Name = "tb_update";
            this.tb_update.Size = new System.Drawing.Size(49, 22);
            this.tb_update.Text = "保存";
            this.tb_update.Click += new System.EventHandler(this.tb_update_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton5.Text = "导出";
            this.toolStripButton5.ToolTipText = "请选择要导出的记录";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton6.Text = "导入";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // colmaintablename
            // 
            this.colmaintablename.Caption = "sql语句联合查询的主表";
            this.colmaintablename.FieldName = "maintablename";
            this.colmaintablename.Name = "colmaintablename";
            this.colmaintablename.Visible = true;
            this.colmaintablename.VisibleIndex = 5;
            // 
            // framegrid2
            // 
            this.framegrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framegrid2.ib_checkcomcode = true;
            this.framegrid2.ib_checkprojcode = true;
            this.framegrid2.ib_isradio = false;
            this.framegrid2.ib_ismultiselect = false;
            this.framegrid2.ib_isnotspecifyview = true;
            this.framegrid2.ib_isrefresh = false;
            this.framegrid2.Location = new System.Drawing.Point(0, 0);
            this.framegrid2.MainView = this.gridView2;
            this.framegrid2.Name = "framegrid2";
            this.framegrid2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this.framegrid2.Size = new System.Drawing.Size(939, 176);
            this.framegrid2.TabIndex = 0;
            this.framegrid2.U_DS = null;
            this.framegrid2.U_DT = null;
            this.framegrid2.U_ddlb_id1 = false;
            this.framegrid2.U_fkcolumn = "tablecode";
            this.framegrid2.U_ibautoinsertrow = false;
            this.framegrid2.U_ibautosetreadonly = true;
            this.framegrid2.U_nameltabname = null;
            this.framegrid2.U_newsql = "select  *  From sys_table_column_info where (1=1)";
            this.framegrid2.U_oldsql = "select  *  From sys_table_column_info where (1=1)";
            this.framegrid2.U_pagecontrol = null;
            this.framegrid2.U_pageordercolumn = null;
            this.framegrid2.U_parentgrid = this.framegrid1;
            this.framegrid2.U_pkcolumn = "tablecode";
            this.framegrid2.U_printname = null;
            this.framegrid2.U_rowselect = false;
            this.framegrid2.U_setpageshow = false;
            this.framegrid2.U_showrownumber = true;
            this.framegrid2.U_tablecode = "sys_table_column_info_set";
            this.framegrid2.U_tablename = "sys_table_column_info";
            this.framegrid2.U_text = "字段清单";
            this.framegrid2.U_toolbar = this.frametoolbar2;
            this.framegrid2.U_updatesql = resources.GetString("framegrid2.U_updatesql");
            this.framegrid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(255)))), ((int)(((byte)(229)))));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.coltablecode1,
            this.colisvisible,
            this.colwidth,
            this.colcolname,
            this.colcollabel,
            this.colcoltype,
            this.colcolorder,
            this.colprec,
            this.colisedit,
            this.colsourcetab,
            this.gridColumn1,
            this.gridColumn3,
            this.colwidthshow,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn12});
            this.gridView2.GridControl = this.framegrid2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.MultiSelect = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 20;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colcolorder, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gridView2_ColumnWidthChanged);
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanging);
            // 
            // colid
            // 
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // coltablecode1
            // 
            this.coltablecode1.Caption = "表名";
            this.coltablecode1.FieldName = "tablecode";
            this.coltablecode1.Name = "coltablecode1";
            this.coltablecode1.Visible = true;
            this.coltablecode1.VisibleIndex = 14;
            this.coltablecode1.Width = 100;
            // 
            // colisvisible
            // 
            this.colisvisible.Caption = "是否显示";
            this.colisvisible.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colisvisible.FieldName = "isvisible";
            this.colisvisible.Name = "colisvisible";
            this.colisvisible.Visible = true;
            this.colisvisible.VisibleIndex = 4;
            this.colisvisible.Width = 66;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // colwidth
            // 
            this.colwidth.Caption = "宽度";
            this.colwidth.FieldName = "width";
            this.colwidth.Name = "colwidth";
            this.colwidth.Visible = true;
            this.colwidth.VisibleIndex = 16;
            // 
            // colcolname
            // 
            this.colcolname.Caption = "列名";
            this.colcolname.FieldName = "colname";
            this.colcolname.Name = "colcolname";
            this.colcolname.Visible = true;
            this.colcolname.VisibleIndex = 1;
            this.colcolname.Width = 96;
            // 
            // colcollabel
            // 
            this.colcollabel.Caption = "标签";
            this.colcollabel.FieldName = "collabel";
            this.colcollabel.Name = "colcollabel";
            this.colcollabel.Visible = true;
            this.colcollabel.VisibleIndex = 2;
            this.colcollabel.Width = 97;
            // 
            // colcoltype
            // 
            this.colcoltype.Caption = "类型";
            this.colcoltype.FieldName = "coltype";
            this.colcoltype.Name = "colcoltype";
            this.colcoltype.Visible = true;
            this.colcoltype.VisibleIndex = 3;
            // 
            // colcolorder
            // 
            this.colcolorder.Caption = "顺序";
            this.colcolorder.FieldName = "colorder";
            this.colcolorder.Name = "colcolorder";
            this.colcolorder.Visible = true;
            this.colcolorder.VisibleIndex = 0;
            this.colcolorder.Width = 50;
            // 
            // colprec
            // 
            this.colprec.Caption = "精度";
            this.colprec.FieldName = "prec";
            this.colprec.Name = "colprec";
            this.colprec.Visible = true;
            this.colprec.VisibleIndex = 15;
            this.colprec.Width = 38;
            // 
            // colisedit
            // 
            this.colisedit.Caption = "是否编辑";
            this.colisedit.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colisedit.FieldName = "isedit";
            this.colisedit.Name = "colisedit";
            this.colisedit.Visible = true;
            this.colisedit.VisibleIndex = 6;
            this.colisedit.Width = 63;
            // 
            // colsourcetab
            // 
            this.colsourcetab.Caption = "来源表";
            this.colsourcetab.FieldName = "sourcetab";
            this.colsourcetab.Name = "colsourcetab";
            this.colsourcetab.Visible = true;
            this.colsourcetab.VisibleIndex = 9;
            this.colsourcetab.Width = 123;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "是否保存";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn1.FieldName = "isupdate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 65;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "是否必填";
            this.gridColumn3.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn3.FieldName = "isnotnull";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            this.gridColumn3.Width = 57;
            // 
            // colwidthshow
            // 
            this.colwidthshow.Caption = "列宽显示";
            this.colwidthshow.Name = "colwidthshow";
            this.colwidthshow.Visible = true;
            this.colwidthshow.VisibleIndex = 8;
            this.colwidthshow.Width = 93;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "编辑样式";
            this.gridColumn4.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn4.FieldName = "edittype";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "SearchLookUpEdit",
            "GridLookUpEdit",
            "LookUpEdit",
            "ComboBox",
            "CheckEdit",
            "MemoEdit"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "数据源代码（tablecode）";
            this.gridColumn5.FieldName = "sourcecode";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 11;
            this.gridColumn5.Width = 103;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "值列";
            this.gridColumn6.FieldName = "valuecolumn";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "显示列";
            this.gridColumn7.FieldName = "displaycolumn";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "创建日期";
            this.gridColumn8.FieldName = "createdate";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 17;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "修改日期";
            this.gridColumn9.FieldName = "modifydate";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 18;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "统计类型";
            this.gridColumn12.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn12.FieldName = "sumtype";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 19;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "sum",
            "count"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // frametoolbar2
            // 
            this.frametoolbar2.AddNewItem = null;
            this.frametoolbar2.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar2.Changetype = RalteRen.controls.frametoolbar.ChangeType.unsaved;
            this.frametoolbar2.CountItem = null;
            this.frametoolbar2.Currstate = RalteRen.controls.frametoolbar.CurrState.stateNew;
            this.frametoolbar2.DeleteItem = null;
            this.frametoolbar2.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar2.Freepage = null;
            this.frametoolbar2.Gridpage = null;
            this.frametoolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar2.IbGridAndFree = false;
            this.frametoolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton2,
            this.toolStripButton3});
            this.frametoolbar2.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar2.MoveFirstItem = null;
            this.frametoolbar2.MoveLastItem = null;
            this.frametoolbar2.MoveNextItem = null;
            this.frametoolbar2.MovePreviousItem = null;
            this.frametoolbar2.Name = "frametoolbar2";
            this.frametoolbar2.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar2.ParentForm = null;
            this.frametoolbar2.PositionItem = null;
            this.frametoolbar2.Size = new System.Drawing.Size(939, 25);
            this.frametoolbar2.TabIndex = 1;
            this.frametoolbar2.Text = "frametoolbar2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "解析";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "添加";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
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
            // colcolumnen
            // 
            this.colcolumnen.FieldName = "columnen";
            this.colcolumnen.Name = "colcolumnen";
            this.colcolumnen.Visible = true;
            this.colcolumnen.VisibleIndex = 2;
            // 
            // colcolumncn
            // 
            this.colcolumncn.FieldName = "columncn";
            this.colcolumncn.Name = "colcolumncn";
            this.colcolumncn.Visible = true;
            this.colcolumncn.VisibleIndex = 3;
            // 
            // colcol_length
            // 
            this.colcol_length.FieldName = "col_length";
            this.colcol_length.Name = "colcol_length";
            this.colcol_length.Visible = true;
            this.colcol_length.VisibleIndex = 4;
            // 
            // colcol_type
            // 
            this.colcol_type.FieldName = "col_type";
            this.colcol_type.Name = "colcol_type";
            this.colcol_type.Visible = true;
            this.colcol_type.VisibleIndex = 5;
            // 
            // colsort_no
            // 
            this.colsort_no.FieldName = "sort_no";
            this.colsort_no.Name = "colsort_no";
            this.colsort_no.Visible = true;
            this.colsort_no.VisibleIndex = 6;
            // 
            // coldefalutvalue
            // 
            this.coldefalutvalue.FieldName = "defalutvalue";
            this.coldefalutvalue.Name = "coldefalutvalue";
            this.coldefalutvalue.Visible = true;
            this.coldefalutvalue.VisibleIndex = 8;
            // 
            // colsortcol
            // 
            this.colsortcol.Caption = "是否排序列";
            this.colsortcol.FieldName = "sortcol";
            this.colsortcol.Name = "colsortcol";
            this.colsortcol.Visible = true;
            this.colsortcol.VisibleIndex = 10;
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(73, 22);
            this.toolStripButton7.Text = "导出全部";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // auth_tableinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(941, 490);
            this.wincct = cct1;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "auth_tableinfo";
            this.Text = "SQL语句管理";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.auth_tableinfo_Load);
            this.Resize += new System.EventHandler(this.auth_tableinfo_Resize);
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
            ((System.ComponentModel.ISupportInitialize)(this.framegrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.framegrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar2)).EndInit();
            this.frametoolbar2.ResumeLayout(false);
            this.frametoolbar2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        private void auth_tableinfo_Load(object sender, System.EventArgs e)
        {
            if (tablecode != null)
            {
                // Restricts the list to the given definition. The single quote is doubled to keep
                // it literal inside the SQL string, so O'x becomes 'O''x'.
                framegrid1.U_newsql = framegrid1.U_oldsql.Replace("(1=1)", "tablecode='" + tablecode.Replace("'", "''") + "'");
            }
            // retrieve is called whether or not a code was given; only the SQL text differs
            // between the two cases.
            framegrid1.retrieve();
            
        }

        private void frametoolbar1_RefreshItems(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Adds a definition row to the upper grid; the button is disabled when the form was opened
        /// for a single code.
        /// </summary>
        private void tb_add_Click(object sender, System.EventArgs e)
        {
            framegrid1.f_addrow();
        }

        /// <summary>
        /// Deletes from the upper grid; disabled in single-code mode, like adding.
        /// </summary>
        private void tb_delete_Click(object sender, System.EventArgs e)
        {
            framegrid1.f_deleterow();
        }

        private void tb_update_Click(object sender, System.EventArgs e)
        {
            // The result of f_update is not checked, so the cache reset and reload run after every
            // click.
            framegrid1.f_update();
            // After saving definitions the cache is reset and the global table info reloaded, the
            // same sequence the column save uses.
            dbclient.executeservice("resetcache", "");
            globalvar.f_gettableinfo();
        }

        /// <summary>
        /// Parsing depends on the row focused in the upper grid; see f_get_column.
        /// </summary>
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            f_get_column();
        }

        /// <summary>
        /// Deletes from the lower grid only; the cache is not reset until the column save runs.
        /// </summary>
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            this.framegrid2.f_deleterow();
        }

        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            // Renumbers colorder by the current row order of the view, which is sorted on
            // colorder. For example, three rows get 100, 200 and 300. A missing width is filled
            // with 100 before the save.
            for (int ii = this.framegrid2.gridview.RowCount - 1; ii >= 0; ii--)
            {
                this.framegrid2.gridview.SetRowCellValue(ii, "colorder", (ii + 1) * 100);
                // Convert.ToString returns an empty string for both null and DBNull, so either one
                // counts as a missing width.
                if (Convert.ToString(this.framegrid2.gridview.GetRowCellValue(ii, "width")) == "")
                    this.framegrid2.gridview.SetRowCellValue(ii, "width", 100);

            }

            // The order is save first, then the resetcache service call, then a reload of the
            // global table info.
            this.framegrid2.f_update();

            dbclient.executeservice("resetcache", "");
            globalvar.f_gettableinfo();

        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {
            this.framegrid2.f_setpagecontrol();
        }

        /// <summary>
        /// Adds column rows for the focused definition and fills each one from the catalogue.
        /// Existing rows are never changed, so labels or widths edited by hand survive a second
        /// parse.
        /// </summary>
        public void f_get_column()       //获取表的列
        {
            // With no row focused the SQL reads as empty, so the user is asked for the placeholder.
            string sqltext = Convert.ToString(this.framegrid1.gridview.GetFocusedRowCellValue("sqltext"));
            // The definition's SQL must contain the literal placeholder "(1=1)" after its first
            // character; otherwise the user is told to add it and nothing is read.
            if (sqltext.IndexOf("(1=1)") < 1)
            {
                MessageBox.Show("请设置占位符(1=1)", "提示");
                return;
            }

            // Swapping the placeholder for 1=2 makes the query return no rows, so only the
            // result's column structure comes back.
            sqltext = sqltext.Replace("(1=1)", "1=2");
            DataTable colTable;

            colTable = dbclient.getdtbycompletesql(sqltext, "dd"); //取得与 SELSQL 相匹配的表格结构和约束

            // A null result is taken to mean the probe query failed, and no rows are added.
            if (colTable == null)
            {
                MessageBox.Show("请检查SQL是否正确！", "提示");
                return;
            }

            string spsql = "SELECT * FROM v_sys_column_list WHERE tablename IN ";

            String colname;

            // tablename is read from the same focused upper-grid row that supplied sqltext. It is
            // also passed as the parameter of the catalogue query.
            string tablename = this.framegrid1.gridview.GetFocusedRowCellValue("tablename").ToString();

            spsql += tablename;

            // Catalogue rows for the focused definition's table name. They supply the labels,
            // types and lengths used below.
            DataTable gridstanddt = dbclient.getdt("auth_tableinfo_01", tablename);

            String collabel;
            //=================取数据窗口表

            for (int i = 0; i < colTable.Columns.Count; i++)
            {
                // The loop index i is the column's position in the query result, which is later
                // used to compute colorder.
                colname = colTable.Columns[i].ColumnName;
                // DataView.Find searches on the sort key, so the sort on colname must be set
                // before Find. Columns that already have a row are skipped, so parsing again only
                // adds new columns.
                this.framegrid2.U_DT.DefaultView.Sort = "colname asc";
                int ii = this.framegrid2.U_DT.DefaultView.Find(colname);

                if (ii >= 0) continue;

                // The SetFocusedRowCellValue calls below write to whichever row is focused after
                // f_addrow.
                this.framegrid2.f_addrow();
                this.framegrid2.gridview.SetFocusedRowCellValue("colname", colname);
                this.framegrid2.gridview.SetFocusedRowCellValue("collabel", colname);
                // The match is on colname alone, so a name found in several catalogue rows yields
                // several matches.
                DataRow[] dr = gridstanddt.Select("colname='" + colname + "'");

                string sptype = "";

                // A column with no match in the catalogue keeps only colname and collabel, both
                // set to its name; flags, order, type and width stay empty.
                if (dr.Length != 0)
                {
                    // Only the first matching catalogue row is used. Its colnote becomes the label
                    // and its coltype drives the width choice below.
                    collabel = dr[0]["colnote"].ToString();
                    sptype = dr[0]["coltype"].ToString();

                    this.framegrid2.gridview.SetFocusedRowCellValue("collabel", collabel);
                    this.framegrid2.gridview.SetFocusedRowCellValue("isvisible", "1");
                    this.framegrid2.gridview.SetFocusedRowCellValue("isedit", "1");
                    this.framegrid2.gridview.SetFocusedRowCellValue("isnotnull", "0");
                    this.framegrid2.gridview.SetFocusedRowCellValue("isupdate", "1");
                    this.framegrid2.gridview.SetFocusedRowCellValue("coltype", sptype);
                    // Order comes from the column's position in the query, so the third column
                    // gets 30. Saving renumbers it in steps of 100.
                    this.framegrid2.gridview.SetFocusedRowCellValue("colorder", (1 + i) * 10);

                    // int.Parse throws if collen is empty or not a number. A length of 0 is
                    // treated as 100.
                    int ilen = int.Parse(dr[0]["collen"].ToString());
                    if (ilen == 0) ilen = 100;
                    this.framegrid2.gridview.SetFocusedRowCellValue("prec", ilen);

                    int len = 100;


                    // Width estimated from the label at 20 per character, or 90 when there is no
                    // label. For example, a 4-character label gives 80.
                    if (string.IsNullOrEmpty(collabel))
                        len = 90;
                    else
                        len = collabel.Length * 20;

                    // Type names match exactly and are case-sensitive. String types take the
                    // larger of catalogue length and label estimate: varchar(50) with a
                    // 4-character label gives 80, while varchar(200) gives 200. datetime is fixed
                    // at 90, numeric and decimal are at least 80, and any other type gets 100.
                    switch (sptype)
                    {
                        case "varchar":
                            if (ilen >= len)
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", ilen);
                            else
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", len);
                            break;
                        case "nvarchar":
                            if (ilen >= len)
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", ilen);
                            else
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", len);
                            break;
                        case "nchar":
                            if (ilen >= len)
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", ilen);
                            else
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", len);
                            break;
                        case "char":
                            if (ilen >= len)
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", ilen);
                            else
                                this.framegrid2.gridview.SetFocusedRowCellValue("width", len);
                            break;

                        case "datetime":
                            this.framegrid2.gridview.SetFocusedRowCellValue("width", 90);
                            break;
                        case "numeric":
                            if (len < 80) len = 80;
                            this.framegrid2.gridview.SetFocusedRowCellValue("width", len);
                            break;
                        case "decimal":
                            if (len < 80) len = 80;
                            this.framegrid2.gridview.SetFocusedRowCellValue("width", len);
                            break;


                        default:
                            this.framegrid2.gridview.SetFocusedRowCellValue("width", 100);
                            break;
                    }



                    // sourcetab records which table the matching catalogue row came from.
                    this.framegrid2.gridview.SetFocusedRowCellValue("sourcetab", dr[0]["tablename"]);
                }

            }
        }

        /// <summary>
        /// Adds an empty column row by hand. Its fields stay blank until edited, except width,
        /// which the column save fills with 100.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, System.EventArgs e)
        {
            this.framegrid2.f_addrow();
        }

        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            // Focusing a row resizes colwidthshow to the row's stored width, so the column acts as
            // a visual width editor. A null or empty width leaves the column as it was, and
            // non-integer text makes int.Parse throw.
            if (this.framegrid2.gridview.GetFocusedRowCellValue("width") != null)
            {
                if (this.framegrid2.gridview.GetFocusedRowCellValue("width").ToString() != "")
                {
                    this.colwidthshow.Width = int.Parse(this.framegrid2.gridview.GetFocusedRowCellValue("width").ToString()); 
                }
            }
            
        }

        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void gridView2_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void gridView2_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            // Dragging the width of the colwidthshow column writes that pixel width into the
            // focused row's width field.
            if (e.Column.Name == "colwidthshow")
            {
                this.framegrid2.gridview.SetFocusedRowCellValue("width", e.Column.Width);
            }
        }

        private void auth_tableinfo_Resize(object sender, System.EventArgs e)
        {



        }

        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {


            string selserial_id = "";

            // GetSelectedRows returns the row handles selected in the multi-select upper grid;
            // each handle's tablecode is appended in selection order.
            for (int i = 0; i < this.framegrid1.gridview.GetSelectedRows().Length; i++)
            {
                // Builds a quoted list that ends with a closing "a'" entry. Selecting A and B
                // gives "A','B','a'". With nothing selected the list is just "a'". Quotes inside a
                // code are doubled.
                selserial_id += this.framegrid1.gridview.GetRowCellValue(this.framegrid1.gridview.GetSelectedRows()[i],"tablecode").ToString().Replace("'", "''") + "','";
            }
            selserial_id += "a'";

            string sql = "select * From sys_table_info  where tablecode in " + selserial_id;
            // Export, full export and import all share this fixed file in the startup folder.
            string filename = Application.StartupPath + "\\数据集.ds";


            // The quoted list built above is passed as the parameter of the named query; a second
            // named query uses the same list to fetch the matching column rows.
            DataTable d1 = dbclient.getdt("auth_tableinfo_02", selserial_id);
            // Both export buttons use the names dt_ex and dt_ex2, so files from either button have
            // the same table names.
            d1.TableName = "dt_ex";

            string sql2 = "select  *  From sys_table_column_info where tablecode in " + selserial_id;

            DataTable d2 = dbclient.getdt("auth_tableinfo_03", selserial_id);

            d2.TableName = "dt_ex2";

            DataSet ds = new DataSet();
            // Copies are added because a DataTable can belong to only one DataSet.
            ds.Tables.Add(d1.Copy());
            ds.Tables.Add(d2.Copy());

            // pubfunc.writedata writes both tables to the shared file, and the completion message
            // follows the call.
            pubfunc.writedata(ds, filename);
            MessageBox.Show("导出完成！", "提示");

        }

        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {

            string filename = Application.StartupPath + "\\数据集.ds";
            // The file is read from the startup folder, so an import only sees what the last
            // export on this installation wrote there.
            DataSet ds = pubfunc.readdatads(filename);


            // The same data set is passed to the sync together with the two target table names.
            CurContext cct = dbclient.sys_sync_data(ds, "sys_table_info,sys_table_column_info", "");

            // A non-negative error code counts as success. The list is reloaded whether the import
            // succeeded or failed.
            if (cct.cur_sql_errorcode >= 0)
                MessageBox.Show("导入成功！", "提示");
            else
                MessageBox.Show("导入失败！", "提示");


            this.framegrid1.retrieve();
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any edit other than the two date fields stamps modifydate. Without this check,
            // setting modifydate would re-enter this handler.
            if (e.Column.FieldName != "modifydate" && e.Column.FieldName != "createdate")
            {
                // DateTime.Now is local time. The stamp goes on the edited row through
                // e.RowHandle, not on the focused row.
                gridView1.SetRowCellValue(e.RowHandle, "modifydate", DateTime.Now);

            }
        }

        private void toolStripButton7_Click(object sender, System.EventArgs e)
        {
            string selserial_id = "";


            string filename = Application.StartupPath + "\\数据集.ds";


            // Full export reads every definition and every column row through the named queries,
            // not through the selection.
            DataTable d1 = dbclient.getdt("sys_table_info", "");
            // The table names match those of the selective export, so the import accepts files
            // from either button.
            d1.TableName = "dt_ex";

            string sql2 = "select  *  From sys_table_column_info where tablecode in " + selserial_id;

            // The column rows come from the named query that shares its name with the lower grid's
            // U_tablecode.
            DataTable d2 = dbclient.getdt("sys_table_column_info_set", "");

            d2.TableName = "dt_ex2";

            DataSet ds = new DataSet();
            ds.Tables.Add(d1.Copy());
            ds.Tables.Add(d2.Copy());

            // This overwrites any earlier file from the selective export, because both buttons
            // write the same path.
            pubfunc.writedata(ds, filename);
            MessageBox.Show("导出完成！", "提示");
        }
	}
}
