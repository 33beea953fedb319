// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms): the editor settings
// ("repository items") shared by standalone editors and grid columns. Own code written from the
// callers; settings that change what an editor shows notify the editors and columns using them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private bool readonly_;

        // raised when a setting that the hosting editor/column shows has changed
        internal event EventHandler changed;

        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// Only stored in this stub, unlike DevExpress, where AutoHeight lets the editor size its
        /// own height to fit its content.
        /// </summary>
        public bool AutoHeight { get; set; }
        public string Name { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public bool ReadOnly
        {
            get { return readonly_; }
            set { readonly_ = value; on_changed(); }
        }

#pragma warning disable 0067 // subscribed only on an item that no editor or column uses
        /// <summary>
        /// Neither event is ever raised in this stub, unlike DevExpress, where EditValueChanged
        /// fires when an editor using the item changes its value and Leave fires when that editor
        /// loses focus.
        /// </summary>
        public event EventHandler EditValueChanged;
        public event EventHandler Leave;
#pragma warning restore 0067

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { on_changed(); }

        internal void on_changed()
        {
            if (changed != null) changed(this, EventArgs.Empty);
        }
    }

    // the designers register their items here; nothing reads them back
    public class RepositoryItemCollection
    {
        /// <summary>
        /// Unlike DevExpress, whose collection keeps the added items, this stub discards them.
        /// </summary>
        public void AddRange(RepositoryItem[] items) { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private object valuechecked = true;
        private object valueunchecked = false;

        public object ValueChecked
        {
            get { return valuechecked; }
            set { valuechecked = value; on_changed(); }
        }

        public object ValueUnchecked
        {
            get { return valueunchecked; }
            set { valueunchecked = value; on_changed(); }
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly MaskProperties mask = new MaskProperties();
        private char passwordchar;

        public MaskProperties Mask { get { return mask; } }
        public string NullText { get; set; }

        public char PasswordChar
        {
            get { return passwordchar; }
            set { passwordchar = value; on_changed(); }
        }

#pragma warning disable 0067 // subscribed only on an item that no editor or column uses
        /// <summary>
        /// Never raised in this stub, unlike DevExpress, where Modified fires when the user first
        /// changes the editor's value.
        /// </summary>
        public event EventHandler Modified;
#pragma warning restore 0067
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();

        public EditorButtonCollection Buttons { get { return buttons; } }

        public event ButtonPressedEventHandler ButtonClick;

        internal void raise_buttonclick(object sender)
        {
            if (ButtonClick != null)
                ButtonClick(sender, new ButtonPressedEventArgs());
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBoxItemCollection items = new ComboBoxItemCollection();

        public RepositoryItemComboBox()
        {
            items.changed += delegate { on_changed(); };
        }

        public ComboBoxItemCollection Items { get { return items; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private RepositoryItemDateEdit vistatimeproperties;

        // the time part's settings: only stored
        public RepositoryItemDateEdit VistaTimeProperties
        {
            get
            {
                if (vistatimeproperties == null) vistatimeproperties = new RepositoryItemDateEdit();
                return vistatimeproperties;
            }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemBlobBaseEdit : RepositoryItemButtonEdit
    {
        private readonly AppearanceObject appearancedropdown = new AppearanceObject();

        public AppearanceObject AppearanceDropDown { get { return appearancedropdown; } }
        public Size PopupFormSize { get; set; }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemBlobBaseEdit
    {
        public ScrollBars ScrollBars { get; set; }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemButtonEdit
    {
        private object datasource;
        private string displaymember;
        private string valuemember;

        // a DataTable of choices: the cell keeps the ValueMember value and shows DisplayMember
        public object DataSource
        {
            get { return datasource; }
            set { datasource = value; on_changed(); }
        }

        public string DisplayMember
        {
            get { return displaymember; }
            set { displaymember = value; on_changed(); }
        }

        public string ValueMember
        {
            get { return valuemember; }
            set { valuemember = value; on_changed(); }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
    }
}
