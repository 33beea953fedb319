// Stand-in for DevExpress.XtraEditors.Controls (DevExpress WinForms): editor buttons, combo items
// and the button-click event of the in-place button editor.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public enum EditValueChangedFiringMode { Default }

    // the button's kind is not drawn: a button-editor column always shows "..."
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection
    {
        public void AddRange(EditorButton[] buttons) { }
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
        internal ButtonPressedEventArgs() { }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}
