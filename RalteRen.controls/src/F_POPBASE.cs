/*
 * Popup edit template. The form opens centered on its parent and is filled by one split container,
 * into which derived forms place a toolbar and editors. gd and ib_caneditdata are public for
 * whoever opens the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using RalteRen.controls;

namespace RalteRen.form
{
    /// <summary>
    /// 弹出编辑模板窗体：编辑调用方数据窗口 gd 的当前行。上面工具栏（framesplitcon1.Panel1），
    /// 下面编辑区（framesplitcon1.Panel2）
    /// </summary>
    public class F_POPBASE : RalteRen.baseclass.baseform
    {
        /// <summary>
        /// 调用方的数据窗口，编辑它的当前行
        /// </summary>
        public RalteRen.controls.framegrid gd;
        /// <summary>
        /// 是否允许修改数据
        /// </summary>
        public bool ib_caneditdata = true;

        public F_POPBASE()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected RalteRen.controls.framesplitcon framesplitcon1;
        protected DevExpress.XtraBars.BarManager barManager1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel1 is fixed at 25 px behind a locked splitter, so only Panel2 grows when the 637×220
        /// form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.framesplitcon1 = new RalteRen.controls.framesplitcon();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).BeginInit();
            this.framesplitcon1.SuspendLayout();
            this.SuspendLayout();
            // 
            // framesplitcon1
            // 
            this.framesplitcon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.framesplitcon1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.framesplitcon1.IsSplitterFixed = true;
            this.framesplitcon1.Location = new System.Drawing.Point(0, 0);
            this.framesplitcon1.Name = "framesplitcon1";
            this.framesplitcon1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.framesplitcon1.Size = new System.Drawing.Size(637, 220);
            this.framesplitcon1.SplitterDistance = 25;
            this.framesplitcon1.SplitterWidth = 4;
            this.framesplitcon1.TabIndex = 0;
            // 
            // F_POPBASE
            // 
            this.ClientSize = new System.Drawing.Size(637, 220);
            this.Controls.Add(this.framesplitcon1);
            this.Name = "F_POPBASE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "F_POPBASE";
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
