/*
 * A master-detail editor for approval flow definitions, where grid_m shows rows of
 * wf_flow_define_m and grid_d shows the node rows of wf_flow_define_d. The designer links the two
 * grids through grid_d's parent grid, with mainid as the link column. Loading the form retrieves
 * the master rows, and each toolbar button adds, deletes or saves in one of the two grids. Adding
 * a node copies report, table and flow values from the focused master row into a prefilled new
 * row, then opens fw_node_edit modally on grid_d itself. Button editors in the master grid open
 * selection dialogs and write what they return back into the focused master row.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalteRen.controls;
using RalteRen.form;
using RalteRen.report;
using RalteRen.global;
namespace RalteRen.flow
{
    /// <summary>
    /// 审批流程定义
    /// </summary>
    public partial class fw_flowdefine : F_UPDOWN
    {
        public fw_flowdefine()
        {
            InitializeComponent();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // The reads below call ToString on the focused master row's values, so nothing runs
            // when the master grid has no rows.
            if (this.grid_m.gridview.RowCount < 1) { return; }
            // These values are read from the master row before the detail row is added, and each
            // new node carries its flow's report, data table, flow code and dataset code.
            String reportcode = this.grid_m.gridview.GetFocusedRowCellValue("reportcode").ToString();
            String reportname = this.grid_m.gridview.GetFocusedRowCellValue("reportname").ToString();
            String datatablename = this.grid_m.gridview.GetFocusedRowCellValue("datatablename").ToString();
            String flowcode = this.grid_m.gridview.GetFocusedRowCellValue("flowcode").ToString();
            String tablecode = this.grid_m.gridview.GetFocusedRowCellValue("tablecode").ToString();
            //增加流程
            this.grid_d.f_addrow();
            // RowCount already includes the new row, so for a third node sortno is 3*10=30 and the
            // code and name are "node3"; gridView2 sorts ascending on sortno.
            this.grid_d.gridview.SetFocusedRowCellValue("sortno", this.grid_d.gridview.RowCount * 10);
            this.grid_d.gridview.SetFocusedRowCellValue("nodecode", "node" + this.grid_d.gridview.RowCount.ToString());//默认编码
            this.grid_d.gridview.SetFocusedRowCellValue("nodename", "node" + this.grid_d.gridview.RowCount.ToString());//默认名称
            this.grid_d.gridview.SetFocusedRowCellValue("reportcode", reportcode);
            this.grid_d.gridview.SetFocusedRowCellValue("reportname", reportname);
            this.grid_d.gridview.SetFocusedRowCellValue("flowcode", flowcode);
            this.grid_d.gridview.SetFocusedRowCellValue("datatablename", datatablename);
            this.grid_d.gridview.SetFocusedRowCellValue("opertype", "单人处理");//默认单人处理
            this.grid_d.gridview.SetFocusedRowCellValue("nextnodeselect", "单选");//默认后续节点处理
            // Permission flags are stored as the strings "1" and "0"; only delfile defaults to
            // "0".
            this.grid_d.gridview.SetFocusedRowCellValue("submit", "1");//默认允许提交
            this.grid_d.gridview.SetFocusedRowCellValue("returnto", "1");//默认允许退回
            this.grid_d.gridview.SetFocusedRowCellValue("transoper", "1");//默认允许转办
            this.grid_d.gridview.SetFocusedRowCellValue("replaceoper", "1");//默认允许替换
            this.grid_d.gridview.SetFocusedRowCellValue("upfile", "1");//上传文件
            this.grid_d.gridview.SetFocusedRowCellValue("delfile", "0");//删除文件
            this.grid_d.gridview.SetFocusedRowCellValue("downfile", "1");//下载文件
            this.grid_d.gridview.SetFocusedRowCellValue("updatefile", "1");//更新文件
            this.grid_d.gridview.SetFocusedRowCellValue("tablecode", tablecode);
            // A count of 1 means the new row is the only node, so it becomes the start node and
            // its "node1" code and name are overwritten with fixed values.
            if (this.grid_d.gridview.RowCount == 1)
            {
                this.grid_d.gridview.SetFocusedRowCellValue("nodetype", "开始");//默认节点类型

                this.grid_d.gridview.SetFocusedRowCellValue("nodename", "开始");
                this.grid_d.gridview.SetFocusedRowCellValue("nodecode", "startnode");
            }
            else
            {
                this.grid_d.gridview.SetFocusedRowCellValue("nodetype", "业务");//默认节点类型
            }


            //还是要打开节点编辑界面更新信息
            fw_node_edit editwindow = new fw_node_edit();
            // The editor receives grid_d itself, so its changes land in the same rows; tablecode
            // reaches the node only through the cell set above, not through the window.
            editwindow.gd = this.grid_d;
            editwindow.reportcode = reportcode;
            editwindow.reportname = reportname;
            editwindow.datatablename = datatablename;
            editwindow.flowcode = flowcode;
            editwindow.StartPosition = FormStartPosition.CenterScreen;
            editwindow.ShowDialog();

        }

        private void fw_flowdefine_Load(object sender, EventArgs e)
        {
            // Only the master grid is retrieved here; grid_d is tied to grid_m as its parent in
            // the designer.
            this.grid_m.retrieve();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.grid_m.f_addrow();

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.grid_m.gridview.RowCount < 1) { return; }
            this.grid_m.f_deleterow();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.grid_m.f_update();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Detail delete and save are both guarded on the master row count, not on the count of
            // node rows.
            if (this.grid_m.gridview.RowCount < 1) { return; }
            this.grid_d.f_deleterow();

        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (this.grid_m.gridview.RowCount < 1) { return; }
            this.grid_d.f_update();
        }

        private void gridView2_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {

        }

        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {


        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            if (this.grid_m.gridview.RowCount < 1) { return; }

        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Same guard and master reads as adding a node, but no row is added, so the editor
            // opens on the existing nodes.
            if (this.grid_m.gridview.RowCount < 1) { return; }
            String reportcode = this.grid_m.gridview.GetFocusedRowCellValue("reportcode").ToString();
            String reportname = this.grid_m.gridview.GetFocusedRowCellValue("reportname").ToString();
            String datatablename = this.grid_m.gridview.GetFocusedRowCellValue("datatablename").ToString();
            String flowcode = this.grid_m.gridview.GetFocusedRowCellValue("flowcode").ToString();
            String tablecode = this.grid_m.gridview.GetFocusedRowCellValue("tablecode").ToString();
            //有时候要只打开编辑窗口而不增加新的节点，直接点击此工具按钮
            fw_node_edit editwindow = new fw_node_edit();
            editwindow.gd = this.grid_d;
            editwindow.reportcode = reportcode;
            editwindow.reportname = reportname;
            editwindow.datatablename = datatablename;
            editwindow.flowcode = flowcode;
            // This path also hands tablecode to the editor window.
            editwindow.tablecode = tablecode;
            editwindow.StartPosition = FormStartPosition.CenterScreen;
            editwindow.ShowDialog();

        }

        private void rb_report_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Once ShowDialog returns, repcode and repname are copied into the focused master row
            // whichever way the dialog was closed.
            fw_flow_report_select select = new fw_flow_report_select();
            select.ShowDialog();
            this.grid_m.gridview.SetFocusedRowCellValue("reportcode", select.repcode);
            this.grid_m.gridview.SetFocusedRowCellValue("reportname", select.repname);


        }

        private void tb_tablecode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The returned tablecode is written into the focused master row's tablecode cell once
            // the modal dialog closes.
            fw_flow_tablecode_select select = new fw_flow_tablecode_select();
            select.ShowDialog();
            this.grid_m.gridview.SetFocusedRowCellValue("tablecode", select.tablecode);
        }
    }
}
