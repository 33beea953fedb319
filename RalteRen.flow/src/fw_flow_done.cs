/*
 * Handles one workflow to-do. The caller fills the public fields first; on load the window uses
 * them to show toolbar buttons and enable attachment buttons, then calls the BLL_SYS service
 * wf_getflowdonetable and fills the report, the attachment list, the handling log and the
 * next-node labels from the returned tables. Submit, return and transfer write the chosen
 * destination into the next* fields, add to-do rows to dt_todo, build a one-row log with f_log,
 * and post the changed to-do rows plus the log to wf_submit. Replace-handler posts only the log to
 * wf_replace. retvalue tells the caller the outcome.
 */
using System;
using System.Data;
using System.Windows.Forms;


using RalteRen.baseclass;
using RalteRen.global;

namespace RalteRen.flow
{
    public partial class fw_flow_done : RalteRen.form.F_SHEET_LIST
    {

        // 报表宏报表
        public string reportcode;
        /// <summary>
        /// Current activity: written into the log row, stored as fromactid on every new to-do row
        /// and sent as the second part of the wf_submit parameters; a transfer reuses it as the
        /// destination activity.
        /// </summary>
        public string activtyid;
        /// <summary>
        /// The to-do row being handled; it is the first part of every wf_submit and wf_replace
        /// parameter string, is passed to the count queries and is marked by the read button.
        /// </summary>
        public string todoid;
        public string flowid;
        /// <summary>
        /// Business record id: load copies it into reportwhere, the attachment control uses it as
        /// pkid, and branch conditions are tested against the row whose id equals it.
        /// </summary>
        public string dataid;
        public string workid;
        public string userid;
        public string tempid;
        /// <summary>
        /// Overwritten with dataid during load, so any value set by the caller is ignored.
        /// </summary>
        public string reportwhere;
        /// <summary>
        /// Comma list paired by position with reportcode; entry i names sheet i when several
        /// reports are shown.
        /// </summary>
        public string reportname;

        public string flowcode;
        public string flowname;
        public string nodeid;
        public string nodecode;
        public string nodename;
        /// <summary>
        /// Destination of the current action. For several destinations nextactivtyid, nextnodename
        /// and nextnodecode are comma lists, while nextuserid, nextusername and nextusercode are
        /// '@'-separated groups, group i being a comma list of users for node i.
        /// </summary>
        public string nextnodecode;
        public string nextactivtyid;
        public string nextnodename;
        public string nextopertype;
        /// <summary>
        /// Decides how several next nodes are handled in f_get_nextnode: "单选" tests conditions,
        /// "全选" gathers every row, "多选" goes straight to the node picker.
        /// </summary>
        public string nextnodeselect;
        public string nextnodetype;
        /// <summary>
        /// Handling type of the current node ("单人处理", "多人处理" or "合并处理"); it picks the branch in
        /// f_submit and f_get_nextnode and travels to the server as ziptype.
        /// </summary>
        public string opertype;

        // 按钮
        public string submitto;
        /// <summary>
        /// Button flags: only the exact string "1" shows the matching button; null or any other
        /// value hides it.
        /// </summary>
        public string returnto;
        public string transoper;
        public string gotonode;
        public string replaceoper;
        public string reading;

        public string thiscondition;
        /// <summary>
        /// Sent as cur_sqltext by submit and return when no govalue or returnvalue is given.
        /// </summary>
        public string sqltext;
        public string argcode;
        public string argtype;

        /// <summary>
        /// Attachment flags; like the button flags only "1" enables, and all but downfile also need
        /// modetype "done".
        /// </summary>
        public string upfile;
        public string delfile;
        public string downfile;
        public string updatefile;

        /// <summary>
        /// Load also checks for "read", which hides the four handling buttons whatever their flags
        /// say.
        /// </summary>
        public string modetype = "done";    // 模式类型done\open ，open模式则返回，done模式则开始wf

        /// <summary>
        /// Table queried by branch conditions in f_get_nextnode and handed to the attachment
        /// control as its table name.
        /// </summary>
        public string datatablename;
        /// <summary>
        /// Sent as cur_tablecode together with govalue or returnvalue; f_get_returnnode overwrites
        /// it with the return dialog's value.
        /// </summary>
        public string tablecode;

        /// <summary>
        /// Written into the log row; each action method sets its own text before building the log.
        /// </summary>
        public string action = "提交";
        public string nextuserid = "";
        public string nextusername = "";
        public string nextusercode = "";

        /// <summary>
        /// Notification recipients, in the same '@' and ',' layout as nextuserid; f_insert_notice
        /// turns them into state "5" rows.
        /// </summary>
        public string nextnoticeuserid = "";
        public string nextnoticeusername = "";

        /// <summary>
        /// Falls back to "SYS" during load when empty, then becomes the attachment type code.
        /// </summary>
        public string syscode = "";

        /// <summary>
        /// A value of "5" makes the window show only the read button among the handling actions.
        /// </summary>
        public string todostate = "";

        /// <summary>
        /// Post-submit assignment text; the literal word comments inside it is replaced with the
        /// opinion text before it is sent.
        /// </summary>
        public string govalue = "";
        /// <summary>
        /// Return counterpart of govalue, taken from the return dialog.
        /// </summary>
        public string returnvalue = "";

        /// <summary>
        /// Result for the caller: stays 0 if the window closes without an action, 1 after a
        /// successful action, -1 after a server error.
        /// </summary>
        public int retvalue = 0;

