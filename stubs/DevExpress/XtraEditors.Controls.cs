// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms): editor buttons, combo items
// and the button-click event of the in-place button editor.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Close, Delete, OK, Plus, Minus, DropDown }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        internal ButtonPredefines Kind { get; private set; }
    }

    public class EditorButtonCollection
    {
        internal readonly List<EditorButton> list = new List<EditorButton>();

        public void AddRange(EditorButton[] buttons) { list.AddRange(buttons); }
    }

    public class ComboBoxItemCollection
    {
        internal readonly List<object> list = new List<object>();
        internal event EventHandler changed;

        public int Add(object item)
        {
            list.Add(item);
            if (changed != null) changed(this, EventArgs.Empty);
            return list.Count - 1;
        }

        public void AddRange(object[] items)
        {
            list.AddRange(items);
            if (changed != null) changed(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        internal ButtonPressedEventArgs(EditorButton button) { Button = button; }

        internal EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
