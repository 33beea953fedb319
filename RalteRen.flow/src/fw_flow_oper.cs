using System;
using System.Linq;
using System.Windows.Forms;
using RalteRen.@global;
using System.Data;
using RalteRen.baseclass;

namespace RalteRen.flow
{
    public static class fw_flow_oper
    {
        #region 流程处理业务
        #region 变量定义
        //下一步处理人员//
        private static string nextuserid;
        /// <summary>
        /// nextuserid, nextusername and nextusercode share one layout read by f_insert_todo: one
        /// group per next node joined by '@', each group a comma list of users, e.g. "u1,u2@u3" for
        /// two next nodes.
        /// </summary>
        private static string nextusername;
        private static string nextusercode;
        private static string nextopertype;
        /// <summary>
        /// nextactivtyid, nextnodename and nextnodecode are comma lists with one entry per next
        /// node, indexed in step with the '@' groups of the user fields.
        /// </summary>
        private static string nextactivtyid;
        private static string nextnodename;
        private static string nextnodecode;
        //当前活动的类型//
        private static string opertype;
        //当前做多支下一步节点时，选择单选多选的类型
        private static string nextnodeselect;
        //定义数据集//

        private static DataTable dt_flowm;
        private static DataTable dt_flowd;
        /// <summary>
        /// Table 0 of the service reply: the flow instance header, read and stamped through row 0
        /// only.
        /// </summary>
        private static DataTable dt_flow_insm;
        /// <summary>
        /// Table 1: the node rows of the instance, searched by nodetype and parentnodeid.
        /// </summary>
        private static DataTable dt_flow_insd;
        private static DataTable dt_todo;
        /// <summary>
        /// Table 3: the action log, which gets one "开始" row per successful start.
        /// </summary>
        private static DataTable dt_log;
        private static string startcode = "";

        private static string workid;
        private static string flowcode;
        private static string flowname;
        private static string dataid;
        private static string flowid;
        /// <summary>
        /// Id of the start node row, sent as the only parameter to wf_start and written as
        /// fromactid.
        /// </summary>
        private static string activtyid;

        /// <summary>
        /// Business table name, spliced as given into the condition SQL in f_get_nextnode.
        /// </summary>
        private static string datatablename;

        //流转通知人员//
        private static string noticeuserid = "";
        /// <summary>
        /// Same '@'/',' layout as the next-user fields. An empty or null value makes
        /// f_insert_notice add nothing.
        /// </summary>
        private static string noticeusername = "";
        #endregion

