/*
 * Drives three shared controls against the data and file services. frametreelist loads, adds,
 * saves and deletes department rows. U_FILE_UP uploads, downloads and deletes an attachment tied
 * to a fresh record id. cellreport fills a template from a record. Each control sits in a plain
 * shown Form so it has a window, and record ids and names come from new GUIDs so runs do not
 * collide with earlier data. Saves and transfers report through MessageBoxes, which
 * TestUi.answering closes and collects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using RalteRen.baseclass;
using RalteRen.controls;
using RalteRen.report;
using Xunit;
using static RalteRen.Tests.TestUi;

namespace RalteRen.Tests
{
    // frametreelist, U_FILE_UP and cellreport against stubs/dataserver (bash stubs/start-services.sh).
    public class TreeFileReportTests
    {
        /// <summary>
        /// Docks the control to fill a new Form and shows it, so it gets a handle and a size as on
        /// a real screen. The caller closes the returned form.
        /// </summary>
        static Form host(Control c)
        {
            Form f = new Form();
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            f.Show();
            return f;
        }

        [Fact]
        public void tree_shows_departments_and_saves_a_new_child()
        {
            frametreelist tree = new frametreelist();
            // The table, key, parent key and sort column are all set before the control is hosted
            // and loaded.
            tree.U_TableCode = "sys_dept_tree";
            tree.U_TableName = "sys_dept_info";
            tree.U_ChildId = "id";
            tree.U_ParentId = "parentid";
            tree.U_sortcolname = "sortno";
            // Hosting comes before any retrieve, so the f_update that follows runs with nothing
            // loaded: it returns -1 and shows exactly one message starting with 数据保存失败！.
            Form f = host(tree);
            // 保存 before anything is loaded fails, and f_update says so
            Assert.Single(TestUi.answering(() => Assert.Equal(-1, tree.f_update())), t => t.StartsWith("数据保存失败！"));
            tree.retrieve("");
            TreeListNode root = node(tree.Nodes, "deptname", "总公司");
            Assert.NotNull(node(root.Nodes, "deptname", "工程部"));

            // Eight characters of a new GUID make the department name unique, so the later
            // look-ups by name find only this row.
            string name = "部门" + pubfunc.f_getguid().Substring(0, 8);
            tree.FocusedNode = root;
            tree.f_addsubrow();
            // The only row in the Added state is the one f_addsubrow just made under the focused
            // root.
            DataRow added = tree.u_dt.Select("", "", DataViewRowState.Added)[0];
            Assert.Equal(root["id"], added["parentid"]);
            // sortno is compared with the root's child count as read after the add.
            Assert.Equal(root.Nodes.Count, (int)added["sortno"]);
            added["deptname"] = name;
            Assert.Equal(new List<string> { "数据保存成功！" }, TestUi.answering(() => Assert.Equal(0, tree.f_update())));

            // Reloading from the server proves the row was saved and not just kept in u_dt.
            tree.retrieve("");
            root = node(tree.Nodes, "deptname", "总公司");
            TreeListNode child = node(root.Nodes, "deptname", name);
            Assert.NotNull(child);

            // the row goes again
            tree.u_dt.Select("deptname='" + name + "'")[0].Delete();
            // The deletion is saved too, and the reload then checks that the department is gone.
            TestUi.answering(() => tree.f_update());
            tree.retrieve("");
            Assert.Null(node(node(tree.Nodes, "deptname", "总公司").Nodes, "deptname", name));

            // f_getparentnodes lists every ancestor, the nearest first
            TreeListNode eng = node(tree.Nodes, "deptname", "工程部");
            // Two unsaved levels go under 工程部. For the deepest new node the ancestors come back as
            // sub, 工程部, then 工程部's parent: three entries.
            tree.FocusedNode = eng;
            tree.f_addsubrow();
            TreeListNode sub = eng.Nodes[eng.Nodes.Count - 1];
            tree.FocusedNode = sub;
            tree.f_addsubrow();
            Assert.Equal(new[] { sub, eng, eng.ParentNode }, tree.f_getparentnodes(sub.Nodes[0]));
            f.Close();
        }

        [Fact]
        public void attachment_uploads_downloads_and_deletes()
        {
            U_FILE_UP up = new U_FILE_UP();
            Form f = host(up);
            string dataid = pubfunc.f_getguid();
            string dir = Path.Combine(Path.GetTempPath(), dataid);
            Directory.CreateDirectory(Path.Combine(dir, "down"));
            string local = Path.Combine(dir, "合同.pdf");
            byte[] bytes = new byte[3000];
            // A fixed seed gives the same 3000 bytes on every run. The byte-for-byte compare after
            // the download checks the whole transfer.
            new Random(4).NextBytes(bytes);
            File.WriteAllBytes(local, bytes);

            // Loading the empty list for dataid ties the control to that record before the upload.
            up.f_getfiles(dataid);
            upload(up, local);
            up.f_getfiles(dataid);
            Assert.Equal(1, up.grid_ftpfile.gridview.RowCount);
            Assert.Equal("合同.pdf", up.grid_ftpfile.gridview.GetRowCellValue(0, "filename"));
            Assert.Equal("pdf", up.grid_ftpfile.gridview.GetRowCellValue(0, "filetype"));
            string remote = up.grid_ftpfile.gridview.GetRowCellValue(0, "fullpath").ToString();

            // download into the chosen folder (the folder dialog asks only while none is chosen)
            typeof(U_FILE_UP).GetField("foldPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(up, Path.Combine(dir, "down"));
            // The download finishes in the background, so the loop waits up to 100 × 100 ms for
            // the file to reach its full 3000 bytes.
            up.button2.PerformClick();
            string downloaded = Path.Combine(dir, "down", "合同.pdf");
            for (int i = 0; i < 100 && !(File.Exists(downloaded) && new FileInfo(downloaded).Length == bytes.Length); i++) Thread.Sleep(100);
            Assert.Equal(bytes, File.ReadAllBytes(downloaded));
            // a download that fails (the chosen folder is gone) says so
            Directory.Delete(Path.Combine(dir, "down"), true);
            // Pumps messages for about 2 s so the failed download's report can show and be closed
            // by answering.
            List<string> texts = TestUi.answering(() => { up.button2.PerformClick(); for (int i = 0; i < 20; i++) { Thread.Sleep(100); Application.DoEvents(); } });
            Assert.Single(texts, t => t.StartsWith("下载错误！"));

            // delete: row and server file gone
            up.button3.PerformClick();
            Assert.Equal(0, up.grid_ftpfile.gridview.RowCount);
            Assert.Empty(dbclient.getdt("sys_ftpfile", dataid).Rows);
            string again = Path.Combine(dir, "again.pdf");
            // Fetching the stored path after the delete must leave no local file, which shows the
            // server copy is gone as well.
            fileclient.downloadfile(remote, again);
            Assert.False(File.Exists(again));

            // 上传附件 takes no more files while an upload still runs
            BackgroundWorker worker = field<BackgroundWorker>(up, "Worker1");
            // Running Worker1 with nothing queued marks an upload as in progress. Any modal form
            // that button1 then opened would set asked.
            worker.RunWorkerAsync();
            bool asked = false;
            ondialog<Form>(() => up.button1.PerformClick(), d => asked = true);
            Assert.False(asked);
            // RunWorkerCompleted is raised through the message loop, so the wait keeps pumping
            // until the worker is idle.
            while (worker.IsBusy) { Thread.Sleep(50); Application.DoEvents(); }
            // an upload that fails says so, and its files leave the queue
            field<List<string>>(up, "filelist").Add(local);
            // Passes an IOException as the worker's error, so the handler takes its failure path.
            // The label shows 上传错误！ followed by the message, and the queue is emptied.
            call(up, "Worker1_RunWorkerCompleted", worker, new RunWorkerCompletedEventArgs(null, new IOException("网络中断"), false));
            Assert.Equal("上传错误！网络中断", field<Label>(up, "label1").Text);
            Assert.Empty(field<List<string>>(up, "filelist"));
            f.Close();
        }

        [Fact]
        public void upload_of_a_missing_file_reports_its_error()
        {
            U_FILE_UP up = new U_FILE_UP();
            up.pkid = pubfunc.f_getguid();
            // The file is never created, so the upload fails. Exactly one message is expected, and
            // no sys_ftpfile row may exist for the id.
            List<string> texts = TestUi.answering(() => upload(up, Path.Combine(Path.GetTempPath(), up.pkid, "none.doc")));
            Assert.Single(texts);
            Assert.StartsWith("上传错误！", texts[0]);
            Assert.Empty(dbclient.getdt("sys_ftpfile", up.pkid).Rows);
        }

        [Fact]
        public void report_shows_template_with_record_data()
        {
            cellreport rep = new cellreport();
            Form f = host(rep);
            // The second argument picks the record. The checked cells hold the template's header
            // and that record's department name.
            rep.f_show_report("rep_dept", "d0000000-0000-0000-0000-000000000003", "");
            Assert.Equal("部门信息表", rep.axCell1.GetSheetLabel(0));
            Assert.Equal("部门名称", rep.axCell1.GetCellString(1, 3, 0));
            Assert.Equal("工程部", rep.axCell1.GetCellString(2, 3, 0));

            // several reports: one sheet each, as fw_flow_done shows them
            rep.f_set_multsheet(true);
            // In multi-sheet mode each call adds a sheet labelled with its third argument, so
            // these two calls give sheets 0 and 1.
            rep.f_show_report("rep_dept", "d0000000-0000-0000-0000-000000000002", "办公室");
            rep.f_show_report("rep_dept", "d0000000-0000-0000-0000-000000000003", "工程");
            Assert.Equal(2, rep.axCell1.GetTotalSheets());
            Assert.Equal("办公室", rep.axCell1.GetSheetLabel(0));
            Assert.Equal("综合办公室", rep.axCell1.GetCellString(2, 3, 0));
            Assert.Equal("0102", rep.axCell1.GetCellString(2, 2, 1));
            f.Close();
        }
    }
}
