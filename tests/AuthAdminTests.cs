/*
 * Drives the administration forms of RalteRen.auth through TestUi by passing their handler names,
 * such as toolStripButton3_Click, to call, then checks the server side by reading rows back
 * through dbclient.getdt. The helpers split into two groups: text, labelled and pick fill dialogs,
 * while insert and rows write and read rows directly. Message boxes a handler raises are collected
 * by TestUi.answering, so a test can assert their exact texts and order. Every code a test creates
 * ends in stamp, which keeps the rows of one run from colliding with those left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RalteRen.auth;
using RalteRen.baseclass;
using RalteRen.controls;
using Xunit;
using static RalteRen.Tests.TestUi;

namespace RalteRen.Tests
{
    // The administration screens of 002 (employees, dictionaries, projects and their users) through
    // their own handlers, against stubs/dataserver and PostgreSQL (bash stubs/start-services.sh).
    // Rows of their own: project codes, users and employees carry a stamp of the run.
    public class AuthAdminTests
    {
        /// <summary>
        /// Ticks / 10000 is milliseconds, and the modulo keeps at most eight digits, so the value
        /// repeats about every 27.8 hours. For example, ticks 638400000123456789 give
        /// 63840000012345 milliseconds and a stamp of "12345": there are no leading zeros, so codes
        /// vary in length.
        /// </summary>
        static readonly string stamp = (DateTime.Now.Ticks / 10000 % 100000000).ToString();
        /// <summary>
        /// This is the exact text the selection handlers must show when more than 20 rows are
        /// selected, and more_than_20_rows_are_refused compares against it.
        /// </summary>
        const string overlimit = "一次不能选择超过20行记录!";

        /// <summary>
        /// xUnit builds a new instance for every test, so the session user, company and project are
        /// reset before each one. The userid set here is the one
        /// emp_select_picks_employees_and_places_them_in_a_department expects to be missing from
        /// the users not yet on P001.
        /// </summary>
        public AuthAdminTests()
        {
            globalvar.cct.userid = "u0000000-0000-0000-0000-000000000001";
            globalvar.cct.usercode = "admin";
            globalvar.cct.username = "系统管理员";
            globalvar.cct.comcode = "01";
            globalvar.cct.projcode = "P001";
        }

        /// <summary>
        /// Matches edits by their Tag rather than by their name, and sets every BaseEdit in
        /// baselayout1 whose Tag equals column. A column with no matching edit is skipped without
        /// any error.
        /// </summary>
        static void text(Control card, string column, string value)
        {
            foreach (Control c in field<baselayout>(card, "baselayout1").Controls)
                if (c is BaseEdit && Convert.ToString(c.Tag) == column) c.Text = value;
        }

        // the field the user finds by its caption on the card
        static void labelled(Form card, string caption, object value)
        {
            // Searches the card's non-public instance fields for layout items whose caption equals
            // the given text, and sets the EditValue of each match. If a matching item's control
            // is not a BaseEdit, the cast throws.
            foreach (System.Reflection.FieldInfo fi in card.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance))
            {
                DevExpress.XtraLayout.LayoutControlItem item = fi.GetValue(card) as DevExpress.XtraLayout.LayoutControlItem;
                if (item != null && item.Text == caption) ((BaseEdit)item.Control).EditValue = value;
            }
        }

        /// <summary>
        /// Focuses the department node whose deptcode matches, then presses the picker's first
        /// toolbar button. The calling form then reads the pick from the focused node.
        /// </summary>
        static void pick(auth_dept_select d, string deptcode)
        {
            frametreelist tree = field<frametreelist>(d, "frametreelist1");
            tree.FocusedNode = node(tree.Nodes, "deptcode", deptcode);
            call(d, "toolStripButton1_Click");
        }

        /// <summary>
        /// The row takes its columns from the result of query code, run with empty parameters, and
        /// is saved into table. This means the two may differ, as with the sys_emp_info_list query
        /// and the sys_emp_info table. colvalues alternate name and value, so ("projcode", a,
        /// "projname", "x") fills two columns.
        /// </summary>
        static void insert(string code, string table, params object[] colvalues)
        {
            DataTable dt = dbclient.getdt(code, "").Clone();
            DataRow r = dt.NewRow();
            for (int i = 0; i < colvalues.Length; i += 2) r[(string)colvalues[i]] = colvalues[i + 1];
            dt.Rows.Add(r);
            Assert.Equal(0, dbclient.updatedata(dt, table).cur_sql_errorcode);
        }

        /// <summary>
        /// Reruns query code with paras each time it is called, so it always shows the server's
        /// current state. It then filters with col='value' and returns an empty array when no row
        /// matches.
        /// </summary>
        static DataRow[] rows(string code, string paras, string col, string value)
        {
            return dbclient.getdt(code, paras).Select(col + "='" + value + "'");
        }

        [Fact]
        public void employees_are_added_saved_and_deleted()
        {
            // Searches, adds, saves and deletes employees through the employee grid, and checks
            // the saved rows on the server.
            auth_employee f = open(new auth_employee());
            framegrid g = field<framegrid>(f, "framegrid1");
            string no = "A7E" + stamp;
            // 查找 over the first six columns, among them the number column 排序号
            TextBox box = findbox(f, g);
            // This is the unfiltered count, which the test compares against after the filter is
            // cleared and again when every column is hidden.
            int all = g.gridview.RowCount;
            box.Text = "张";
            // Only one employee in the seed data contains 张, so the filtered grid holds just 张三.
            Assert.Equal(new[] { "张三" }, Enumerable.Range(0, g.gridview.RowCount).Select(i => g.gridview.GetRowCellValue(i, "empname")));
            box.Text = "";
            Assert.Equal(all, g.gridview.RowCount);
            call(f, "toolStripButton1_Click");
            g.gridview.SetFocusedRowCellValue("empno", no);
            g.gridview.SetFocusedRowCellValue("empname", "测试员工");
            // The save raises exactly one message box, and the stored name is then read back from
            // the server by empno.
            Assert.Equal(new[] { "数据保存成功！" }, TestUi.answering(() => call(f, "toolStripButton3_Click")));
            Assert.Equal("测试员工", rows("sys_emp_info_list", "", "empno", no).Single()["empname"]);

            // Focuses the row that was just saved before deleting it, so that the save that
            // follows removes that employee only.
            g.gridview.FocusedRowHandle = row(g, "empno", no);
            call(f, "toolStripButton2_Click");
            TestUi.answering(() => call(f, "toolStripButton3_Click"));
            Assert.Empty(rows("sys_emp_info_list", "", "empno", no));

            // with every column hidden 查找 has nothing to search and filters nothing
            for (int i = 0; i < g.gridview.Columns.Count; i++) g.gridview.Columns[i].Visible = false;
            // Every column was hidden just before this line, so the search has nothing to match
            // against and the row count stays at the unfiltered value.
            box.Text = "张";
            Assert.Equal(all, g.gridview.RowCount);
            f.Close();
        }

        [Fact]
        public void employee_departments_are_picked_from_the_department_tree()
        {
            auth_employee f = open(new auth_employee());
            framegrid g = field<framegrid>(f, "framegrid1");
            call(f, "toolStripButton1_Click");
            call(f, "toolStripButton1_Click");
            // Two rows were added, and last is the index of the second one, so last - 1 is the
            // first.
            int last = g.gridview.RowCount - 1;
            // the deptcode cell's button: closing the picker without a pick leaves the cell
            ondialog<auth_dept_select>(() => call(f, "repositoryItemButtonEdit1_ButtonClick"), d => { });
            // The picker closed without a pick, so the cell keeps the DBNull of a new row.
            Assert.Equal(DBNull.Value, g.gridview.GetRowCellValue(last, "deptcode"));
            ondialog<auth_dept_select>(() => call(f, "repositoryItemButtonEdit1_ButtonClick"), d => pick(d, "0102"));
            // The pick fills both the code and the name, which the next line checks.
            Assert.Equal("0102", g.gridview.GetRowCellValue(last, "deptcode"));
            Assert.Equal("工程部", g.gridview.GetRowCellValue(last, "deptname"));

            // 设置部门: code and name on every selected row
            select(g, last - 1, last);
            // With both new rows selected, one pick sets the department on each of them.
            ondialog<auth_dept_select>(() => call(f, "toolStripButton4_Click"), d => pick(d, "0101"));
            foreach (int r in new[] { last - 1, last })
            {
                Assert.Equal("0101", g.gridview.GetRowCellValue(r, "deptcode"));
                Assert.Equal("综合办公室", g.gridview.GetRowCellValue(r, "deptname"));
            }
            f.Close();
        }

        [Fact]
        public void dictionary_types_and_their_items_are_saved()
        {
            string type = "a7t" + stamp;
            // Saves a new dictionary type, then saves an item of it, using the master and detail
            // grids.
            auth_dict_all f = open(new auth_dict_all());
            framegrid m = field<framegrid>(f, "grid_m"), d = field<framegrid>(f, "grid_d");
            call(f, "toolStripButton1_Click");
            m.gridview.SetFocusedRowCellValue("typecode", type);
            m.gridview.SetFocusedRowCellValue("typename", "测试字典");
            // This collects the message from saving the type, and the item save adds its own
            // message later.
            List<string> msgs = TestUi.answering(() => call(f, "toolStripButton3_Click"));
            // focusing the type loads its (no) items; a new item takes its typecode
            m.gridview.FocusedRowHandle = row(m, "typecode", "sex");
            // The seed sex type has the items 1 and 2. They are sorted as strings so the check
            // does not depend on grid order.
            Assert.Equal(new[] { "1", "2" }, Enumerable.Range(0, d.gridview.RowCount).Select(i => d.gridview.GetRowCellValue(i, "code").ToString()).OrderBy(s => s));
            m.gridview.FocusedRowHandle = row(m, "typecode", type);
            // The new type has no items yet, so the detail grid is empty.
            Assert.Equal(0, d.gridview.RowCount);
            // The new item takes its typecode from the focused type.
            call(f, "toolStripButton4_Click");
            d.gridview.SetFocusedRowCellValue("code", "01");
            d.gridview.SetFocusedRowCellValue("name", "甲");
            msgs.AddRange(TestUi.answering(() => call(f, "toolStripButton6_Click")));
            // There is one success message per save, in order: first the type, then its item.
            Assert.Equal(new[] { "数据保存成功！", "数据保存成功！" }, msgs);
            Assert.Single(rows("sys_dicttype", "", "typecode", type));
            Assert.Equal("甲", rows("sys_dict", type, "code", "01").Single()["name"]);
            f.Close();
        }

        [Fact]
        public void dictset_edits_the_type_named_by_its_open_parameter()
        {
            // opened with no parameter: its own message, nothing loaded
            auth_dictset f0 = new auth_dictset();
            // With no openparm, opening the form raises only this message, and the grid stays
            // empty.
            Assert.Equal(new[] { "请在功能定义中设置打开参数" }, TestUi.answering(() => open(f0)));
            Assert.Equal(0, field<framegrid>(f0, "framegrid1").gridview.RowCount);
            f0.Close();

            string type = "a7s" + stamp;
            auth_dictset f = new auth_dictset();
            // openparm names the dictionary type the form edits, and this one is new, so it opens
            // empty.
            f.openparm = type;
            open(f);
            framegrid g = field<framegrid>(f, "framegrid1");
            Assert.Equal(0, g.gridview.RowCount);
            call(f, "toolStripButton1_Click");
            g.gridview.SetFocusedRowCellValue("code", "01");
            g.gridview.SetFocusedRowCellValue("name", "乙");
            Assert.Equal(new[] { "数据保存成功！" }, TestUi.answering(() => call(f, "toolStripButton3_Click")));
            // The item is stored under the type from openparm.
            Assert.Equal("乙", rows("sys_dict", type, "code", "01").Single()["name"]);
            f.Close();

            auth_dictset f2 = new auth_dictset();
            f2.openparm = "sex";
            framegrid g2 = field<framegrid>(open(f2), "framegrid1");
            // The sex type lists its two items, and both carry that type's typecode.
            Assert.Equal(new[] { "sex", "sex" }, Enumerable.Range(0, g2.gridview.RowCount).Select(i => g2.gridview.GetRowCellValue(i, "typecode").ToString()));
            f2.Close();
        }

        [Fact]
        public void project_added_through_its_card()
        {
            string code = "A7P" + stamp;
            auth_project_set f = open(new auth_project_set());
            // Collects every message raised while the edit card is open and saved.
            List<string> msgs = TestUi.answering(() => ondialog<auth_project_edit>(() => call(f, "toolStripButton1_Click"), e =>
            {
                text(e, "projcode", code);
                text(e, "projname", "新项目");
                // The date fields are found by their caption, not by a Tag, so they are set
                // through labelled.
                labelled(e, "开始日期", new DateTime(2024, 1, 1));
                labelled(e, "结束日期", new DateTime(2024, 12, 31));
                call(e, "toolStripButton1_Click");
            }));
            Assert.Equal(new[] { "数据保存成功！" }, msgs);
            DataRow p = rows("sys_project", "", "projcode", code).Single();
            Assert.Equal("新项目", p["projname"]);
            // Both dates are read back from the server exactly as they were entered.
            Assert.Equal(new DateTime(2024, 1, 1), p["startdate"]);
            Assert.Equal(new DateTime(2024, 12, 31), p["enddate"]);
            // the new row came with the session's project code: the card's rename of it fails on
            // the existing project, which keeps its code and users
            Assert.Single(rows("sys_project", "", "projcode", "P001"));
            // The session's project still has at least one user, so the card's save did not touch
            // P001's grants.
            Assert.NotEmpty(rows("sys_user2proj_query", "P001", "projcode", "P001"));
            f.Close();
        }

        [Fact]
        public void project_renamed_in_its_card_takes_its_users_along()
        {
            string a = "A7R" + stamp, b = "A7S" + stamp, user = "a7r" + stamp;
            // Creates the project, then a user, then a grant of the project to that user, all
            // without the forms.
            insert("sys_project", "sys_project", "projcode", a, "projname", "改名项目");
            insert("sys_user", "sys_user", "userid", user, "usercode", user, "username", "改名用户");
            // The parameter is projcode@userid.
            BLLclient.bll_func(BLLclient.BLLtype.sys, "auth_setuser2project", a + "@" + user);
            auth_project_set f = open(new auth_project_set());
            framegrid g = field<framegrid>(f, "framegrid1");
            // The edit card opens on the focused row, so the focus must be on project a.
            g.gridview.FocusedRowHandle = row(g, "projcode", a);
            TestUi.answering(() => ondialog<auth_project_edit>(() => call(f, "toolStripButton6_Click"), e =>
            {
                // Only the code is changed, and the name should come along unchanged.
                text(e, "projcode", b);
                call(e, "toolStripButton1_Click");
            }));
            Assert.Empty(rows("sys_project", "", "projcode", a));
            Assert.Equal("改名项目", rows("sys_project", "", "projcode", b).Single()["projname"]);
            // The grant moves to the new code, and the old code keeps none.
            Assert.Single(rows("sys_user2proj_query", b, "userid", user));
            Assert.Empty(rows("sys_user2proj_query", a, "userid", user));
            f.Close();
        }

        [Fact]
        public void project_users_granted_listed_removed_and_project_deleted()
        {
            string code = "A7U" + stamp, u1 = "a7u1" + stamp, u2 = "a7u2" + stamp;
            insert("sys_project", "sys_project", "projcode", code, "projname", "授权项目");
            insert("sys_user", "sys_user", "userid", u1, "usercode", u1, "username", "用户一");
            insert("sys_user", "sys_user", "userid", u2, "usercode", u2, "username", "用户二");
            // u1 is also granted P001
            DataTable granted = new DataTable();
            // The columns are untyped, which makes them strings, so the guid, the userid and the
            // projcode all go in as text.
            foreach (string c in new[] { "id", "userid", "projcode" }) granted.Columns.Add(c);
            granted.Rows.Add(pubfunc.f_getguid(), u1, "P001");
            // Grants u1 on P001 ahead of time, so the later removal can be checked as affecting
            // this project only.
            Assert.Equal(0, dbclient.updatedata(granted, "sys_user2proj").cur_sql_errorcode);
            auth_project_set f = open(new auth_project_set());
            framegrid g = field<framegrid>(f, "framegrid1");
            g.gridview.FocusedRowHandle = row(g, "projcode", code);

            // 设置用户: the users not on the project; the chosen ones leave that list
            int listed = 0, after = 0;
            // listed and after each count how many of u1 and u2 the picker shows, before and after
            // 选择. A value of 2 then 0 means both were offered, and both left the list once they
            // were granted.
            ondialog<auth_proj2user_select>(() => call(f, "toolStripButton4_Click"), s =>
            {
                framegrid sg = field<framegrid>(s, "framegrid1");
                listed = (row(sg, "userid", u1) >= 0 ? 1 : 0) + (row(sg, "userid", u2) >= 0 ? 1 : 0);
                select(sg, row(sg, "userid", u1), row(sg, "userid", u2));
                call(s, "toolStripButton1_Click");
                after = (row(sg, "userid", u1) >= 0 ? 1 : 0) + (row(sg, "userid", u2) >= 0 ? 1 : 0);
            });
            Assert.Equal(2, listed);
            Assert.Equal(0, after);

            // 查看已有用户: the list, and the removal of one
            List<string> shown = new List<string>(), left = new List<string>();
            // shown reads usercode, while left reads userid. insert gave each user a usercode
            // equal to its userid, so both can be compared with u1 and u2.
            ondialog<auth_proj2user_list>(() => call(f, "toolStripButton5_Click"), l =>
            {
                framegrid lg = field<framegrid>(l, "framegrid1");
                for (int i = 0; i < lg.gridview.RowCount; i++) shown.Add(lg.gridview.GetRowCellValue(i, "usercode").ToString());
                select(lg, row(lg, "userid", u1));
                call(l, "toolStripButton1_Click");
                for (int i = 0; i < lg.gridview.RowCount; i++) left.Add(lg.gridview.GetRowCellValue(i, "userid").ToString());
            });
            // The list holds exactly u1 and u2, the two users just granted.
            Assert.Equal(new[] { u1, u2 }, shown.OrderBy(s => s));
            // After u1 is removed, only u2 is left.
            Assert.Equal(new[] { u2 }, left);
            // removed from this project only
            Assert.Single(rows("sys_user2proj_query", "P001", "userid", u1));

            // 删除: the project and its users go on the server
            call(f, "toolStripButton2_Click");
            // The delete removes the project row and its user grants on the server, and also drops
            // the row from the grid.
            Assert.Empty(rows("sys_project", "", "projcode", code));
            Assert.Empty(rows("sys_user2proj_query", code, "projcode", code));
            Assert.Equal(-1, row(g, "projcode", code));
            f.Close();
        }

        [Fact]
        public void more_than_20_rows_are_refused()
        {
            // 设置用户, 选择 and 删除 refuse 21 selected rows before they call anything
            auth_project_set p = open(new auth_project_set());
            // The selection form takes its project from the projcode field and the list form from
            // its constructor, and both use P001.
            auth_proj2user_select s = new auth_proj2user_select();
            s.projcode = "P001";
            open(s);
            auth_proj2user_list l = open(new auth_proj2user_list("P001"));
            foreach (Form f in new Form[] { p, s, l })
            {
                framegrid g = field<framegrid>(f, "framegrid1");
                while (g.gridview.RowCount < 21) g.f_addrow();
                // Each grid is filled to at least 21 rows and all of them are selected, one over
                // the limit.
                selectall(g);
                // On the project form the checked handler is 设置用户 (button 4), while on the two
                // dialogs it is button 1.
                string handler = f == p ? "toolStripButton4_Click" : "toolStripButton1_Click";
                Assert.Equal(new[] { overlimit }, TestUi.answering(() => call(f, handler)));
                // not reloaded: the handler stopped at the check
                Assert.True(g.gridview.RowCount >= 21);
                f.Close();
            }
            // The list form's removal was refused, so P001 keeps its users.
            Assert.NotEmpty(rows("sys_user2proj_query", "P001", "projcode", "P001"));
        }

        [Fact]
        public void emp_select_picks_employees_and_places_them_in_a_department()
        {
            // The employee id and the user id use the same string, which is harmless because they
            // sit in different tables.
            string id = "a7x" + stamp, user = "a7x" + stamp;
            // The employee is written with no deptcode, so it appears in the default mode's list
            // of employees without a department.
            insert("sys_emp_info_list", "sys_emp_info", "id", id, "empno", id, "empname", "无部门员工");
            // default mode: the employees without a department; 选择 takes the focused one
            auth_emp_select f = open(new auth_emp_select());
            framegrid g = field<framegrid>(f, "framegrid1");
            // the stored password is not shown
            Assert.False(g.gridview.Columns.ColumnByFieldName("userpwd").Visible);
            g.gridview.FocusedRowHandle = row(g, "id", id);
            call(f, "toolStripButton1_Click");
            // In the default mode, 选择 returns the focused employee's id through empid.
            Assert.Equal(id, f.empid);
            f.Close();

            // updatedeptcode: the selected employees go into the department
            auth_emp_select f2 = new auth_emp_select("updatedeptcode");
            // The target department is set before the form opens.
            f2.deptcode = "0102";
            framegrid g2 = field<framegrid>(open(f2), "framegrid1");
            select(g2, row(g2, "id", id));
            call(f2, "toolStripButton1_Click");
            // The server row now carries the new department.
            Assert.Equal("0102", rows("sys_emp_info_list", "", "id", id).Single()["deptcode"]);
            f2.Close();

            // auth_setuser2project: the users not yet on the project; 选择 picks nothing
            insert("sys_user", "sys_user", "userid", user, "usercode", user, "username", "项目外用户");
            // In this mode the grid lists users rather than employees, and a user is found by
            // userid.
            auth_emp_select f3 = new auth_emp_select("auth_setuser2project");
            f3.projcode = "P001";
            framegrid g3 = field<framegrid>(open(f3), "framegrid1");
            Assert.True(row(g3, "userid", user) >= 0);
            // The session user, who is already on P001, is not offered.
            Assert.Equal(-1, row(g3, "userid", "u0000000-0000-0000-0000-000000000001"));
            g3.gridview.FocusedRowHandle = row(g3, "userid", user);
            call(f3, "toolStripButton1_Click");
            // In this mode 选择 leaves empid as the empty string.
            Assert.Equal("", f3.empid);
            f3.Close();
        }
    }
}
