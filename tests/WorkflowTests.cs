/*
 * Runs the workflow engine end to end through its forms. A record is inserted into wf_demo_apply
 * and a flow is started on it as admin. Each user then logs in by rewriting globalvar.cct, opens
 * the item from fw_flow_todo and acts in fw_flow_done, and the outcome is read back from the
 * to-do, handled-item and log queries. The run helper answers modal pickers opened along the way
 * by handing each form type to a handler from the message loop, and it closes MessageBoxes.
 * Records carry fresh GUIDs, so queries filter by dataid, and the picker forms are also shown
 * alone to check their messages and return values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using RalteRen.baseclass;
using RalteRen.controls;
using RalteRen.flow;
using Xunit;
using static RalteRen.Tests.TestUi;

namespace RalteRen.Tests
{
    // The workflow of 004 on the seeded flows wf_demo (开始 -> 部门审批 张三 -> 财务审批 李四, 王五 told -> 结束)
    // and wf_demo_branch, each test on a record of its own, against stubs/dataserver (bash stubs/start-services.sh).
    public class WorkflowTests
    {
        /// <summary>
        /// These are the seeded users' ids. login reads each one's main_user row, so all four must
        /// exist in the database.
        /// </summary>
        const string admin = "u0000000-0000-0000-0000-000000000001", zhangsan = "u0000000-0000-0000-0000-000000000002",
            lisi = "u0000000-0000-0000-0000-000000000003", wangwu = "u0000000-0000-0000-0000-000000000004";

        /// <summary>
        /// Runs main; a form of a type in on gets its handler (from the message loop, so that it may open
        /// dialogs of its own) once it shows, a MessageBox is closed. Returns the MessageBox texts.
        /// </summary>
        static List<string> run(Action main, Dictionary<Type, Action<Form>> on)
        {
            List<string> texts = new List<string>();
            // Forms already handled are kept here because later ticks still see them while they
            // stay open, and each must be acted on only once.
            List<Form> done = new List<Form>();
            Exception err = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    // A form not yet visible is skipped until a later tick, so a handler never
                    // runs on a form that is still loading.
                    if (done.Contains(f) || !f.Visible) continue;
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Action<Form> a;
                    // A form with a msgbox_text field is the program's MessageBox: its text is
                    // recorded and the form is closed.
                    if (fi != null) { done.Add(f); texts.Add((string)fi.GetValue(f)); f.Close(); }
                    else if (on.TryGetValue(f.GetType(), out a)) { done.Add(f); Form g = f; f.BeginInvoke((Action)(() =>
                    {
                        // Runs later through BeginInvoke rather than inside Tick, so the timer
                        // keeps ticking while the handler's own dialogs are open. A failure closes
                        // the form so that main can return, and only the first error is kept.
                        try { a(g); }
                        catch (Exception x) { err = err ?? x; g.Close(); }
                    })); }
                }
            };
            timer.Start();
            try { main(); }
            finally { timer.Stop(); timer.Dispose(); }
            // The first handler error is rethrown once main returns, so an assertion that fails
            // inside a dialog fails the test.
            if (err != null) throw err;
            return texts;
        }

        static void login(string userid)
        {
            // Rows[0] throws if userid has no main_user row.
            DataRow r = dbclient.getdt("main_user", userid).Rows[0];
            // Later calls read the logged-in user from globalvar.cct, so switching users only
            // rewrites its fields. Each of the six copied columns must be a public field of
            // CurContext.
            globalvar.cct.userid = userid;
            foreach (string c in new[] { "usercode", "username", "deptcode", "deptname", "projcode", "comcode" })
                typeof(RalteRen.global.CurContext).GetField(c).SetValue(globalvar.cct, r[c].ToString());
        }

        /// <summary>
        /// A new wf_demo_apply record with the flow started on it by admin (the README's call).
        /// </summary>
        static string start(string flowcode, decimal amount)
        {
            login(admin);
            // Fetching with an empty key supplies the table's columns. The new row is then taken
            // as row 0, so this query must return no rows.
            DataTable dt = dbclient.getdt("wf_demo_apply_rep", "");
            string dataid = pubfunc.f_getguid();
            dt.Rows.Add(dt.NewRow());
            dt.Rows[0]["id"] = dataid;
            dt.Rows[0]["title"] = "测试申请";
            dt.Rows[0]["amount"] = amount;
            // updatedata reports its SQL error code in cur_sql_errorcode, and 0 means the insert
            // went through.
            Assert.Equal(0, dbclient.updatedata(dt, "wf_demo_apply").cur_sql_errorcode);
            // A start that does not return 0 stops the test here, before any to-do query runs on a
            // flow that does not exist.
            Assert.Equal(0, fw_flow_oper.startworkflow(flowcode, dataid, "SQ", "测试申请", "wf_demo_apply"));
            return dataid;
        }

        static DataRow[] todo(string userid, string dataid)
        {
            // The to-do list holds the user's items for every record, so the rows are filtered to
            // this test's dataid.
            return dbclient.getdt("wf_select_todo", userid).Select("dataid='" + dataid + "'");
        }

        static List<string> items(string userid, string dataid)
        {
            List<string> l = new List<string>();
            foreach (DataRow r in todo(userid, dataid)) l.Add(r["nodename"] + " " + r["todotype"]);
            l.Sort(string.CompareOrdinal);
            return l;
        }

        static DataRow lastlog(string dataid)
        {
            // The workid is read from admin's handled list, since start always logs in as admin.
            DataTable dt = dbclient.getdt("wf_flow_log", todo_over(dataid)["workid"].ToString());
            // Sorted newest first, so row 0 is the latest action.
            return dt.Select("", "sendtime desc")[0];
        }

        static DataRow todo_over(string dataid)
        {
            // Throws if admin's handled list has no row for dataid.
            return dbclient.getdt("wf_select_todo_over", admin).Select("dataid='" + dataid + "'")[0];
        }

        /// <summary>
        /// Focuses the first row holding value (the newest item in the to-do list).
        /// </summary>
        static void focus(framegrid g, string col, string value)
        {
            // Scans from the bottom up and refocuses on each match, so the last assignment lands
            // on the match with the lowest index. With no match, focus stays where it was.
            for (int i = g.gridview.RowCount - 1; i >= 0; i--)
                if (g.gridview.GetRowCellValue(i, col).ToString() == value) g.gridview.FocusedRowHandle = i;
        }

        /// <summary>
        /// The user opens the record's item from the to-do list and acts on it in fw_flow_done.
        /// </summary>
        static List<string> handle(string userid, string dataid, Action<fw_flow_done> act, Dictionary<Type, Action<Form>> on = null)
        {
            login(userid);
            fw_flow_todo list = new fw_flow_todo();
            list.Show();
            // f_opensheet is called later with this row focused.
            focus(field<framegrid>(list, "grid_m"), "dataid", dataid);
            on = on ?? new Dictionary<Type, Action<Form>>();
            // Any handler the caller gave for fw_flow_done is replaced by act, and the caller's
            // own dictionary is changed.
            on[typeof(fw_flow_done)] = f => act((fw_flow_done)f);
            // The item is opened inside run, so fw_flow_done and every picker it raises get
            // answered. The list form is closed afterwards.
            List<string> texts = run(() => call(list, "f_opensheet"), on);
            list.Close();
            return texts;
        }

        static void submit(string userid, string dataid)
        {
            // A plain submit must show no MessageBox at all.
            Assert.Empty(handle(userid, dataid, f => f.f_submit()));
        }

        /// <summary>
        /// fw_dept_emplist: the person is chosen in the tree and returned.
        /// </summary>
        static Action<Form> pick(string userid)
        {
            return f =>
            {
                frametreelist tree = field<frametreelist>(f, "frametreelist1");
                // node searches the whole tree. A null result leaves nobody focused.
                tree.FocusedNode = node(tree.Nodes, "id", userid);
                // As the people-picker tests show, toolStripButton2 adds the focused person and
                // toolStripButton5 confirms. Confirming gives OK with the people added, and Cancel
                // when a single choice is empty.
                call(f, "toolStripButton2_Click");
                call(f, "toolStripButton5_Click");
            };
        }

        [Fact]
        public void startworkflow_sends_the_record_to_the_first_node()
        {
            string dataid = start("wf_demo", 1200);
            // The first node's item goes to 张三 alone.
            DataRow[] rows = todo(zhangsan, dataid);
            Assert.Single(rows);
            Assert.Equal("部门审批", rows[0]["nodename"]);
            // The start log's action and next handler name show where the record went first.
            Assert.Equal("开始", lastlog(dataid)["action"]);
            Assert.Equal("张三", lastlog(dataid)["nextusername"]);
        }

        [Fact]
        public void todo_list_opens_the_item_and_submit_sends_it_on()
        {
            string dataid = start("wf_demo", 1200);
            submit_checked(dataid);
            Assert.Empty(todo(zhangsan, dataid));
            Assert.Equal("财务审批", todo(lisi, dataid)[0]["nodename"]);
            Assert.Equal("5", todo(wangwu, dataid)[0]["todostate"]);
            // the node's after-action on the record
            Assert.Equal("部门已审：同意。", dbclient.getdt("wf_demo_apply_rep", dataid).Rows[0]["flowstate"]);

            // no default handler on the next node, and the picker is cancelled: nothing is sent
            dataid = start("wf_demo", 1200);
            // Next-node rows are keyed by "node2@" plus the workid. Clearing defaultoperid leaves
            // the next node without a handler, so the submit opens fw_dept_emplist.
            DataTable nodes = dbclient.getdt("wf_next_node_select", "node2@" + todo_over(dataid)["workid"]);
            nodes.Rows[0]["defaultoperid"] = "";
            // Only the id and defaultoperid columns are written back.
            Assert.Equal(0, dbclient.updatedata(nodes.GetChanges(), "wf_flow_ins_d", "id,defaultoperid").cur_sql_errorcode);
            // Closing the people picker without a choice stops the submit. fw_flow_done is then
            // closed so that run can end.
            handle(zhangsan, dataid, f => { f.f_submit(); f.Close(); }, new Dictionary<Type, Action<Form>> { { typeof(fw_dept_emplist), f => f.Close() } });
            // 张三 keeps his item, and the next line checks that nothing went to an empty user id.
            Assert.Single(todo(zhangsan, dataid));
            Assert.Empty(todo("", dataid));
        }

        static void submit_checked(string dataid)
        {
            handle(zhangsan, dataid, f =>
            {
                Assert.Equal("当前节点：部门审批", field<Label>(f, "label2").Text);
                Assert.Equal("后续处理人：李四", field<Label>(f, "label4").Text);
                // One log row: the start.
                Assert.Equal(1, field<framegrid>(f, "grid_log").U_DT.Rows.Count);
                // The report in the form shows the record's title.
                Assert.Equal("测试申请", field<RalteRen.report.cellreport>(f, "cellreport1").axCell1.GetCellString(2, 3, 0));
                // wf_demo's nodes may add files but not delete them
                U_FILE_UP up = field<U_FILE_UP>(f, "u_FILE_UP1");
                Assert.True(up.button1.Enabled);
                Assert.False(up.button3.Enabled);
                f.f_submit();
            });
        }

        [Fact]
        public void return_goes_back_to_the_chosen_earlier_node()
        {
            string dataid = start("wf_demo", 1200);
            submit(zhangsan, dataid);
            // The return picker is answered with node2, which is 部门审批.
            handle(lisi, dataid, f => f.f_return(), new Dictionary<Type, Action<Form>> { { typeof(fw_return_node_select), f =>
            {
                focus(field<framegrid>(f, "grid_m"), "nodecode", "node2");
                call(f, "toolStripButton1_Click");
            } } });
            Assert.Empty(todo(lisi, dataid));
            Assert.Equal("部门审批", todo(zhangsan, dataid)[0]["nodename"]);
            Assert.Equal("退回", lastlog(dataid)["action"]);
            // The return also rewrites flowstate through the node's action.
            Assert.Equal("部门退回：同意。", dbclient.getdt("wf_demo_apply_rep", dataid).Rows[0]["flowstate"]);

            // with no node to return to, 选择 chooses nothing
            fw_return_node_select none = new fw_return_node_select { workid = "" };
            // With an empty workid there is no node to return to, so 选择 leaves the picker open.
            none.Show();
            call(none, "toolStripButton1_Click");
            Assert.True(none.Visible);
            none.Close();
        }

        [Fact]
        public void transfer_hands_the_item_to_the_chosen_person()
        {
            string dataid = start("wf_demo", 1200);
            // pick(wangwu) answers the picker that f_trans opens. The item stays at the same node
            // for 王五, who can then submit it on to 李四.
            handle(zhangsan, dataid, f => f.f_trans(), new Dictionary<Type, Action<Form>> { { typeof(fw_dept_emplist), pick(wangwu) } });
            Assert.Empty(todo(zhangsan, dataid));
            Assert.Equal("部门审批", todo(wangwu, dataid)[0]["nodename"]);
            Assert.Equal("转办", lastlog(dataid)["action"]);
            submit(wangwu, dataid);
            Assert.Single(todo(lisi, dataid));
        }

        [Fact]
        public void replace_gives_the_todo_to_another_person()
        {
            string dataid = start("wf_demo", 1200);
            // Only the handler changes, as with transfer, but the log records a different action.
            handle(zhangsan, dataid, f => f.f_replaceoper(), new Dictionary<Type, Action<Form>> { { typeof(fw_dept_emplist), pick(lisi) } });
            Assert.Empty(todo(zhangsan, dataid));
            Assert.Equal("部门审批", todo(lisi, dataid)[0]["nodename"]);
            Assert.Equal("替换处理人", lastlog(dataid)["action"]);
        }

        [Fact]
        public void notice_is_marked_read()
        {
            string dataid = start("wf_demo", 1200);
            submit(zhangsan, dataid);
            handle(wangwu, dataid, f =>
            {
                // On a notice item submit is hidden, and 阅 (tb_read) clears the item.
                Assert.False(field<ToolStripButton>(f, "tb_submit").Visible);
                field<ToolStripButton>(f, "tb_read").PerformClick();
            });
            Assert.Empty(todo(wangwu, dataid));
        }

        [Fact]
        public void last_node_ends_the_flow_and_handled_items_open_read_only()
        {
            string dataid = start("wf_demo", 1200);
            submit(zhangsan, dataid);
            submit(lisi, dataid);
            // Once 李四 submits the last node, admin's handled list shows the flow as ended.
            Assert.Equal("已结束", todo_over(dataid)["flowstate"]);
            DataTable files = dbclient.getdt("sys_ftpfile", dataid);
            // The file row is written directly, so the read-only view has an attachment to list.
            files.Rows.Add(files.NewRow());
            files.Rows[0]["id"] = pubfunc.f_getguid();
            files.Rows[0]["recordid"] = dataid;
            files.Rows[0]["filename"] = "发票.pdf";
            dbclient.updatedata(files, "sys_ftpfile");

            login(lisi);
            fw_flow_todo_over over = new fw_flow_todo_over();
            over.Show();
            focus(field<framegrid>(over, "grid_m"), "dataid", dataid);
            run(() => call(over, "f_opensheet"), new Dictionary<Type, Action<Form>> { { typeof(fw_flow_done), f =>
            {
                Assert.False(field<ToolStripButton>(f, "tb_submit").Visible);
                // Three log rows: the start, 张三's submit and 李四's submit.
                Assert.Equal(3, field<framegrid>(f, "grid_log").U_DT.Rows.Count);
                U_FILE_UP up = field<U_FILE_UP>(f, "u_FILE_UP1");
                Assert.Equal("发票.pdf", up.grid_ftpfile.U_DT.Rows[0]["filename"]);
                // Read-only: adding files is disabled.
                Assert.False(up.button1.Enabled);
                f.Close();
            } } });
            over.Close();

            // opened with no report code or name
            fw_flow_done done = new fw_flow_done { modetype = "read", dataid = dataid, workid = todo_over(dataid)["workid"].ToString() };
            // Opened directly in read mode with no report code or name, the form still loads the
            // three log rows.
            done.Show();
            Assert.Equal(3, field<framegrid>(done, "grid_log").U_DT.Rows.Count);
            done.Close();
        }

        [Fact]
        public void branch_condition_chooses_the_next_node()
        {
            // The branch condition sends amount 1200 to 大额审批 for 张三 and amount 800 to 小额审批 for 李四.
            Assert.Equal("大额审批", todo(zhangsan, start("wf_demo_branch", 1200))[0]["nodename"]);
            Assert.Equal("小额审批", todo(lisi, start("wf_demo_branch", 800))[0]["nodename"]);
        }

        [Fact]
        public void all_next_nodes_start_and_the_merge_waits_for_each_branch()
        {
            string dataid = start("wf_demo_branch", 1200);
            // each branch tells (抄送) a user of its own: 会签甲 admin, 会签乙 张三
            DataTable nodes = dbclient.getdt("wf_next_node_select", "node2@" + todo_over(dataid)["workid"]);
            foreach (DataRow n in nodes.Rows)
            {
                // node4 (会签甲) notifies admin, and the other branch notifies 张三.
                n["secondoperid"] = n["nodecode"].ToString() == "node4" ? admin : zhangsan;
                n["secondopername"] = n["nodecode"].ToString() == "node4" ? "系统管理员" : "张三";
            }
            Assert.Equal(0, dbclient.updatedata(nodes.GetChanges(), "wf_flow_ins_d", "id,secondoperid,secondopername").cur_sql_errorcode);
            // Accepting the node picker as it is offered starts both branches.
            handle(zhangsan, dataid, f => f.f_submit(), new Dictionary<Type, Action<Form>> { { typeof(fw_next_node_select), f => call(f, "toolStripButton1_Click") } });
            Assert.Equal(new[] { "会签甲 待办" }, items(lisi, dataid));
            Assert.Equal(new[] { "会签乙 待办" }, items(wangwu, dataid));
            Assert.Equal(new[] { "会签甲 阅知" }, items(admin, dataid));
            Assert.Equal(new[] { "会签乙 阅知" }, items(zhangsan, dataid));
            // Nothing went to an empty user id.
            Assert.Empty(todo("", dataid));
            submit(lisi, dataid);
            // With only 李四's branch done, 张三 still has just his notice: the merge waits.
            Assert.Equal(new[] { "会签乙 阅知" }, items(zhangsan, dataid));
            submit(wangwu, dataid);
            // Once 王五's branch is done too, the merge node 汇总 reaches 张三.
            Assert.Equal(new[] { "会签乙 阅知", "汇总 待办" }, items(zhangsan, dataid));
        }

        [Fact]
        public void next_node_picker_sets_handlers_and_asks_for_them()
        {
            string dataid = start("wf_demo", 1200);
            // Shown alone for node2 of a freshly started flow.
            fw_next_node_select frm = new fw_next_node_select { id = "node2", workid = todo_over(dataid)["workid"].ToString() };
            frm.Show();
            // 设置人员 opens fw_next_user_select, which is accepted as offered.
            run(() => call(frm, "toolStripButton3_Click"), new Dictionary<Type, Action<Form>> { { typeof(fw_next_user_select), f => call(f, "toolStripButton1_Click") } });
            call(frm, "toolStripButton1_Click");
            // The only next node, node3, goes to its default handler 李四.
            Assert.Equal(lisi, frm.userids);
            Assert.Equal("node3", frm.nodecodes);

            // several default handlers: the one chosen through 设置人员 is taken
            frm = new fw_next_node_select { id = "node2", workid = frm.workid };
            frm.Show();
            framegrid g = field<framegrid>(frm, "grid_m");
            // The row now lists two default handlers, 王五 first.
            g.gridview.SetFocusedRowCellValue("defaultoperid", wangwu + "," + lisi);
            g.gridview.SetFocusedRowCellValue("defaultopername", "王五,李四");
            g.gridview.SetFocusedRowCellValue("defaultopercode", "wangwu,lisi");
            run(() => call(frm, "toolStripButton3_Click"), new Dictionary<Type, Action<Form>> { { typeof(fw_next_user_select), f => call(f, "toolStripButton1_Click") } });
            // No message is shown, and 王五 is taken as the handler chosen through 设置人员.
            Assert.Empty(answering(() => call(frm, "toolStripButton1_Click")));
            Assert.Equal(wangwu, frm.userids);
            Assert.Equal("wangwu", frm.usercodes);

            frm = new fw_next_node_select { id = "node3", workid = frm.workid };
            frm.Show();
            // Here no handler is set, so confirming shows 请设置处理人员! and the form stays open.
            Assert.Equal(new List<string> { "请设置处理人员!" }, run(() => call(frm, "toolStripButton1_Click"), new Dictionary<Type, Action<Form>>()));
            Assert.True(frm.Visible);
            frm.Close();
        }

        [Fact]
        public void next_node_picker_multi_select_asks_for_a_node_and_each_handler()
        {
            string dataid = start("wf_demo_branch", 1200);
            fw_next_node_select frm = new fw_next_node_select { id = "node2", workid = todo_over(dataid)["workid"].ToString(), stype = "多选" };
            frm.Show();
            // nothing ticked, then a ticked branch without a handler
            Assert.Equal(new List<string> { "请选择节点!" }, answering(() => call(frm, "toolStripButton1_Click")));
            framegrid g = field<framegrid>(frm, "grid_m");
            // Ticks rows 0 and 1 and clears the second row's chosen user, so one ticked branch has
            // no handler.
            g.gridview.SetRowCellValue(0, "flag", "1");
            g.gridview.SetRowCellValue(1, "flag", "1");
            g.gridview.SetRowCellValue(1, "selectuserid", "");
            Assert.Equal(new List<string> { "有分支没有设置处理人员!" }, answering(() => call(frm, "toolStripButton1_Click")));
            Assert.True(frm.Visible);
            frm.Close();
        }

        [Fact]
        public void start_node_picker_returns_the_ticked_nodes()
        {
            fw_start_node_select frm = new fw_start_node_select { id = "wf_demo_branch", stype = "多选" };
            frm.Show();
            framegrid g = field<framegrid>(frm, "grid_m");
            // Ticks both start nodes.
            g.gridview.SetRowCellValue(0, "flag", "1");
            g.gridview.SetRowCellValue(1, "flag", "1");
            // several default handlers and none chosen yet
            g.gridview.SetRowCellValue(1, "defaultoperid", wangwu + "," + zhangsan);
            g.gridview.SetRowCellValue(1, "selectuserid", "");
            Assert.Equal(new List<string> { "有分支没有设置处理人员!" }, answering(() => call(frm, "toolStripButton1_Click")));
            // With 王五 chosen for row 1, the confirm goes through.
            g.gridview.SetRowCellValue(1, "selectuserid", wangwu);
            call(frm, "toolStripButton1_Click");
            // the list runs by sortno descending
            Assert.Equal("n0000000-0000-0000-0000-000000000023,n0000000-0000-0000-0000-000000000022", frm.nodeids);
            Assert.Equal("node3,node2", frm.nodecodes);
            // Users are joined with "@" in node order: node3 gets 李四 and node2 gets 王五.
            Assert.Equal(lisi + "@" + wangwu, frm.userids);
        }

        [Fact]
        public void people_picker_finds_a_department_and_returns_the_chosen()
        {
            login(admin);
            // finddept opens the picker on department 0102.
            fw_dept_emplist frm = new fw_dept_emplist { finddept = "0102" };
            frm.Show();
            frametreelist tree = field<frametreelist>(frm, "frametreelist1");
            // The department tree holds 王五 but not 李四.
            Assert.Null(node(tree.Nodes, "id", lisi));
            Assert.NotNull(node(tree.Nodes, "id", wangwu));
            framegrid staff = field<framegrid>(frm, "framegrid2");
            // The department's staff grid starts with two people.
            Assert.Equal(2, staff.gridview.RowCount);
            focus(staff, "userid", zhangsan);
            // The double-click adds 张三, and pick then adds 王五 and confirms.
            call(frm, "gridView2_DoubleClick");
            pick(wangwu)(frm);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            // Ids and codes come back comma-joined in the order they were chosen.
            Assert.Equal(zhangsan + "," + wangwu, frm.empid);
            Assert.Equal("zhangsan,wangwu", frm.empno);
        }

        [Fact]
        public void people_picker_filters_as_typed_and_cancels_an_empty_single_choice()
        {
            login(admin);
            fw_dept_emplist frm = new fw_dept_emplist { finddept = "0102", selecttype = "单选" };
            frm.Show();
            framegrid staff = field<framegrid>(frm, "framegrid2");
            // eleven people: the 查找 text filters them, and clearing it shows them all again
            for (int i = 0; i < 9; i++)
            {
                // Nine added rows plus the two seeded ones make 11.
                DataRow r = staff.U_DT.NewRow();
                r["userid"] = r["usercode"] = "e" + i;
                r["empname"] = "员工" + i;
                staff.U_DT.Rows.Add(r);
            }
            ToolStripTextBox find = field<ToolStripTextBox>(frm, "tb_find");
            find.Text = "张";
            // Only 张三 matches 张.
            Assert.Equal(1, staff.gridview.RowCount);
            find.Text = "";
            Assert.Equal(11, staff.gridview.RowCount);
            // Confirming a 单选 picker with nobody chosen cancels it.
            call(frm, "toolStripButton5_Click");
            Assert.Equal(DialogResult.Cancel, frm.DialogResult);
        }
    
        static Dictionary<Type, Action<Form>> choose(Type picker, string col, string value)
        {
            // Focuses the row holding value and confirms with toolStripButton1.
            return new Dictionary<Type, Action<Form>> { { picker, f =>
            {
                focus(field<framegrid>(f, "grid_m"), col, value);
                call(f, "toolStripButton1_Click");
            } } };
        }

        [Fact]
        public void flow_defined_in_fw_flowdefine_runs()
        {
            login(admin);
            fw_flowdefine frm = new fw_flowdefine();
            frm.Show();
            framegrid m = field<framegrid>(frm, "grid_m");
            string code = "t" + pubfunc.f_getguid().Substring(0, 8);
            // Adds the new flow's row, which the following lines fill.
            call(frm, "toolStripButton1_Click");
            m.gridview.SetFocusedRowCellValue("flowcode", code);
            m.gridview.SetFocusedRowCellValue("flowname", "测试流程");
            m.gridview.SetFocusedRowCellValue("datatablename", "wf_demo_apply");
            // The report picker is answered with rep_demo_apply, and the next call's table-code
            // picker with wf_demo_apply_state.
            run(() => call(frm, "rb_report_ButtonClick"), choose(typeof(fw_flow_report_select), "reportcode", "rep_demo_apply"));
            run(() => call(frm, "tb_tablecode_ButtonClick"), choose(typeof(fw_flow_tablecode_select), "tablecode", "wf_demo_apply_state"));
            // Picking the report code also filled in its name.
            Assert.Equal("费用申请单", m.gridview.GetFocusedRowCellValue("reportname"));
            // Saves the flow. An empty handler map means only MessageBoxes get answered.
            run(() => call(frm, "toolStripButton3_Click"), new Dictionary<Type, Action<Form>>());

            // 开始 with the defaults, 审批 after it handled by 王五, 结束 after 审批: each saved by fw_node_edit
            Dictionary<Type, Action<Form>> on = choose(typeof(fw_flow_node_select), "nodecode", "startnode");
            // The people picker in any node edit is answered with 王五.
            on[typeof(fw_dept_emplist)] = pick(wangwu);
            on[typeof(fw_node_edit)] = f => call(f, "toolStripButton1_Click");
            // The first node is saved as its edit form first shows.
            run(() => call(frm, "toolStripButton4_Click"), on);
            // The second node runs toolStripButton3 and toolStripButton4 before saving.
            on[typeof(fw_node_edit)] = f => { call(f, "toolStripButton3_Click"); call(f, "toolStripButton4_Click"); call(f, "toolStripButton1_Click"); };
            run(() => call(frm, "toolStripButton4_Click"), on);
            on = choose(typeof(fw_flow_node_select), "nodecode", "node2");
            on[typeof(fw_node_edit)] = f =>
            {
                // The last node gets code endnode and name 结束.
                field<DevExpress.XtraEditors.TextEdit>(f, "devTextEdit2").EditValue = "endnode";
                field<DevExpress.XtraEditors.TextEdit>(f, "devTextEdit4").EditValue = "结束";
                call(f, "toolStripButton3_Click");
                call(f, "toolStripButton1_Click");
            };
            run(() => call(frm, "toolStripButton4_Click"), on);
            frm.Close();

            DataTable nodes = dbclient.getdt("wf_start_node_select", code);
            // The node after 开始 keeps the defaults, single handling with delfile 0, and is handled
            // by 王五.
            Assert.Equal("开始", nodes.Rows[0]["parentnodename"]);
            Assert.Equal("单人处理", nodes.Rows[0]["opertype"]);
            Assert.Equal("0", nodes.Rows[0]["delfile"]);
            Assert.Equal("王五", nodes.Rows[0]["defaultopername"]);
            string dataid = start(code, 100);
            submit(wangwu, dataid);
            // One submit by 王五 ends the new flow.
            Assert.Equal("已结束", todo_over(dataid)["flowstate"]);
        }
}
}
