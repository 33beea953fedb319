// Stand-in for the editors of DevExpress.XtraEditors (DevExpress WinForms): each editor is a
// Control hosting a plain WinForms control (TextBox, ComboBox) and takes its settings from its
// Properties (a RepositoryItem). Own code written from the callers. CheckEdit, LookUpEdit and
// SearchLookUpEdit are only named by the callers (never created), so they hold only Properties.
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        // a BarManager / a LayoutControl in the callers: only stored
        public object MenuManager { get; set; }
        /// <summary>
        /// Unlike DevExpress, the StyleController's shared appearance settings are not applied to
        /// the editor in this stub.
        /// </summary>
        public object StyleController { get; set; }
    }

    public class BaseEdit : BaseControl
    {
        internal readonly RepositoryItem item;
        internal readonly Control inner;
        internal object editvalue;
        private bool showing;

        internal BaseEdit(RepositoryItem p)
        {
            item = p;
            inner = create_inner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
            inner.TextChanged += inner_changed;
            item.changed += delegate { apply(); };
            apply();
        }

        public object EditValue
        {
            get { return editvalue; }
            set
            {
                editvalue = value;
                showing = true;
                try { show_value(); }
                finally { showing = false; }
            }
        }

        internal virtual Control create_inner() { return new TextBox(); }

        internal virtual void show_value()
        {
            inner.Text = editvalue == null || editvalue is DBNull ? "" : Convert.ToString(editvalue);
        }

        // the hosted control shows the Properties' settings
        internal virtual void apply()
        {
            TextBox tb = inner as TextBox;
            if (tb != null) tb.ReadOnly = item.ReadOnly;
        }

        internal virtual void read_inner() { editvalue = inner.Text; }

        private void inner_changed(object sender, EventArgs e)
        {
            if (!showing) read_inner();
            OnTextChanged(EventArgs.Empty);
        }

        public override string Text
        {
            get { return inner == null ? base.Text : inner.Text; }
            set
            {
                if (inner == null) base.Text = value;
                else inner.Text = value;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            inner.Focus();
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit p) : base(p) { }

        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)item; } }

        /// <summary>
        /// Only ReadOnly and PasswordChar reach the text box, so unlike DevExpress, NullText is not
        /// shown for an empty value and the Mask is not enforced.
        /// </summary>
        internal override void apply()
        {
            base.apply();
            TextBox tb = inner as TextBox;
            if (tb != null) tb.PasswordChar = Properties.PasswordChar;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)item; } }

        internal override Control create_inner()
        {
            TextBox tb = new TextBox();
            tb.Multiline = true;
            tb.ScrollBars = ScrollBars.Vertical;
            return tb;
        }
    }

    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// The hosted text box shows no button, unlike the DevExpress ButtonEdit, which draws its
        /// Buttons beside the text.
        /// </summary>
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        internal ButtonEdit(RepositoryItemButtonEdit p) : base(p) { }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)item; } }
    }

    public class ComboBoxEdit : ButtonEdit
    {
        public ComboBoxEdit() : base(new RepositoryItemComboBox()) { }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)item; } }

        internal override Control create_inner() { return new ComboBox(); }

        internal override void apply()
        {
            ComboBox cb = (ComboBox)inner;
            string text = cb.Text;
            cb.Items.Clear();
            foreach (object o in Properties.Items.list) cb.Items.Add(o);
            cb.Text = text;
            // ReadOnly disables the whole combo box here, so it looks greyed out, whereas a
            // read-only DevExpress editor stays enabled and only blocks changes.
            cb.Enabled = !Properties.ReadOnly;
        }
    }

    public class DateEdit : ButtonEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit()) { }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)item; } }

        internal override void show_value()
        {
            // Always yyyy-MM-dd here, unlike DevExpress, where the DateEdit's display format
            // follows the current culture unless it is set otherwise.
            if (editvalue is DateTime) inner.Text = ((DateTime)editvalue).ToString("yyyy-MM-dd");
            else base.show_value();
        }

        // a date when the text reads as one, else null
        internal override void read_inner()
        {
            DateTime d;
            if (DateTime.TryParse(inner.Text, out d)) editvalue = d;
            else editvalue = null;
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit()) { editvalue = 0m; }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)item; } }

        internal override void read_inner()
        {
            decimal d;
            decimal.TryParse(inner.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
            editvalue = d;
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new RepositoryItemCheckEdit()) { }

        public RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)item; } }
    }

    public class LookUpEdit : ButtonEdit
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit()) { }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)item; } }
    }

    public class SearchLookUpEdit : ButtonEdit
    {
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit()) { }

        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)item; } }
    }
}
