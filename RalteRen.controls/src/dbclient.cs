/*
 * This static client sends each request as a POST of a BinaryFormatter-serialized CurContext to
 * the service address plus the method name, then deserializes the CurContext that comes back. Most
 * public methods start from a clone of the global context, fill a few fields and call f_call; the
 * two query methods pass the caller's context as is. Result data may arrive compressed in
 * cur_databyte and is decompressed before use. Transport and deserialization failures do not
 * throw: they return a context with cur_sql_errorcode -1 and the message.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using RalteRen.global;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 数据服务客户端：每次调用把 CurContext 发送到应用服务器（serveradd + "SolnoTor.svc"/方法名），返回服务器的 CurContext
    /// </summary>
    public static class dbclient
    {
        /// <summary>
        /// 反序列化时把任何程序集中的 RalteRen.* 类型映射到本程序集的同名类型
        /// </summary>
        sealed class localbinder : SerializationBinder
        {
            /// <summary>
            /// The assembly name is ignored, so RalteRen types sent by the server resolve in the
            /// assembly holding CurContext; returning null for other types leaves binding to the
            /// formatter's default.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName.StartsWith("RalteRen.")) return typeof(CurContext).Assembly.GetType(typeName);
                return null;
            }
        }

        /// <summary>
        /// 发送请求，网络或服务错误时返回 cur_sql_errorcode=-1
        /// </summary>
        internal static CurContext f_call(string method, CurContext cct, string wcfurl)
        {
            // An empty wcfurl means the global server address plus SolnoTor.svc; trailing slashes
            // are trimmed, so "...svc/" and "...svc" both lead to "...svc/getdt".
            string url = string.IsNullOrEmpty(wcfurl) ? globalvar.serveradd + "SolnoTor.svc" : wcfurl;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url.TrimEnd('/') + "/" + method);
                req.Method = "POST";
                req.ContentType = "application/octet-stream";
                // Both timeouts are 600000 ms, which is ten minutes.
                req.Timeout = 600000;
                req.ReadWriteTimeout = 600000;
                using (MemoryStream ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, cct);
                    // The body is buffered first so its length can be set before the request
                    // stream is opened.
                    req.ContentLength = ms.Length;
                    using (Stream s = req.GetRequestStream()) ms.WriteTo(s);
                }
                using (WebResponse resp = req.GetResponse())
                using (Stream s = resp.GetResponseStream())
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new localbinder();
                    return (CurContext)bf.Deserialize(s);
                }
            }
            catch (Exception err)
            {
                uploadfile.log("dbclient." + method + ":" + err.Message);
                // The error result is a clone of the request, so caller-set fields survive, or a
                // new context when cct is null.
                CurContext r = cct == null ? new CurContext() : cct.clone();
                r.cur_sql_errorcode = -1;
                r.cur_sql_msg = "服务器连接错误：" + err.Message;
                return r;
            }
        }

        static DataTable f_firsttable(CurContext r)
        {
            // Decompression happens first; an error code, a missing dataset or a dataset with no
            // tables all give null.
            if (r.cur_databyte != null) r.cur_dataset = ZipTools.DecompressionDataSet(r.cur_databyte);
            if (r.cur_sql_errorcode < 0 || r.cur_dataset == null || r.cur_dataset.Tables.Count == 0) return null;
            return r.cur_dataset.Tables[0];
        }

        public static CurContext querygriddata(CurContext cct, string wcfurl)
        {
            return f_call("querygriddata", cct, wcfurl);
        }

        public static CurContext querychilddata(CurContext cct)
        {
            return f_call("querychilddata", cct, "");
        }

        public static DataTable getdt(string code, string paras)
        {
            return getdt(code, paras, "", "");
        }

        public static DataTable getdt(string code, string paras, string caller, string wcfurl)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_tablecode = code;
            cct.cur_paravalues = paras;
            cct.windowname = caller;
            CurContext r = f_call("getdt", cct, wcfurl);
            if (r.cur_sql_errorcode < 0) uploadfile.log("dbclient.getdt " + code + ":" + r.cur_sql_msg);
            // This never returns null: on failure it returns an empty table named after code, and
            // the error is only logged.
            return f_firsttable(r) ?? new DataTable(code);
        }

        public static CurContext executesql(string code, string paras)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_tablecode = code;
            cct.cur_paravalues = paras;
            return f_call("executesql", cct, "");
        }

        public static CurContext executeservice(string name, string paras)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.servicename = name;
            cct.cur_paravalues = paras;
            return f_call("executeservice", cct, "");
        }

        /// <summary>
        /// 执行完整SQL，返回第一行第一列的文本；出错返回""
        /// </summary>
        public static string executescalar(string sql)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_sqltext = sql;
            CurContext r = f_call("executescalar", cct, "");
            // Both an error and a null return value give "".
            if (r.cur_sql_errorcode < 0) return "";
            return r.returnvalues ?? "";
        }

        /// <summary>
        /// 执行完整SQL，出错返回 null
        /// </summary>
        public static DataTable getdtbycompletesql(string sql, string tag)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_sqltext = sql;
            cct.cur_tablename = tag;
            // Null on error or when no table comes back.
            return f_firsttable(f_call("getdtbycompletesql", cct, ""));
        }

        public static DataSet getdsbycompletesql(string sql, string tag)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_sqltext = sql;
            cct.cur_tablename = tag;
            CurContext r = f_call("getdsbycompletesql", cct, "");
            if (r.cur_databyte != null) r.cur_dataset = ZipTools.DecompressionDataSet(r.cur_databyte);
            DataSet ds = r.cur_dataset ?? new DataSet();
            // The returned set always holds at least one table, named after tag when the server
            // sent none.
            if (ds.Tables.Count == 0) ds.Tables.Add(new DataTable(tag));
            return ds;
        }

        /// <summary>
        /// 按位置把 ds 的各表导入 tablelist 中的各表
        /// </summary>
        public static CurContext sys_sync_data(DataSet ds, string tablelist, string x)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_dataset = ds;
            cct.cur_tablename = tablelist;
            cct.cur_paravalues = x;
            return f_call("sys_sync_data", cct, "");
        }

        /// <summary>
        /// 设计时读取数据集定义
        /// </summary>
        public static DataTable localdt(string sql)
        {
            // On failure this returns an empty unnamed table instead of null.
            return getdtbycompletesql(sql, "local") ?? new DataTable();
        }

        public static CurContext updatedata(DataTable dt, string tablename)
        {
            return updatedata(dt, tablename, "", "");
        }

        public static CurContext updatedata(DataTable dt, string tablename, string updatecols)
        {
            return updatedata(dt, tablename, updatecols, "");
        }

        /// <summary>
        /// 保存 dt 中新增、修改、删除的行；updatecols 为空时保存全部列
        /// </summary>
        public static CurContext updatedata(DataTable dt, string tablename, string updatecols, string wcfurl)
        {
            // The whole table is sent, and its row states tell the server what to save.
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_datatable = dt;
            cct.cur_tablename = tablename;
            cct.cur_updatesql = updatecols;
            return f_call("updatedata", cct, wcfurl);
        }
    }
}
