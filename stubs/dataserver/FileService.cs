// Stand-in for the application server: the file store behind fileclient (attachments). Files live
// in a folder of the server's own; the client keeps the returned relative path in sys_ftpfile.fullpath.
using System;
using System.IO;
using Npgsql;
using RalteRen.global;

namespace RalteRen.dataserver
{
    static class FileService
    {
        public static string root;

        static string safe(string name)
        {
            foreach (char ch in Path.GetInvalidFileNameChars()) name = name.Replace(ch, '_');
            return name.Replace("..", "_");
        }

        /// <summary>
        /// The file's full path; a remote path outside the store is refused.
        /// </summary>
        static string full(string remotefile)
        {
            string f = Path.GetFullPath(Path.Combine(root, (remotefile ?? "").Replace('\\', '/')));
            if (!f.StartsWith(Path.GetFullPath(root) + Path.DirectorySeparatorChar)) throw new ArgumentException("文件路径错误：" + remotefile);
            return f;
        }

        /// <summary>
        /// cur_paravalues pkid@remotename@filename@extra@typecode@tablename, cur_databyte the file:
        /// stores it as tablename/remotename; returnvalues = that path.
        /// </summary>
        public static void fileupload(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            string folder = safe(p.Length > 5 && p[5] != "" ? p[5] : "files");
            string remote = folder + "/" + safe(p.Length > 1 ? p[1] : Guid.NewGuid().ToString());
            string f = full(remote);
            Directory.CreateDirectory(Path.GetDirectoryName(f));
            File.WriteAllBytes(f, cct.cur_databyte ?? new byte[0]);
            cct.cur_databyte = null;
            cct.returnvalues = remote;
        }

        /// <summary>
        /// cur_paravalues remotefile: cur_databyte = the file.
        /// </summary>
        public static void filedownload(CurContext cct)
        {
            cct.cur_databyte = File.ReadAllBytes(full(cct.cur_paravalues));
        }

        /// <summary>
        /// cur_paravalues remotefile@id: deletes the file and its sys_ftpfile row.
        /// </summary>
        public static void filedelete(CurContext cct)
        {
            string s = cct.cur_paravalues ?? "";
            int at = s.LastIndexOf('@');
            string remote = at < 0 ? s : s.Substring(0, at), id = at < 0 ? "" : s.Substring(at + 1);
            string f = full(remote);
            if (File.Exists(f)) File.Delete(f);
            using (NpgsqlConnection c = Db.open())
                Db.exec(c, "delete from sys_ftpfile where id=@p0", new object[] { id }, null);
        }
    }
}
