/*
 * Shows a list form built on F_SHEET_LIST whose framegrid grid_m takes its SQL text from the
 * form's resources and its table code wf_select_todo_over. On Load and on the refresh button,
 * grid_m is retrieved with globalvar.cct.userid. On Load, the search box uo_find1 is also pointed
 * at the grid. A click in the title column copies the focused row's identifiers, flow data and
 * file flags into a modal fw_flow_done.
 */
namespace RalteRen.flow
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using RalteRen.baseclass;
    using RalteRen.@global;
    using RalteRen.controls;
    using RalteRen.form;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists workflow items the signed-in user has already handled; clicking a title opens the
    /// document read-only.
    /// </summary>
    public class fw_flow_todo_over : F_SHEET_LIST
    {
        /// <summary>
        /// f_opensheet reads rows through grid_m.gridview by field name, so these names must match
        /// the FieldName values set on the columns below.
        /// </summary>
        private framegrid grid_m;
        /// <summary>
        /// This is the main view. It allows multi-select, hides the filter and group panels and
        /// alternates row colours. Its RowCellClick event is what opens a document.
        /// </summary>
        private GridView gridView1;
        /// <summary>
        /// Shows the flowstate field as the last visible column, at index 9.
        /// </summary>
        private GridColumn gridColumn1;
        private IContainer components = null;
        private ToolStripButton toolStripButton2;
        private GridColumn colreportcode;
        private GridColumn colreportname;
        private GridColumn colsubmit;
        private GridColumn colreturnto;
        private GridColumn coltransoper;
        private GridColumn colreplaceoper;
        private GridColumn colreading;
        private GridColumn colgotonode;
        /// <summary>
        /// This and the other hidden action columns still carry their values in each row. The four
        /// file columns are passed to fw_flow_done as strings.
        /// </summary>
        private GridColumn colupfile;
        private GridColumn coldelfile;
        private GridColumn coldownfile;
        private GridColumn colupdatefile;
        /// <summary>
        /// Like reportcode, this is hidden, has a yellow header with an asterisk in its caption,
        /// and is passed on when a document opens.
        /// </summary>
        private GridColumn coldatatablename;
        private frametoolbar frametoolbar1;
        private GridColumn coltitle;
        private GridColumn colflowname;
        private GridColumn colsyscode;
        private GridColumn colsheetno;
        private GridColumn colflowcode;
        private GridColumn colusercode;
        private GridColumn colusername;
        private GridColumn colcreater;
        private GridColumn colcreatedate;
        private GridColumn colworkid;
        private GridColumn colflowid;
        private GridColumn coldataid;
        private GridColumn coluserid;

        public fw_flow_todo_over()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the focused row in fw_flow_done with modetype "read" and waits until that dialog
        /// closes. Every field read here must exist in the row, because a null cell makes ToString
        /// throw.
        /// </summary>
        private void f_opensheet()
        {
            string reportcode = this.grid_m.gridview.GetFocusedRowCellValue("reportcode").ToString();
            string dataid = this.grid_m.gridview.GetFocusedRowCellValue("dataid").ToString();
            string workid = this.grid_m.gridview.GetFocusedRowCellValue("workid").ToString();
            // Closing a modal form does not dispose it, so the using block releases the dialog
            // after ShowDialog returns.
            using (fw_flow_done frm = new fw_flow_done { 
                modetype = "read", reportcode = reportcode, dataid = dataid, workid = workid, reportname = this.grid_m.gridview.GetFocusedRowCellValue("reportname").ToString(), flowcode = this.grid_m.gridview.GetFocusedRowCellValue("flowcode").ToString(), flowid = this.grid_m.gridview.GetFocusedRowCellValue("flowid").ToString(), flowname = this.grid_m.gridview.GetFocusedRowCellValue("flowname").ToString(), upfile = this.grid_m.gridview.GetFocusedRowCellValue("upfile").ToString(), 
                delfile = this.grid_m.gridview.GetFocusedRowCellValue("delfile").ToString(), downfile = this.grid_m.gridview.GetFocusedRowCellValue("downfile").ToString(), updatefile = this.grid_m.gridview.GetFocusedRowCellValue("updatefile").ToString(), syscode = this.grid_m.gridview.GetFocusedRowCellValue("syscode").ToString(), datatablename = this.grid_m.gridview.GetFocusedRowCellValue("datatablename").ToString()
             }) frm.ShowDialog();
        }

        /// <summary>
        /// Loads the list with the current user id as the only query argument, then binds uo_find1
        /// to this grid so its search works on these rows.
        /// </summary>
        private void fw_flow_todo_over_Load(object sender, EventArgs e)
        {
            // The grid is not reloaded when the read-only dialog closes, so the refresh button is
            // how the user sees newer rows.
            this.grid_m.retrieve(globalvar.cct.userid);
            this.uo_find1.fgrid = this.grid_m;
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only the title column, styled underlined and blue, opens the document; clicks on
            // other cells do nothing here.
            if (e.Column.FieldName == "title")
            {
                this.f_opensheet();
            }
        }

        /// <summary>
        /// Places a toolbar with one refresh button in the top panel of framesplitcon1 and the
        /// grid, docked to fill, in the bottom panel. framesplitcon1, uo_find1 and the image lists
        /// come from the base form and are only adjusted here. Each BeginInit or SuspendLayout call
        /// must keep its matching EndInit or ResumeLayout call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(fw_flow_todo_over));
            CurContext context = new CurContext();
            this.frametoolbar1 = new frametoolbar();
            this.toolStripButton2 = new ToolStripButton();
            this.grid_m = new framegrid(this.components);
            this.gridView1 = new GridView();
            this.coltitle = new GridColumn();
            this.colsyscode = new GridColumn();
            this.colsheetno = new GridColumn();
            this.colworkid = new GridColumn();
            this.colflowid = new GridColumn();
            this.coldataid = new GridColumn();
            this.colflowcode = new GridColumn();
            this.colflowname = new GridColumn();
            this.coluserid = new GridColumn();
            this.colusercode = new GridColumn();
            this.colusername = new GridColumn();
            this.colcreater = new GridColumn();
            this.colcreatedate = new GridColumn();
            this.colreportcode = new GridColumn();
            this.colreportname = new GridColumn();
            this.colsubmit = new GridColumn();
            this.colreturnto = new GridColumn();
            this.coltransoper = new GridColumn();
            this.colreplaceoper = new GridColumn();
            this.colreading = new GridColumn();
            this.colgotonode = new GridColumn();
            this.colupfile = new GridColumn();
            this.coldelfile = new GridColumn();
            this.coldownfile = new GridColumn();
            this.colupdatefile = new GridColumn();
            this.coldatatablename = new GridColumn();
            this.gridColumn1 = new GridColumn();
            ((ISupportInitialize) this.framesplitcon1).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            this.frametoolbar1.BeginInit();
            this.frametoolbar1.SuspendLayout();
            this.grid_m.BeginInit();
            this.gridView1.BeginInit();
            base.SuspendLayout();
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            this.framesplitcon1.Panel2.Controls.Add(this.grid_m);
            this.framesplitcon1.Size = new Size(963, 442);
            this.uo_find1.Location = new Point(748, 3);
            this.imageList1.ImageStream = (ImageListStreamer) manager.GetObject("imageList1.ImageStream");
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
            this.imageList2.ImageStream = (ImageListStreamer) manager.GetObject("imageList2.ImageStream");
            this.imageList2.Images.SetKeyName(0, "FOLDER_OPEN.bmp");
            this.imageList2.Images.SetKeyName(1, "VIEW_CHOOSE.bmp");
            this.imageList2.Images.SetKeyName(2, "Table.Icon.png");
            this.imageList2.Images.SetKeyName(3, "folder_close.png");
            this.imageList2.Images.SetKeyName(4, "folder_open.png");
            this.imageList2.Images.SetKeyName(5, "Folder_Closed.png");
            this.imageList2.Images.SetKeyName(6, "Folder_Opened.png");
            this.imageList2.Images.SetKeyName(7, "GroupedReportModule.Icon.png");
            this.imageList2.Images.SetKeyName(8, "File.png");
            this.imageList3.ImageStream = (ImageListStreamer) manager.GetObject("imageList3.ImageStream");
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
            this.frametoolbar1.Changetype = frametoolbar.ChangeType.ChangeDW;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.Currstate = frametoolbar.CurrState.noEdit;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new Font("宋体", 9f);
            this.frametoolbar1.Freepage = null;
            this.frametoolbar1.Gridpage = null;
            this.frametoolbar1.GripStyle = ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new ToolStripItem[] { this.toolStripButton2 });
            this.frametoolbar1.Location = new Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new Size(963, 25);
            this.frametoolbar1.TabIndex = 1;
            this.frametoolbar1.Text = "frametoolbar1";
            this.toolStripButton2.Image = (Image) manager.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(49, 22);
            this.toolStripButton2.Text = "刷新";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.grid_m.Dock = DockStyle.Fill;
            this.grid_m.Location = new Point(0, 0);
            this.grid_m.MainView = this.gridView1;
            this.grid_m.Name = "grid_m";
            this.grid_m.Size = new Size(963, 413);
            this.grid_m.TabIndex = 2;
            this.grid_m.U_DS = null;
            this.grid_m.U_DT = null;
            this.grid_m.U_fkcolumn = "";
            this.grid_m.U_ibautosetreadonly = true;
            this.grid_m.U_newsql = manager.GetString("grid_m.U_newsql");
            this.grid_m.U_oldsql = manager.GetString("grid_m.U_oldsql");
            this.grid_m.U_pagecontrol = null;
            this.grid_m.U_pageordercolumn = "";
            this.grid_m.U_parentgrid = null;
            this.grid_m.U_pkcolumn = "";
            this.grid_m.U_setpageshow = false;
            this.grid_m.U_tablecode = "wf_select_todo_over";
            this.grid_m.U_tablename = "";
            this.grid_m.U_text = null;
            this.grid_m.U_toolbar = null;
            this.grid_m.U_updatesql = manager.GetString("grid_m.U_updatesql");
            this.grid_m.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.Appearance.EvenRow.BackColor = Color.FromArgb(255, 255, 229);
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = Color.FromArgb(242, 255, 229);
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = Color.LightBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.coltitle, this.colsyscode, this.colsheetno, this.colworkid, this.colflowid, this.coldataid, this.colflowcode, this.colflowname, this.coluserid, this.colusercode, this.colusername, this.colcreater, this.colcreatedate, this.colreportcode, this.colreportname, this.colsubmit, this.colreturnto, this.coltransoper, this.colreplaceoper, this.colreading, 
                this.colgotonode, this.colupfile, this.coldelfile, this.coldownfile, this.colupdatefile, this.coldatatablename, this.gridColumn1 });
            this.gridView1.GridControl = this.grid_m;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 20;
            this.gridView1.RowCellClick += new RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.coltitle.AppearanceCell.Font = new Font("Tahoma", 11f, FontStyle.Underline);
            this.coltitle.AppearanceCell.ForeColor = Color.Blue;
            this.coltitle.AppearanceCell.Options.UseFont = true;
            this.coltitle.AppearanceCell.Options.UseForeColor = true;
            this.coltitle.Caption = "标题";
            this.coltitle.FieldName = "title";
            this.coltitle.Name = "coltitle";
            this.coltitle.OptionsColumn.AllowEdit = false;
            this.coltitle.Visible = true;
            this.coltitle.VisibleIndex = 2;
            this.coltitle.Width = 283;
            this.colsyscode.Caption = "系统";
            this.colsyscode.FieldName = "syscode";
            this.colsyscode.Name = "colsyscode";
            this.colsyscode.OptionsColumn.AllowEdit = false;
            this.colsyscode.Visible = true;
            this.colsyscode.VisibleIndex = 3;
            this.colsyscode.Width = 100;
            this.colsheetno.Caption = "单号";
            this.colsheetno.FieldName = "sheetno";
            this.colsheetno.Name = "colsheetno";
            this.colsheetno.OptionsColumn.AllowEdit = false;
            this.colsheetno.Visible = true;
            this.colsheetno.VisibleIndex = 1;
            this.colsheetno.Width = 116;
            this.colworkid.Caption = "实例id";
            this.colworkid.FieldName = "workid";
            this.colworkid.Name = "colworkid";
            this.colworkid.Width = 80;
            this.colflowid.Caption = "流程id";
            this.colflowid.FieldName = "flowid";
            this.colflowid.Name = "colflowid";
            this.colflowid.Width = 80;
            this.coldataid.Caption = "数据id";
            this.coldataid.FieldName = "dataid";
            this.coldataid.Name = "coldataid";
            this.coldataid.Width = 80;
            this.colflowcode.Caption = "流程编码";
            this.colflowcode.FieldName = "flowcode";
            this.colflowcode.Name = "colflowcode";
            this.colflowcode.Visible = true;
            this.colflowcode.VisibleIndex = 4;
            this.colflowcode.Width = 80;
            this.colflowname.Caption = "流程名称";
            this.colflowname.FieldName = "flowname";
            this.colflowname.Name = "colflowname";
            this.colflowname.Visible = true;
            this.colflowname.VisibleIndex = 0;
            this.colflowname.Width = 94;
            this.coluserid.Caption = "处理人id";
            this.coluserid.FieldName = "userid";
            this.coluserid.Name = "coluserid";
            this.coluserid.Width = 100;
            this.colusercode.Caption = "处理人编码";
            this.colusercode.FieldName = "usercode";
            this.colusercode.Name = "colusercode";
            this.colusercode.Visible = true;
            this.colusercode.VisibleIndex = 5;
            this.colusercode.Width = 100;
            this.colusername.Caption = "处理人姓名";
            this.colusername.FieldName = "username";
            this.colusername.Name = "colusername";
            this.colusername.Visible = true;
            this.colusername.VisibleIndex = 6;
            this.colusername.Width = 100;
            this.colcreater.Caption = "录入人";
            this.colcreater.FieldName = "creater";
            this.colcreater.Name = "colcreater";
            this.colcreater.Visible = true;
            this.colcreater.VisibleIndex = 7;
            this.colcreater.Width = 60;
            this.colcreatedate.Caption = "录入日期";
            this.colcreatedate.FieldName = "createdate";
            this.colcreatedate.Name = "colcreatedate";
            this.colcreatedate.Visible = true;
            this.colcreatedate.VisibleIndex = 8;
            this.colcreatedate.Width = 90;
            this.colreportcode.AppearanceHeader.BackColor = Color.Yellow;
            this.colreportcode.Caption = "*报表编码";
            this.colreportcode.FieldName = "reportcode";
            this.colreportcode.Name = "colreportcode";
            this.colreportcode.Width = 200;
            this.colreportname.Caption = "报表名称";
            this.colreportname.FieldName = "reportname";
            this.colreportname.Name = "colreportname";
            this.colreportname.Width = 200;
            this.colsubmit.Caption = "提交";
            this.colsubmit.FieldName = "submit";
            this.colsubmit.Name = "colsubmit";
            this.colsubmit.Width = 40;
            this.colreturnto.Caption = "退回";
            this.colreturnto.FieldName = "returnto";
            this.colreturnto.Name = "colreturnto";
            this.colreturnto.Width = 40;
            this.coltransoper.Caption = "转办";
            this.coltransoper.FieldName = "transoper";
            this.coltransoper.Name = "coltransoper";
            this.coltransoper.Width = 40;
            this.colreplaceoper.Caption = "替换";
            this.colreplaceoper.FieldName = "replaceoper";
            this.colreplaceoper.Name = "colreplaceoper";
            this.colreplaceoper.Width = 40;
            this.colreading.Caption = "阅知";
            this.colreading.FieldName = "reading";
            this.colreading.Name = "colreading";
            this.colreading.Width = 40;
            this.colgotonode.Caption = "跳转";
            this.colgotonode.FieldName = "gotonode";
            this.colgotonode.Name = "colgotonode";
            this.colgotonode.Width = 40;
            this.colupfile.Caption = "上传附件";
            this.colupfile.FieldName = "upfile";
            this.colupfile.Name = "colupfile";
            this.colupfile.Width = 80;
            this.coldelfile.Caption = "删除附件";
            this.coldelfile.FieldName = "delfile";
            this.coldelfile.Name = "coldelfile";
            this.coldelfile.Width = 80;
            this.coldownfile.Caption = "下载附件";
            this.coldownfile.FieldName = "downfile";
            this.coldownfile.Name = "coldownfile";
            this.coldownfile.Width = 80;
            this.colupdatefile.Caption = "保存附件";
            this.colupdatefile.FieldName = "updatefile";
            this.colupdatefile.Name = "colupdatefile";
            this.colupdatefile.Width = 80;
            this.coldatatablename.AppearanceHeader.BackColor = Color.Yellow;
            this.coldatatablename.Caption = "*要修改的表名";
            this.coldatatablename.FieldName = "datatablename";
            this.coldatatablename.Name = "coldatatablename";
            this.coldatatablename.Width = 120;
            this.gridColumn1.Caption = "流程状态";
            this.gridColumn1.FieldName = "flowstate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.ClientSize = new Size(963, 442);
            base.Curcontext = context;
            this.Cursor = Cursors.Default;
            base.LookAndFeel.SkinName = "Metropolis";
            this.Name = "fw_flow_todo_over";
            this.Text = "已办清单";
            base.U_ibcheckauth = false;
            base.Load += new EventHandler(this.fw_flow_todo_over_Load);
            this.framesplitcon1.Panel1.ResumeLayout(false);
            this.framesplitcon1.Panel1.PerformLayout();
            this.framesplitcon1.Panel2.ResumeLayout(false);
            ((ISupportInitialize) this.framesplitcon1).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            this.frametoolbar1.EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            this.grid_m.EndInit();
            this.gridView1.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Refresh reruns the load query with the same user id argument, so keep both calls in
        /// step.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.grid_m.retrieve(globalvar.cct.userid);
        }
    }
}
