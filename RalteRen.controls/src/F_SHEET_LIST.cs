/*
 * List template that derived forms fill in. A split container holds a 25 px toolbar row above the
 * data area, and a find box sits at the top right.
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
    /// 清单模板窗体：上面工具栏（framesplitcon1.Panel1），下面数据窗口（framesplitcon1.Panel2），
    /// 右上角查找框 uo_find1
    /// </summary>
    public class F_SHEET_LIST : RalteRen.baseclass.baseform
    {
        public F_SHEET_LIST()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected RalteRen.controls.framesplitcon framesplitcon1;
        protected RalteRen.controls.uo_find uo_find1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// uo_find1 is added to Controls before framesplitcon1, so it sits in front and overlays
        /// the toolbar row. Its top-right anchor keeps it at the right edge as the form widens.
        /// </summary>
        private void InitializeComponent()
        {
            this.framesplitcon1 = new RalteRen.controls.framesplitcon();
            this.uo_find1 = new RalteRen.controls.uo_find();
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
            this.framesplitcon1.Size = new System.Drawing.Size(711, 442);
            this.framesplitcon1.SplitterDistance = 25;
            this.framesplitcon1.SplitterWidth = 4;
            this.framesplitcon1.TabIndex = 0;
            // 
            // uo_find1
            // 
            this.uo_find1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uo_find1.Location = new System.Drawing.Point(496, 3);
            this.uo_find1.Name = "uo_find1";
            this.uo_find1.Size = new System.Drawing.Size(204, 24);
            this.uo_find1.TabIndex = 1;
            // 
            // F_SHEET_LIST
            // 
            this.ClientSize = new System.Drawing.Size(711, 442);
            this.Controls.Add(this.uo_find1);
            this.Controls.Add(this.framesplitcon1);
            this.Name = "F_SHEET_LIST";
            this.Text = "F_SHEET_LIST";
            ((System.ComponentModel.ISupportInitialize)(this.framesplitcon1)).EndInit();
            this.framesplitcon1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
