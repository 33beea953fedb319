/*
 * Shows a comma-separated list of candidates in a grid and returns the chosen person or people
 * through the same three public fields. The caller fills userid, username and usercode, which line
 * up by position, and sets stype before showing the form. Load turns the lists into rows and then
 * clears the three fields. Confirming with the button or a double-click runs f_select_user, which
 * rebuilds the lists from the grid and closes the form. Closing any other way leaves the fields
 * empty.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteRen.flow
{
    /// <summary>
    /// 处理人选择：从候选人（userid、username、usercode 逗号分隔）中选一人或多人，
    /// 结果按同样顺序写回这三个字段
    /// </summary>
    public class fw_next_user_select : RalteRen.form.F_SHEET_LIST
    {
        /// <summary>
        /// 候选人（逗号分隔，三者顺序一致）；关闭后为选中的人，没选为空
        /// </summary>
        public string userid = "";
        public string username = "";
        public string usercode = "";
        /// <summary>
        /// 单选、多选，或节点的处理方式（单人处理为单选，其余可多选）
        /// </summary>
        public string stype = "单选";

        /// <summary>
        /// Grid source: a flag column holding "0" or "1" plus the three person columns.
        /// </summary>
        DataTable dt_user = new DataTable();

        public fw_next_user_select()
        {
            InitializeComponent();
        }

        private void fw_next_user_select_Load(object sender, EventArgs e)
        {
            dt_user.Columns.Add("flag", typeof(string));
            dt_user.Columns.Add("usercode", typeof(string));
            dt_user.Columns.Add("username", typeof(string));
            dt_user.Columns.Add("userid", typeof(string));
            // The three lists are paired by index. A blank id skips that position, and a name or
            // code list shorter than the id list gives "" for the missing entries. For example,
            // userid "7,,9" with username "Li,Wang" gives the rows (7, Li) and (9, "").
            string[] ids = (userid ?? "").Split(',');
            string[] names = (username ?? "").Split(',');
            string[] codes = (usercode ?? "").Split(',');
            for (int i = 0; i < ids.Length; i++)
            {
                if (ids[i] == "") continue;
                dt_user.Rows.Add("0", i < codes.Length ? codes[i] : "", i < names.Length ? names[i] : "", ids[i]);
            }
            dt_user.AcceptChanges();
            this.grid_m.U_DT = dt_user;
            //只有点确定才返回人员，直接关闭返回空
            userid = "";
            username = "";
            usercode = "";
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            f_select_user();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_m_DoubleClick(object sender, EventArgs e)
        {
            f_select_user();
        }

        //选择处理人：单选取当前行；多选取打勾的行，没有打勾取当前行
        private void f_select_user()
        {
            // Commits a pending checkbox edit to its row, so a box ticked just before confirming
            // reads as "1".
            this.grid_m.gridview.CloseEditor();
            this.grid_m.gridview.UpdateCurrentRow();
            string ids = "", names = "", codes = "";
            // Only modes other than these two collect ticked rows. In single mode ids stays empty,
            // so the focused row is taken below.
            if (stype != "单选" && stype != "单人处理")
            {
                for (int n = 0; n < this.grid_m.gridview.RowCount; n++)
                {
                    if (this.grid_m.gridview.GetRowCellValue(n, "flag").ToString() != "1") continue;
                    // Each value gets a leading comma, which Substring(1) removes at the end:
                    // ticked ids 7 and 9 give ",7,9" and then "7,9".
                    ids = ids + "," + this.grid_m.gridview.GetRowCellValue(n, "userid").ToString();
                    names = names + "," + this.grid_m.gridview.GetRowCellValue(n, "username").ToString();
                    codes = codes + "," + this.grid_m.gridview.GetRowCellValue(n, "usercode").ToString();
                }
            }
            if (ids == "")
            {
                int ci = this.grid_m.gridview.FocusedRowHandle;
                // With no focused row the method returns without closing, and the fields stay
                // empty.
                if (ci < 0) return;
                ids = "," + this.grid_m.gridview.GetRowCellValue(ci, "userid").ToString();
                names = "," + this.grid_m.gridview.GetRowCellValue(ci, "username").ToString();
                codes = "," + this.grid_m.gridview.GetRowCellValue(ci, "usercode").ToString();
            }
            userid = ids.Substring(1);
            username = names.Substring(1);
            usercode = codes.Substring(1);
            this.Close();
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

        /// <summary>
        /// The checkbox editor stores "1" or "0" in flag, which matches what Load writes and what
        /// f_select_user tests. The other three columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RalteRen.@global.CurContext curContext1 = new RalteRen.@global.CurContext();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.grid_m = new RalteRen.controls.framegrid(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colflag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusercode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colusername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluserid = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            this.framesplitcon1.Panel2.Controls.Add(this.grid_m);
            this.framesplitcon1.Size = new System.Drawing.Size(420, 360);
            // 
            // uo_find1
            // 
            this.uo_find1.Location = new System.Drawing.Point(205, 3);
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
            this.frametoolbar1.Size = new System.Drawing.Size(420, 25);
            this.frametoolbar1.TabIndex = 1;
            this.frametoolbar1.Text = "frametoolbar1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "确定";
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
            this.grid_m.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grid_m.Size = new System.Drawing.Size(420, 331);
            this.grid_m.TabIndex = 0;
            this.grid_m.U_DS = null;
            this.grid_m.U_DT = null;
            this.grid_m.U_fkcolumn = "";
            this.grid_m.U_ibautosetreadonly = true;
            this.grid_m.U_newsql = "";
            this.grid_m.U_oldsql = "";
            this.grid_m.U_pagecontrol = null;
            this.grid_m.U_pageordercolumn = "";
            this.grid_m.U_parentgrid = null;
            this.grid_m.U_pkcolumn = "";
            this.grid_m.U_setpageshow = false;
            this.grid_m.U_tablecode = "";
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
            this.colflag,
            this.colusercode,
            this.colusername,
            this.coluserid});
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // colflag
            // 
            this.colflag.Caption = "选择";
            this.colflag.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colflag.FieldName = "flag";
            this.colflag.Name = "colflag";
            this.colflag.Visible = true;
            this.colflag.VisibleIndex = 0;
            this.colflag.Width = 40;
            // 
            // colusercode
            // 
            this.colusercode.Caption = "用户编号";
            this.colusercode.FieldName = "usercode";
            this.colusercode.Name = "colusercode";
            this.colusercode.OptionsColumn.AllowEdit = false;
            this.colusercode.Visible = true;
            this.colusercode.VisibleIndex = 1;
            this.colusercode.Width = 100;
            // 
            // colusername
            // 
            this.colusername.Caption = "姓名";
            this.colusername.FieldName = "username";
            this.colusername.Name = "colusername";
            this.colusername.OptionsColumn.AllowEdit = false;
            this.colusername.Visible = true;
            this.colusername.VisibleIndex = 2;
            this.colusername.Width = 100;
            // 
            // coluserid
            // 
            this.coluserid.Caption = "用户id";
            this.coluserid.FieldName = "userid";
            this.coluserid.Name = "coluserid";
            this.coluserid.OptionsColumn.AllowEdit = false;
            this.coluserid.Visible = true;
            this.coluserid.VisibleIndex = 3;
            this.coluserid.Width = 120;
            // 
            // fw_next_user_select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Curcontext = curContext1;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "fw_next_user_select";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "处理人选择";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.fw_next_user_select_Load);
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
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colflag;
        private DevExpress.XtraGrid.Columns.GridColumn colusercode;
        private DevExpress.XtraGrid.Columns.GridColumn colusername;
        private DevExpress.XtraGrid.Columns.GridColumn coluserid;
    }
}
