/*
 * Shows employee records from sys_emp_info in an editable grid, with toolbar buttons that add,
 * delete and save rows through the framegrid's own routines. The grid is filled once, when the
 * form loads. Department code and name are picked in the auth_dept_select dialog. The pick goes
 * either to the focused row, through the button in the read-only deptcode cell, or to every
 * selected row, through the fourth toolbar button. In both paths the dialog is shown modally, read
 * after it closes, then disposed.
 */
using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Drawing;

using System.Text;

using System.Windows.Forms;
using RalteRen.controls;
using RalteRen.form;
using RalteRen.@global;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace RalteRen.auth
{
	/// <summary>
	/// Relies on F_SHEET_LIST for the split container, search box, image lists and wincct that
	/// InitializeComponent configures.
	/// </summary>
	public class auth_employee : F_SHEET_LIST
	{
		private frametoolbar frametoolbar1;

		private framegrid framegrid1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripButton toolStripButton3;

		private GridView gridView1;

		private RepositoryItemTextEdit repositoryItemTextEdit1;

		private GridColumn colid;

		private RepositoryItemButtonEdit repositoryItemButtonEdit1;

		private GridColumn colempno;

		private GridColumn colempname;

		private GridColumn colempsex;

		private GridColumn coldeptcode;

		private GridColumn colworktype;

		private GridColumn colposttype;

		private GridColumn colborndate;

		private GridColumn colstate;

		private GridColumn colindate;

		private GridColumn colsalarytype;

		private GridColumn colsalaryday;

		private GridColumn colsalarymonth;

		private GridColumn colispay;

		private GridColumn colidno;

		private GridColumn colcosttype;

		private GridColumn colcreater;

		private GridColumn colcreatedate;

		private GridColumn colmodifier;

		private GridColumn colmodifydate;

		private GridColumn colpycode;

		private GridColumn colprojcode;

		private GridColumn colcomcode;

		private GridColumn colworkteam;

		private GridColumn colemptype;

		private GridColumn coloutdate;

		private GridColumn colsortno;

		private ToolStripButton toolStripButton4;
		private GridColumn gridColumn1;

		/// <summary>
		/// Owns the framegrid and other designer components, so Dispose can release them together.
		/// </summary>
		private IContainer components = null;

		public auth_employee()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Raised by the button inside the read-only deptcode cell.
		/// </summary>
		private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			auth_dept_select frm = new auth_dept_select();
			// ShowDialog blocks until the dialog closes, so deptcode below holds the finished
			// pick.
			frm.ShowDialog();
			// An empty or null code, as when the dialog closes without a pick, leaves the row
			// untouched.
			if (!string.IsNullOrEmpty(frm.deptcode))
			{
				// The focused row gets both the code and the name of the pick.
				this.framegrid1.gridview.SetFocusedRowCellValue("deptcode", frm.deptcode);
				this.framegrid1.gridview.SetFocusedRowCellValue("deptname", frm.deptname);
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is released here.
			frm.Dispose();
		}

		/// <summary>
		/// Fills the grid from its configured query when the form first opens.
		/// </summary>
		private void auth_employee_Load(object sender, EventArgs e)
		{
			this.framegrid1.retrieve();
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Adding, deleting and saving rows are passed on to framegrid1's own routines.
			this.framegrid1.f_addrow();
		}

		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			this.framegrid1.f_deleterow();
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			this.framegrid1.f_update();
		}

		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			// Row handles are read before the dialog opens, and the loop below writes to exactly
			// these rows. With no rows selected, nothing changes.
			int[] selectedRows = this.framegrid1.gridview.GetSelectedRows();
			auth_dept_select frm = new auth_dept_select();
			frm.ShowDialog();
			if (!string.IsNullOrEmpty(frm.deptcode))
			{
				// Every selected row gets both the code and the name from the same pick, so the
				// two columns stay matched.
				for (int i = 0; i < selectedRows.Length; i++)
				{
					this.framegrid1.gridview.SetRowCellValue(selectedRows[i], "deptcode", frm.deptcode);
					this.framegrid1.gridview.SetRowCellValue(selectedRows[i], "deptname", frm.deptname);
				}
			}
			frm.Dispose();
		}

		private void toolStripButton5_Click(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Properties are set between BeginInit/SuspendLayout and EndInit/ResumeLayout, so each
		/// control applies them at once. The U_ settings give framegrid1 its query on sys_emp_info,
		/// its table names and its toolbar. The deptcode column is read-only, so its value is set
		/// by the dialog handlers rather than typed. The sortno column takes visible index 0, so it
		/// shows first.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(auth_employee));
			CurContext curContext = new CurContext();
			this.frametoolbar1 = new frametoolbar();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.framegrid1 = new framegrid(this.components);
			this.gridView1 = new GridView();
			this.colid = new GridColumn();
			this.colempno = new GridColumn();
			this.colempname = new GridColumn();
			this.colempsex = new GridColumn();
			this.coldeptcode = new GridColumn();
			this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
			this.gridColumn1 = new GridColumn();
			this.colworktype = new GridColumn();
			this.colposttype = new GridColumn();
			this.colborndate = new GridColumn();
			this.colstate = new GridColumn();
			this.colindate = new GridColumn();
			this.colsalarytype = new GridColumn();
			this.colsalaryday = new GridColumn();
			this.colsalarymonth = new GridColumn();
			this.colispay = new GridColumn();
			this.colidno = new GridColumn();
			this.colcosttype = new GridColumn();
			this.colcreater = new GridColumn();
			this.colcreatedate = new GridColumn();
			this.colmodifier = new GridColumn();
			this.colmodifydate = new GridColumn();
			this.colpycode = new GridColumn();
			this.colprojcode = new GridColumn();
			this.colcomcode = new GridColumn();
			this.colworkteam = new GridColumn();
			this.colemptype = new GridColumn();
			this.coloutdate = new GridColumn();
			this.colsortno = new GridColumn();
			this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
			((ISupportInitialize)this.framesplitcon1).BeginInit();
			this.framesplitcon1.Panel1.SuspendLayout();
			this.framesplitcon1.Panel2.SuspendLayout();
			this.framesplitcon1.SuspendLayout();
			((ISupportInitialize)this.frametoolbar1).BeginInit();
			this.frametoolbar1.SuspendLayout();
			((ISupportInitialize)this.framegrid1).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
			((ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
			base.SuspendLayout();
			this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
			this.framesplitcon1.Panel2.Controls.Add(this.framegrid1);
			this.framesplitcon1.Size = new Size(790, 400);
			this.uo_find1.Location = new Point(575, 3);
			this.imageList1.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream");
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
			this.imageList2.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList2.ImageStream");
			this.imageList2.Images.SetKeyName(0, "FOLDER_OPEN.bmp");
			this.imageList2.Images.SetKeyName(1, "VIEW_CHOOSE.bmp");
			this.imageList2.Images.SetKeyName(2, "Table.Icon.png");
			this.imageList2.Images.SetKeyName(3, "folder_close.png");
			this.imageList2.Images.SetKeyName(4, "folder_open.png");
			this.imageList2.Images.SetKeyName(5, "Folder_Closed.png");
			this.imageList2.Images.SetKeyName(6, "Folder_Opened.png");
			this.imageList2.Images.SetKeyName(7, "GroupedReportModule.Icon.png");
			this.imageList2.Images.SetKeyName(8, "File.png");
			this.imageList3.ImageStream = (ImageListStreamer)componentResourceManager.GetObject("imageList3.ImageStream");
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
			this.frametoolbar1.AddNewItem = null;
			this.frametoolbar1.BackColor = Color.Transparent;
			this.frametoolbar1.Changetype = frametoolbar.ChangeType.Updataonly;
			this.frametoolbar1.CountItem = null;
			this.frametoolbar1.Currstate = frametoolbar.CurrState.New;
			this.frametoolbar1.DeleteItem = null;
			this.frametoolbar1.Font = new Font("宋体", 9f);
			this.frametoolbar1.Freepage = null;
			this.frametoolbar1.Gridpage = null;
			this.frametoolbar1.GripStyle = ToolStripGripStyle.Hidden;
			this.frametoolbar1.IbGridAndFree = false;
			this.frametoolbar1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButton1,
				this.toolStripButton2,
				this.toolStripButton3,
				this.toolStripButton4
			});
			this.frametoolbar1.Location = new Point(0, 0);
			this.frametoolbar1.MoveFirstItem = null;
			this.frametoolbar1.MoveLastItem = null;
			this.frametoolbar1.MoveNextItem = null;
			this.frametoolbar1.MovePreviousItem = null;
			this.frametoolbar1.Name = "frametoolbar1";
			this.frametoolbar1.Padding = new Padding(0);
			this.frametoolbar1.ParentForm = null;
			this.frametoolbar1.PositionItem = null;
			this.frametoolbar1.Size = new Size(790, 25);
			this.frametoolbar1.TabIndex = 0;
			this.frametoolbar1.Text = "frametoolbar1";
			this.toolStripButton1.Image = (Image)componentResourceManager.GetObject("toolStripButton1.Image");
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(49, 22);
			this.toolStripButton1.Text = "增加";
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			this.toolStripButton2.Image = (Image)componentResourceManager.GetObject("toolStripButton2.Image");
			this.toolStripButton2.ImageTransparentColor = Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new Size(49, 22);
			this.toolStripButton2.Text = "删除";
			this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
			this.toolStripButton3.Image = (Image)componentResourceManager.GetObject("toolStripButton3.Image");
			this.toolStripButton3.ImageTransparentColor = Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new Size(49, 22);
			this.toolStripButton3.Text = "保存";
			this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
			this.toolStripButton4.Image = (Image)componentResourceManager.GetObject("toolStripButton4.Image");
			this.toolStripButton4.ImageTransparentColor = Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new Size(73, 22);
			this.toolStripButton4.Text = "设置部门";
			this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
			this.framegrid1.Dock = DockStyle.Fill;
			this.framegrid1.Location = new Point(0, 0);
			this.framegrid1.MainView = this.gridView1;
			this.framegrid1.Name = "framegrid1";
			this.framegrid1.RepositoryItems.AddRange(new RepositoryItem[]
			{
				this.repositoryItemTextEdit1,
				this.repositoryItemButtonEdit1
			});
			this.framegrid1.Size = new Size(790, 371);
			this.framegrid1.TabIndex = 0;
			this.framegrid1.U_DS = null;
			this.framegrid1.U_DT = null;
			this.framegrid1.U_fkcolumn = "";
			this.framegrid1.U_ibautosetreadonly = true;
			this.framegrid1.U_newsql = "select * From sys_emp_info\n where (1=1)";
			this.framegrid1.U_oldsql = "select * From sys_emp_info\n where (1=1)";
			this.framegrid1.U_pagecontrol = null;
			this.framegrid1.U_pageordercolumn = null;
			this.framegrid1.U_parentgrid = null;
			this.framegrid1.U_pkcolumn = "";
			this.framegrid1.U_setpageshow = false;
			this.framegrid1.U_tablecode = "sys_emp_info_list";
			this.framegrid1.U_tablename = "sys_emp_info";
			this.framegrid1.U_text = "人员基本信息";
			this.framegrid1.U_toolbar = this.frametoolbar1;
			this.framegrid1.U_updatesql = componentResourceManager.GetString("framegrid1.U_updatesql");
			this.framegrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
			this.gridView1.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 229);
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.BackColor = Color.FromArgb(242, 255, 229);
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = Color.LightBlue;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Columns.AddRange(new GridColumn[]
			{
				this.colid,
				this.colempno,
				this.colempname,
				this.colempsex,
				this.coldeptcode,
				this.gridColumn1,
				this.colworktype,
				this.colposttype,
				this.colborndate,
				this.colstate,
				this.colindate,
				this.colsalarytype,
				this.colsalaryday,
				this.colsalarymonth,
				this.colispay,
				this.colidno,
				this.colcosttype,
				this.colcreater,
				this.colcreatedate,
				this.colmodifier,
				this.colmodifydate,
				this.colpycode,
				this.colprojcode,
				this.colcomcode,
				this.colworkteam,
				this.colemptype,
				this.coloutdate,
				this.colsortno
			});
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
			this.colid.FieldName = "id";
			this.colid.Name = "colid";
			this.colid.Width = 100;
			this.colempno.Caption = "编号";
			this.colempno.FieldName = "empno";
			this.colempno.Name = "colempno";
			this.colempno.Visible = true;
			this.colempno.VisibleIndex = 1;
			this.colempno.Width = 106;
			this.colempname.Caption = "姓名";
			this.colempname.FieldName = "empname";
			this.colempname.Name = "colempname";
			this.colempname.Visible = true;
			this.colempname.VisibleIndex = 2;
			this.colempname.Width = 100;
			this.colempsex.Caption = "性别";
			this.colempsex.FieldName = "empsex";
			this.colempsex.Name = "colempsex";
			this.colempsex.Visible = true;
			this.colempsex.VisibleIndex = 3;
			this.colempsex.Width = 64;
			this.coldeptcode.Caption = "部门代码";
			this.coldeptcode.ColumnEdit = this.repositoryItemButtonEdit1;
			this.coldeptcode.FieldName = "deptcode";
			this.coldeptcode.Name = "coldeptcode";
			this.coldeptcode.OptionsColumn.ReadOnly = true;
			this.coldeptcode.Visible = true;
			this.coldeptcode.VisibleIndex = 4;
			this.coldeptcode.Width = 100;
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
			this.gridColumn1.Caption = "部门名称";
			this.gridColumn1.FieldName = "deptname";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 5;
			this.gridColumn1.Width = 99;
			this.colworktype.Caption = "工种";
			this.colworktype.FieldName = "worktype";
			this.colworktype.Name = "colworktype";
			this.colworktype.Visible = true;
			this.colworktype.VisibleIndex = 6;
			this.colworktype.Width = 63;
			this.colposttype.Caption = "岗位";
			this.colposttype.FieldName = "posttype";
			this.colposttype.Name = "colposttype";
			this.colposttype.Visible = true;
			this.colposttype.VisibleIndex = 7;
			this.colposttype.Width = 80;
			this.colborndate.Caption = "出生日期";
			this.colborndate.FieldName = "borndate";
			this.colborndate.Name = "colborndate";
			this.colborndate.Visible = true;
			this.colborndate.VisibleIndex = 8;
			this.colborndate.Width = 100;
			this.colstate.Caption = "状态";
			this.colstate.FieldName = "state";
			this.colstate.Name = "colstate";
			this.colstate.Visible = true;
			this.colstate.VisibleIndex = 9;
			this.colstate.Width = 45;
			this.colindate.Caption = "入场日期";
			this.colindate.FieldName = "indate";
			this.colindate.Name = "colindate";
			this.colindate.Visible = true;
			this.colindate.VisibleIndex = 10;
			this.colindate.Width = 100;
			this.colsalarytype.Caption = "工资类别";
			this.colsalarytype.FieldName = "salarytype";
			this.colsalarytype.Name = "colsalarytype";
			this.colsalarytype.Visible = true;
			this.colsalarytype.VisibleIndex = 11;
			this.colsalarytype.Width = 71;
			this.colsalaryday.Caption = "日工资";
			this.colsalaryday.FieldName = "salaryday";
			this.colsalaryday.Name = "colsalaryday";
			this.colsalaryday.Visible = true;
			this.colsalaryday.VisibleIndex = 12;
			this.colsalaryday.Width = 67;
			this.colsalarymonth.Caption = "月工资";
			this.colsalarymonth.FieldName = "salarymonth";
			this.colsalarymonth.Name = "colsalarymonth";
			this.colsalarymonth.Visible = true;
			this.colsalarymonth.VisibleIndex = 13;
			this.colsalarymonth.Width = 56;
			this.colispay.Caption = "是否支付工资";
			this.colispay.FieldName = "ispay";
			this.colispay.Name = "colispay";
			this.colispay.Visible = true;
			this.colispay.VisibleIndex = 14;
			this.colispay.Width = 85;
			this.colidno.Caption = "身份证号";
			this.colidno.FieldName = "idno";
			this.colidno.Name = "colidno";
			this.colidno.Visible = true;
			this.colidno.VisibleIndex = 15;
			this.colidno.Width = 100;
			this.colcosttype.Caption = "成本类别（管理，生产）";
			this.colcosttype.FieldName = "costtype";
			this.colcosttype.Name = "colcosttype";
			this.colcosttype.Visible = true;
			this.colcosttype.VisibleIndex = 16;
			this.colcosttype.Width = 100;
			this.colcreater.Caption = "创建人";
			this.colcreater.FieldName = "creater";
			this.colcreater.Name = "colcreater";
			this.colcreater.Visible = true;
			this.colcreater.VisibleIndex = 17;
			this.colcreater.Width = 100;
			this.colcreatedate.Caption = "创建日期";
			this.colcreatedate.FieldName = "createdate";
			this.colcreatedate.Name = "colcreatedate";
			this.colcreatedate.Visible = true;
			this.colcreatedate.VisibleIndex = 18;
			this.colcreatedate.Width = 100;
			this.colmodifier.Caption = "修改人";
			this.colmodifier.FieldName = "modifier";
			this.colmodifier.Name = "colmodifier";
			this.colmodifier.Visible = true;
			this.colmodifier.VisibleIndex = 19;
			this.colmodifier.Width = 100;
			this.colmodifydate.Caption = "修改日期";
			this.colmodifydate.FieldName = "modifydate";
			this.colmodifydate.Name = "colmodifydate";
			this.colmodifydate.Visible = true;
			this.colmodifydate.VisibleIndex = 20;
			this.colmodifydate.Width = 100;
			this.colpycode.Caption = "拼音码";
			this.colpycode.FieldName = "pycode";
			this.colpycode.Name = "colpycode";
			this.colpycode.Visible = true;
			this.colpycode.VisibleIndex = 21;
			this.colpycode.Width = 100;
			this.colprojcode.Caption = "项目代码";
			this.colprojcode.FieldName = "projcode";
			this.colprojcode.Name = "colprojcode";
			this.colprojcode.Visible = true;
			this.colprojcode.VisibleIndex = 22;
			this.colprojcode.Width = 100;
			this.colcomcode.Caption = "公司代码";
			this.colcomcode.FieldName = "comcode";
			this.colcomcode.Name = "colcomcode";
			this.colcomcode.Visible = true;
			this.colcomcode.VisibleIndex = 23;
			this.colcomcode.Width = 100;
			this.colworkteam.Caption = "班组";
			this.colworkteam.FieldName = "workteam";
			this.colworkteam.Name = "colworkteam";
			this.colworkteam.Visible = true;
			this.colworkteam.VisibleIndex = 24;
			this.colworkteam.Width = 56;
			this.colemptype.Caption = "类别";
			this.colemptype.FieldName = "emptype";
			this.colemptype.Name = "colemptype";
			this.colemptype.Visible = true;
			this.colemptype.VisibleIndex = 25;
			this.colemptype.Width = 100;
			this.coloutdate.Caption = "离场时间";
			this.coloutdate.FieldName = "outdate";
			this.coloutdate.Name = "coloutdate";
			this.coloutdate.Visible = true;
			this.coloutdate.VisibleIndex = 26;
			this.coloutdate.Width = 100;
			this.colsortno.Caption = "排序号";
			this.colsortno.FieldName = "sortno";
			this.colsortno.Name = "colsortno";
			this.colsortno.Visible = true;
			this.colsortno.VisibleIndex = 0;
			this.colsortno.Width = 46;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.repositoryItemTextEdit1.PasswordChar = '*';
			base.AutoScaleDimensions = new SizeF(7f, 14f);
			base.ClientSize = new Size(790, 400);
			base.wincct = curContext;
			base.Cursor = Cursors.Default;
			this.LookAndFeel.SkinName = "Metropolis";
			base.Name = "auth_employee";
			this.Text = "人员基本信息设置";
			base.Load += new EventHandler(this.auth_employee_Load);
			this.framesplitcon1.Panel1.ResumeLayout(false);
			this.framesplitcon1.Panel1.PerformLayout();
			this.framesplitcon1.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.framesplitcon1).EndInit();
			this.framesplitcon1.ResumeLayout(false);
			((ISupportInitialize)this.frametoolbar1).EndInit();
			this.frametoolbar1.ResumeLayout(false);
			this.frametoolbar1.PerformLayout();
			((ISupportInitialize)this.framegrid1).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.repositoryItemButtonEdit1).EndInit();
			((ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
