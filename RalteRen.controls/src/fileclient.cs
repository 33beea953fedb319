/*
 * These static wrappers send file bytes and parameters through dbclient.f_call with a clone of the
 * global context, using the fileupload, filedownload and filedelete methods at wcfurl. Parameters
 * are joined with '@' into cur_paravalues, so the server reads them by position. Upload reports
 * errors in the returned FileContext, while download and delete only log them.
 */
using System;
using System.IO;
using RalteRen.global;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 文件服务客户端：上传、下载、删除服务器上的附件
    /// </summary>
    public static class fileclient
    {
        /// <summary>
        /// 服务地址，空为默认地址
        /// </summary>
        public static string wcfurl = "";

        /// <summary>
        /// 上传本地文件 localpath，服务器上保存为 remotename；remotefile 返回服务器上的路径
        /// </summary>
        public static FileContext uploadfile(string pkid, string localpath, string remotename, string filename, string extra, string typecode, string tablename, ref string remotefile)
        {
            FileContext fc = new FileContext();
            try
            {
                CurContext cct = globalvar.cloneCurContext();
                cct.cur_databyte = File.ReadAllBytes(localpath);
                // The order is pkid, remotename, filename, extra, typecode, tablename; a value
                // containing '@' would shift the fields after it.
                cct.cur_paravalues = pkid + "@" + remotename + "@" + filename + "@" + extra + "@" + typecode + "@" + tablename;
                CurContext r = dbclient.f_call("fileupload", cct, wcfurl);
                if (r.cur_sql_errorcode < 0)
                {
                    fc.errormsg = r.cur_sql_msg;
                    return fc;
                }
                // remotefile is assigned only on success, and filelength is the size of the local
                // bytes sent.
                remotefile = r.returnvalues;
                fc.filelength = cct.cur_databyte.Length;
            }
            catch (Exception err)
            {
                // Local errors, such as an unreadable path, are caught here as well.
                fc.errormsg = err.Message;
            }
            return fc;
        }

        /// <summary>
        /// 下载服务器文件到本地 localfile
        /// </summary>
        public static void downloadfile(string remotefile, string localfile)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_paravalues = remotefile;
            CurContext r = dbclient.f_call("filedownload", cct, wcfurl);
            // On failure nothing is written, so an existing local file is left as it was.
            if (r.cur_sql_errorcode < 0 || r.cur_databyte == null)
            {
                RalteRen.baseclass.uploadfile.log("fileclient.downloadfile:" + r.cur_sql_msg);
                return;
            }
            // An existing file at localfile is overwritten.
            File.WriteAllBytes(localfile, r.cur_databyte);
        }

        /// <summary>
        /// 删除服务器文件及其 sys_ftpfile 记录
        /// </summary>
        public static void deletefile(string remotefile, string id)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_paravalues = remotefile + "@" + id;
            CurContext r = dbclient.f_call("filedelete", cct, wcfurl);
            if (r.cur_sql_errorcode < 0) RalteRen.baseclass.uploadfile.log("fileclient.deletefile:" + r.cur_sql_msg);
        }
    }
}
