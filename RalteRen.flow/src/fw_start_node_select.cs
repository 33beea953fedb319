/*
 * Lists the workflow nodes loaded for id in a grid and lets the user choose which nodes to go to
 * next and who handles each one. The public string fields hold that choice once the form closes.
 * 选择 rebuilds those fields from either the focused row or the flagged rows, depending on stype. It
 * closes the form only when every chosen node has a handler. 设置人员 opens fw_next_user_select for
 * the focused row and writes the chosen users back into that row's selectuserid, selectusername
 * and selectcode cells, which 选择 reads later for multi-person nodes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RalteRen.flow
{
    public partial class fw_start_node_select : RalteRen.form.F_SHEET_LIST
    {
        public fw_start_node_select()
        {
            InitializeComponent();
        }

        public string mainid;
        /// <summary>
        /// Passed to grid_m.retrieve on load to pick the node rows shown.
        /// </summary>
        public string id;
        /// <summary>
        /// Result fields rebuilt by 选择. With several rows, node values are joined by commas and
        /// user values by @.
        /// </summary>
        public string nodeids = "";
        public string nodenames = "";
        /// <summary>
        /// Only 单选, 多选 and 全选 get a branch in 选择. Any other value closes the form with the result
        /// fields just emptied.
        /// </summary>
        public string stype = "单选";//操作类型  (单选，多选，全选)
        public string userids = "";
        public string usernames = "";
        public string usercode = "";
        public string nodecodes = "";

        System.Data.DataTable dt_state = new System.Data.DataTable();

        /// <summary>
        /// Loads the grid first, then gives dt_state four string columns: usercode, username,
        /// userid and flag.
        /// </summary>
        private void fw_start_node_select_Load(object sender, EventArgs e)
        {
            this.grid_m.retrieve(id);

            System.Data.DataColumn col1 = new System.Data.DataColumn();
            col1.ColumnName = "usercode";
            col1.Caption = "用户编号";
            col1.DataType = System.Type.GetType("System.String");
            this.dt_state.Columns.Add(col1);

            System.Data.DataColumn col2 = new System.Data.DataColumn();
            col2.ColumnName = "username";
            col2.Caption = "姓名";
            col2.DataType = System.Type.GetType("System.String");
            this.dt_state.Columns.Add(col2);

            System.Data.DataColumn col3 = new System.Data.DataColumn();
            col3.ColumnName = "userid";
            col3.DataType = System.Type.GetType("System.String");
            col3.Caption = "用户id";
            this.dt_state.Columns.Add(col3);

            System.Data.DataColumn col4 = new System.Data.DataColumn();
            col4.ColumnName = "flag";
            col4.DataType = System.Type.GetType("System.String");
            col4.Caption = "选择";
            this.dt_state.Columns.Add(col4);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Pushes any pending cell edit into the row so the reads below see what is on screen.
            this.grid_m.gridview.CloseEditor();
            this.grid_m.gridView1.PostEditor();
            this.grid_m.gridview.UpdateCurrentRow();

            int i = 0;
            string flag = "";
            // Cleared on every attempt so values from an earlier click never leak into this one.
            nodeids = "";
            nodecodes = "";
            nodenames = "";
            userids = "";
            usernames = "";

            if (this.stype == "单选")//单选要判断处理人是否已设置
            {
                // Single choice relies on a focused row. Its cell values are read with ToString,
                // so a missing row or a null cell ends in an exception, not an empty string.
                nodeids = this.grid_m.gridview.GetFocusedRowCellValue("id").ToString();
                nodecodes = this.grid_m.gridview.GetFocusedRowCellValue("nodecode").ToString();
                nodenames = this.grid_m.gridview.GetFocusedRowCellValue("nodename").ToString();
                string opertype = this.grid_m.gridview.GetFocusedRowCellValue("opertype").ToString();
                string userid = this.grid_m.gridview.GetFocusedRowCellValue("defaultoperid").ToString();

                // A default holding several comma-separated ids returns, as for a node of several
                // people, the one chosen through 设置人员.
                if (opertype == "单人处理" && userid.IndexOf(',') < 0)//如果是一个人则也返回他的id和name
                {
                    userids = userid;
                    usernames = this.grid_m.gridview.GetFocusedRowCellValue("defaultopername").ToString();
                }
                else
                {
                    userids = this.grid_m.gridview.GetFocusedRowCellValue("selectuserid").ToString();
                    usernames = this.grid_m.gridview.GetFocusedRowCellValue("selectusername").ToString();
                }

                // An empty handler keeps the dialog open, but nodeids, nodecodes and nodenames
                // stay filled from the focused row.
                if (userids == "")
                {
                    System.Windows.Forms.MessageBox.Show("请设置处理人员!", "提示");
                    return;
                }
            }
            else if (this.stype == "多选" || this.stype == "全选")
            {
                // Each chosen row appends a leading separator, stripped after the loop; for
                // example, users 5 and 7 give "@5@7", then "5@7". Rows are joined with "@" because
                // one row's user ids may themselves be comma-separated.
                for (int j = 0; j < this.grid_m.gridview.RowCount; j++)
                {
                    // Flags come from the check editor as "1" or "0". Under 全选 the stored flag is
                    // ignored and every row is taken.
                    flag = this.grid_m.gridview.GetRowCellValue(j, "flag").ToString();
                    if (this.stype == "全选") flag = "1";

                    if (flag == "1")//被选择的节点
                    {
                        nodeids = nodeids + "," + this.grid_m.gridview.GetRowCellValue(j, "id").ToString();
                        nodecodes = nodecodes + "," + this.grid_m.gridview.GetRowCellValue(j, "nodecode").ToString();
                        nodenames = nodenames + "," + this.grid_m.gridview.GetRowCellValue(j, "nodename").ToString();
                        string opertype = this.grid_m.gridview.GetRowCellValue(j, "opertype").ToString();
                        string userid = this.grid_m.gridview.GetRowCellValue(j, "defaultoperid").ToString();

                        if (opertype == "单人处理" && userid.IndexOf(',') < 0)//如果是一个人则也返回他的id和name
                        {
                            userids = userids + "@" + userid;
                            usernames = usernames + "@" + this.grid_m.gridview.GetRowCellValue(j, "defaultopername").ToString();
                        }
                        else
                        {
                            userids = userids + "@" + this.grid_m.gridview.GetRowCellValue(j, "selectuserid").ToString();
                            usernames = usernames + "@" + this.grid_m.gridview.GetRowCellValue(j, "selectusername").ToString();
                        }

                        // A trailing separator means this row has no handler.
                        if (userids.EndsWith("@")) i += 1;
                    }
                }
                // Drops the leading separator added by the first chosen row. An empty string means
                // no row was chosen.
                if (userids.Length > 0) userids = userids.Substring(1);
                if (usernames.Length > 0) usernames = usernames.Substring(1);
                if (nodeids.Length > 0) nodeids = nodeids.Substring(1);
                if (nodecodes.Length > 0) nodecodes = nodecodes.Substring(1);
                if (nodenames.Length > 0) nodenames = nodenames.Substring(1);

                // i counts chosen rows whose handler turned out empty. If any exist, the form
                // stays open, yet the joined strings built above remain in the fields.
                if (i > 0)
                {
                    System.Windows.Forms.MessageBox.Show("有分支没有设置处理人员!", "提示");
                    return;
                }
            }
            // Reached only after the checks pass for 单选 or 多选/全选, or for any other stype.
            this.Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Cancel closes the form without touching the result fields, so they keep whatever the
            // last 选择 attempt left in them.
            this.Close();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read, so the button does nothing.
            if (this.grid_m.gridview.RowCount < 1) return;

            string username = this.grid_m.gridview.GetFocusedRowCellValue("defaultopername").ToString();
            string userid = this.grid_m.gridview.GetFocusedRowCellValue("defaultoperid").ToString();
            string opertype = this.grid_m.gridview.GetFocusedRowCellValue("opertype").ToString();

            // The picker is seeded with the focused row's default handler id, name and code, and
            // its stype is the row's opertype.
            fw_next_user_select frm = new fw_next_user_select();
            frm.userid = userid;
            frm.username = username;
            frm.stype = opertype;
            frm.usercode = this.grid_m.gridview.GetFocusedRowCellValue("defaultopercode").ToString();
            frm.ShowDialog();

            // Copied back unconditionally once the modal picker returns. These cells are what 选择
            // uses for rows that are not single-person or whose default holds several ids.
            this.grid_m.gridview.SetFocusedRowCellValue("selectuserid", frm.userid);
            this.grid_m.gridview.SetFocusedRowCellValue("selectusername", frm.username);
            this.grid_m.gridview.SetFocusedRowCellValue("selectcode", frm.usercode);
        }
    }
}
