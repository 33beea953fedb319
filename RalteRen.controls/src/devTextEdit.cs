/*
 * This TextEdit subclass adds only a constructor that registers the editor in the given container.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;

namespace RalteRen.controls
{
    /// <summary>
    /// 文本编辑框，Tag中放绑定的列名（由baselayout绑定）
    /// </summary>
    public class devTextEdit : TextEdit
    {
        public devTextEdit()
        {
        }

        public devTextEdit(IContainer container)
        {
            container.Add(this);
        }
    }
}
