/*
 * Shows the current user's pending items. The list loads on open and reloads on refresh, each time
 * by passing the user id from the global context to the grid's retrieve. Clicking a cell in the
 * title column opens fw_flow_done in "done" mode, filled from the focused row. The list reloads
 * only when that form reports retvalue 1.
 */
namespace RalteRen.flow
{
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
    /// 待办清单：当前用户未处理的待办和未阅的知会，点击标题打开流程处理（done模式），处理后刷新
    /// </summary>
    public class fw_flow_todo : F_SHEET_LIST
    {
        private framegrid grid_m;
        private GridView gridView1;
        private IContainer components = null;
        private ToolStripButton toolStripButton2;
        private frametoolbar frametoolbar1;
        private GridColumn coltitle;
        private GridColumn colsheetno;
        private GridColumn colflowname;
        private GridColumn colnodename;
        private GridColumn coltodotype;
        private GridColumn colsendusername;
        private GridColumn colsendtime;

        public fw_flow_todo()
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

        private string f_getvalue(string colname)
        {
            // Reads a column of the focused row and returns it as a string. Every field handed to
            // fw_flow_done passes through here.
            return this.grid_m.gridview.GetFocusedRowCellValue(colname).ToString();
        }

        /// <summary>
        /// 以done模式打开当前待办，处理成功（retvalue=1）后刷新清单
        /// </summary>
        private void f_opensheet()
        {
            // With no rows there is no focused row to read, so the method returns without opening
            // anything.
            if (this.grid_m.gridview.RowCount < 1) return;
            fw_flow_done frm = new fw_flow_done();
            frm.modetype = "done";
            frm.todoid = f_getvalue("todoid");
            frm.todostate = f_getvalue("todostate");
            frm.activtyid = f_getvalue("activtyid");
            frm.workid = f_getvalue("workid");
            frm.flowid = f_getvalue("flowid");
            frm.dataid = f_getvalue("dataid");
            // The user comes from the login context, not from the row.
            frm.userid = globalvar.cct.userid;
            frm.flowcode = f_getvalue("flowcode");
            frm.flowname = f_getvalue("flowname");
            frm.nodecode = f_getvalue("nodecode");
            frm.nodename = f_getvalue("nodename");
            frm.opertype = f_getvalue("opertype");
            frm.nextnodeselect = f_getvalue("nextnodeselect");
            frm.reportcode = f_getvalue("reportcode");
            frm.reportname = f_getvalue("reportname");
            frm.datatablename = f_getvalue("datatablename");
            frm.tablecode = f_getvalue("tablecode");
            frm.syscode = f_getvalue("syscode");
            // The submitto field is filled from the column named "submit".
            frm.submitto = f_getvalue("submit");
            frm.returnto = f_getvalue("returnto");
            frm.transoper = f_getvalue("transoper");
            frm.replaceoper = f_getvalue("replaceoper");
            frm.reading = f_getvalue("reading");
            frm.gotonode = f_getvalue("gotonode");
            frm.upfile = f_getvalue("upfile");
            frm.delfile = f_getvalue("delfile");
            frm.downfile = f_getvalue("downfile");
            frm.updatefile = f_getvalue("updatefile");
            frm.thiscondition = f_getvalue("thiscondition");
            frm.sqltext = f_getvalue("sqltext");
            frm.argcode = f_getvalue("argcode");
            frm.argtype = f_getvalue("argtype");
            frm.govalue = f_getvalue("govalue");
            frm.StartPosition = FormStartPosition.CenterScreen;
            // The dialog is modal, so retvalue is read only after the processing form has closed.
            frm.ShowDialog();
            if (frm.retvalue == 1)
                this.grid_m.retrieve(globalvar.cct.userid);
        }

