/*
 * Lets the user choose the next workflow node or nodes and who handles each, and hands the choice
 * back through public string fields once the dialog closes. The caller sets id, workid and stype
 * before showing it, and Load fills the grid using id and workid. The 选择 button reads either the
 * focused row (单选) or the checked or all rows (多选/全选), joining node fields with ',' and handler
 * and notice fields with '@'. The 设置人员 button opens a user picker for the focused row and stores
 * its answer in the row's select columns, which the 选择 button reads for nodes whose handler is not
 * a single default. The 取消 button closes without touching the fields, so they keep whatever they
 * hold at that moment.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalteRen.controls;

namespace RalteRen.flow
{
    public partial class fw_next_node_select : RalteRen.form.F_SHEET_LIST
    {
        public String mainid;
        /// <summary>
        /// Joined with workid to form the key the grid loads its rows with.
        /// </summary>
        public String id;


        /// <summary>
        /// Result lists; in 多选/全选 mode they hold one ','-separated entry per chosen node, in grid
        /// row order.
        /// </summary>
        public String nodeids = "";
        public String nodenames = "";
        public String nodecodes = "";
        /// <summary>
        /// Picks the mode; any value other than 单选, 多选 or 全选 makes the 选择 button close with every
        /// result field cleared.
        /// </summary>
        public String stype = "单选";
        /// <summary>
        /// Handler results are '@'-separated, one entry per chosen node, in the same order as
        /// nodeids, so index n in one list matches index n in the other.
        /// </summary>
        public String userids = "";
        public String usernames = "";
        public String usercodes = "";
        public String workid = "";
        /// <summary>
        /// Notice-person results, also one '@'-separated entry per chosen node.
        /// </summary>
        public String nextnoticeuserid = "";
        public String nextnoticeusername = "";
        /// <summary>
        /// Gets username, userid and flag columns when the form loads.
        /// </summary>
        DataTable dt_state = new DataTable();
        public fw_next_node_select()
        {
            //
            // Windows 窗体设计器所必需的
            //
            
            InitializeComponent();

        }

        private void fw_next_node_select_Load(object sender, EventArgs e)
        {
            // The key is id and workid joined by '@', for example id "12" and workid "5" give
            // "12@5"; with workid left at "" it is "12@".
            this.grid_m.retrieve(id + "@" + workid);
            DataColumn col1 = new DataColumn();
            col1.ColumnName = "username";
            col1.Caption = "姓名";
            col1.DataType = System.Type.GetType("System.String");
            this.dt_state.Columns.Add(col1);

            DataColumn col2 = new DataColumn();
            col2.ColumnName = "userid";
            col2.DataType = System.Type.GetType("System.String");
            col2.Caption = "代码";
            this.dt_state.Columns.Add(col2);

            DataColumn col3 = new DataColumn();
            col3.ColumnName = "flag";
            col3.DataType = System.Type.GetType("System.String");
            col3.Caption = "选择";
            this.dt_state.Columns.Add(col3);
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            
            // Commits any edit still open, such as a 选择 box just ticked, so the values read below
            // include it; without this the last click can be lost.
            this.grid_m.gridview.CloseEditor();
            this.grid_m.gridView1.PostEditor();
            this.grid_m.gridview.UpdateCurrentRow();

            int nohandler = 0;
            // Cleared on every click so that a second click, after a failed check returned early,
            // does not append to the values from the first.
            nodeids = "";
            nodecodes = "";
            nodenames = "";
            usercodes = "";
            userids = "";
            usernames = "";
            nextnoticeuserid = "";
            nextnoticeusername = "";
            string flag = "";
            if (this.stype == "单选")
            {
                // Only the focused row counts in this mode; its 选择 checkbox is ignored.
                nodeids = this.grid_m.gridview.GetFocusedRowCellValue("id").ToString();
                nodecodes = this.grid_m.gridview.GetFocusedRowCellValue("nodecode").ToString();
                nodenames = this.grid_m.gridview.GetFocusedRowCellValue("nodename").ToString();
                this.nextnoticeuserid = this.grid_m.gridview.GetFocusedRowCellValue("secondoperid").ToString();
                this.nextnoticeusername = this.grid_m.gridview.GetFocusedRowCellValue("secondopername").ToString();
                //确定处理人
                string opertype = this.grid_m.gridview.GetFocusedRowCellValue("opertype").ToString();
                string defaultoperid = this.grid_m.gridview.GetFocusedRowCellValue("defaultoperid").ToString();
                // A comma means several default handlers: then, as for a node of several people,
                // the one chosen through 设置人员 is taken from the select columns, and with none
                // chosen the check below asks for one.
                if (opertype == "单人处理" && defaultoperid.IndexOf(',') < 0)
                {
                    //有默认处理人的情况
                    this.userids = defaultoperid;
                    this.usernames = this.grid_m.gridview.GetFocusedRowCellValue("defaultopername").ToString();
                    this.usercodes = (this.grid_m.gridview.GetFocusedRowCellValue("defaultopercode")).ToString();
                }
                else
                {
                    //多人
                    this.userids = (this.grid_m.gridview.GetFocusedRowCellValue("selectuserid")).ToString();
                    this.usernames = (this.grid_m.gridview.GetFocusedRowCellValue("selectusername")).ToString();
                    this.usercodes = (this.grid_m.gridview.GetFocusedRowCellValue("selectcode")).ToString();
                }

                // An empty handler keeps the dialog open so the user can use 设置人员 first.
                if (userids == "")
                {
                    MessageBox.Show("请设置处理人员!", "提示");
                    return;
                }

            }
            else if (this.stype == "多选" || this.stype == "全选")
            {
                // Walks the rows in view order; the designer sorts them by sortno, descending.
                for (int i = 0; i < this.grid_m.gridview.RowCount; i++)
                {
                    // The check editor stores "1" for ticked and "0" for not ticked.
                    flag = this.grid_m.gridview.GetRowCellValue(i, "flag").ToString();
                    if (this.stype == "全选")
                        flag = "1";//全部选择
                    if (flag == "1")//（1为选择，0为未选择）
                    {
                        // Example: ticked rows with ids 7 and 9 and handlers a and b give nodeids
                        // ",7,9" and userids "@a@b".
                        nodeids = nodeids + "," + this.grid_m.gridview.GetRowCellValue(i, "id").ToString();
                        nodecodes = nodecodes + "," + this.grid_m.gridview.GetRowCellValue(i, "nodecode").ToString();
                        nodenames = nodenames + "," + this.grid_m.gridview.GetRowCellValue(i, "nodename").ToString();
                        this.nextnoticeuserid = this.nextnoticeuserid + "@" + this.grid_m.gridview.GetRowCellValue(i, "secondoperid").ToString();
                        this.nextnoticeusername = this.nextnoticeusername + "@" + this.grid_m.gridview.GetRowCellValue(i, "secondopername").ToString();
                        //确定处理人
                        string opertype = this.grid_m.gridview.GetRowCellValue(i, "opertype").ToString();
                        string defaultoperid = this.grid_m.gridview.GetRowCellValue(i, "defaultoperid").ToString();
                        // A default id list with ',' takes the handler chosen through 设置人员.
                        if (opertype == "单人处理" && defaultoperid.IndexOf(',') < 0)
                        {
                            //有默认处理人的情况
                            this.userids = this.userids + "@" + defaultoperid;
                            this.usernames = this.usernames + "@" + this.grid_m.gridview.GetRowCellValue(i, "defaultopername").ToString();
                            this.usercodes = this.usercodes + "@" + (this.grid_m.gridview.GetRowCellValue(i, "defaultopercode")).ToString();
                        }
                        else
                        {
                            //多人
                            this.userids = this.userids + "@" + (this.grid_m.gridview.GetRowCellValue(i, "selectuserid")).ToString();
                            this.usernames = this.usernames + "@" + (this.grid_m.gridview.GetRowCellValue(i, "selectusername")).ToString();
                            this.usercodes = this.usercodes + "@" + (this.grid_m.gridview.GetRowCellValue(i, "selectcode")).ToString();
                        }
                        // Each chosen row adds '@' and its handler, so a trailing '@' means this
                        // row has none; nohandler counts such rows.
                        if (this.userids.EndsWith("@"))
                        {
                            // Example: a second ticked row whose selectuserid is empty turns "@a"
                            // into "@a@", so the count becomes 1.
                            nohandler++;
                        }
                    }
                }

                // With no row chosen the count stays 0, so an empty choice falls through to the
                // node check below.
                if (nohandler > 0)
                {
                    MessageBox.Show("有分支没有设置处理人员!", "提示");
                    return;
                }

                // Reached when nothing is ticked in 多选, or when the grid has no rows in 全选.
                if (nodeids == "")
                {
                    MessageBox.Show("请选择节点!", "提示");
                    return;
                }

                // Each list starts with a separator, for example ",7,9" becomes "7,9".
                userids = userids.Substring(1);
                usernames = usernames.Substring(1);
                nodeids = nodeids.Substring(1);
                nodenames = nodenames.Substring(1);
                nodecodes = nodecodes.Substring(1);
                usercodes = usercodes.Substring(1);
                nextnoticeuserid = nextnoticeuserid.Substring(1);
                nextnoticeusername = nextnoticeusername.Substring(1);
            }

            // Callers read the public fields after the dialog closes.
            this.Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Leaves every result field as it is.
            this.Close();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The focused row's defaults seed the picker, and its opertype becomes the picker's
            // mode.
            string defaultopername = this.grid_m.gridview.GetFocusedRowCellValue("defaultopername").ToString();
            string defaultoperid = this.grid_m.gridview.GetFocusedRowCellValue("defaultoperid").ToString();
            string opertype = this.grid_m.gridview.GetFocusedRowCellValue("opertype").ToString();
            fw_next_user_select d = new fw_next_user_select();
            d.userid = defaultoperid;
            d.username = defaultopername;
            d.stype = opertype;
            d.usercode = this.grid_m.gridview.GetFocusedRowCellValue("defaultopercode").ToString();
            // The picker's userid, username and usercode are written back however the picker was
            // closed.
            d.ShowDialog();
            // These select columns are what the 选择 button reads for a node that is not 单人处理 or
            // whose defaultoperid lists several ids.
            this.grid_m.gridview.SetFocusedRowCellValue("selectuserid", d.userid);
            this.grid_m.gridview.SetFocusedRowCellValue("selectusername", d.username);
            this.grid_m.gridview.SetFocusedRowCellValue("selectcode", d.usercode);
        }

    }
}
