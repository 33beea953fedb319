using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace RalteRen.Tests
{
    /// <summary>
    /// Shared by the tests: the program reports with MessageBox.Show, which blocks. A timer on the
    /// same thread reads each open box's text and closes it.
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
    }
}
