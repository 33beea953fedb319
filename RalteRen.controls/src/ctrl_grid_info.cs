/*
 * This read-only window, on load, joins four caller-assigned strings into one multi-line text box:
 * data set code, control name and save columns, then the SQL on its own lines. The fields default
 * to empty, so any left unset show as blank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalteRen.controls
{
    /// <summary>
    /// 查看数据窗口的相关信息：sql语句、数据集编码、控件全名、保存列
    /// </summary>
    public class ctrl_grid_info : Form
    {
        public string sql = "";
        public string tablecode = "";
        public string fullname = "";
        public string updatesql = "";

        private TextBox textBox1;

        public ctrl_grid_info()
        {
            InitializeComponent();
        }

        private void ctrl_grid_info_Load(object sender, EventArgs e)
        {
            textBox1.Text = "数据集编码：" + tablecode + "\r\n"
                + "控件名称：" + fullname + "\r\n"
                + "保存列：" + updatesql + "\r\n"
                + "sql语句：\r\n" + sql;
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // ctrl_grid_info
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.textBox1);
            this.Name = "ctrl_grid_info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看相关信息";
            this.Load += new System.EventHandler(this.ctrl_grid_info_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
