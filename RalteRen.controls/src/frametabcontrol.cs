/*
 * Builds a DevExpress tab control with zero margin that uses its own Metropolis skin instead of
 * the application's default look and feel. Outside design mode, the constructor processes pending
 * window messages and then subscribes a page-change handler. That handler reads the sender's name
 * and checks for a selected page, but takes no action. Disposal releases the designer component
 * container before the base tab control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTab.Registrator;

namespace RalteRen.controls
{
    public class frametabcontrol : DevExpress.XtraTab.XtraTabControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frametabcontrol()
        {
            // 该调用是设计器需要的。
            InitializeComponent();
            // 在 InitializeComponent() 调用之后添加任何初始化。
            this.Margin = new Padding(0);
            // UseDefaultLookAndFeel must be false, or the SkinName set on the next line is ignored
            // in favour of the application default.
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SkinName = "Metropolis";
            if (!base.DesignMode)
            {
                // DoEvents handles queued messages right away, so other handlers may run before
                // the page-change subscription below exists.
                System.Windows.Forms.Application.DoEvents();
                SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(zhhhtabcontrol_SelectedPageChanged);

            }
        }
        void zhhhtabcontrol_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            string name=((XtraTabControl)sender).Name;
            if (e.Page != null)
            {
            }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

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
