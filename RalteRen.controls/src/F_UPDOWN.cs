/*
 * Master/detail template. A stacked split puts the master tab control on top, with the splitter at
 * 254 px, and the detail and attachment tabs below. Each page holds a split container whose 25 px
 * top panel is for a toolbar, and derived forms supply the content.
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
    /// 上下模板窗体：上面页签 zhhhtabcontrol1（xtraTabPage1，主表），下面页签 zhhhtabcontrol2（xtraTabPage3 明细、
    /// 附件页 xtraTabPage4）。每页一个分隔（zhhhsplit1、zhhhsplitcon1、zhhhsplitcon2），上面工具栏，
    /// 下面数据窗口；右上角查找框 uo_find_p
    /// </summary>
    public class F_UPDOWN : RalteRen.baseclass.baseform
    {
        public F_UPDOWN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        protected RalteRen.controls.frametabcontrol zhhhtabcontrol1;
        protected RalteRen.controls.frametabcontrol zhhhtabcontrol2;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        protected RalteRen.controls.framesplitcon zhhhsplit1;
        protected RalteRen.controls.framesplitcon zhhhsplitcon1;
        protected RalteRen.controls.framesplitcon zhhhsplitcon2;
        protected RalteRen.controls.uo_find uo_find_p;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Horizontal = false stacks the two panels top and bottom. uo_find_p is added before
        /// splitContainerControl1, so it sits in front at the top right of the master toolbar row
        /// and stays at the right edge through its anchor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.zhhhtabcontrol1 = new RalteRen.controls.frametabcontrol();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.zhhhtabcontrol2 = new RalteRen.controls.frametabcontrol();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.zhhhsplit1 = new RalteRen.controls.framesplitcon();
            this.zhhhsplitcon1 = new RalteRen.controls.framesplitcon();
            this.zhhhsplitcon2 = new RalteRen.controls.framesplitcon();
            this.uo_find_p = new RalteRen.controls.uo_find();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).BeginInit();
            this.zhhhtabcontrol1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).BeginInit();
            this.zhhhtabcontrol2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplit1)).BeginInit();
            this.zhhhsplit1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).BeginInit();
            this.zhhhsplitcon1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon2)).BeginInit();
            this.zhhhsplitcon2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.zhhhtabcontrol1);
            this.splitContainerControl1.Panel2.Controls.Add(this.zhhhtabcontrol2);
            this.splitContainerControl1.Size = new System.Drawing.Size(884, 520);
            this.splitContainerControl1.SplitterPosition = 254;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // zhhhtabcontrol1
            // 
            this.zhhhtabcontrol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhtabcontrol1.Location = new System.Drawing.Point(0, 0);
            this.zhhhtabcontrol1.Name = "zhhhtabcontrol1";
            this.zhhhtabcontrol1.SelectedTabPage = this.xtraTabPage1;
            this.zhhhtabcontrol1.Size = new System.Drawing.Size(884, 254);
            this.zhhhtabcontrol1.TabIndex = 0;
            this.zhhhtabcontrol1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.zhhhsplit1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(882, 228);
            this.xtraTabPage1.Text = "主表";
            // 
            // zhhhtabcontrol2
            // 
            this.zhhhtabcontrol2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhtabcontrol2.Location = new System.Drawing.Point(0, 0);
            this.zhhhtabcontrol2.Name = "zhhhtabcontrol2";
            this.zhhhtabcontrol2.SelectedTabPage = this.xtraTabPage3;
            this.zhhhtabcontrol2.Size = new System.Drawing.Size(884, 261);
            this.zhhhtabcontrol2.TabIndex = 0;
            this.zhhhtabcontrol2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.zhhhsplitcon1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(882, 235);
            this.xtraTabPage3.Text = "明细";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.zhhhsplitcon2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(882, 235);
            this.xtraTabPage4.Text = "附件";
            // 
            // zhhhsplit1
            // 
            this.zhhhsplit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhsplit1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.zhhhsplit1.IsSplitterFixed = true;
            this.zhhhsplit1.Location = new System.Drawing.Point(0, 0);
            this.zhhhsplit1.Name = "zhhhsplit1";
            this.zhhhsplit1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.zhhhsplit1.Size = new System.Drawing.Size(882, 228);
            this.zhhhsplit1.SplitterDistance = 25;
            this.zhhhsplit1.SplitterWidth = 4;
            this.zhhhsplit1.TabIndex = 0;
            // 
            // zhhhsplitcon1
            // 
            this.zhhhsplitcon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhsplitcon1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.zhhhsplitcon1.IsSplitterFixed = true;
            this.zhhhsplitcon1.Location = new System.Drawing.Point(0, 0);
            this.zhhhsplitcon1.Name = "zhhhsplitcon1";
            this.zhhhsplitcon1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.zhhhsplitcon1.Size = new System.Drawing.Size(882, 235);
            this.zhhhsplitcon1.SplitterDistance = 25;
            this.zhhhsplitcon1.SplitterWidth = 4;
            this.zhhhsplitcon1.TabIndex = 0;
            // 
            // zhhhsplitcon2
            // 
            this.zhhhsplitcon2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhsplitcon2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.zhhhsplitcon2.IsSplitterFixed = true;
            this.zhhhsplitcon2.Location = new System.Drawing.Point(0, 0);
            this.zhhhsplitcon2.Name = "zhhhsplitcon2";
            this.zhhhsplitcon2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.zhhhsplitcon2.Size = new System.Drawing.Size(882, 235);
            this.zhhhsplitcon2.SplitterDistance = 25;
            this.zhhhsplitcon2.SplitterWidth = 4;
            this.zhhhsplitcon2.TabIndex = 0;
            // 
            // uo_find_p
            // 
            this.uo_find_p.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uo_find_p.Location = new System.Drawing.Point(659, 0);
            this.uo_find_p.Name = "uo_find_p";
            this.uo_find_p.Size = new System.Drawing.Size(204, 24);
            this.uo_find_p.TabIndex = 1;
            // 
            // F_UPDOWN
            // 
            this.ClientSize = new System.Drawing.Size(884, 520);
            this.Controls.Add(this.uo_find_p);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "F_UPDOWN";
            this.Text = "F_UPDOWN";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol1)).EndInit();
            this.zhhhtabcontrol1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhtabcontrol2)).EndInit();
            this.zhhhtabcontrol2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplit1)).EndInit();
            this.zhhhsplit1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).EndInit();
            this.zhhhsplitcon1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon2)).EndInit();
            this.zhhhsplitcon2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