        #region 发起流程 startworkflow
        /// <summary>
        /// 发起流程
        /// </summary>
        /// <param name="iflowcode"></param>
        /// <param name="idataid"></param>
        /// <param name="sheetno"></param>
        /// <param name="title"></param>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public static int startworkflow(string iflowcode, string idataid,string sheetno ,string title, string tablename)
        {
            // Stored first because f_get_nextnode's condition SQL and both insert helpers read
            // dataid from the static field.
            dataid = idataid;
            CurContext ct = globalvar.cloneCurContext();
            ct.servicetype = "BLL_SYS";
            ct.servicename = "wf_getflowdefine";
            // All five arguments travel as one '@'-joined string, e.g. "F01@42@S1@Title@tbl".
            ct.cur_paravalues = iflowcode +"@"+ idataid+"@"+sheetno+ "@" + title + "@" + tablename;
            ct = BLLclient.bll_func(ct);
            DataSet ds;
            // A null payload counts as failure: the server message is shown and its error code
            // returned. Other exits return -1 (no start node), 0 (no handler chosen) or wf_start's
            // error code.
            if (ct.cur_databyte != null)
                ds = ZipTools.DecompressionDataSet(ct.cur_databyte);
            else
            {
                MessageBox.Show(ct.cur_sql_msg, "提示");
                return ct.cur_sql_errorcode;
            }

            // The tables are taken by position. The same DataSet is compressed and sent back
            // later, so every row added below travels to wf_start.
            dt_flow_insm = ds.Tables[0];
            dt_flow_insd = ds.Tables[1];
            dt_todo      = ds.Tables[2];
            dt_log       = ds.Tables[3];


            //开始活动定义
            DataRow[] dr_start = dt_flow_insd.Select("nodetype = '开始'");
            // If several rows have nodetype '开始', only the first is used.
            if (dr_start.Length != 0)
            {
                activtyid  = dr_start[0]["id"].ToString();
                startcode = dr_start[0]["nodecode"].ToString();
                nextnodeselect = dr_start[0]["nextnodeselect"].ToString();
            }
            else
            {
                MessageBox.Show("没有定义开始节点！", "提示");
                return -1;
            }
            //流程定义明细
            flowcode = dt_flow_insm.Rows[0]["flowcode"].ToString();
            // Header fields come from row 0; an empty header table would raise
            // IndexOutOfRangeException here.
            flowid   = dt_flow_insm.Rows[0]["id"].ToString();
            flowname = dt_flow_insm.Rows[0]["flowname"].ToString();

            datatablename = dt_flow_insm.Rows[0]["datatablename"].ToString();
            // The returned header row is stamped with the current user's project, company and name
            // before it is sent back.
            dt_flow_insm.Rows[0]["projcode"] = globalvar.cct.projcode;
            dt_flow_insm.Rows[0]["comcode"]  = globalvar.cct.comcode;
            dt_flow_insm.Rows[0]["creater"]  = globalvar.cct.username;
            dt_flow_insm.Rows[0]["createdate"] = System.DateTime.Now;

            workid = flowid;

            string comments = "发起流程";
            DataRow dr_todo = dt_todo.NewRow();
            dr_todo["id"]            = System.Guid.NewGuid().ToString();
            dr_todo["activtyid"]     = activtyid;
            dr_todo["workid"]        = workid;
            dr_todo["flowid"]        = flowid;
            dr_todo["dataid"]        = dataid;
            dr_todo["flowcode"]      = flowcode;
            dr_todo["flowname"]      = flowname;
            dr_todo["nodecode"]      = startcode;
            dr_todo["nodename"]      = dr_start[0]["nodename"];
            dr_todo["userid"]        = globalvar.cct.userid;
            dr_todo["usercode"]      = globalvar.cct.usercode;
            dr_todo["username"]      = globalvar.cct.username;
            dr_todo["state"]         = "3";
            dr_todo["sendtime"]      = System.DateTime.Now;
            dr_todo["senduserid"]    = globalvar.cct.userid;
            dr_todo["sendusername"]  = globalvar.cct.username;
            dr_todo["senddept"]      = globalvar.cct.deptcode;

            dt_todo.Rows.Add(dr_todo);



            // Finds nodes whose comma list parentnodeid contains startcode. Commas are wrapped on
            // both sides so only whole codes match: parentnodeid "A1,B2" becomes ",A1,B2,", which
            // matches "%,B2,%" but not "%,B,%".
            DataRow[] dr_nextnode = dt_flow_insd.Select("',' + parentnodeid + ',' like '%," + startcode + ",%'");
            f_get_nextnode(dr_nextnode);

            // f_get_nextnode clears nextuserid first, so an empty value means there was no next
            // node or a picker was cancelled. Nothing is sent, and the rows added above stay only
            // in memory.
            if (nextuserid == "")
                return 0;//用户没有选择下一步操作人员退出

            // These calls must come after f_get_nextnode because they split the next-node and
            // notice fields it set.
            f_insert_todo(); //生成新的代办人员
            f_insert_notice();//生成需要抄送的用户

            // The log row records the start action together with the chosen next node names and
            // handler names.
            DataRow dr_log = dt_log.NewRow();

            dr_log["id"]          = System.Guid.NewGuid().ToString();
            dr_log["userid"]      = globalvar.cct.userid;
            dr_log["usercode"]    = globalvar.cct.usercode;
            dr_log["username"]    = globalvar.cct.username;
            dr_log["activtyid"]   = activtyid;
            dr_log["workid"]      = workid;
            dr_log["nodecode"]    = dr_start[0]["nodecode"];
            dr_log["nodename"]    = dr_start[0]["nodename"];
            dr_log["flowcode"]    = flowcode;
            dr_log["flowname"]    = flowname;
            dr_log["dataid"]      = dataid;
            dr_log["comments"]    = comments;
            dr_log["nextnode"]    = nextnodename;
            dr_log["nextusername"] = nextusername;
            dr_log["action"]      = "开始";
            dr_log["deptcode"]    = globalvar.cct.deptcode;
            dr_log["deptname"]    = globalvar.cct.deptname;
            dr_log["sendtime"]    = System.DateTime.Now;

            dt_log.Rows.Add(dr_log);


            ///保存用户流程实例
            for (int i = 0; i < dt_flow_insd.Rows.Count; i++)
            {
                // Every node row of the instance is stamped with creator and time before the save.
                dt_flow_insd.Rows[i]["creater"]    = globalvar.cct.username;
                dt_flow_insd.Rows[i]["createdate"] = System.DateTime.Now;
            }

            ct.servicetype = "BLL_SYS";
            ct.servicename = "wf_start";
            // The DataSet travels only as compressed bytes. cur_dataset is cleared and the earlier
            // '@' parameter string is replaced by the start activity id.
            ct.cur_databyte = ZipTools.CompressionDataSet(ds);
            ct.cur_dataset  = null;
            ct.cur_paravalues = activtyid;
            ct = BLLclient.bll_func(ct);
            return ct.cur_sql_errorcode;
        }

