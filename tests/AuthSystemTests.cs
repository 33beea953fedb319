/*
 * Drives the administration forms end to end. Each test opens a form with open, reaches its
 * private controls with field, and fires its private handlers with call. It then checks both the
 * form's grids and the rows that dbclient reads back from the data server. Rows a test creates
 * carry a random eight-character tag cut from f_getguid, so repeated runs don't clash with earlier
 * ones. Messages a form shows are collected by answering and compared as whole lists, so an extra
 * or missing message fails the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using RalteRen.auth;
using RalteRen.baseclass;
using RalteRen.controls;
using Xunit;
using static RalteRen.Tests.TestUi;

namespace RalteRen.Tests
{
    // The administration screens 用户授权, 兼职单位设置, 问题登记, SQL语句管理, 数据导出导入 and 窗口选择,
    // through their own handlers, against stubs/dataserver and the rows of db/data.sql.
    public class AuthSystemTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this admin context is reset before each
        /// one. The faq test depends on it: it reads its list with the key admin@总公司 and expects
        /// faquser admin.
        /// </summary>
        public AuthSystemTests()
        {
            globalvar.cct.userid = "u0000000-0000-0000-0000-000000000001";
            globalvar.cct.usercode = "admin";
            globalvar.cct.username = "系统管理员";
            globalvar.cct.comcode = "01";
            globalvar.cct.comshortname = "总公司";
            globalvar.cct.projcode = "P001";
        }

        /// <summary>
        /// Reads the DataTable rather than the grid view, so it sees every row, including filtered
        /// ones. Convert.ToString turns DBNull into an empty string. The ordinal sort makes the
        /// result independent of row order, e.g. 删除 (U+5220) sorts before 增加 (U+589E).
        /// </summary>
        static List<string> col(DataTable dt, string colname)
        {
            List<string> l = dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[colname])).ToList();
            l.Sort(string.CompareOrdinal);
            return l;
        }

        [Fact]
        public void user2pope_ticks_menus_and_functions_saves_and_copies_them()
        {
            // a user without menus, and a data right of 项目设置, which has no functions
            string tag = pubfunc.f_getguid().Substring(0, 8), nomenu = "u-qx-" + tag, fid = "f-m1003-" + tag;
            // Clone copies only the schema, so the saved table holds just the new row. Rows.Add
            // fills only the first column; usercode is set separately.
            DataTable u = dbclient.getdt("sys_user", "").Clone();
            u.Rows.Add(nomenu);
            u.Rows[0]["usercode"] = "qx" + tag;
            Assert.Equal(0, dbclient.updatedata(u, "sys_user").cur_sql_errorcode);
            // The values are given by position, so they must follow this query's column order once
            // isflag has been removed.
            DataTable fn = dbclient.getdt("auth_user2pope_08", "m1003").Clone();
            fn.Columns.Remove("isflag");
            fn.Rows.Add(fid, "m1003", "本项目", "proj", "projcode", "行权限");
            Assert.Equal(0, dbclient.updatedata(fn, "sys_func").cur_sql_errorcode);

            auth_user2pope f = open(new auth_user2pope());
            framegrid users = field<framegrid>(f, "framegrid2"), funcs = field<framegrid>(f, "framegrid1"), datas = field<framegrid>(f, "framegrid3");
            frametreelist tree = field<frametreelist>(f, "frametreelist1");
            // row returns the grid row handle whose column holds the value; a handle of -1 means
            // no match, as other tests check.
            users.gridview.FocusedRowHandle = row(users, "usercode", "qxa");
            TreeListNode m10 = node(tree.Nodes, "popedomid", "m10");
            m10.ExpandAll();
            TreeListNode m1002 = node(m10.Nodes, "popedomid", "m1002");
            // Setting Checked in code does not run the form's handler here, so the test calls
            // frametreelist1_AfterCheckNode itself. The assertion below shows that the handler
            // also ticks the parent m10.
            m1002.Checked = true;
            call(f, "frametreelist1_AfterCheckNode", tree, new NodeEventArgs(m1002));
            Assert.True(m10.Checked);
            // The handler has loaded m1002's functions into framegrid1 and its data rights into
            // framegrid3.
            Assert.Equal(new[] { "删除", "增加" }, col(funcs.U_DT, "funcname"));
            Assert.Equal(new[] { "工资列", "本部门人员" }, col(datas.U_DT, "funcname"));
            // Unticking 删除 before the save means only three function ids are stored for qxa.
            funcs.gridview.SetRowCellValue(row(funcs, "funcname", "删除"), "isflag", "0");
            call(f, "toolStripButton1_Click");

            // u-qx-0001 is the id the saved rights are read back under for qxa, the focused user.
            Assert.Equal(new[] { "m10", "m1002" }, col(dbclient.getdt("auth_user2pope_01", "u-qx-0001"), "popedomid"));
            Assert.Equal(new[] { "f-m1002-01", "f-m1002-03", "f-m1002-04" }, col(dbclient.getdt("auth_user2pope_02", "u-qx-0001"), "popedomid"));

            // 复制权限 marks qxa as the source, 批量授权 gives its rights to the selected qxb
            call(f, "toolStripButton2_Click");
            users.gridview.FocusedRowHandle = row(users, "usercode", "qxb");
            call(f, "toolStripButton3_Click");
            Assert.Equal(new[] { "m10", "m1002" }, col(dbclient.getdt("auth_user2pope_01", "u-qx-0002"), "popedomid"));
            // Moving focus away and back makes the form reload qxb's rights. The tree and grids
            // then show what 批量授权 stored, with 删除 still 0.
            users.gridview.FocusedRowHandle = row(users, "usercode", "qxa");
            users.gridview.FocusedRowHandle = row(users, "usercode", "qxb");
            Assert.True(m1002.Checked);
            Assert.Equal("0", funcs.gridview.GetRowCellValue(row(funcs, "funcname", "删除"), "isflag"));
            Assert.Equal("1", funcs.gridview.GetRowCellValue(row(funcs, "funcname", "增加"), "isflag"));

            // zhangsan lacks 系统管理: its loaded children are not ticked for him either
            users.gridview.FocusedRowHandle = row(users, "usercode", "zhangsan");
            Assert.False(m1002.Checked);
            // nor, with 系统管理 collapsed, for a user without menus; saving gives him none
            users.gridview.FocusedRowHandle = row(users, "usercode", "qxb");
            // The frametreelist hosts a TreeView whose nodes carry their TreeListNode in Tag. The
            // node whose Tag is m10 is collapsed on screen, leaving m1002 unloaded for the next
            // user.
            tree.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().Single(t => t.Tag == m10).Collapse();
            users.gridview.FocusedRowHandle = row(users, "usercode", "qx" + tag);
            Assert.False(m1002.Checked);
            call(f, "toolStripButton1_Click");
            // With nothing ticked, the save stores no menu rows for the user.
            Assert.Empty(dbclient.getdt("auth_user2pope_01", nomenu).Rows);
            // a ticked data right of a menu without functions is saved
            tree.FocusedNode = node(m10.Nodes, "popedomid", "m1003");
            Assert.Equal(0, funcs.gridview.RowCount);
            datas.gridview.SetRowCellValue(row(datas, "id", fid), "isflag", "1");
            call(f, "toolStripButton1_Click");
            Assert.Equal(new[] { fid }, col(dbclient.getdt("auth_user2pope_02", nomenu), "popedomid"));

            // more than 20 target users at once are refused
            for (int i = 0; i < 21; i++) users.U_DT.Rows.Add(users.U_DT.NewRow());
            selectall(users);
            Assert.Equal(new[] { "一次不能选择超过20行记录!" }, TestUi.answering(() => call(f, "toolStripButton3_Click")));
            f.Close();
        }

        [Fact]
        public void user2dept_adds_a_department_from_the_tree_saves_and_deletes_it()
        {
            // as the menu opens it: no caller sets the user, the form takes the one it runs as
            auth_user2dept_set f = open(new auth_user2dept_set(), x => { x.wincct.userid = "u-qx-0001"; x.wincct.usercode = "qxa"; x.wincct.username = "授权甲"; });
            // The test sets no user on the form. The label and grid show the department of qxa,
            // the user put into wincct by the open callback.
            framegrid g = field<framegrid>(f, "framegrid1");
            frametreelist tree = field<frametreelist>(f, "frametreelist1");
            Assert.Equal("当前所在部门：总公司/综合办公室", field<Label>(f, "label1").Text);
            Assert.Equal(new[] { "综合办公室" }, col(g.U_DT, "deptname"));

            // Focuses 工程部 under the root 总公司. Clicking toolStripButton1 and then double-clicking
            // the tree adds it as a grid row, with its company filled from the tree.
            tree.FocusedNode = node(node(tree.Nodes, "deptname", "总公司").Nodes, "deptname", "工程部");
            call(f, "toolStripButton1_Click");
            call(f, "frametreelist1_DoubleClick");
            Assert.Equal(2, g.gridview.RowCount);
            Assert.Equal("总公司", g.gridview.GetFocusedRowCellValue("deptcomname"));
            Assert.Equal(new[] { "数据保存成功！" }, TestUi.answering(() => call(f, "toolStripButton3_Click")));
            DataTable dt = dbclient.getdt("auth_user2dept_list", "u-qx-0001");
            Assert.Equal(new[] { "工程部", "综合办公室" }, col(dt, "deptname"));
            // The saved row stores the company code 01 beside the department name.
            Assert.Equal("01", dt.Select("deptname='工程部'")[0]["deptcomcode"]);

            g.gridview.FocusedRowHandle = row(g, "deptname", "工程部");
            // Removes the focused 工程部 row. Only the save after it, whose message is not checked
            // here, reaches the database.
            call(f, "toolStripButton2_Click");
            TestUi.answering(() => call(f, "toolStripButton3_Click"));
            Assert.Equal(new[] { "综合办公室" }, col(dbclient.getdt("auth_user2dept_list", "u-qx-0001"), "deptname"));
            f.Close();
        }

        /// <summary>
        /// Finds the editor in baselayout1 whose Tag is faqtitle, sets the title on it and clicks
        /// the dialog's save button.
        /// </summary>
        static void edit(auth_faq_edit e, string title)
        {
            foreach (Control c in field<baselayout>(e, "baselayout1").Controls)
                if ("faqtitle".Equals(c.Tag)) ((DevExpress.XtraEditors.BaseEdit)c).EditValue = title;
            call(e, "toolStripButton1_Click");
        }

        /// <summary>
        /// The key joins the usercode and the company short name of the context. The title is
        /// spliced into a DataTable filter expression, so it must not contain a single quote; the
        /// titles built here contain none.
        /// </summary>
        static DataRow[] faq(string title)
        {
            return dbclient.getdt("sys_faq_list", "admin@总公司").Select("faqtitle='" + title + "'");
        }

        [Fact]
        public void faq_registers_edits_uploads_submits_and_deletes_issues()
        {
            string title = "问题" + pubfunc.f_getguid().Substring(0, 8);
            // another user's issue is not on the list
            DataTable other = dbclient.getdt("sys_faq_list", "zhangsan@总公司").Clone();
            other.Rows.Add(pubfunc.f_getguid());
            other.Rows[0]["faquser"] = "zhangsan";
            other.Rows[0]["faqcomshortname"] = "总公司";
            other.Rows[0]["faqtitle"] = title + "张三";
            Assert.Equal(0, dbclient.updatedata(other, "sys_faq").cur_sql_errorcode);
            auth_faq_list f = open(new auth_faq_list());
            framegrid g = field<framegrid>(f, "framegrid1");
            Assert.Equal(-1, row(g, "faqtitle", title + "张三"));
            // ondialog runs the click that opens auth_faq_edit and hands that dialog to the
            // callback. The new issue is saved with the title 草稿, and only the success message
            // appears.
            List<string> msgs = TestUi.answering(() => TestUi.ondialog<auth_faq_edit>(() => call(f, "toolStripButton1_Click"), e => edit(e, "草稿")));
            Assert.Equal(new[] { "数据保存成功！" }, msgs);
            // toolStripButton5 reopens the draft, which is still focused, for editing and renames
            // it to the tagged title. This lets faq find the row afterwards.
            TestUi.answering(() => TestUi.ondialog<auth_faq_edit>(() => call(f, "toolStripButton5_Click"), e => edit(e, title)));
            DataRow r = faq(title)[0];
            Assert.Equal("0", r["state"]);
            Assert.Equal("admin", r["faquser"]);
            // A new issue starts in state 0, is owned by admin and gets a 16-character faqcode.
            Assert.Equal(16, r["faqcode"].ToString().Length);

            // an attachment for the draft
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), title + ".txt");
            System.IO.File.WriteAllText(file, "截图说明");
            // The upload dialog stores the file against the focused issue. The attachment row is
            // found by the issue id, with tablename sys_faq.
            TestUi.ondialog<base_file_upload>(() => call(f, "toolStripButton7_Click"), b => upload(field<U_FILE_UP>(b, "u_FILE_UP1"), file));
            DataRow a = dbclient.getdt("sys_ftpfile", r["id"].ToString()).Rows[0];
            Assert.Equal(title + ".txt", a["filename"]);
            Assert.Equal("sys_faq", a["tablename"]);

            // submitted: state 30; from then on it opens read-only and can't be deleted
            TestUi.answering(() => call(f, "toolStripButton4_Click"));
            Assert.Equal("30", faq(title)[0]["state"]);
            // 编辑 right after 提交, with no row focused: opens read-only
            TestUi.ondialog<auth_faq_edit>(() => call(f, "toolStripButton5_Click"), e => Assert.False(e.ib_caneditdata));
            g.gridview.FocusedRowHandle = row(g, "faqtitle", title);
            TestUi.ondialog<auth_faq_edit>(() => call(f, "toolStripButton5_Click"), e => Assert.False(e.ib_caneditdata));
            // 删除 on a submitted issue changes nothing, so the table has no pending changes.
            call(f, "toolStripButton2_Click");
            Assert.Null(g.U_DT.GetChanges());
            // replied (40): 提交 again leaves the reply's state
            DataTable t = dbclient.getdt("sys_faq_list", "admin@总公司");
            t.Select("faqtitle='" + title + "'")[0]["state"] = "40";
            Assert.Equal(0, dbclient.updatedata(t, "sys_faq").cur_sql_errorcode);
            call(f, "auth_faq_list_Load");
            g.gridview.FocusedRowHandle = row(g, "faqtitle", title);
            TestUi.answering(() => call(f, "toolStripButton4_Click"));
            Assert.Equal("40", faq(title)[0]["state"]);

            // a draft can
            TestUi.answering(() => TestUi.ondialog<auth_faq_edit>(() => call(f, "toolStripButton1_Click"), e => edit(e, title + "删")));
            Assert.Single(faq(title + "删"));
            call(f, "toolStripButton2_Click");
            TestUi.answering(() => call(f, "toolStripButton3_Click"));
            Assert.Empty(faq(title + "删"));
            f.Close();
        }

        [Fact]
        public void tableinfo_parses_columns_sizes_saves_exports_and_imports_them()
        {
            auth_tableinfo f = open(new auth_tableinfo());
            framegrid m = field<framegrid>(f, "framegrid1"), d = field<framegrid>(f, "framegrid2");
            // the definitions 50 a page: the paging bar's 下一页 shows the rest
            Assert.Equal(50, m.gridview.RowCount);
            field<Button>(m.U_pagecontrol, "btn_next").PerformClick();
            Assert.Equal(m.U_pagecontrol.NMax - 50, m.gridview.RowCount);
            field<Button>(m.U_pagecontrol, "btn_first").PerformClick();
            // 解析 with no definition focused, then with one without the marker
            m.gridview.FocusedRowHandle = -1;
            // Both the missing focus and a definition without the 1=1 marker give the same single
            // message.
            Assert.Equal(new[] { "请设置占位符(1=1)" }, TestUi.answering(() => call(f, "toolStripButton1_Click")));
            m.gridview.FocusedRowHandle = row(m, "tablecode", "a_qx_nomark");
            Assert.Equal(new[] { "请设置占位符(1=1)" }, TestUi.answering(() => call(f, "toolStripButton1_Click")));
            m.gridview.FocusedRowHandle = row(m, "tablecode", "a_qx_faq");
            m.gridview.SetFocusedRowCellValue("note", "解析测试");
            // Editing the note stamps modifydate, and tb_update_Click saves the change.
            Assert.NotNull(m.gridview.GetFocusedRowCellValue("modifydate"));
            Assert.Equal(new[] { "数据保存成功！" }, TestUi.answering(() => call(f, "tb_update_Click")));
            Assert.Equal("解析测试", dbclient.getdt("auth_tableinfo_02", "a_qx_faq").Rows[0]["note"]);
            // Parsing a_qx_faq fills framegrid2 with its four columns. faqtitle gets width 200 and
            // faqdate gets type datetime.
            call(f, "toolStripButton1_Click");
            Assert.Equal(new[] { "faqcode", "faqdate", "faqtitle", "state" }, col(d.U_DT, "colname"));
            Assert.Equal(200, Convert.ToInt32(d.gridview.GetRowCellValue(row(d, "colname", "faqtitle"), "width")));
            Assert.Equal("datetime", d.gridview.GetRowCellValue(row(d, "colname", "faqdate"), "coltype"));

            // the focused column's width, dragged on 列宽显示's header edge
            d.gridview.FocusedRowHandle = row(d, "colname", "state");
            // DoEvents lets the grid show the focused row before its displayed column is measured.
            Application.DoEvents();
            GridColumn show = field<GridColumn>(f, "colwidthshow");
            int from = show.Width;
            // The framegrid draws through a DataGridView whose columns carry their GridColumn in
            // Tag.
            DataGridView grid = d.Controls.OfType<DataGridView>().Single();
            DataGridViewColumn dc = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == show);
            grid.FirstDisplayedScrollingColumnIndex = dc.Index;
            // The mouse sequence starts one pixel inside the right edge of the header cell, where
            // a drag resizes the column. Dragging 50 pixels should raise the focused row's width
            // by 50.
            int x = grid.GetColumnDisplayRectangle(dc.Index, false).Right - 1, y = grid.ColumnHeadersHeight / 2;
            call(grid, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            call(grid, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x + 50, y, 0));
            call(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x + 50, y, 0));
            Application.DoEvents();
            Assert.Equal(from + 50, Convert.ToInt32(d.gridview.GetFocusedRowCellValue("width")));
            Assert.Equal(new[] { "数据保存成功！" }, TestUi.answering(() => call(f, "toolStripButton3_Click")));
            DataTable cols = dbclient.getdt("auth_tableinfo_03", "a_qx_faq");
            // The saved columns are numbered 100, 200, 300, 400, in steps of 100.
            Assert.Equal(new[] { "100", "200", "300", "400" }, col(cols, "colorder"));
            Assert.Equal(from + 50, Convert.ToInt32(cols.Select("colname='state'")[0]["width"]));

            // the focused definition to the file; a removed column comes back from it
            string file = Application.StartupPath + "\\数据集.ds";
            // Export writes the focused definition's four columns to 数据集.ds as the table dt_ex2.
            // Import reads them back, so the deleted state column returns: 3 rows become 4.
            Assert.Equal(new[] { "导出完成！" }, TestUi.answering(() => call(f, "toolStripButton5_Click")));
            Assert.Equal(4, pubfunc.readdatads(file).Tables["dt_ex2"].Rows.Count);
            d.gridview.FocusedRowHandle = row(d, "colname", "state");
            call(f, "toolStripButton2_Click");
            TestUi.answering(() => call(f, "toolStripButton3_Click"));
            Assert.Equal(3, dbclient.getdt("auth_tableinfo_03", "a_qx_faq").Rows.Count);
            Assert.Equal(new[] { "导入成功！" }, TestUi.answering(() => call(f, "toolStripButton6_Click")));
            Assert.Equal(4, dbclient.getdt("auth_tableinfo_03", "a_qx_faq").Rows.Count);

            // toolStripButton7 writes every definition into dt_ex of the same file, one row per
            // sys_table_info row.
            TestUi.answering(() => call(f, "toolStripButton7_Click"));
            Assert.Equal(dbclient.getdt("sys_table_info", "").Rows.Count, pubfunc.readdatads(file).Tables["dt_ex"].Rows.Count);
            f.Close();
        }

        [Fact]
        public void data_trans_exports_the_ticked_tables_and_imports_them_again()
        {
            auth_data_trans f = open(new auth_data_trans());
            framegrid g = field<framegrid>(f, "framegrid1");
            Assert.Equal(8, g.gridview.RowCount);
            int h = row(g, "tablename", "sys_func");
            // Each table's startdate defaults to yesterday in yyyyMMdd form.
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyyMMdd"), g.gridview.GetRowCellValue(h, "startdate"));
            // With no table ticked, both export (toolStripButton1) and toolStripButton4 refuse
            // with the same message.
            Assert.Equal(new[] { "请选择要导出数据的表" }, TestUi.answering(() => call(f, "toolStripButton1_Click")));
            Assert.Equal(new[] { "请选择要导出数据的表" }, TestUi.answering(() => call(f, "toolStripButton4_Click")));

            // incremental: the rows created or changed since the table's date
            string file = Application.StartupPath + "\\导出数据.ds";
            g.gridview.SetRowCellValue(h, "isselect", "1");
            // The incremental export takes sys_func rows created or changed since startdate, which
            // includes f-m1002-04.
            call(f, "toolStripButton1_Click");
            Assert.Contains("f-m1002-04", col(pubfunc.readdatads(file).Tables["sys_func"], "id"));
            g.gridview.FocusedRowHandle = h;
            // toolStripButton5 shows the focused table's rows in dataGridView1.
            call(f, "toolStripButton5_Click");
            Assert.Contains("f-m1002-04", col((DataTable)field<DataGridView>(f, "dataGridView1").DataSource, "id"));
            // A startdate of tomorrow matches no rows, so the exported sys_func table is empty.
            g.gridview.SetRowCellValue(h, "startdate", DateTime.Today.AddDays(1).ToString("yyyyMMdd"));
            call(f, "toolStripButton1_Click");
            Assert.Empty(pubfunc.readdatads(file).Tables["sys_func"].Rows);

            // the focused table whole; a deleted row comes back on import
            call(f, "toolStripButton6_Click");
            DataTable dt = dbclient.getdt("auth_user2pope_08", "m1002");
            // One of m1002's two functions is deleted in the database, and the import of the
            // whole-table export brings the count back to 2.
            dt.Select("id='f-m1002-04'")[0].Delete();
            dbclient.updatedata(dt, "sys_func");
            Assert.Single(dbclient.getdt("auth_user2pope_08", "m1002").Rows);
            Assert.Equal(new[] { "导入完成sys_func" }, TestUi.answering(() => call(f, "toolStripButton2_Click")));
            Assert.Equal(2, dbclient.getdt("auth_user2pope_08", "m1002").Rows.Count);
            f.Close();
        }

        [Fact]
        public void windowselect_lists_the_forms_of_a_dll_and_returns_the_chosen_one()
        {
            auth_windowselect f = open(new auth_windowselect());
            // Without a dll path, ExplanDll reports one failure message.
            Assert.Single(TestUi.answering(() => f.ExplanDll()), t => t.StartsWith("读取窗体信息失败！"));

            // as 打开 sets them from the chosen file
            string dll = typeof(RalteRen.flow.fw_flowdefine).Assembly.Location;
            // _dllpath and _dllname are private, so reflection sets them to the flow assembly's
            // location and file name.
            typeof(auth_windowselect).GetField("_dllpath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, dll);
            typeof(auth_windowselect).GetField("_dllname", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, "RalteRen.flow.dll");
            f.ExplanDll();
            framegrid g = field<framegrid>(f, "framegrid1");
            Assert.Contains("RalteRen.flow.fw_flow_todo_over", col(g.U_DT, "ffullname"));
            g.gridview.FocusedRowHandle = row(g, "ffullname", "RalteRen.flow.fw_flowdefine");
            // toolStripButton4 puts the focused row's full name into windowname and closes the
            // form, which disposes it.
            call(f, "toolStripButton4_Click");
            Assert.Equal("RalteRen.flow.fw_flowdefine", f.windowname);
            Assert.True(f.IsDisposed);
        }
    }
}
