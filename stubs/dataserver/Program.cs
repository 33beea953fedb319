// Stand-in for the application server (the WCF service SolnoTor.svc that the program's dbclient,
// BLLclient, fileclient and authclient talk to). The real server can't be had; this one answers the
// same calls over HTTP on 127.0.0.1 against PostgreSQL. Wire: POST <base>/SolnoTor.svc/<method>,
// body and answer a BinaryFormatter-serialized RalteRen.global.CurContext, the service's name in the
// path. Usage: mono dataserver.exe port "connection string"; files go under ./files.
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using RalteRen.global;

namespace RalteRen.dataserver
{
    class Program
    {
        /// <summary>
        /// Maps RalteRen.* types of any assembly (the client's RalteRen.controls) to this one's.
        /// </summary>
        sealed class localbinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName.StartsWith("RalteRen.")) return typeof(CurContext).Assembly.GetType(typeName);
                return null;
            }
        }

        static int Main(string[] args)
        {
            int port = int.Parse(args[0]);
            Db.connstr = args[1];
            FileService.root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files");
            Directory.CreateDirectory(FileService.root);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("dataserver listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext hc = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => handle(hc));
            }
        }

        static void handle(HttpListenerContext hc)
        {
            try
            {
                string method = hc.Request.Url.AbsolutePath.TrimEnd('/');
                method = method.Substring(method.LastIndexOf('/') + 1);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Binder = new localbinder();
                CurContext req = (CurContext)bf.Deserialize(hc.Request.InputStream);
                CurContext resp = dispatch(method, req);
                using (MemoryStream ms = new MemoryStream())
                {
                    new BinaryFormatter().Serialize(ms, resp);
                    hc.Response.ContentType = "application/octet-stream";
                    hc.Response.ContentLength64 = ms.Length;
                    ms.WriteTo(hc.Response.OutputStream);
                }
                hc.Response.Close();
            }
            catch (Exception err)
            {
                Console.WriteLine(DateTime.Now + " " + err);
                try { hc.Response.StatusCode = 500; hc.Response.Close(); } catch { }
            }
        }

        static CurContext dispatch(string method, CurContext cct)
        {
            CurContext r = cct;
            r.cur_sql_errorcode = 0;
            r.cur_sql_msg = "";
            try
            {
                switch (method)
                {
                    case "querygriddata": QueryService.querygriddata(r); break;
                    case "querychilddata": QueryService.querychilddata(r); break;
                    case "getdt": QueryService.getdt(r); break;
                    case "executesql": QueryService.executesql(r); break;
                    case "executeservice": QueryService.executeservice(r); break;
                    case "executescalar": QueryService.executescalar(r); break;
                    case "getdtbycompletesql": QueryService.getdtbycompletesql(r); break;
                    case "getdsbycompletesql": QueryService.getdsbycompletesql(r); break;
                    case "get_user_all": QueryService.get_user_all(r); break;
                    case "updatedata": UpdateService.updatedata(r); break;
                    case "sys_sync_data": UpdateService.sys_sync_data(r); break;
                    case "bll_func": BllServices.bll_func(r); break;
                    case "fileupload": FileService.fileupload(r); break;
                    case "filedownload": FileService.filedownload(r); break;
                    case "filedelete": FileService.filedelete(r); break;
                    default: throw new InvalidOperationException("unknown method " + method);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(DateTime.Now + " " + method + " " + cct.cur_tablecode + cct.servicename + ": " + err.Message);
                r.cur_sql_errorcode = -1;
                r.cur_sql_msg = err.Message;
            }
            // the request's payload does not travel back
            r.cur_datatable = null;
            if (method != "filedownload" && r.cur_sql_errorcode < 0) r.cur_databyte = null;
            return r;
        }
    }
}
