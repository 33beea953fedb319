/*
 * Lists the sys_ftpfile attachment rows for one parent record and lets the user upload, download,
 * open, delete and save them. The parent key pkid comes from f_getfiles or, at upload time, from
 * the focused row of the linked parent grid; it keys both the list reload and the rows written.
 * Uploads run on Worker1: button1_Click queues paths in filelist, f_uploadfile sends each through
 * fileclient and saves one row per success, and the completion handler reloads the grid and
 * reports in label1. Downloads run on a task into the folder held in foldPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RalteRen.global;
using RalteRen.baseclass;

namespace RalteRen.controls
{
    public partial class U_FILE_UP : UserControl
    {
        public U_FILE_UP()
        {
            InitializeComponent();
        }
        framegrid parentgrid;
        [Browsable(true)]
        [Description("设置附件对应的主数据窗口")]
        public framegrid U_parentgrid
        {
            get { return parentgrid; }
            set
            {
                parentgrid = value;
                grid_ftpfile.U_parentgrid = value;
                // pkcolumn is copied at this moment, so U_pkcolumn must be set before U_parentgrid
                // for grid_ftpfile to get a non-default key; the foreign key column is fixed as
                // "dataid".
                grid_ftpfile.U_pkcolumn = pkcolumn;
                grid_ftpfile.U_fkcolumn = "dataid";
            }
        }
        /// <summary>
        /// Column read from the parent grid's focused row in button1_Click to get the key that new
        /// attachments are linked to.
        /// </summary>
        string pkcolumn = "id";
        [Browsable(true)]
        [Description("设置附件对应的主数据窗口主键字段名")]
        public string U_pkcolumn
        {
            get { return pkcolumn; }
            set { pkcolumn = value; }
        }
        /// <summary>
        /// Written into every uploaded row's tablename column and passed to the upload call.
        /// </summary>
        string tablename = "";
        public string u_tablename
        {
            get
            {
                return tablename;
            }
            set
            {
                tablename = value;
            }

        }
        /// <summary>
        /// When false, upload and delete do nothing; download, open and save still work.
        /// </summary>
        public bool ib_canUporDel = true;
        /// <summary>
        /// Filled on the UI thread by button1_Click and read and cleared by f_uploadfile on the
        /// worker thread.
        /// </summary>
        private List<string> filelist = new List<string>();
        /// <summary>
        /// Service address passed to dbclient and assigned to fileclient.wcfurl before file calls.
        /// </summary>
        public string wcfurl = "";
        public string pkid = "";
        /// <summary>
        /// Becomes "doc" at the first upload if still empty.
        /// </summary>
        public string typecode = "";
        public string u_typecode
        {
            get { return typecode; }
            set { typecode = value; }
        }

        public string filenote = "";
        private string filesql = " SELECT ID, typecode, tablename, recordid, filename, ftpfilename, filesize, filetype, transdate, creater, createdate, modifydate, modifier, projcode, comcode, note, dirid \r\nFROM  sys_ftpfile";
        private int invoketimes = 0;
       /// <summary>
       /// 取附件数据
       /// </summary>
       /// <param name="dataid">当前窗口对应记录的ID</param>
       /// <returns></returns>
        public int f_getfiles(string dataid)
        {
            // Stores dataid as pkid so later uploads and the post-upload reload use it; always
            // returns 0.
            int li_rt = 0;
            pkid = dataid;
            string recordid = "recordid='" + pkid + "'";
            grid_ftpfile.retrieve2(pkid, wcfurl);
            return li_rt;
        }
        #region 文件上传
        private void button1_Click(object sender, EventArgs e)
        {
            // A linked parent grid with rows overrides the pkid given to f_getfiles.
            if (parentgrid != null)
            {
                if (parentgrid.gridview.RowCount > 0)
                    pkid = parentgrid.gridview.GetFocusedRowCellValue(pkcolumn).ToString();

            }
            if (!ib_canUporDel) return;
            // Without a parent key no attachment row could be linked.
            if (pkid == "") return;
            // While an earlier upload still runs, no more files are taken.
            if (Worker1.IsBusy) return;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "文件|*.*;*.*";            
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Multiselect = true;
            if (typecode == "") typecode = "doc";
            this.Cursor = Cursors.WaitCursor;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                label1.Text = "文件上传中.....";
                label1.ForeColor = Color.Red;
                for (int i = 0; i < openFileDialog1.FileNames.Length; i++)
                {
                    // Files add to any still queued; the list is cleared when f_uploadfile
                    // finishes or fails.
                    filelist.Add(openFileDialog1.FileNames[i]);
                }
                // The result is handled in Worker1_RunWorkerCompleted.
                Worker1.RunWorkerAsync();
            }
            this.Cursor = Cursors.Default;
        }
        private void f_updatefile()
        {
            f_uploadfile();
        }
        /// <summary>
        /// 将待上传文件逐个上传到服务器并写入附件记录
        /// </summary>
        private void f_uploadfile()
        {
            string filetype = "";
            string filedir = "";
            string filename = "";
            string newid = "";
            string newidext = "";
            string remotefile = "";
            

            // Rows for all files collect in this one table and are saved by a single updatedata
            // call after the loop.
            DataTable l_dt = dbclient.getdt(grid_ftpfile.U_tablecode, pkid, "file_up",wcfurl);//获取明细数据，及结构
            FileContext fc = new FileContext();
            for (int i = 0; i < filelist.Count; i++)
            {                
                filedir = filelist[i].ToString();
                // For "C:\docs\report.v2.pdf": name is "report.v2.pdf", filetype "pdf", newidext
                // "<guid>.pdf". A name without a dot, such as "README", gives filetype "README".
                string[] arr = filedir.Split('\\', '/');
                string name = arr[arr.Length - 1];
                filename = name;
                newid = Guid.NewGuid().ToString();//唯一值、入库主键id
                string[] arr2 = name.Split('.');
                filetype = arr2[arr2.Length - 1];
                newidext = newid + "." + filetype;//上传到服务器上的文件名称，原文件名UUID替换
                
                fileclient.wcfurl = wcfurl;
                // remotefile is set by reference and stored as fullpath; fc.filelength tells
                // whether the upload worked.
                fc = RalteRen.baseclass.fileclient.uploadfile(pkid, filedir, newidext, name,"" , typecode, tablename,ref remotefile);

                // A zero length counts as failure: that file gets no row, a message box is shown,
                // and the loop goes on to the next file.
                if (fc.filelength > 0)
                {                    
                    DataRow l_dr = l_dt.NewRow();
                    l_dr["id"] = newid;
                    l_dr["filetype"] = filetype;
                    l_dr["filename"] = filename;
                    l_dr["ftpfilename"] = newidext;
                    l_dr["recordid"] = pkid;
                    l_dr["typecode"] = typecode;
                    l_dr["tablename"] = tablename;
                    l_dr["fullpath"] = remotefile;
                    l_dr["filesize"] = fc.filelength ;
                    // Creator, project and company are taken from globalvar.cct when the file is
                    // uploaded.
                    l_dr["creater"] = baseclass.globalvar.cct.username;
                    l_dr["createdate"] = DateTime.Now;
                    l_dr["projcode"] = baseclass.globalvar.cct.projcode;
                    l_dr["comcode"] = baseclass.globalvar.cct.comcode;
                    l_dt.Rows.Add(l_dr);

                }
                else
                {
                    MessageBox.Show("上传错误！" + fc.errormsg, "提示");
                }
            }
            // Also runs when every file failed, with no new rows in l_dt.
            dbclient.updatedata(l_dt, "sys_ftpfile", "",wcfurl);
            filelist.Clear();            
        }
        private void f_downloadfile()
        {
            // The folder is asked for only while foldPath is empty; once chosen, or set by a
            // double-click, later downloads go there without a prompt.
            if (foldPath == "")
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.Description = "请选择文件路径";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foldPath = dialog.SelectedPath;
                }
                else return;
            }

            string filetype = "";
            string filedir = "";
            string filename = "";
            string remotefile = "";
            string localfile = "";
            // Selected rows are read on the UI thread before the task starts.
            int[] handle=grid_ftpfile.gridview.GetSelectedRows();
            DataRow[] rows = Array.ConvertAll(handle, h => grid_ftpfile.gridview.GetDataRow(h));
            // The method returns before the files are written; only a failure is reported.
            System.Threading.Tasks.Task l_task = System.Threading.Tasks.Task.Factory.StartNew(()=>
                {
            for (int i = 0; i < handle.Length; i++)
                {
                    filename = rows[i]["filename"].ToString();
                    filetype = rows[i]["filetype"].ToString();
                    remotefile = rows[i]["fullpath"].ToString();
                    // GetFileName keeps only the last part of the stored name, for example
                    // "a/b.txt" becomes "b.txt".
                    localfile = System.IO.Path.Combine(foldPath, System.IO.Path.GetFileName(filename));

                    fileclient.wcfurl = wcfurl;
                    fileclient.downloadfile(remotefile, localfile);

            }
                }
            );
            // Only the first inner exception's message is shown; BeginInvoke raises the box on the
            // control's thread.
            l_task.ContinueWith(t => this.BeginInvoke(new Action(() => MessageBox.Show("下载错误！" + t.Exception.InnerException.Message, "提示"))), System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
        }
        /// <summary>
        /// 下载按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Downloads the selected rows, not only the focused one.
            if (grid_ftpfile.gridview.RowCount < 1) return;
            f_downloadfile();
        }
        #endregion
        private void button3_Click(object sender, EventArgs e)
        {
            if (!ib_canUporDel) return;
            if (grid_ftpfile.gridview.RowCount < 1) return;
            #region 删除按钮
            string remotefile = "";
            string ls_id = "";

            // Only the focused row is deleted, even when several are selected, and no confirmation
            // is asked.
            remotefile = grid_ftpfile.gridview.GetFocusedRowCellValue("fullpath").ToString();
            ls_id = grid_ftpfile.gridview.GetFocusedRowCellValue("id").ToString();
            fileclient.wcfurl = wcfurl;
            fileclient.deletefile(remotefile, ls_id);
            //删除grid_ftpfile中的数据行
            DataRow l_dr;
            l_dr = grid_ftpfile.gridview.GetFocusedDataRow();            
            // Rows.Remove detaches the row from U_DT instead of marking it Deleted.
            grid_ftpfile.U_DT.Rows.Remove(l_dr);
            #endregion
        }

        private void U_FILE_UP_Resize(object sender, EventArgs e)
        {
            grid_ftpfile.Width = this.Width;
            // Fills the width and the height below the buttons less 10 px; a height of 295 with
            // the grid at Y 32 gives 253.
            grid_ftpfile.Height = this.Height - (grid_ftpfile.Location.Y) - 10;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // The note column is the only visible column left editable, so its edits are what this
            // saves.
            grid_ftpfile.f_update();
        }
        /// <summary>
        /// Shared by f_downloadfile and the double-click handler.
        /// </summary>
        string foldPath = "";
        private void grid_ftpfile_DoubleClick(object sender, EventArgs e)
        {
            if (grid_ftpfile.gridview.RowCount < 1) return;
            // Leaves foldPath pointing at AppPath\temp, so later downloads from button2 also go
            // there without a prompt.
            foldPath = System.IO.Path.Combine(baseclass.globalvar.AppPath, "temp");
            if (!System.IO.Directory.Exists(foldPath))
                System.IO.Directory.CreateDirectory(foldPath);
            string filetype = "";
            string filedir = "";
            string filename = "";
            string remotefile = "";
            string localfile = "";
            this.Cursor = Cursors.WaitCursor;
            filename = grid_ftpfile.gridview.GetFocusedRowCellValue("filename").ToString();
            filetype = grid_ftpfile.gridview.GetFocusedRowCellValue("filetype").ToString();
            remotefile = grid_ftpfile.gridview.GetFocusedRowCellValue("fullpath").ToString();
            localfile = System.IO.Path.Combine(foldPath, System.IO.Path.GetFileName(filename));
            // Runs on the UI thread, so the control blocks until the file arrives;
            // fileclient.wcfurl is not set here, so the last assigned address is used.
            fileclient.downloadfile(remotefile, localfile);
            this.Cursor = Cursors.Default;
            // Opens the file with the program associated with its extension.
            System.Diagnostics.Process.Start(localfile);
        }

        private void Worker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception here reaches Worker1_RunWorkerCompleted as e.Error.
            f_uploadfile();
        }

        private void Worker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The reload runs before the error check, so rows saved before a failure still appear.
            grid_ftpfile.retrieve(pkid);
            if (e.Error != null)
            {
                // The failed files are dropped from the queue; the label stays red.
                filelist.Clear();
                label1.Text = "上传错误！" + e.Error.Message;
                return;
            }
            // The label turns red again at the next upload start.
            label1.Text = "上传完成！";
            label1.ForeColor = Color.Green;
        }

        private void gridView1_RowLoaded(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {
        }
    }
}
