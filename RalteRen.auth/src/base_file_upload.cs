/*
 * Attachment window for one record. A single U_FILE_UP fills the form, and the caller sets pkid,
 * typecode, tablename and wcfurl before showing it.
 */
using System;
using System.Windows.Forms;
using RalteRen.controls;

namespace RalteRen.auth
{
    /// <summary>
    /// 附件窗口：窗体上放一个 U_FILE_UP，显示并上传、下载一条记录（pkid）的附件
    /// </summary>
    public class base_file_upload : Form
    {
        public string pkid = "";
        public string typecode = "";
        public string tablename = "";
        public string wcfurl = "";
        private U_FILE_UP u_FILE_UP1 = new U_FILE_UP();

        public base_file_upload()
        {
            this.u_FILE_UP1.Dock = DockStyle.Fill;
            this.Controls.Add(this.u_FILE_UP1);
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "附件";
            this.Load += new EventHandler(this.base_file_upload_Load);
        }

        /// <summary>
        /// The settings go into the control before f_getfiles(pkid) so the file listing uses them.
        /// Values changed after Load are not passed on.
        /// </summary>
        private void base_file_upload_Load(object sender, EventArgs e)
        {
            u_FILE_UP1.wcfurl = wcfurl;
            u_FILE_UP1.u_typecode = typecode;
            u_FILE_UP1.u_tablename = tablename;
            u_FILE_UP1.f_getfiles(pkid);
        }
    }
}
