namespace RalteRen.controls
{
    partial class frametreelist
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frametreelist));
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tsmiSQL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "AdvancedGridEditing.Icon.png");
            this.imageList1.Images.SetKeyName(1, "AlphaBlending.Icon.png");
            this.imageList1.Images.SetKeyName(2, "Employees.Icon.png");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSQL,
            this.tsmiDataInfo});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(148, 48);
            // 
            // tsmiSQL
            // 
            this.tsmiSQL.Name = "tsmiSQL";
            this.tsmiSQL.Size = new System.Drawing.Size(147, 22);
            this.tsmiSQL.Text = "SQL语句查看";
            this.tsmiSQL.Click += new System.EventHandler(this.tsmiSQL_Click);
            // 
            // tsmiDataInfo
            // 
            this.tsmiDataInfo.Name = "tsmiDataInfo";
            this.tsmiDataInfo.Size = new System.Drawing.Size(147, 22);
            this.tsmiDataInfo.Text = "数据集信息";
            this.tsmiDataInfo.Click += new System.EventHandler(this.tsmiDataInfo_Click);
            // 
            // frametreelist
            // 
            this.ColumnsImageList = this.imageList1;
            this.SelectImageList = this.imageList1;
            this.SizeChanged += new System.EventHandler(this.frametreelist_SizeChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSQL;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataInfo;
    }
}
