/*
 * A dialog that lists rows from rep_report and lets the user choose one or more reports. On
 * choose, the report codes and names of the chosen rows are written into the public fields and the
 * form closes; cancel closes without touching them. A caller reads repcode and repname after the
 * dialog returns.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteRen.flow
{
    /// <summary>
    /// 报表选择：流程定义选择审批时显示的报表，返回 repcode、repname（多选时逗号分隔）
    /// </summary>
    public class fw_flow_report_select : RalteRen.form.F_SHEET_LIST
    {
        /// <summary>
        /// Both fields are set only by the choose action. After a cancel they keep whatever value
        /// they had before.
        /// </summary>
        public string repname;
        public string repcode;

        public fw_flow_report_select()
        {
            InitializeComponent();
        }

        private void fw_flow_report_select_Load(object sender, EventArgs e)
        {
            // The grid is loaded first, then handed to the find box.
            grid_m.retrieve();
            this.uo_find1.fgrid = grid_m;
        }

        //选择报表，可多选，多个报表逗号分隔
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // If the grid is empty, the handler returns without closing the form or setting any
            // values.
            if (this.grid_m.gridview.RowCount < 1) return;
            int[] rows = this.grid_m.gridview.GetSelectedRows();
            // When no rows are multi-selected, the focused row is used instead.
            if (rows.Length == 0) rows = new int[] { this.grid_m.gridview.FocusedRowHandle };
            repcode = "";
            repname = "";
            for (int i = 0; i < rows.Length; i++)
            {
                // The values are joined in the order of the selection array. For example, rows
                // with codes R1 and R2 give "R1,R2". The names are joined the same way and line up
                // index for index with the codes.
                repcode = repcode + (i > 0 ? "," : "") + this.grid_m.gridview.GetRowCellValue(rows[i], "reportcode").ToString();
                repname = repname + (i > 0 ? "," : "") + this.grid_m.gridview.GetRowCellValue(rows[i], "reportname").ToString();
            }
            this.Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_m_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the grid reuses the choose logic.
            toolStripButton1_Click(sender, e);
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RalteRen.@global.CurContext curContext1 = new RalteRen.@global.CurContext();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.grid_m = new RalteRen.controls.framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colreportcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreportname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_m)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // framesplitcon1
            // 
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            this.framesplitcon1.Panel2.Controls.Add(this.grid_m);
            this.framesplitcon1.Size = new System.Drawing.Size(641, 442);
            // 
            // uo_find1
            // 
            this.uo_find1.Location = new System.Drawing.Point(426, 3);
            // 
            // frametoolbar1
            // 
            this.frametoolbar1.AddNewItem = null;
            this.frametoolbar1.BackColor = System.Drawing.Color.Transparent;
            this.frametoolbar1.CountItem = null;
            this.frametoolbar1.DeleteItem = null;
            this.frametoolbar1.Font = new System.Drawing.Font("宋体", 9F);
            this.frametoolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.frametoolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.frametoolbar1.Location = new System.Drawing.Point(0, 0);
            this.frametoolbar1.MoveFirstItem = null;
            this.frametoolbar1.MoveLastItem = null;
            this.frametoolbar1.MoveNextItem = null;
            this.frametoolbar1.MovePreviousItem = null;
            this.frametoolbar1.Name = "frametoolbar1";
            this.frametoolbar1.Padding = new System.Windows.Forms.Padding(0);
            this.frametoolbar1.ParentForm = null;
            this.frametoolbar1.PositionItem = null;
            this.frametoolbar1.Size = new System.Drawing.Size(641, 25);
            this.frametoolbar1.TabIndex = 1;
            this.frametoolbar1.Text = "frametoolbar1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "选择";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton2.Text = "取消";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // grid_m
            // 
            this.grid_m.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_m.Location = new System.Drawing.Point(0, 0);
            this.grid_m.MainView = this.gridView1;
            this.grid_m.Name = "grid_m";
            this.grid_m.Size = new System.Drawing.Size(641, 413);
            this.grid_m.TabIndex = 0;
            this.grid_m.U_DS = null;
            this.grid_m.U_DT = null;
            this.grid_m.U_fkcolumn = "";
            this.grid_m.U_ibautosetreadonly = true;
            this.grid_m.U_newsql = "SELECT reportcode,reportname,note FROM rep_report where (1=1)";
            this.grid_m.U_oldsql = "SELECT reportcode,reportname,note FROM rep_report where (1=1)";
            this.grid_m.U_pagecontrol = null;
            this.grid_m.U_pageordercolumn = "";
            this.grid_m.U_parentgrid = null;
            this.grid_m.U_pkcolumn = "";
            this.grid_m.U_setpageshow = false;
            this.grid_m.U_tablecode = "wf_get_report_select";
            this.grid_m.U_tablename = "";
            this.grid_m.U_text = null;
            this.grid_m.U_toolbar = null;
            this.grid_m.U_updatesql = "";
            this.grid_m.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.grid_m.DoubleClick += new System.EventHandler(this.grid_m_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(255, 255, 229);
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 255, 229);
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightBlue;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colreportcode,
            this.colreportname,
            this.colnote});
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
            // 
            // colreportcode
            // 
            this.colreportcode.Caption = "报表编码";
            this.colreportcode.FieldName = "reportcode";
            this.colreportcode.Name = "colreportcode";
            this.colreportcode.OptionsColumn.AllowEdit = false;
            this.colreportcode.Visible = true;
            this.colreportcode.VisibleIndex = 0;
            this.colreportcode.Width = 120;
            // 
            // colreportname
            // 
            this.colreportname.Caption = "报表名称";
            this.colreportname.FieldName = "reportname";
            this.colreportname.Name = "colreportname";
            this.colreportname.OptionsColumn.AllowEdit = false;
            this.colreportname.Visible = true;
            this.colreportname.VisibleIndex = 1;
            this.colreportname.Width = 200;
            // 
            // colnote
            // 
            this.colnote.Caption = "备注";
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.OptionsColumn.AllowEdit = false;
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 2;
            this.colnote.Width = 200;
            // 
            // fw_flow_report_select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(641, 442);
            this.Curcontext = curContext1;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "fw_flow_report_select";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报表选择";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.fw_flow_report_select_Load);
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
            this.ResumeLayout(false);
        }

        #endregion

        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private RalteRen.controls.framegrid grid_m;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colreportcode;
        private DevExpress.XtraGrid.Columns.GridColumn colreportname;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
    }
}
