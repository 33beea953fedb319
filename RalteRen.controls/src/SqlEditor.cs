/*
 * A design-time property editor that edits a string in a modal window holding a multiline text
 * box. GetEditStyle asks for the modal style only when there is a context with an instance.
 * EditValue then shows the window through the designer's IWindowsFormsEditorService. The edited
 * text is returned only on OK, and in every other case the original value is returned unchanged.
 * Subclasses change only the window caption, through title.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RalteRen.controls
{
    /// <summary>
    /// 功能：设计时编写sql语句
    /// </summary>
    public class SqlEditor : UITypeEditor
    {
        /// <summary>
        /// Protected so that subclasses can set it in their constructor.
        /// </summary>
        protected string title = "编写sql语句";

        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
            {
                return UITypeEditorEditStyle.Modal;
            }
            return base.GetEditStyle(context);
        }

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context,
              IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService wfes = null;
            if (context != null && context.Instance != null && provider != null)
            {
                wfes = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (wfes != null)
                {
                    Form fm = new Form();
                    fm.Text = title;
                    fm.Size = new Size(600, 400);
                    TextBox tb = new TextBox();
                    tb.Multiline = true;
                    tb.ScrollBars = ScrollBars.Both;
                    tb.Dock = DockStyle.Fill;
                    // A null value opens as an empty box.
                    tb.Text = value == null ? "" : value.ToString();
                    Button bt = new Button();
                    bt.Text = "确定";
                    bt.Dock = DockStyle.Bottom;
                    // Setting DialogResult on the button makes a click close the window with OK.
                    // Closing it any other way returns Cancel, which keeps the old value.
                    bt.DialogResult = DialogResult.OK;
                    fm.Controls.Add(tb);
                    fm.Controls.Add(bt);
                    if (wfes.ShowDialog(fm) == DialogResult.OK) return tb.Text;
                }
            }
            return value;
        }
    }
}
