/*
 * Left/right template that derived forms fill in. A side-by-side split puts one tab control on the
 * left, with the splitter at 381 px, and the list and attachment tabs on the right. Each tab page
 * holds a split container whose top panel, fixed at 25 px, is for a toolbar.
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
    /// 左右模板窗体：左边页签 zhhhtabcontrol1（xtraTabPage1），右边页签 zhhhtabcontrol2（xtraTabPage3、
    /// 附件页 xtraTabPage4）。每页一个 zhhhsplitcon，上面工具栏，下面数据窗口或树
    /// </summary>
    public class F_LEFTLRIGHT : RalteRen.baseclass.baseform
    {
        public F_LEFTLRIGHT()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Protected so derived forms can put their toolbars, grids or trees into these containers.
        /// </summary>
        protected DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        protected RalteRen.controls.frametabcontrol zhhhtabcontrol1;
        protected RalteRen.controls.frametabcontrol zhhhtabcontrol2;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        protected RalteRen.controls.framesplitcon zhhhsplitcon1;
        protected RalteRen.controls.framesplitcon zhhhsplitcon3;
        protected RalteRen.controls.framesplitcon zhhhsplitcon4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three page splitters are locked with Panel1 fixed, so resizing the form only grows
        /// the lower panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.zhhhtabcontrol1 = new RalteRen.controls.frametabcontrol();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.zhhhtabcontrol2 = new RalteRen.controls.frametabcontrol();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.zhhhsplitcon1 = new RalteRen.controls.framesplitcon();
            this.zhhhsplitcon3 = new RalteRen.controls.framesplitcon();
            this.zhhhsplitcon4 = new RalteRen.controls.framesplitcon();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).BeginInit();
            this.zhhhtabcontrol1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).BeginInit();
            this.zhhhtabcontrol2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).BeginInit();
            this.zhhhsplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon3)).BeginInit();
            this.zhhhsplitcon3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon4)).BeginInit();
            this.zhhhsplitcon4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.zhhhtabcontrol1);
            this.splitContainerControl1.Panel2.Controls.Add(this.zhhhtabcontrol2);
            this.splitContainerControl1.Size = new System.Drawing.Size(983, 489);
            this.splitContainerControl1.SplitterPosition = 381;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // zhhhtabcontrol1
            // 
            this.zhhhtabcontrol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhtabcontrol1.Location = new System.Drawing.Point(0, 0);
            this.zhhhtabcontrol1.Name = "zhhhtabcontrol1";
            this.zhhhtabcontrol1.SelectedTabPage = this.xtraTabPage1;
            this.zhhhtabcontrol1.Size = new System.Drawing.Size(381, 489);
            this.zhhhtabcontrol1.TabIndex = 0;
            this.zhhhtabcontrol1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.zhhhsplitcon1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(379, 463);
            this.xtraTabPage1.Text = "类别";
            // 
            // zhhhtabcontrol2
            // 
            this.zhhhtabcontrol2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhtabcontrol2.Location = new System.Drawing.Point(0, 0);
            this.zhhhtabcontrol2.Name = "zhhhtabcontrol2";
            this.zhhhtabcontrol2.SelectedTabPage = this.xtraTabPage3;
            this.zhhhtabcontrol2.Size = new System.Drawing.Size(597, 489);
            this.zhhhtabcontrol2.TabIndex = 0;
            this.zhhhtabcontrol2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.zhhhsplitcon3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(595, 463);
            this.xtraTabPage3.Text = "清单";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.zhhhsplitcon4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(595, 463);
            this.xtraTabPage4.Text = "附件";
            // 
            // zhhhsplitcon1
            // 
            this.zhhhsplitcon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhsplitcon1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.zhhhsplitcon1.IsSplitterFixed = true;
            this.zhhhsplitcon1.Location = new System.Drawing.Point(0, 0);
            this.zhhhsplitcon1.Name = "zhhhsplitcon1";
            this.zhhhsplitcon1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.zhhhsplitcon1.Size = new System.Drawing.Size(379, 463);
            this.zhhhsplitcon1.SplitterDistance = 25;
            this.zhhhsplitcon1.SplitterWidth = 4;
            this.zhhhsplitcon1.TabIndex = 0;
            // 
            // zhhhsplitcon3
            // 
            this.zhhhsplitcon3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhsplitcon3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.zhhhsplitcon3.IsSplitterFixed = true;
            this.zhhhsplitcon3.Location = new System.Drawing.Point(0, 0);
            this.zhhhsplitcon3.Name = "zhhhsplitcon3";
            this.zhhhsplitcon3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.zhhhsplitcon3.Size = new System.Drawing.Size(595, 463);
            this.zhhhsplitcon3.SplitterDistance = 25;
            this.zhhhsplitcon3.SplitterWidth = 4;
            this.zhhhsplitcon3.TabIndex = 0;
            // 
            // zhhhsplitcon4
            // 
            this.zhhhsplitcon4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhsplitcon4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.zhhhsplitcon4.IsSplitterFixed = true;
            this.zhhhsplitcon4.Location = new System.Drawing.Point(0, 0);
            this.zhhhsplitcon4.Name = "zhhhsplitcon4";
            this.zhhhsplitcon4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.zhhhsplitcon4.Size = new System.Drawing.Size(595, 463);
            this.zhhhsplitcon4.SplitterDistance = 25;
            this.zhhhsplitcon4.SplitterWidth = 4;
            this.zhhhsplitcon4.TabIndex = 0;
            // 
            // F_LEFTLRIGHT
            // 
            this.ClientSize = new System.Drawing.Size(983, 489);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "F_LEFTLRIGHT";
            this.Text = "F_LEFTLRIGHT";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).EndInit();
            this.zhhhtabcontrol1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).EndInit();
            this.zhhhtabcontrol2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).EndInit();
            this.zhhhsplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon3)).EndInit();
            this.zhhhsplitcon3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon4)).EndInit();
            this.zhhhsplitcon4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