        #region 生成需要代办的人员
        public static void f_insert_todo()
        {
            string[] ActivtyIds   = nextactivtyid.Split(',');
            string[] NextNodeName = nextnodename.Split(',');
            string[] NextNodeCode = nextnodecode.Split(',');
            //流转人员信息
            string[] UserIds   = nextuserid.Split('@');
            string[] Usernames = nextusername.Split('@');
            string[] Usercodes = nextusercode.Split('@');
            for (int nu = 0; nu < ActivtyIds.Length; nu++)
            {
                string[] NextUserIds   = UserIds[nu].Split(',');
                string[] NextUsernames = Usernames[nu].Split(',');
                string[] NextUsercodes = Usercodes[nu].Split(',');

                for (int iu = 0; iu < NextUsernames.Length; iu++)
                {
                    DataRow dr_todo = dt_todo.NewRow();
                    dr_todo["id"] = System.Guid.NewGuid().ToString();
                    dr_todo["activtyid"]    = ActivtyIds[nu];
                    dr_todo["workid"]       = workid;
                    dr_todo["flowid"]       = flowid;
                    dr_todo["dataid"]       = dataid;
                    dr_todo["flowcode"]     = flowcode;
                    dr_todo["flowname"]     = flowname;
                    dr_todo["nodecode"]     = NextNodeCode[nu];
                    dr_todo["nodename"]     = NextNodeName[nu];
                    dr_todo["userid"]       = NextUserIds[iu];
                    dr_todo["usercode"]     = NextUsercodes[iu];
                    dr_todo["username"]     = NextUsernames[iu];
                    dr_todo["state"]        = "0";
                    dr_todo["sendtime"]     = System.DateTime.Now;
                    dr_todo["senduserid"]   = globalvar.cct.userid;
                    dr_todo["sendusername"] = globalvar.cct.username;
                    dr_todo["senddept"]     = globalvar.cct.deptcode;
                    // Links each new task back to the start activity and start node code.
                    dr_todo["fromactid"]    = activtyid;
                    dr_todo["fromnodecode"] = startcode;
                    dt_todo.Rows.Add(dr_todo);
                }

            }

        }

        #endregion

        #region 生成需要流转通知的用户

        /// <summary>
        /// Works like f_insert_todo but adds state "5" notice rows and sets no usercode. It returns
        /// early when there is no next node or no notice user.
        /// </summary>
        public static void f_insert_notice()
        {
            if (nextactivtyid == "")
                return;

            if (noticeuserid == "" || noticeuserid==null)
                return;

            string[] ActivtyIds   = nextactivtyid.Split(',');
            string[] NextNodeName = nextnodename.Split(',');
            string[] NextNodeCode = nextnodecode.Split(',');
            //流转人员信息
            string[] UserIds   = noticeuserid.Split('@');
            string[] Usernames = noticeusername.Split('@');

            for (int nu = 0; nu < ActivtyIds.Length; nu++)
            {
                string[] NextUserIds   = UserIds[nu].Split(',');
                string[] NextUsernames = Usernames[nu].Split(',');

                for (int iu = 0; iu < NextUsernames.Length; iu++)
                {
                    DataRow dr_todo = dt_todo.NewRow();
                    dr_todo["id"]           = System.Guid.NewGuid().ToString();
                    dr_todo["activtyid"]    = ActivtyIds[nu];
                    dr_todo["workid"]       = workid;
                    dr_todo["flowid"]       = flowid;
                    dr_todo["dataid"]       = dataid;
                    dr_todo["flowcode"]     = flowcode;
                    dr_todo["flowname"]     = flowname;
                    dr_todo["nodecode"]     = NextNodeCode[nu];
                    dr_todo["nodename"]     = NextNodeName[nu];
                    dr_todo["userid"]       = NextUserIds[iu];

                    dr_todo["username"]     = NextUsernames[iu];
                    dr_todo["state"]        = "5";
                    dr_todo["sendtime"]     = System.DateTime.Now;
                    dr_todo["senduserid"]   = globalvar.cct.userid;
                    dr_todo["sendusername"] = globalvar.cct.username;
                    dr_todo["senddept"]     = globalvar.cct.deptcode;
                    dr_todo["fromactid"]    = activtyid;
                    dr_todo["fromnodecode"] = startcode;

                    dt_todo.Rows.Add(dr_todo);
                }

            }

        }