        private void fw_flow_todo_Load(object sender, EventArgs e)
        {
            this.grid_m.retrieve(globalvar.cct.userid);
            this.uo_find1.fgrid = this.grid_m;
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only clicks in the title column open the item. Clicks in other columns do nothing.
            if (e.Column.FieldName == "title")
            {
                this.f_opensheet();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Refresh runs the same query as the initial load.
            this.grid_m.retrieve(globalvar.cct.userid);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            CurContext context = new CurContext();
            this.frametoolbar1 = new frametoolbar();
            this.toolStripButton2 = new ToolStripButton();
            this.grid_m = new framegrid(this.components);
            this.gridView1 = new GridView();
            this.coltitle = new GridColumn();
            this.colsheetno = new GridColumn();
            this.colflowname = new GridColumn();
            this.colnodename = new GridColumn();
            this.coltodotype = new GridColumn();
            this.colsendusername = new GridColumn();
            this.colsendtime = new GridColumn();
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
            this.frametoolbar1.BackColor = Color.Transparent;
            this.frametoolbar1.Changetype = frametoolbar.ChangeType.ChangeDW;
            this.frametoolbar1.Currstate = frametoolbar.CurrState.noEdit;
            this.frametoolbar1.Font = new Font("宋体", 9f);
            this.frametoolbar1.GripStyle = ToolStripGripStyle.Hidden;
            this.frametoolbar1.IbGridAndFree = false;
            this.frametoolbar1.Items.AddRange(new ToolStripItem[] { this.toolStripButton2 });
            this.frametoolbar1.Location = new Point(0, 0);
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new Padding(0);
            this.frametoolbar1.Size = new Size(963, 25);
            this.frametoolbar1.TabIndex = 1;
            this.frametoolbar1.Text = "frametoolbar1";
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
            this.grid_m.U_fkcolumn = "";
            this.grid_m.U_ibautosetreadonly = true;
            this.grid_m.U_pageordercolumn = "";
            this.grid_m.U_pkcolumn = "";
            this.grid_m.U_setpageshow = false;
            this.grid_m.U_tablecode = "wf_select_todo";
            this.grid_m.U_tablename = "";
            this.grid_m.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.coltitle, this.colsheetno, this.colflowname, this.colnodename, this.coltodotype, this.colsendusername, this.colsendtime });
            this.gridView1.GridControl = this.grid_m;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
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
            this.coltitle.VisibleIndex = 0;
            this.coltitle.Width = 283;
            this.colsheetno.Caption = "单号";
            this.colsheetno.FieldName = "sheetno";
            this.colsheetno.Name = "colsheetno";
            this.colsheetno.OptionsColumn.AllowEdit = false;
            this.colsheetno.Visible = true;
            this.colsheetno.VisibleIndex = 1;
            this.colsheetno.Width = 116;
            this.colflowname.Caption = "流程名称";
            this.colflowname.FieldName = "flowname";
            this.colflowname.Name = "colflowname";
            this.colflowname.OptionsColumn.AllowEdit = false;
            this.colflowname.Visible = true;
            this.colflowname.VisibleIndex = 2;
            this.colflowname.Width = 94;
            this.colnodename.Caption = "当前节点";
            this.colnodename.FieldName = "nodename";
            this.colnodename.Name = "colnodename";
            this.colnodename.OptionsColumn.AllowEdit = false;
            this.colnodename.Visible = true;
            this.colnodename.VisibleIndex = 3;
            this.colnodename.Width = 80;
            this.coltodotype.Caption = "类型";
            this.coltodotype.FieldName = "todotype";
            this.coltodotype.Name = "coltodotype";
            this.coltodotype.OptionsColumn.AllowEdit = false;
            this.coltodotype.Visible = true;
            this.coltodotype.VisibleIndex = 4;
            this.coltodotype.Width = 50;
            this.colsendusername.Caption = "发送人";
            this.colsendusername.FieldName = "sendusername";
            this.colsendusername.Name = "colsendusername";
            this.colsendusername.OptionsColumn.AllowEdit = false;
            this.colsendusername.Visible = true;
            this.colsendusername.VisibleIndex = 5;
            this.colsendusername.Width = 80;
            this.colsendtime.Caption = "发送时间";
            this.colsendtime.FieldName = "sendtime";
            this.colsendtime.Name = "colsendtime";
            this.colsendtime.OptionsColumn.AllowEdit = false;
            this.colsendtime.Visible = true;
            this.colsendtime.VisibleIndex = 6;
            this.colsendtime.Width = 120;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.ClientSize = new Size(963, 442);
            base.Curcontext = context;
            this.Name = "fw_flow_todo";
            this.Text = "待办清单";
            base.U_ibcheckauth = false;
            base.Load += new EventHandler(this.fw_flow_todo_Load);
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
    }
}
