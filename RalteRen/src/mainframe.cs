/*
 * Runs the MDI main window. On Load it appends the user name to the title, builds the menu for the
 * current user, and creates and shows the chat window. Each built menu item keeps its DataRow in
 * Tag. A click reads dllname, windowfullname and openparm from that row, loads the assembly from
 * globalvar.AppPath, and shows the new form as an MDI child. Closing the main window closes
 * frm_msg first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RalteRen.baseclass;

namespace RalteRen
{
    /// <summary>
    /// MDI main window. Its menu holds the sys_menu rows the user holds in sys_user2pope (named
    /// query main_menu); a leaf opens its form from its DLL in the program folder by full type
    /// name. It also creates the chat window main_msgshow_new.
    /// </summary>
    public class mainframe : Form
    {
        /// <summary>
        /// This field is set in Load and stays null until then, which is why FormClosing checks it.
        /// The chat window gets a back-reference through its main field.
        /// </summary>
        public main_msgshow_new frm_msg;

        public mainframe()
        {
            InitializeComponent();
        }

        private void mainframe_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " - " + globalvar.cct.username;
            f_createmenu(globalvar.cct.userid);

            frm_msg = new main_msgshow_new();
            frm_msg.main = this;
            frm_msg.Show();
        }

        /// <summary>
        /// 按用户权限创建菜单. Rows come ordered by popeorder; a row whose parent is not among
        /// them goes on the menu bar.
        /// </summary>
        public void f_createmenu(string userid)
        {
            // Two passes let a child row name a parent that appears later in the rows. For
            // example, row id 2 with parent 1 still lands under id 1, and id 1 goes on the bar if
            // no row has id equal to its parentid. A duplicate popedomid keeps only the last row's
            // item.
            DataTable dt = dbclient.getdt("main_menu", userid);
            Dictionary<string, ToolStripMenuItem> items = new Dictionary<string, ToolStripMenuItem>();
            foreach (DataRow dr in dt.Rows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(dr["popedomname"].ToString());
                item.Tag = dr;
                // Group items get this handler too. They stop at the empty windowfullname check.
                item.Click += new EventHandler(menuitem_Click);
                items[dr["popedomid"].ToString()] = item;
            }
            foreach (DataRow dr in dt.Rows)
            {
                ToolStripMenuItem item = items[dr["popedomid"].ToString()];
                if (items.ContainsKey(dr["parentid"].ToString()))
                {
                    items[dr["parentid"].ToString()].DropDownItems.Add(item);
                }
                else
                {
                    this.menuStrip1.Items.Add(item);
                }
            }
        }

        // 打开菜单对应的窗口
        private void menuitem_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)((ToolStripMenuItem)sender).Tag;
            string windowname = dr["windowfullname"].ToString();
            // An empty or DBNull windowfullname marks a grouping row, and the click does nothing.
            if (windowname == "")
            {
                return;
            }
            try
            {
                Assembly asm = Assembly.LoadFrom(Path.Combine(globalvar.AppPath, dr["dllname"].ToString()));
                // If the type is not found, CreateInstance returns null and the next use throws.
                // If the type is not a Form, the cast throws. The catch below reports either case.
                Form frm = (Form)asm.CreateInstance(windowname);
                // Only baseform subclasses receive the menu id, type name and openparm. They are
                // set before Show, so the form's Load can already read them.
                if (frm is RalteRen.controls.baseform)
                {
                    RalteRen.controls.baseform bf = (RalteRen.controls.baseform)frm;
                    bf.Modelid = dr["popedomid"].ToString();
                    bf.windowfullname = windowname;
                    bf.openparm = dr["openparm"].ToString();
                }
                // Each click creates a new instance, so choosing the same item twice opens two
                // windows.
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception err)
            {
                MessageBox.Show("打开窗口失败！" + err.Message, "提示");
            }
        }

        // 系统消息
        private void tsm_msg_Click(object sender, EventArgs e)
        {
            // This shows the chat window again after it has been hidden. It is a separate window,
            // not an MDI child.
            frm_msg.Visible = true;
        }

        private void mainframe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the chat window sends its logout line.
            if (frm_msg != null)
            {
                frm_msg.Close();
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsm_msg = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_msg});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // tsm_msg
            // 
            this.tsm_msg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsm_msg.Name = "tsm_msg";
            this.tsm_msg.Text = "系统消息";
            this.tsm_msg.Click += new System.EventHandler(this.tsm_msg_Click);
            // 
            // mainframe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "mainframe";
            this.Text = "RalteRen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainframe_FormClosing);
            this.Load += new System.EventHandler(this.mainframe_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsm_msg;
    }
}