        #endregion
        #endregion

        #region 计算流程的下一步

        /// <summary>
        /// Fills the next-node, next-user and notice fields from the candidate node rows. With no
        /// candidates the fields stay empty, with one the node's defaults are used, and with
        /// several the choice follows nextnodeselect of the start node.
        /// </summary>
        public static void f_get_nextnode(DataRow[] dr_nextnode)
        {
            // Reset so an empty nextuserid tells the caller nothing was chosen. noticeuserid and
            // noticeusername are not cleared here and keep earlier values unless a branch below
            // sets them.
            nextactivtyid = "";
            nextuserid    = "";


            string finddept = "";

            // incond counts nodes whose condition matched. It is only raised in the "单选" branch
            // and is at most 1 because of the break.
            int ifcond = 0;
            int incond = 0;


            string thiscond = "";

            // A single candidate is always taken. Only its handler may still need choosing.
            if (dr_nextnode.Length == 1)
            {
                nextopertype  = dr_nextnode[0]["opertype"].ToString();
                nextuserid    = dr_nextnode[0]["defaultoperid"].ToString();
                nextusername  = dr_nextnode[0]["defaultopername"].ToString();
                nextusercode  = dr_nextnode[0]["defaultopercode"].ToString();
                nextactivtyid = dr_nextnode[0]["id"].ToString();
                nextnodename  = dr_nextnode[0]["nodename"].ToString();
                nextnodecode  = dr_nextnode[0]["nodecode"].ToString();

                noticeuserid   = dr_nextnode[0]["secondoperid"].ToString();
                noticeusername = dr_nextnode[0]["secondopername"].ToString();

                finddept = dr_nextnode[0]["finddept"].ToString(); //查找的部门
                // "本部门" is replaced by the current user's dept code before it is handed to the
                // employee picker.
                if (finddept == "本部门") finddept = globalvar.cct.deptcode;
                // No comma means at most one default handler. If there is none, an employee picker
                // opens in single mode, and cancelling returns with nextuserid still "".
                if (nextuserid.IndexOf(',') < 0)
                {
                    if (string.IsNullOrEmpty(nextuserid)) //如果为默认，就弹出?
                    {
                        fw_dept_emplist frm = new fw_dept_emplist();
                        frm.selecttype = "单选";
                        frm.finddept = finddept;
                        frm.ShowDialog();
                        if (frm.DialogResult != DialogResult.OK) return;
                        nextuserid = frm.empid;
                        nextusername = frm.empname;
                        nextusercode = frm.empno;
                    }
                }
                else
                {
                    // Several comma-separated defaults go to fw_next_user_select. Its results are
                    // taken whatever the dialog result was.
                    fw_next_user_select frm = new fw_next_user_select();
                    frm.username = nextusername;
                    frm.userid = nextuserid;
                    frm.usercode = nextusercode;
                    frm.stype = "单选";
                    frm.ShowDialog();
                    nextuserid   = frm.userid;
                    nextusername = frm.username;
                    nextusercode = frm.usercode;
                }
            }


            // With several candidates, the branches below may set the fields, and the picker
            // further down may replace them all.
            if (dr_nextnode.Length > 1)
            {
                //显示给用户，做下一步选择//
                thiscond = "";
                // "单选": each node's thiscondition is tested as an SQL filter on the business
                // record, and the first match wins. Nodes with a blank condition are skipped.
                if (nextnodeselect == "单选")
                {
                    string sql = "select count(1) from " + datatablename;
                    for (int i = 0; i < dr_nextnode.Length; i++)
                    {
                        thiscond = dr_nextnode[i]["thiscondition"].ToString().Trim();
                        if (string.IsNullOrEmpty(thiscond))
                            continue;
                        else
                        {
                            ifcond++;
                            // For thiscond "amount > 1000" and dataid "42": select count(1) from T
                            // where ( amount > 1000 ) and id='42'. Quotes in dataid are doubled,
                            // while thiscond and the table name go in unchanged.
                            sql = "select count(1) from " + datatablename + " where ( " + thiscond + " ) and id='" + (dataid ?? "").Replace("'", "''") + "'";
                            string s = dbclient.executescalar(sql);
                            // Any exception, a non-numeric scalar included, is swallowed, and that
                            // node counts as not matched. The catch also covers the dialogs below.
                            try
                            {
                                if (int.Parse(s) > 0)
                                {
                                    incond++;
                                    nextactivtyid  = dr_nextnode[i]["id"].ToString();
                                    nextnodename   = dr_nextnode[i]["nodename"].ToString();
                                    nextnodecode   = dr_nextnode[i]["nodecode"].ToString();
                                    nextuserid     = dr_nextnode[i]["defaultoperid"].ToString();
                                    nextusername   = dr_nextnode[i]["defaultopername"].ToString();
                                    nextusercode   = dr_nextnode[i]["defaultopercode"].ToString();
                                    noticeuserid   = dr_nextnode[i]["secondoperid"].ToString();
                                    noticeusername = dr_nextnode[i]["secondopername"].ToString();
                                    finddept       = dr_nextnode[i]["finddept"].ToString();

                                    string[] userid_array = nextuserid.Split(',');
                                    // Same handling as the single-candidate case: pick a user when
                                    // there is no default, and choose among several defaults.
                                    if (userid_array.Length == 1)
                                    {
                                        if (string.IsNullOrEmpty(nextuserid)) //如果为默认，就弹出?
                                        {
                                            fw_dept_emplist frm = new fw_dept_emplist();
                                            frm.selecttype      = "单选";
                                            frm.finddept        = finddept;
                                            frm.StartPosition   = FormStartPosition.CenterScreen;
                                            frm.ShowDialog();
                                            // Cancelling the employee picker leaves the whole
                                            // method, not just this loop, with nextuserid "".
                                            if (frm.DialogResult != DialogResult.OK) return;
                                            nextuserid   = frm.empid;
                                            nextusername = frm.empname;
                                            nextusercode = frm.empno;
                                        }
                                    }
                                    else
                                    {
                                        fw_next_user_select frm = new fw_next_user_select();
                                        frm.username      = nextusername;
                                        frm.userid        = nextuserid;
                                        frm.usercode      = nextusercode;
                                        frm.StartPosition = FormStartPosition.CenterScreen;
                                        frm.stype         = "单选";
                                        frm.ShowDialog();
                                        nextuserid        = frm.userid;
                                        nextusername      = frm.username;
                                        nextusercode      = frm.usercode;
                                    }
                                    // Stops at the first matching condition, so later nodes are
                                    // never tested.
                                    break;
                                }
                            }
                            catch (Exception)
                            {
                            }

                        }

                    }

                }
                // Counts "全选" candidates whose default handler list has a comma after its first
                // character.
                int ifUserCnt = 0;
                // "全选": each pass overwrites the next fields, so only the last node's values
                // remain, while notice ids and names are appended with a '@' separator.
                if (nextnodeselect == "全选")
                {
                    //遍历数据然后，直接添加到后面//
                    for (int i = 0; i < dr_nextnode.Length; i++)
                    {
                        nextactivtyid  = dr_nextnode[i]["id"].ToString();
                        nextnodename   = dr_nextnode[i]["nodename"].ToString();
                        nextnodecode   = dr_nextnode[i]["nodecode"].ToString();
                        nextuserid     = dr_nextnode[i]["defaultoperid"].ToString();
                        nextusername   = dr_nextnode[i]["defaultopername"].ToString();
                        nextusercode   = dr_nextnode[i]["defaultopercode"].ToString();
                        noticeuserid   = noticeuserid + '@' + dr_nextnode[i]["secondoperid"].ToString();
                        noticeusername = noticeusername + '@' + dr_nextnode[i]["secondopername"].ToString();
                        if (nextuserid.IndexOf(',') > 0) ifUserCnt++;
                    }
                }
                // incond is only raised in "单选", so this picker opens for "全选" and "多选" and
                // whenever no condition matched. Its results replace every next and notice field.
                // The start node code and the selection mode are handed to it.
                if ((incond == 0) || nextnodeselect == "多选" || ifUserCnt > 0)
                {
                    //弹出一个节点和人员选择的窗口//
                    fw_next_node_select frm = new fw_next_node_select();
                    frm.id = startcode;
                    frm.stype = nextnodeselect;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.ShowDialog();
                    nextactivtyid = frm.nodeids;
                    nextnodename = frm.nodenames;
                    nextuserid = frm.userids;
                    nextusername = frm.usernames;
                    nextusercode = frm.usercodes;
                    nextnodecode = frm.nodecodes;
                    noticeuserid = frm.nextnoticeuserid;
                    noticeusername = frm.nextnoticeusername;
                }
            }
        }
        #endregion
        #endregion

    }
}
