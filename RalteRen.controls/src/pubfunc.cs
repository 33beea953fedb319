using System;
using System.Data;
using System.IO;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 公共函数（stubs/dataserver 也编译本文件，只用 System 程序集）
    /// </summary>
    public static class pubfunc
    {
        /// <summary>
        /// 新行主键
        /// </summary>
        public static string f_getguid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 把条件合并到SQL的"(1=1)"处；没有"(1=1)"时外包一层再加条件
        /// </summary>
        public static string getnewsql(string sql, string condition)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            if (sql.Contains("(1=1)")) return sql.Replace("(1=1)", condition);
            return "select * from (" + sql + ") t where " + condition;
        }

        /// <summary>
        /// 数据集写入文件（含结构），覆盖原文件
        /// </summary>
        public static void writedata(DataSet ds, string path)
        {
            if (File.Exists(path)) File.Delete(path);
            ds.WriteXml(path, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// 从 writedata 写的文件读出数据集
        /// </summary>
        public static DataSet readdatads(string path)
        {
            DataSet ds = new DataSet();
            // 与 writedata 一样按文件打开（按路径名读时 XmlReader 把 \ 当作 /，Mono 下找不到 writedata 写的文件）
            using (FileStream fs = File.OpenRead(path)) ds.ReadXml(fs, XmlReadMode.ReadSchema);
            return ds;
        }
    }
}
