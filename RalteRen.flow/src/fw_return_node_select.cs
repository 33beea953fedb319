/*
 * Shows the nodes of a flow that can be returned to and lets the user pick one. On load the grid
 * is filled by passing workid to grid_m.retrieve, so workid must be assigned before the form
 * loads. The select button copies the focused row's id, node, user, tablecode and returnvalue
 * cells into the public string fields and closes the form. Cancel closes without touching those
 * fields, so they are the form's only output.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;


namespace RalteRen.flow
{
    /// <summary>
    /// 流程中的节点
    /// </summary>
    public partial class fw_return_node_select : RalteRen.form.F_SHEET_LIST
    {
        /// <summary>
        /// 流程实例主id
        /// </summary>
        public string mainid;
        /// <summary>
        /// 流程实例活动id
        /// </summary>
        public string id;

        /// <summary>
        /// 流程实例活动表id串
        /// </summary>
        public string nodeids = "";
        /// <summary>
        /// 流程实例活动表名称串
        /// </summary>
        public string nodenames = "";
        /// <summary>
        /// 流程实例活动表编码串
        /// </summary>
        public string nodecodes = "";

        /// <summary>
        /// 选择类型（单选，多选）
        /// </summary>
        public string stype = "单选";

        /// <summary>
        /// 已选择的用户id串
        /// </summary>
        public string userids = "";
        public string usernames = "";
        public string usercodes = "";
        /// <summary>
        /// houtaibangding
        /// </summary>
        public string workid = "";
        public string tablecode = "";
        /// <summary>
        /// 退回的值
        /// </summary>
        public string returnvalue = "";

        public fw_return_node_select()
        {
            InitializeComponent();
        }

        System.Data.DataTable dt_state = new System.Data.DataTable();

        /// <summary>
        /// 窗口载入加载显示数据
        /// </summary>
        private void fw_return_node_select_Load(object sender, EventArgs e)
        {
            // Rows are loaded only here, once per load; changing workid later does not refresh the
            // grid.
            grid_m.retrieve(this.workid);
        }

        #region 工具条事件
        /// <summary>
        /// 选择
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Commits any pending cell edit to the row first, so the values read below match what
            // is shown.
            grid_m.gridview.CloseEditor();
            grid_m.gridView1.PostEditor();
            grid_m.gridview.UpdateCurrentRow();
            // With no focused row (no returnable node) there is nothing to choose.
            if (grid_m.gridview.FocusedRowHandle < 0) return;
            // Fields are reset to empty, then each is overwritten from a cell of the focused row.
            // Only the focused row is read, even though the view allows multi-select.
            nodeids = "";
            nodecodes = "";
            nodenames = "";
            usercodes = "";
            userids = "";
            usernames = "";
            nodeids = grid_m.gridview.GetFocusedRowCellValue("id").ToString();
            nodecodes = grid_m.gridview.GetFocusedRowCellValue("nodecode").ToString();
            nodenames = grid_m.gridview.GetFocusedRowCellValue("nodename").ToString();
            userids = grid_m.gridview.GetFocusedRowCellValue("selectuserid").ToString();
            usernames = grid_m.gridview.GetFocusedRowCellValue("selectusername").ToString();
            usercodes = grid_m.gridview.GetFocusedRowCellValue("selectcode").ToString();
            tablecode = grid_m.gridview.GetFocusedRowCellValue("tablecode").ToString();
            returnvalue = grid_m.gridview.GetFocusedRowCellValue("returnvalue").ToString();




            // No DialogResult is set, so after a cancel on a fresh form nodeids keeps its initial
            // empty value.
            this.Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
        #endregion

        /// <summary>
        /// Wired in InitializeComponent; deleting this empty method also requires removing that
        /// subscription.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void frametoolbar1_RefreshItems(object sender, EventArgs e)
        {

        }
    }
}
