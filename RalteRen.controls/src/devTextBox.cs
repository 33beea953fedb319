/*
 * Extends the DevExpress TextEdit with two plain stored values, a field name and a row number,
 * which the control itself never reads, so callers set and read them. The constructor runs the
 * designer setup, which only creates a component container that Dispose later releases. Each paint
 * resets the margin to 3,3,0,0 after the base paint has run.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalteRen.controls
{
    public class devTextBox : TextEdit
    {
        private string _fieldname;//数据集中字段名称
        private int _currentrow;//当前数据行数

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public devTextBox()
        {
            
            // 该调用是设计器需要的。
            InitializeComponent();

            // 在 InitializeComponent() 调用之后添加任何初始化。
        }
        private void zhhhtextbox_EditValueChanged(object sender, EventArgs e)
        {

        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
           // Runs on every repaint, so a margin set by a designer or caller is overwritten the
           // next time the control paints.
           this.Margin = new Padding(3, 3, 0, 0);
        }
        
        public string FieldName
        {
            get
            {
                return _fieldname;
            }
            set {
                _fieldname = value;
            }
        }
        /// <summary>
        /// Takes any int with no range check and defaults to 0.
        /// </summary>
        public int CurrentRow
        {
            get
            {
                return _currentrow;
            }
            set
            {
                _currentrow = value;
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
