/*
 * Refreshes the cached table definitions in globalvar by asking the server for the given user's
 * data.
 */
using System;
using System.Data;
using RalteRen.global;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 用户缓存客户端：服务器清缓存后重新取回本用户用到的定义
    /// </summary>
    public static class authclient
    {
        /// <summary>
        /// 重新读取用户缓存（在线程池中调用，不操作界面）
        /// </summary>
        public static void get_user_all(string userid)
        {
            // A clone is used so that setting userid does not change the shared global context.
            CurContext cct = globalvar.cloneCurContext();
            cct.userid = userid;
            CurContext r = dbclient.f_call("get_user_all", cct, "");
            // On a server error or a missing dataset, the cached tables stay as they were.
            // Otherwise each table is replaced only if the reply contains it.
            if (r.cur_sql_errorcode < 0 || r.cur_dataset == null) return;
            if (r.cur_dataset.Tables.Contains("dt_tablesql")) globalvar.dt_tablesql = r.cur_dataset.Tables["dt_tablesql"];
            if (r.cur_dataset.Tables.Contains("dt_tablecol")) globalvar.dt_tablecol = r.cur_dataset.Tables["dt_tablecol"];
        }
    }
}
