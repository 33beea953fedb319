// Stand-in for the lookup editors of DevExpress.XtraEditors (DevExpress WinForms): a drop-down
// list over Properties.DataSource that keeps the ValueMember value and shows DisplayMember.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : ButtonEdit
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit()) { }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)item; } }

        internal override Control create_inner() { return lookuplist.create(); }
        internal override void apply() { lookuplist.apply(this); }
        internal override object get_value() { return lookuplist.get_value(this); }
        internal override void show_value() { lookuplist.show_value(this); }
        internal override void read_inner() { editvalue = get_value(); }
    }

    public class SearchLookUpEdit : ButtonEdit
    {
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit()) { }

        public new RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)item; } }

        internal override Control create_inner() { return lookuplist.create(); }
        internal override void apply() { lookuplist.apply(this); }
        internal override object get_value() { return lookuplist.get_value(this); }
        internal override void show_value() { lookuplist.show_value(this); }
        internal override void read_inner() { editvalue = get_value(); }
    }

    // the drop-down list both lookup editors host
    internal static class lookuplist
    {
        internal static Control create()
        {
            ComboBox cb = new ComboBox();
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            return cb;
        }

        internal static void apply(BaseEdit ed)
        {
            RepositoryItemLookUpEditBase p = (RepositoryItemLookUpEditBase)ed.item;
            ComboBox cb = (ComboBox)ed.inner;
            cb.Enabled = !p.ReadOnly;
            if (p.DataSource == null || string.IsNullOrEmpty(p.ValueMember)) return;
            cb.DataSource = null;
            cb.DisplayMember = string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember;
            cb.ValueMember = p.ValueMember;
            cb.DataSource = p.DataSource;
            show_value(ed);
        }

        internal static object get_value(BaseEdit ed)
        {
            ComboBox cb = (ComboBox)ed.inner;
            return cb.DataSource == null ? ed.editvalue : cb.SelectedValue;
        }

        internal static void show_value(BaseEdit ed)
        {
            ComboBox cb = (ComboBox)ed.inner;
            if (cb.DataSource == null) return;
            if (ed.editvalue == null || ed.editvalue is DBNull) cb.SelectedIndex = -1;
            else cb.SelectedValue = ed.editvalue;
        }
    }
}
