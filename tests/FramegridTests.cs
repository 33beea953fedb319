/*
 * Exercises framegrid on a bare baseform against the data server. Each test builds grids from
 * query definitions, fills them with retrieve and then checks what the view shows or what a fresh
 * grid reads back. The covered paths are paging, server search, adding, editing, deleting and
 * saving rows, required-column checks, master/detail links, row copy, and layout save and restore.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalteRen.baseclass;
using RalteRen.controls;
using Xunit;
using static RalteRen.Tests.TestUi;

namespace RalteRen.Tests
{
    // framegrid on a form, through stubs/dataserver: the queries fgtest_dicttype (master, sys_dicttype
    // fgt01..fgt07) and fgtest_dict (child, sys_dict by typecode) of db/data.sql
    public class FramegridTests
    {
        public FramegridTests()
        {
            // These values are set before any grid is built. New rows take creater, modifier and
            // projcode from them, and the layout file name uses userid.
            globalvar.cct.userid = "u-fgtest";
            globalvar.cct.usercode = "fgtest";
            globalvar.cct.username = "表格测试";
            globalvar.cct.comcode = "c-fgtest";
            globalvar.cct.projcode = "p-fgtest";
            globalvar.f_gettableinfo();
        }

        static RalteRen.baseclass.baseform newform()
        {
            RalteRen.baseclass.baseform f = new RalteRen.baseclass.baseform();
            // The form is shown before grids are added to it, as the program does.
            f.Show();
            return f;
        }

        // as a designer places it; the columns come from the query's column definitions
        static framegrid addgrid(Form f, string name, string tablecode)
        {
            framegrid g = new framegrid();
            g.Name = name;
            g.Dock = DockStyle.Top;
            g.Height = 150;
            f.Controls.Add(g);
            // Sets U_tablecode after the grid is on the form, then loads the query for that table
            // code.
            g.U_tablecode = tablecode;
            g.f_get_sqlbytablecode(tablecode);
            return g;
        }

        /// <summary>
        /// Reads through the grid view, so it sees only visible rows in view order before sorting,
        /// unlike a DataTable read.
        /// </summary>
        static List<string> col(framegrid g, string colname)
        {
            List<string> l = new List<string>();
            for (int i = 0; i < g.gridview.RowCount; i++) l.Add(g.gridview.GetRowCellValue(i, colname).ToString());
            l.Sort(string.CompareOrdinal);
            return l;
        }

        [Fact]
        public void retrieve_pages_and_uo_find_searches_on_the_server()
        {
            RalteRen.baseclass.baseform f = newform();
            framegrid g = addgrid(f, "grid_m", "fgtest_dicttype");
            g.U_setpageshow = true;
            // With three rows a page, page 1 shows fgt01–fgt03 and page 2 fgt04–fgt06. NMax counts
            // all rows of the query, at least the seven fgt rows.
            g.pagerows = 3;
            g.retrieve();
            Assert.Equal(new[] { "fgt01", "fgt02", "fgt03" }, col(g, "typecode"));
            Assert.True(g.U_pagecontrol.NMax >= 7);
            g.U_pagecontrol.f_gotopage(2);
            Assert.Equal(new[] { "fgt04", "fgt05", "fgt06" }, col(g, "typecode"));
            g.U_pagecontrol.f_gotopage(1);

            uo_find find = new uo_find();
            f.Controls.Add(find);
            // uo_find works on the form's Currentgrid, which follows ActiveControl. The search
            // runs on the server and finds only fgt05.
            f.ActiveControl = g;
            Assert.Same(g, f.Currentgrid);
            foreach (Control c in find.Controls) if (c is TextBox) c.Text = "类别5";
            foreach (Control c in find.Controls) if (c is Button) ((Button)c).PerformClick();
            Assert.Equal(new[] { "fgt05" }, col(g, "typecode"));
            f.Close();
        }

        [Fact]
        public void addrow_edit_delete_and_save_reach_the_database()
        {
            RalteRen.baseclass.baseform f = newform();
            framegrid g = addgrid(f, "grid_m", "fgtest_dicttype");
            g.retrieve();
            // The tick count modulo 10^9 gives each run fresh type codes.
            string a = "fgtz" + DateTime.Now.Ticks % 1000000000, b = a + "b";
            g.f_addrow();
            Assert.Equal("表格测试", g.gridview.GetFocusedRowCellValue("creater"));
            Assert.Equal("p-fgtest", g.gridview.GetFocusedRowCellValue("projcode"));
            // A new row gets a 36-character id, the length of a hyphenated GUID string.
            Assert.Equal(36, g.gridview.GetFocusedRowCellValue("id").ToString().Length);
            g.gridview.SetFocusedRowCellValue("typecode", a);
            g.f_addrow();
            g.gridview.SetFocusedRowCellValue("typecode", b);
            int rtn = 0;
            // f_update returns 1 on success and shows the save message.
            Assert.Equal(new[] { "数据保存成功！" }, TestUi.answering(() => rtn = g.f_update()));
            Assert.Equal(1, rtn);

            g.gridview.SetRowCellValue(row(g, "typecode", a), "typename", "改过的名称");
            // Editing a saved row stamps modifier with the context's username.
            Assert.Equal("表格测试", g.gridview.GetRowCellValue(row(g, "typecode", a), "modifier"));
            g.gridview.FocusedRowHandle = row(g, "typecode", b);
            g.f_deleterow();
            TestUi.answering(() => rtn = g.f_update());
            Assert.Equal(1, rtn);

            // A second grid on a new form reads the database, proving the edit and delete were
            // stored. It then deletes the remaining test row.
            framegrid g2 = addgrid(newform(), "grid_m", "fgtest_dicttype");
            g2.retrieve();
            Assert.Equal(-1, row(g2, "typecode", b));
            Assert.Equal("改过的名称", g2.gridview.GetRowCellValue(row(g2, "typecode", a), "typename"));
            g2.gridview.FocusedRowHandle = row(g2, "typecode", a);
            g2.f_deleterow();
            TestUi.answering(() => rtn = g2.f_update());
            Assert.Equal(1, rtn);
            f.Close();
            g2.FindForm().Close();
        }

        [Fact]
        public void save_refuses_an_empty_required_column()
        {
            RalteRen.baseclass.baseform f = newform();
            framegrid g = addgrid(f, "grid_m", "fgtest_dicttype");
            g.retrieve();
            // A caption beginning with * marks a required column.
            Assert.Equal("*类别编码", g.gridview.Columns.ColumnByFieldName("typecode").Caption);
            g.f_addrow();
            g.gridview.SetFocusedRowCellValue("typename", "没有编码");
            int rtn = 0;
            Assert.Equal(new[] { "带*号的列不能为空，请完善！" }, TestUi.answering(() => rtn = g.f_update()));
            // The refused save returns -1 and leaves the added row pending.
            Assert.Equal(-1, rtn);
            Assert.Equal(1, g.U_DT.GetChanges().Rows.Count);
            f.Close();
        }

        [Fact]
        public void child_grid_follows_the_master_row()
        {
            RalteRen.baseclass.baseform f = newform();
            framegrid m = addgrid(f, "grid_m", "fgtest_dicttype");
            framegrid d = addgrid(f, "grid_d", "fgtest_dict");
            // The child is filtered by typecode of the focused master row, so master row 0 (fgt01)
            // shows fgt01a and fgt01b.
            d.U_pkcolumn = "typecode";
            d.U_fkcolumn = "typecode";
            d.U_parentgrid = m;
            m.retrieve();
            Assert.Equal(new[] { "fgt01a", "fgt01b" }, col(d, "code"));
            // one child query a row change: the detail grid on screen is loaded once
            DataGridView shown = d.Controls.OfType<DataGridView>().First();
            int loads = 0;
            // Counts only assignments of a non-null DataSource. One focus change must load the
            // detail grid once.
            shown.DataSourceChanged += delegate { if (shown.DataSource != null) loads++; };
            m.gridview.FocusedRowHandle = 1;
            Assert.Equal(new[] { "fgt02a" }, col(d, "code"));
            Assert.Equal(1, loads);

            // the master row keeps its details: it can't be deleted before them
            int rtn = 0;
            Assert.Equal(new[] { "子窗口中还有数据，请先删除明细！" }, TestUi.answering(() => rtn = m.f_deleterow()));
            Assert.Equal(-1, rtn);
            // a new detail row takes the master's key
            d.f_addrow();
            Assert.Equal("fgt02", d.gridview.GetFocusedRowCellValue("typecode"));
            // Row 2 is fgt03, which has no details in the seed data.
            m.gridview.FocusedRowHandle = 2;
            Assert.Empty(col(d, "code"));
            f.Close();
        }

        [Fact]
        public void row_copy_pastes_the_rows_selected_in_a_filtered_grid()
        {
            RalteRen.baseclass.baseform f = newform();
            framegrid g = addgrid(f, "grid_m", "fgtest_dicttype");
            g.retrieve();
            // The filter leaves fgt05 and fgt06 visible. Only those selected rows are copied, and
            // pasting adds them as new rows.
            g.gridview.ActiveFilterString = "typecode in ('fgt05', 'fgt06')";
            selectall(g);
            g.f_rowcopy();
            g.f_rowpaste();
            List<string> pasted = g.U_DT.GetChanges(DataRowState.Added).Rows.Cast<DataRow>().Select(r => r["typecode"].ToString()).ToList();
            pasted.Sort(string.CompareOrdinal);
            Assert.Equal(new[] { "fgt05", "fgt06" }, pasted);
            f.Close();
        }

        [Fact]
        public void layout_saved_by_a_user_other_than_admin_is_restored_when_the_grid_opens_again()
        {
            RalteRen.baseclass.baseform f = newform();
            framegrid g = addgrid(f, "grid_layout", "fgtest_dicttype");
            g.retrieve();
            // The context's usercode is fgtest, not admin, so this grid's layout goes to a file
            // that is read back when the grid is built again.
            g.gridview.Columns.ColumnByFieldName("typecode").Width = 237;
            g.f_savelayout();
            f.Close();
            // the file name that f_savelayout builds
            string file = globalvar.AppPath + "\\layout\\" + g.cct.userid + g.u_modelid + "grid_layout.xml";
            Assert.True(File.Exists(file));

            RalteRen.baseclass.baseform f2 = newform();
            framegrid g2 = addgrid(f2, "grid_layout", "fgtest_dicttype");
            try { g2.retrieve(); }
            finally { File.Delete(file); }
            Assert.Equal(237, g2.gridview.Columns.ColumnByFieldName("typecode").Width);
            f2.Close();
        }

        [Fact]
        public void saved_layout_adds_the_width_after_a_column_without_one()
        {
            RalteRen.baseclass.baseform f = newform();
            framegrid g = addgrid(f, "grid_m", "fgtest_dicttype");
            // As admin with windowfullname set, f_modifysource edits the designer file found under
            // the sourcepath setting.
            g.cct.usercode = "admin";
            g.windowfullname = "fgtest_form";
            // the designer file under the setting sourcepath, as the program finds it
            string dir = ConfigurationManager.AppSettings["sourcepath"];
            Directory.CreateDirectory(dir);
            string file = dir + "\\fgtest_form.Designer.cs";
            string name = "            this.grid_m_typecode.Name = \"grid_m_typecode\";\n";
            // The designer text gives grid_m_typecode a Caption, Name and VisibleIndex but no
            // Width line.
            File.WriteAllText(file, "            this.grid_m_typecode.Caption = \"类别编码\";\n" + name + "            this.grid_m_typecode.VisibleIndex = 1;\n");
            g.f_modifysource();
            string text = File.ReadAllText(file);
            File.Delete(file);
            // Directory.Delete without recursion needs the directory to be empty at this point.
            Directory.Delete(dir);
            // The first two lines are kept as written. A Width line carrying the column's
            // VisibleWidth, written as Width = with no space after =, is added to the file.
            Assert.StartsWith("            this.grid_m_typecode.Caption = \"类别编码\";\n" + name.TrimEnd('\n'), text);
            Assert.Contains("this.grid_m_typecode.Width =" + g.gridview.Columns.ColumnByFieldName("typecode").VisibleWidth + ";\n", text);
            f.Close();
        }
    }
}
