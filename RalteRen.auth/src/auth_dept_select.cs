/*
 * Department picker dialog. On load it fills a tree with the department rows, keyed by id and
 * parentid, and expands every level. Double-clicking the tree or pressing 选择 copies the focused
 * node's deptcode and deptname into public fields and closes the form. 取消 closes it without
 * touching those fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RalteRen.controls;

namespace RalteRen.auth
{
    /// <summary>
    /// 部门选择：双击或点“选择”取当前部门，调用方读 deptcode、deptname；不选直接关闭时两者为空
    /// </summary>
    public class auth_dept_select : RalteRen.form.F_SHEET_LIST
    {
        /// <summary>
        /// These are the results for the caller to read after the dialog closes. They stay empty
        /// strings when the form is closed by 取消 or the window's close box, so an empty deptcode
        /// means nothing was chosen.
        /// </summary>
        public string deptcode = "";
        public string deptname = "";

        public auth_dept_select()
        {
            InitializeComponent();
        }

        /// <summary>
        /// retrieve fills the tree first because ExpandAll can only expand nodes that already
        /// exist.
        /// </summary>
        private void auth_dept_select_Load(object sender, EventArgs e)
        {
            this.frametreelist1.retrieve();
            this.frametreelist1.ExpandAll();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            f_select_dept();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frametreelist1_DoubleClick(object sender, EventArgs e)
        {
            f_select_dept();
        }

        //选择部门
        private void f_select_dept()
        {
            // With no focused node, as in an empty tree, the click does nothing and the dialog
            // stays open.
            if (this.frametreelist1.FocusedNode == null) return;
            // The column names match the select list in U_NewSql.
            deptcode = this.frametreelist1.FocusedNode["deptcode"].ToString();
            deptname = this.frametreelist1.FocusedNode["deptname"].ToString();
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

        private void InitializeComponent()
        {
            RalteRen.@global.CurContext curContext1 = new RalteRen.@global.CurContext();
            this.frametoolbar1 = new RalteRen.controls.frametoolbar();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.frametreelist1 = new RalteRen.controls.frametreelist();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.Panel1.SuspendLayout();
            this.framesplitcon1.Panel2.SuspendLayout();
            this.framesplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).BeginInit();
            this.frametoolbar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).BeginInit();
            this.SuspendLayout();
            // 
            // framesplitcon1
            // 
            this.framesplitcon1.Panel1.Controls.Add(this.frametoolbar1);
            this.framesplitcon1.Panel2.Controls.Add(this.frametreelist1);
            this.framesplitcon1.Size = new System.Drawing.Size(406, 514);
            // 
            // uo_find1
            // 
            this.uo_find1.Location = new System.Drawing.Point(191, 3);
            this.uo_find1.Visible = false;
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
            this.frametoolbar1.Size = new System.Drawing.Size(406, 25);
            this.frametoolbar1.TabIndex = 0;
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
            // frametreelist1
            // 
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
            this.frametreelist1.Size = new System.Drawing.Size(406, 485);
            this.frametreelist1.TabIndex = 0;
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
            this.frametreelist1.DoubleClick += new System.EventHandler(this.frametreelist1_DoubleClick);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "部门名称";
            this.treeListColumn1.FieldName = "deptname";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 200;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "部门代码";
            this.treeListColumn2.FieldName = "deptcode";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 120;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.FieldName = "id";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.FieldName = "parentid";
            this.treeListColumn4.Name = "treeListColumn4";
            // 
            // auth_dept_select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(406, 514);
            this.wincct = curContext1;
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "auth_dept_select";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "部门选择";
            this.U_ibcheckauth = false;
            this.Load += new System.EventHandler(this.auth_dept_select_Load);
            this.framesplitcon1.Panel1.ResumeLayout(false);
            this.framesplitcon1.Panel1.PerformLayout();
            this.framesplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frametoolbar1)).EndInit();
            this.frametoolbar1.ResumeLayout(false);
            this.frametoolbar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frametreelist1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private RalteRen.controls.frametoolbar frametoolbar1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private RalteRen.controls.frametreelist frametreelist1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
    }
}
