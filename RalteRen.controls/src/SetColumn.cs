/*
 * Property-grid editor hook for table columns. It asks for a modal editor when editing a real
 * instance, and its edit step returns the incoming value unchanged.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Imaging;
using System.Drawing.Design;

namespace RalteRen.controls
{
    /// <summary>
    /// 功能：设置表列
    /// </summary>
    class SetColumn : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            if (context != null && context.Instance != null)
            {
                return UITypeEditorEditStyle.Modal;
            }
            // Without a context or instance, the base UITypeEditor chooses the style, which is
            // None, so the grid shows no editor button.
            return base.GetEditStyle(context);
        }
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context,
              IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService wfes = null;
            if (context != null && context.Instance != null && provider != null)
            {
            }
            return value;
        }
    }
}
