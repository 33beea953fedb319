using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using RalteRen.baseclass;
using RalteRen.controls;

namespace RalteRen.Tests
{
    /// <summary>
    /// Shared by the tests: the program reports with MessageBox.Show, which blocks. A timer on the
    /// same thread reads each open box's text and closes it. Also the reflection and grid/tree
    /// look-ups the tests use to act on a form as its user would.
    /// </summary>
    static class TestUi
    {
        /// <summary>
        /// Runs the action, answering each MessageBox it shows; returns their texts.
        /// </summary>
        public static List<string> answering(Action action)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fi == null) continue;
                    texts.Add((string)fi.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Runs the action that shows a modal form of type T; once it is open, does with(form) and
        /// closes it.
        /// </summary>
        public static void ondialog<T>(Action action, Action<T> with) where T : Form
        {
            Exception err = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!(f is T) || !f.Modal) continue;
                    timer.Stop();
                    try { with((T)f); }
                    catch (Exception x) { err = x; }
                    finally { f.Close(); }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (err != null) throw err;
        }

        /// <summary>
        /// Shows the form with the user's context, as its opener does; before runs in between.
        /// </summary>
        public static T open<T>(T f, Action<T> before = null) where T : RalteRen.controls.baseform
        {
            f.wincct = globalvar.cct.clone();
            if (before != null) before(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls a method of the form; an event handler called without arguments gets (null, null).
        /// </summary>
        public static object call(object o, string method, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, null };
            return m.Invoke(o, args);
        }

        /// <summary>
        /// The first grid row whose column holds value, -1 if none.
        /// </summary>
        public static int row(framegrid g, string col, string value)
        {
            for (int i = 0; i < g.gridview.RowCount; i++) if (value == Convert.ToString(g.gridview.GetRowCellValue(i, col))) return i;
            return -1;
        }

        /// <summary>
        /// The user's selection of grid rows.
        /// </summary>
        public static void select(framegrid g, params int[] rows)
        {
            DataGridView dgv = g.Controls.OfType<DataGridView>().First();
            dgv.ClearSelection();
            foreach (int r in rows) dgv.Rows[r].Selected = true;
        }

        /// <summary>
        /// The user clicks in the grid, then in the form's 查找 box, which from then on searches that grid.
        /// </summary>
        public static TextBox findbox(Form f, framegrid g)
        {
            f.ActiveControl = g;
            TextBox box = field<uo_find>(f, "uo_find1").Controls.OfType<TextBox>().Single();
            box.Focus();
            return box;
        }

        public static void selectall(framegrid g)
        {
            select(g, Enumerable.Range(0, g.gridview.RowCount).ToArray());
        }

        /// <summary>
        /// The first tree node, at any depth, whose column holds value; null if none.
        /// </summary>
        public static TreeListNode node(TreeListNodes nodes, string col, string value)
        {
            foreach (TreeListNode n in nodes)
            {
                if (value == Convert.ToString(n[col])) return n;
                TreeListNode c = node(n.Nodes, col, value);
                if (c != null) return c;
            }
            return null;
        }

        /// <summary>
        /// The user's choice of a local file, then 上传.
        /// </summary>
        public static void upload(U_FILE_UP up, string localfile)
        {
            field<List<string>>(up, "filelist").Add(localfile);
            call(up, "f_uploadfile");
        }
}
}