        // 参数传递
        DataTable dt_nextnode = null;
        DataTable dt_curnode = null;
        /// <summary>
        /// Loaded from the "dt_todo" table; new to-do and notice rows are added here and only the
        /// added rows, taken with GetChanges, are posted.
        /// </summary>
        DataTable dt_todo = null;
        /// <summary>
        /// Starts as the loaded log shown in grid_log; f_log replaces it with an empty copy of the
        /// grid's schema holding only the new entry.
        /// </summary>
        DataTable dt_log = null;
        DataTable dt_file = null;




        public fw_flow_done()
        {
            
            InitializeComponent();
        }

        private void fw_flow_done_Load(object sender, EventArgs e)
        {

            // The wait cursor is reset both at the end and on the early return when the service
            // sends no tables.
            this.Cursor = Cursors.WaitCursor;
            // 按钮状态设置
            if (submitto == "1")
                tb_submit.Visible = true;
            else
                tb_submit.Visible = false;

            if (returnto == "1")
                tb_return.Visible = true;
            else
                tb_return.Visible = false;


            if (replaceoper == "1")
                tb_replace.Visible = true;
            else
                tb_replace.Visible = false;


            if (transoper == "1")
                tb_trans.Visible = true;
            else
                tb_trans.Visible = false;
    

            if (todostate == "5" || modetype=="read")
            {
                if ( todostate == "5")
                   tb_read.Visible =true;
                else
                   tb_read.Visible =false;

                tb_trans.Visible = false;
                tb_replace.Visible =false;
                tb_submit.Visible =  false;
                tb_return.Visible = false;
            }
            else
            {
                tb_read.Visible = false;
            }

            // Upload, delete and update need both the flag and "done" mode; download below depends
            // on its flag alone.
            if (upfile == "1" && modetype == "done")
                u_FILE_UP1.button1.Enabled = true;
            else
                u_FILE_UP1.button1.Enabled = false;

            if (delfile == "1" && modetype == "done")
                u_FILE_UP1.button3.Enabled = true;
            else
                u_FILE_UP1.button3.Enabled = false;

            if (downfile == "1")
                u_FILE_UP1.button2.Enabled = true;
            else
                u_FILE_UP1.button2.Enabled = false;

            if (updatefile == "1" && modetype == "done")
                u_FILE_UP1.button4.Enabled = true;
            else
                u_FILE_UP1.button4.Enabled = false;


            // 加载报表
            string[] reports = (reportcode ?? "").Split(',');
            // Report codes and names are split separately and paired by index in the multi-sheet
            // loop.
            string[] reportnames = (reportname ?? "").Split(',');
            reportwhere = dataid;
            // Service name and '@'-joined parameters go on the cloned context; for example workid
            // W1, dataid D1, nodecode N2, flowcode F1 and reportcode R1,R2 give W1@D1@N2@F1@R1,R2.
            CurContext cct_curr = globalvar.cct.clone();
             cct_curr.servicetype = "BLL_SYS";
             cct_curr.servicename = "wf_getflowdonetable";
             cct_curr.cur_paravalues = workid + "@" + dataid + "@" + nodecode + "@" + flowcode
                     + "@" + reportcode;
             
            cct_curr = BLLclient.bll_func(cct_curr);

            // The reply comes back compressed in cur_databyte; the tables dt_rep, dt_exp,
            // dt_datasql, dt_reportdata, dt_file, dt_log, dt_todo and dt_node are read from it by
            // name.
            DataSet ds = ZipTools.DecompressionDataSet(cct_curr.cur_databyte);
         
            // 加载报表数据
            if (!string.IsNullOrEmpty(reportcode))
            {
                // More than one code switches the report to multiple sheets and loads each report
                // by code with reportwhere; a single code is drawn from the tables already
                // returned by the service.
                if (reports.Length > 1)
                {
                    cellreport1.f_set_multsheet(true);
                    for (int i = 0; i < reports.Length; i++)
                    {
                        cellreport1.f_show_report(reports[i], reportwhere, reportnames[i]);

                        // After each report, row 0 and column 0 are hidden, cell (1,1) is selected
                        // and ShowGridLine is called with the sheet index i.
                        cellreport1.axCell1.SetRowHidden(0, 0);
                        cellreport1.axCell1.SetColHidden(0, 0);
                        cellreport1.axCell1.SelectRange(1, 1, 1, 1);


                        cellreport1.axCell1.ShowGridLine(0, i);
                        
                    }
                    

                }
                else
                {
                    // Each table is copied because a DataTable that already belongs to one DataSet
                    // cannot be added to another; the single-report path needs all four tables in
                    // ds.
                    DataSet ds1 = new DataSet();
                    ds1.Tables.Add(ds.Tables["dt_rep"].Copy());
                    ds1.Tables.Add(ds.Tables["dt_exp"].Copy());
                    ds1.Tables.Add(ds.Tables["dt_datasql"].Copy());
                    ds1.Tables.Add(ds.Tables["dt_reportdata"].Copy());
                    cellreport1.of_showreport(ds1, reports[0], "");
                    cellreport1.axCell1.SetRowHidden(0, 0);
                    cellreport1.axCell1.SetColHidden(0, 0);
                    cellreport1.axCell1.SelectRange(1, 1, 1, 1);


                    cellreport1.axCell1.ShowGridLine(0, 0);
                }
            }

            // With an empty reply the grids, attachment control and labels stay unfilled and
            // dt_nextnode stays null.
            if (ds.Tables.Count > 0)
            {
                dt_file = ds.Tables["dt_file"];
                dt_log = ds.Tables["dt_log"];
                dt_todo = ds.Tables["dt_todo"];
                dt_nextnode = ds.Tables["dt_node"];
            }
            else
            {
                this.Cursor = Cursors.Default;
                return;
            }
            // f_log later takes its schema from grid_log.U_DT, so this assignment must come before
            // any action.
            grid_log.U_DT = dt_log;

            u_FILE_UP1.pkid = dataid;
            u_FILE_UP1.grid_ftpfile.U_DT = dt_file;

            u_FILE_UP1.u_tablename = datatablename;

            if (string.IsNullOrEmpty(syscode))
                syscode = "SYS";
            u_FILE_UP1.u_typecode = syscode;

            string nextnodenames = "";
            string nextusernames = "";
            // Only "done" mode lists next nodes and default handlers. Each row adds a leading
            // comma that Substring(1) strips: rows A and B give ",A,B" then "A,B". With no rows
            // both strings stay empty and the labels keep their design-time state.
            if (modetype == "done")
            {
                for (int i = 0; i < dt_nextnode.Rows.Count; i++)
                {
                    nextnodenames = nextnodenames + "," + dt_nextnode.Rows[i]["nodename"].ToString();
                    nextusernames = nextusernames + "," + dt_nextnode.Rows[i]["defaultopername"].ToString();
                }
                if (nextnodenames.Length > 0 && nextusernames.Length > 0)
                {
                    nextnodenames = nextnodenames.Substring(1);
                    nextusernames = nextusernames.Substring(1);

                    label2.Text = "当前节点：" + nodename;

                    if (nextnodenames != "")
                    {
                        label3.Visible = true;
                        label3.Text = " 后续节点：" + nextnodenames;
                    }
                    if (nextusernames != "")
                    {
                        label4.Text = "后续处理人：" + nextusernames;
                        label4.Visible = true;
                    }
                }
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Each toolbar handler forwards to the action method that does the work.
        /// </summary>
        private void tb_submit_Click(object sender, EventArgs e)
        {
            f_submit();

        }

        private void tb_return_Click(object sender, EventArgs e)
        {
            f_return();
        }

        private void tb_trans_Click(object sender, EventArgs e)
        {
            f_trans();
        }

        private void tb_replace_Click(object sender, EventArgs e)
        {
            f_replaceoper();
        }


        /// <summary>
        /// When openparm is set it becomes reportcode; the report is shown only if
        /// rep_cell_report_get returns a row, and that row's temp_id is kept in tempid.
        /// </summary>
        private void f_openreport()
        {

            if (!string.IsNullOrEmpty(openparm))
            {
                reportcode = openparm;
                DataTable dt0 = dbclient.getdt("rep_cell_report_get", reportcode);
                if (dt0.Rows.Count > 0)
                {
                    cellreport1.f_show_report(reportcode, reportwhere);
                    tempid = dt0.Rows[0]["temp_id"].ToString();
                }
            }

        }






        /// <summary>
        /// Builds the single log entry posted with every action, using the opinion box text and the
        /// current next* fields, so it must run after the destination has been chosen.
        /// </summary>
        public void f_log()
        {

 
            string comments = textBox1.Text;

            // Clone copies only the schema, so the loaded history rows are not posted again.
            dt_log = grid_log.U_DT.Clone();

            DataRow dr = dt_log.NewRow();
            dr["id"] = System.Guid.NewGuid().ToString();
            dr["userid"] = globalvar.cct.userid;
            dr["usercode"] = globalvar.cct.usercode;
            dr["username"] = globalvar.cct.username;
            dr["activtyid"] = activtyid;
            dr["workid"] = workid;
            dr["nodecode"] = nodecode;
            dr["nodename"] = nodename;
            dr["flowcode"] = flowcode;
            dr["flowname"] = flowname;
            dr["dataid"] = dataid;
            dr["comments"] = comments;
            dr["nextnode"] = nextnodename;
            dr["nextusername"] = nextusername;
            dr["action"] = action;
            dr["deptcode"] = globalvar.cct.deptcode;
            dr["deptname"] = globalvar.cct.deptname;
            dr["sendtime"] = DateTime.Now;
            dt_log.Rows.Add(dr);
        }

        // 获取下一节点
        public void f_get_nextnode()
        {
            // Works by the number of candidate rows. None clears nextactivtyid and nextuserid so
            // callers stop; one takes that row's defaults and may prompt for a handler; several go
            // through condition tests or the node picker. An empty nextactivtyid on return means
            // nothing is to be sent.
            if (dt_nextnode.Rows.Count < 1)
            {
                nextactivtyid = "";
                nextuserid = "";
                return;
            }
            else if (dt_nextnode.Rows.Count == 1)
            {
                nextopertype = dt_nextnode.Rows[0]["opertype"].ToString();
                nextuserid = dt_nextnode.Rows[0]["defaultoperid"].ToString();
                nextusername = dt_nextnode.Rows[0]["defaultopername"].ToString();
                nextusercode = dt_nextnode.Rows[0]["defaultopercode"].ToString();
                nextactivtyid = dt_nextnode.Rows[0]["id"].ToString();
                nextnodename = dt_nextnode.Rows[0]["nodename"].ToString();
                nextnodecode = dt_nextnode.Rows[0]["nodecode"].ToString();
                nextnoticeuserid = dt_nextnode.Rows[0]["secondoperid"].ToString();
                nextnoticeusername = dt_nextnode.Rows[0]["secondopername"].ToString();
                nextnodetype = dt_nextnode.Rows[0]["nodetype"].ToString();
                // Parent node id identifies the parallel group when the merge count is queried
                // below.
                string parentnodeid = dt_nextnode.Rows[0]["parentnodeid"].ToString();

                string finddept = dt_nextnode.Rows[0]["finddept"].ToString();

                // "本部门" is turned into the current user's department code for the employee picker;
                // other values pass through unchanged.
                if (finddept == "本部门")
                    finddept = globalvar.cct.deptcode;

                // An end node returns with the row's defaults as set, without prompting; f_submit
                // lets an empty handler through for this node type.
                if (nextnodetype == "结束")
                    // 没有后续节点，附件后续操作
                    return;

                if (opertype == "单人处理" || opertype == "合并处理")
                {
                    // 如果后续节点为合并，会签
                    // 获取后续点并行参数
                    if (nextopertype == "合并处理")
                    {
                        int exec_num = 0;
                        DataTable dt1 = dbclient.getdt("wf_get_next_todo_count", flowcode + "@" + workid + "@" + parentnodeid + "@" + todoid);
                        exec_num = (int)dt1.Rows[0][0];
                        // 如果会签活动没有执行完毕，会签活动不能进行后续操作
                        if (exec_num > 0)
                        {
                            // Clearing the activity makes f_insert_todo and f_insert_notice add
                            // nothing, so no next to-do is created until the last branch finishes.
                            nextactivtyid = "";
                        }
                        else
                        {
                            // Handler resolution: a single default id is kept, an empty default
                            // opens the department picker with cancel aborting, and a comma list
                            // opens the user picker in single-choice mode, whose values are taken
                            // whatever the dialog result.
                            if (nextuserid.IndexOf(',') < 0)
                            {
                                if (string.IsNullOrEmpty(nextuserid))
                                {
                                    fw_dept_emplist lfrm_temp = new fw_dept_emplist();
                                    lfrm_temp.selecttype = "单选";
                                    lfrm_temp.finddept = finddept;
                                    lfrm_temp.StartPosition = FormStartPosition.CenterScreen;
                                    lfrm_temp.ShowDialog();
                                    if (lfrm_temp.DialogResult != DialogResult.OK)
                                    {
                                        nextactivtyid = "";
                                        return;
                                    }
                                    nextuserid = lfrm_temp.empid;
                                    nextusername = lfrm_temp.empname;
                                    nextusercode = lfrm_temp.empno;
                                }
                            }
                            else
                            {
                                fw_next_user_select lfrm = new fw_next_user_select();
                                lfrm.username = nextusername;
                                lfrm.userid = nextuserid;
                                lfrm.usercode = nextusercode;
                                lfrm.StartPosition = FormStartPosition.CenterScreen;
                                lfrm.stype = "单选";
                                lfrm.ShowDialog();
                                nextuserid = lfrm.userid;
                                nextusername = lfrm.username;
                                nextusercode = lfrm.usercode;
                            }
                        }
                    }

                    // Only one of this block and the merge block above can apply, since
                    // nextopertype holds one value.
                    if (nextopertype == "多人处理" || nextopertype == "单人处理")
                    {
                        if (nextuserid.IndexOf(',') < 0)   // 处理人多个
                        {
                            if (string.IsNullOrEmpty(nextuserid)) // 自动选择处理人为空，手动选择处理人
                            {
                                fw_dept_emplist lfrm_temp = new fw_dept_emplist();
                                lfrm_temp.selecttype = "单选";
                                lfrm_temp.finddept = finddept;
                                lfrm_temp.StartPosition = FormStartPosition.CenterScreen;
                                lfrm_temp.ShowDialog();
                                if (lfrm_temp.DialogResult != DialogResult.OK)
                                {
                                    nextactivtyid = "";
                                    return;
                                }
                                nextuserid = lfrm_temp.empid;
                                nextusername = lfrm_temp.empname;
                                nextusercode = lfrm_temp.empno;
                            }
                        }
                        else
                        {
                            fw_next_user_select lfrm = new fw_next_user_select();
                            lfrm.username = nextusername;
                            lfrm.userid = nextuserid;
                            lfrm.usercode = nextusercode;
                            lfrm.stype = "单选";
                            lfrm.StartPosition = FormStartPosition.CenterScreen;
                            lfrm.ShowDialog();
                            nextuserid = lfrm.userid;
                            nextusername = lfrm.username;
                            nextusercode = lfrm.usercode;
                        }
                    }

                }


                // From a multi-handler node a merge node is resolved as above; any other next type
                // opens the user picker in "多选" mode, and each chosen id later becomes its own
                // to-do row.
                if (opertype == "多人处理")
                {
                    // 如果后续节点为合并，会签
                    // 获取后续点并行参数
                    if (nextopertype == "合并处理")
                    {
                        int exec_num = 0;
                        DataTable dt1 = dbclient.getdt("wf_get_next_todo_count", flowcode + "@" + workid + "@" + parentnodeid + "@" + todoid);
                        exec_num = (int)dt1.Rows[0][0];
                        // 如果会签活动没有执行完毕，会签活动不能进行后续操作
                        if (exec_num > 0)
                        {
                            nextactivtyid = "";
                        }
                        else
                        {
                            if (nextuserid.IndexOf(',') < 0)
                            {
                                if (string.IsNullOrEmpty(nextuserid))
                                {
                                    fw_dept_emplist lfrm_temp = new fw_dept_emplist();
                                    lfrm_temp.selecttype = "单选";
                                    lfrm_temp.finddept = finddept;
                                    lfrm_temp.ShowDialog();
                                    if (lfrm_temp.DialogResult != DialogResult.OK)
                                    {
                                        nextactivtyid = "";
                                        return;
                                    }
                                    nextuserid = lfrm_temp.empid;
                                    nextusername = lfrm_temp.empname;
                                    nextusercode = lfrm_temp.empno;
                                }
                            }
                            else
                            {
                                fw_next_user_select lfrm = new fw_next_user_select();
                                lfrm.username = nextusername;
                                lfrm.userid = nextuserid;
                                lfrm.usercode = nextusercode;
                                lfrm.stype = "单选";
                                lfrm.StartPosition = FormStartPosition.CenterScreen;
                                lfrm.ShowDialog();
                                nextuserid = lfrm.userid;
                                nextusername = lfrm.username;
                                nextusercode = lfrm.usercode;
                            }
                        }
                    }
                    else
                    {
                        fw_next_user_select lfrm = new fw_next_user_select();
                        lfrm.username = nextusername;
                        lfrm.userid = nextuserid;
                        lfrm.usercode = nextusercode;
                        lfrm.stype = "多选";
                        lfrm.StartPosition = FormStartPosition.CenterScreen;
                        lfrm.ShowDialog();
                        nextuserid = lfrm.userid;
                        nextusername = lfrm.username;
                        nextusercode = lfrm.usercode;
                    }
                }
            }
            else
            {
                // Several candidate rows: sucnext_node counts rows carrying a condition and
                // num_conn counts rows whose condition matched.
                int sucnext_node = 0;                     // 带条件的节点数量
                int num_conn = 0;        // 符合条件的节点数量

                string str_conn = "";
                string str_sql = "";
                string str_user = "";

                // Rows with a blank condition are skipped. The first row whose condition matches
                // the record supplies the destination and its handlers, and break stops the loop
                // there.
                if (nextnodeselect == "单选") // 如果只允许选择单个，则计算符合条件的节点数和后续节点条件，取第一个符合的作为后续节点
                {
                    str_conn = "";
                    str_sql = "select count(1) from " + datatablename;

                    for (int i = 0; i < dt_nextnode.Rows.Count; i++)
                    {
                        str_conn = dt_nextnode.Rows[i]["thiscondition"].ToString().Trim();
                        
                        if (string.IsNullOrEmpty(str_conn))
                            continue;

                        sucnext_node++;
                        // Example: condition "amount>1000", datatablename bill and dataid x'1 give
                        // select count(1) from bill where ( amount>1000 ) and id='x''1', since
                        // single quotes in dataid are doubled.
                        string result = dbclient.executescalar(str_sql + " where ( " + str_conn + " ) and id='" + (dataid ?? "").Replace("'", "''") + "'");
                        // A null or non-numeric result makes int.Parse throw; the exception is
                        // caught and the loop moves to the next row.
                        try
                        {
                            if (int.Parse(result) > 0)
                            {
                                num_conn++;
                                nextactivtyid = dt_nextnode.Rows[i]["id"].ToString();
                                nextnodename = dt_nextnode.Rows[i]["nodename"].ToString();
                                nextnodecode = dt_nextnode.Rows[i]["nodecode"].ToString();
                                nextuserid = dt_nextnode.Rows[i]["defaultoperid"].ToString();
                                nextusername = dt_nextnode.Rows[i]["defaultopername"].ToString();
                                nextusercode = dt_nextnode.Rows[i]["defaultopercode"].ToString();

                                nextnoticeuserid = dt_nextnode.Rows[i]["secondoperid"].ToString();
                                nextnoticeusername = dt_nextnode.Rows[i]["secondopername"].ToString();

                                string finddept = dt_nextnode.Rows[i]["finddept"].ToString();
                                if (nextuserid.IndexOf(',') < 0)
                                {
                                    if (string.IsNullOrEmpty(nextuserid))
                                    {
                                        fw_dept_emplist lfrm_temp = new fw_dept_emplist();
                                        lfrm_temp.selecttype = "单选";
                                        lfrm_temp.finddept = finddept;
                                        lfrm_temp.ShowDialog();
                                        if (lfrm_temp.DialogResult != DialogResult.OK)
                                        {
                                            nextactivtyid = "";
                                            return;
                                        }
                                        nextuserid = lfrm_temp.empid;
                                        nextusername = lfrm_temp.empname;
                                        nextusercode = lfrm_temp.empno;
                                    }
                                }
                                else
                                {
                                    fw_next_user_select lfrm = new fw_next_user_select();
                                    lfrm.username = nextusername;
                                    lfrm.userid = nextuserid;
                                    lfrm.usercode = nextusercode;
                                    lfrm.StartPosition = FormStartPosition.CenterScreen;
                                    lfrm.stype = "单选";
                                    lfrm.ShowDialog();
                                    nextuserid = lfrm.userid;
                                    nextusername = lfrm.username;
                                    nextusercode = lfrm.usercode;
                                }
                                break;
                            }
                        }
                        catch (Exception)
                        { }
                    }
                }

              // "全选" appends every row: node fields with ',' and user fields with '@', so user
              // group i stays aligned with node i. num_user counts rows whose default handler list
              // holds a comma after the first character.
              int  num_user=0;
              str_user = "";
              if (nextnodeselect == "全选")
              {
                  for (int i = 0; i < dt_nextnode.Rows.Count; i++)
                  {
                      str_user = "";

                      nextactivtyid = nextactivtyid + "," + dt_nextnode.Rows[i]["id"].ToString();
                      nextnodename = nextnodename + "," + dt_nextnode.Rows[i]["nodename"].ToString();
                      nextnodecode = nextnodecode + "," + dt_nextnode.Rows[i]["nodecode"].ToString();
                      str_user = dt_nextnode.Rows[i]["defaultoperid"].ToString();

                      if (str_user.IndexOf(',') > 0)
                      {
                          num_user++;   // 默认处理人为多选
                      }

                      nextuserid = nextuserid + "@" + str_user;
                      nextusername = nextusername + "@" + dt_nextnode.Rows[i]["defaultopername"].ToString();
                      nextusercode = nextusercode + "@" + dt_nextnode.Rows[i]["defaultopercode"].ToString();
                      nextnoticeuserid = nextnoticeuserid + "@" + dt_nextnode.Rows[i]["secondoperid"].ToString();
                      nextnoticeusername = nextnoticeusername + "@" + dt_nextnode.Rows[i]["secondopername"].ToString();

                      
                  }
              }

              // num_conn is raised only in the "单选" pass, so for "全选" and "多选" this condition
              // holds and the node picker's lists replace whatever was gathered above; in "单选" it
              // opens when no condition matched or a matched node had several defaults.
              if (num_conn == 0 || nextnodeselect == "多选" || num_user > 0)
              {
                  // 并行转出
                  fw_next_node_select lfrm = new fw_next_node_select();
                  lfrm.id = nodecode;
                  lfrm.workid = workid;
                  lfrm.stype = nextnodeselect;
                  lfrm.StartPosition = FormStartPosition.CenterScreen;
                  lfrm.ShowDialog();

                  nextactivtyid = lfrm.nodeids;
                  nextnodename = lfrm.nodenames;
                  nextuserid = lfrm.userids;
                  nextnodecode = lfrm.nodecodes;

                  nextusername = lfrm.usernames;
                  nextusercode = lfrm.usercodes;
                  nextnoticeuserid = lfrm.nextnoticeuserid;
                  nextnoticeusername = lfrm.nextnoticeusername;
              }
            }
        }


        /// <summary>
        /// Adds one to-do row per destination user. Example: activities a1,a2, codes n1,endnode and
        /// users "u1,u2@" give state "0" rows for u1 and u2 at a1 and one state "3" row named 流程结束
        /// at a2. User names and codes must split to the same counts as the ids.
        /// </summary>
        public void f_insert_todo()
        {
            if (nextactivtyid == "")
                return;

            string[] curactivids = nextactivtyid.Split(',');
            string[] curnodenames = nextnodename.Split(',');
            string[] curnodecodes = nextnodecode.Split(',');


            string[] curuserids = nextuserid.Split('@');
            string[] curusernames = nextusername.Split('@');
            string[] curusercodes = nextusercode.Split('@');
            for (int i = 0; i < curactivids.Length; i++)
            {

                string[] curuserid = curuserids[i].Split(',');
                string[] curusername = curusernames[i].Split(',');
                string[] curusercode = curusercodes[i].Split(',');
                // An end node with no users still gets one closed row, stamped with overtime,
                // marking the flow as finished.
                if (curuserids[i] == "" && curnodecodes[i] == "endnode")
                {
                     DataRow curdr = dt_todo.NewRow();
                    curdr["id"] = System.Guid.NewGuid().ToString();
                    curdr["activtyid"] = curactivids[i];
                    curdr["workid"] = workid;
                    curdr["flowid"] = flowid;
                    curdr["dataid"] = dataid;
                    curdr["flowcode"] = flowcode;
                    curdr["flowname"] = flowname;
                    curdr["nodecode"] = curnodecodes[i];
                    curdr["nodename"] = curnodenames[i];

                    curdr["userid"] = "";
                    curdr["usercode"] = "";
                    curdr["username"] = "流程结束";

                    curdr["state"] = "3";
                    curdr["sendtime"] = DateTime.Now;
                    curdr["overtime"] = DateTime.Now;

                    curdr["senduserid"] = globalvar.cct.userid;
                    curdr["sendusername"] = globalvar.cct.username;
                    curdr["senddept"] = globalvar.cct.deptcode;
                    curdr["fromactid"] = activtyid;
                    curdr["fromnodecode"] = nodecode;
            
              

                    this.dt_todo.Rows.Add(curdr);
                 continue;

                }
                for (int j = 0; j < curuserid.Length; j++)
                {
                    
                      DataRow curdr = dt_todo.NewRow();
                    curdr["id"] = System.Guid.NewGuid().ToString();
                    curdr["activtyid"] = curactivids[i];
                    curdr["workid"] = workid;
                    curdr["flowid"] = flowid;
                    curdr["dataid"] = dataid;
                    curdr["flowcode"] = flowcode;
                    curdr["flowname"] = flowname;
                    curdr["nodecode"] = curnodecodes[i];
                    curdr["nodename"] = curnodenames[i];

                    curdr["userid"] = curuserid[j];
                    curdr["usercode"] = curusercode[j];
                    curdr["username"] = curusername[j];

                    // A named user at the end node also gets state "3"; any other node gives state
                    // "0".
                    if (curnodecodes[i] == "endnode")
                        curdr["state"] = "3";
                    else
                        curdr["state"] = "0";
                    curdr["sendtime"] = DateTime.Now;
                    curdr["senduserid"] = globalvar.cct.userid;
                    curdr["sendusername"] = globalvar.cct.username;
                    curdr["senddept"] = globalvar.cct.deptcode;
                    curdr["fromactid"] = activtyid;
                    curdr["fromnodecode"] = nodecode;

                    this.dt_todo.Rows.Add(curdr);

                }
            }
        }


        /// <summary>
        /// Adds state "5" notification rows to dt_todo for the notice users of each destination, in
        /// the same layout as f_insert_todo; rows carry no user code.
        /// </summary>
        public void f_insert_notice()
        {
            if (nextactivtyid == "")
                return;

            // With no notice users nothing is added.
            if (nextnoticeuserid == "" || nextnoticeuserid == null)
                return;

            string[] curactivids = nextactivtyid.Split(',');
            string[] curnodenames = nextnodename.Split(',');
            string[] curnodecodes = nextnodecode.Split(',');


            string[] curuserids = nextnoticeuserid.Split('@');
            string[] curusernames = nextnoticeusername.Split('@');
            for (int i = 0; i < curactivids.Length; i++)
            {

                string[] curuserid = curuserids[i].Split(',');
                string[] curusername = curusernames[i].Split(',');

                // The inner loop runs over the names, so names and ids must split to the same
                // count per group.
                for (int j = 0; j < curusername.Length; j++)
                {
                    // End nodes never receive notifications.
                    if (curnodecodes[i] == "endnode")
                        break;
                    DataRow curdr = dt_todo.NewRow();
                    curdr["id"] = System.Guid.NewGuid().ToString();
                    curdr["activtyid"] = curactivids[i];
                    curdr["workid"] = workid;
                    curdr["flowid"] = flowid;
                    curdr["dataid"] = dataid;
                    curdr["flowcode"] = flowcode;
                    curdr["flowname"] = flowname;
                    curdr["nodecode"] = curnodecodes[i];
                    curdr["nodename"] = curnodenames[i];

                    curdr["userid"] = curuserid[j];
                    curdr["username"] = curusername[j];


                    curdr["state"] = "5";
                    curdr["sendtime"] = DateTime.Now;
                    curdr["senduserid"] = globalvar.cct.userid;
                    curdr["sendusername"] = globalvar.cct.username;
                    curdr["senddept"] = globalvar.cct.deptcode;
                    curdr["fromactid"] = activtyid;
                    curdr["fromnodecode"] = nodecode;

                    this.dt_todo.Rows.Add(curdr);

                }
            }
            
        }
        public void f_submit()
        {
            action = "提交";
            if (this.opertype == "单人处理")
            {
                // A single-handler node always tries to move on. With no candidates, with a
                // merge still waiting, or with the handler picker cancelled, nothing is sent.
                f_get_nextnode();
                if (nextactivtyid == "")
                    return;
                // To-do rows then notice rows both go into dt_todo and are posted together.
                f_insert_todo();
                f_insert_notice();
            }
            else
            {
              
                DataTable dt1 = dbclient.getdt("wf_get_user_over_count", activtyid + "@0@" + todoid);
                int nn = int.Parse(dt1.Rows[0][0].ToString());
                    // 活动未处理完，不生成后续待办
                    if (nn > 0)
                    {
                    }
                    else
                    {
                        // 获取后续节点；
                        f_get_nextnode();

                        // An empty handler stops the submit unless the next node is an end node.
                        if (nextuserid == "" && nextnodetype != "结束")
                            return;
                        f_insert_todo();
                        f_insert_notice();
                    }
            }
            
            // The log reflects the destination chosen above, or none when other handlers are still
            // open.
            f_log();
            


            CurContext cct_curr = globalvar.cct.clone();
            cct_curr.servicetype = "BLL_SYS";
            cct_curr.servicename = "wf_submit";
            // The current node's handling type travels to the server in ziptype.
            cct_curr.ziptype = opertype;

            cct_curr.cur_paravalues = todoid + "@" + activtyid;

            // 后续操作赋值
            if (!string.IsNullOrEmpty(govalue))
            {
                // Every occurrence of the text comments is replaced by the opinion and stored back
                // in govalue, so a retry in the same window uses the already substituted text; the
                // result is sent with "@" + dataid.
                govalue = govalue.Replace("comments",this.textBox1.Text);
                cct_curr.cur_tablecode = tablecode;
                cct_curr.cur_paranames = govalue+"@"+dataid;
            }
            else
            {
                cct_curr.cur_sqltext = sqltext;
               cct_curr.cur_paranames = "";
               cct_curr.cur_tablecode = "";
            }
            // GetChanges returns null when no rows were added, so the to-do table is attached only
            // when there is something new.
            DataTable dt_todochanges = dt_todo.GetChanges();
            if (dt_todochanges != null)
                cct_curr.cur_dataset.Tables.Add(dt_todochanges);

            cct_curr.cur_dataset.Tables.Add(dt_log);
            // Both tables are packed into cur_databyte and the dataset reference is dropped before
            // the call.
            cct_curr.cur_databyte = ZipTools.CompressionDataSet(cct_curr.cur_dataset);
            cct_curr.cur_dataset = null;
            cct_curr = BLLclient.bll_func(cct_curr);

            // A negative error code keeps the window open with retvalue -1 and drops the to-do rows
            // added for this try. Success sets retvalue to 1 and closes the window.
            if (cct_curr.cur_sql_errorcode < 0)
            {
                MessageBox.Show("提交失败，请重新打开页面！", "提示");
                dt_todo.RejectChanges();
                this.retvalue = -1;
            }
            else
            {
                this.retvalue = 1;
                this.Close();
            }

        }

        /// <summary>
        /// Copies the return dialog's node, user, tablecode and returnvalue lists into the fields
        /// without checking its dialog result.
        /// </summary>
        public void f_get_returnnode()
        {
            fw_return_node_select lfrm = new fw_return_node_select();
            lfrm.workid = workid;
            lfrm.ShowDialog();

            nextactivtyid = lfrm.nodeids;
            nextnodename = lfrm.nodenames;
            nextuserid = lfrm.userids;
            nextnodecode = lfrm.nodecodes;
            nextusername = lfrm.usernames;
            nextusercode = lfrm.usercodes;
            this.tablecode = lfrm.tablecode;
            this.returnvalue = lfrm.returnvalue;
        }

        public void f_return()
        {
            action = "退回";

            f_get_returnnode();

            // Either list empty, for example after the dialog is closed without a choice, ends the
            // return before anything is added or posted.
            if (nextuserid == "")
                return;

            if (nextactivtyid == "")
                return;
            // Returns create to-do rows but no notification rows.
            f_insert_todo();
            f_log();

            CurContext cct_curr = globalvar.cct.clone();
            cct_curr.servicetype = "BLL_SYS";
            cct_curr.servicename = "wf_submit";
            cct_curr.ziptype = opertype;
            // Same substitution as submit: comments is replaced with the opinion text and the
            // result is kept in returnvalue.
            if (!string.IsNullOrEmpty(returnvalue))
            {
                this.returnvalue = this.returnvalue.Replace("comments", this.textBox1.Text);
                cct_curr.cur_tablecode = tablecode;
                cct_curr.cur_paranames = returnvalue + "@" + dataid;
            }
            else
            {
           
               cct_curr.cur_sqltext = sqltext;
               cct_curr.cur_paranames = "";
               cct_curr.cur_tablecode = "";
            }

            cct_curr.cur_paravalues = todoid + "@" + activtyid;
            DataTable dt_todochanges = dt_todo.GetChanges();
            if (dt_todochanges != null)
                cct_curr.cur_dataset.Tables.Add(dt_todochanges);

            cct_curr.cur_dataset.Tables.Add(dt_log);
            cct_curr.cur_databyte = ZipTools.CompressionDataSet(cct_curr.cur_dataset);
            cct_curr.cur_dataset = null;
            cct_curr = BLLclient.bll_func(cct_curr);

            if (cct_curr.cur_sql_errorcode < 0)
            {
                MessageBox.Show("退回失败，请重新打开页面！", "提示");
                dt_todo.RejectChanges();
                this.retvalue = -1;
            }
            else
            {
                this.retvalue = 1;
                this.Close();
            }
        }


        /// <summary>
        /// Transfer hands the same activity to another employee: a cancelled or empty pick does
        /// nothing, otherwise one to-do at the current node is added for that person.
        /// </summary>
        public void f_trans()
        {
            action = "转办";
            fw_dept_emplist lfrm = new fw_dept_emplist();
            lfrm.ShowDialog();
            if (lfrm.DialogResult != DialogResult.OK)
                return;

            nextactivtyid = activtyid;
            nextnodename = nodename;
            nextnodecode = nodecode;
            nextuserid = lfrm.empid;
            nextusername = lfrm.empname;
            nextusercode = lfrm.empno;

            if (string.IsNullOrEmpty(nextuserid))
                return;



            f_insert_todo();
            f_log();

            // Built from a new context rather than a clone of globalvar.cct; the activity part of
            // the parameters is "NA" and no sqltext or paranames are set.
            CurContext cct_curr = new CurContext();
            cct_curr.servicetype = "BLL_SYS";
            cct_curr.servicename = "wf_submit";
            cct_curr.ziptype = opertype;
            cct_curr.cur_paravalues = todoid + "@" + "NA";
            DataTable dt_todochanges = dt_todo.GetChanges();
            if (dt_todochanges != null)
                cct_curr.cur_dataset.Tables.Add(dt_todochanges);

            cct_curr.cur_dataset.Tables.Add(dt_log);
            cct_curr.cur_databyte = ZipTools.CompressionDataSet(cct_curr.cur_dataset);
            cct_curr.cur_dataset = null;
            cct_curr = BLLclient.bll_func(cct_curr);

            if (cct_curr.cur_sql_errorcode < 0)
            {
                MessageBox.Show("提交失败，请重新打开页面！", "提示");
                dt_todo.RejectChanges();
                this.retvalue = -1;
            }
            else
            {
                this.retvalue = 1;
                this.Close();
            }
        }

        public void f_get_overnode()
        {


        }

        public void f_replaceoper()
        {
            action = "替换处理人";
            fw_dept_emplist lfrm = new fw_dept_emplist();
            lfrm.ShowDialog();
            if (lfrm.DialogResult != DialogResult.OK)
                return;

            nextactivtyid = activtyid;
            nextnodename = nodename;
            nextnodecode = nodecode;
            nextuserid = lfrm.empid;
            nextusercode = lfrm.empno;
            nextusername = lfrm.empname;

            if (string.IsNullOrEmpty(nextuserid))
                return;


            f_log();

            CurContext cct_curr = new CurContext();
            cct_curr.servicetype = "BLL_SYS";
            cct_curr.servicename = "wf_replace";
            cct_curr.ziptype = opertype;
            cct_curr.cur_paravalues = nextuserid + "@" + nextusercode + "@" + nextusername + "@" + todoid;

            cct_curr.cur_dataset.Tables.Add(dt_log);
            cct_curr.cur_databyte = ZipTools.CompressionDataSet(cct_curr.cur_dataset);
            cct_curr.cur_dataset = null;
            cct_curr = BLLclient.bll_func(cct_curr);

            if (cct_curr.cur_sql_errorcode < 0)
            {
                MessageBox.Show("提交失败，请重新打开页面！", "提示");
                this.retvalue = -1;
            }
            else
            {
                this.retvalue = 1;
                this.Close();
            }

        }

        private void fw_flow_done_Shown(object sender, EventArgs e)
        {

        }

        private void fw_flow_done_SizeChanged(object sender, EventArgs e)
        {
            // Integer division keeps about 80 percent: Width 1069 gives 1069 / 100 = 10, times 80
            // = 800.
            splitContainer1.SplitterDistance = this.Width / 100 * 80;
            // The opinion box follows the right panel width with a 10 pixel margin.
            textBox1.Width = splitContainer1.Panel2.Width - 10;


        }

        private void tb_read_Click(object sender, EventArgs e)
        {

            // Marks the notification to-do through wf_update_todo_notice and closes with retvalue
            // 1 without checking a result.
            dbclient.executesql("wf_update_todo_notice", todoid);
            retvalue = 1;
            this.Close();

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Closing here leaves retvalue unchanged, 0 unless an earlier action failed.
            this.Close();
        }



    }
}
