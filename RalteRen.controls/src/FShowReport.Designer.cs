using RalteRen.controls;
namespace RalteRen.controls
{
    partial class FShowReport
    {
        /// <summary>
        /// 设计器需要的变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.zhhhsplitcon1 = new framesplitcon();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).BeginInit();
            this.zhhhsplitcon1.Panel2.SuspendLayout();
            this.zhhhsplitcon1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zhhhsplitcon1
            // 
            this.zhhhsplitcon1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.zhhhsplitcon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zhhhsplitcon1.Location = new System.Drawing.Point(0, 0);
            this.zhhhsplitcon1.Margin = new System.Windows.Forms.Padding(0);
            this.zhhhsplitcon1.Name = "zhhhsplitcon1";
            this.zhhhsplitcon1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // zhhhsplitcon1.Panel2
            // 
            this.zhhhsplitcon1.Panel2.Controls.Add(this.webBrowser1);
            this.zhhhsplitcon1.Size = new System.Drawing.Size(385, 277);
            this.zhhhsplitcon1.SplitterDistance = 54;
            this.zhhhsplitcon1.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(385, 219);
            this.webBrowser1.TabIndex = 0;
            // 
            // FShowReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.zhhhsplitcon1);
            this.Name = "FShowReport";
            this.Size = new System.Drawing.Size(385, 277);
            this.zhhhsplitcon1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zhhhsplitcon1)).EndInit();
            this.zhhhsplitcon1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public framesplitcon zhhhsplitcon1;
        public System.Windows.Forms.WebBrowser webBrowser1;
        
    }
}
