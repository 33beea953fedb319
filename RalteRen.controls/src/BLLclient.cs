/*
 * Static entry points that send business calls through dbclient.f_call under the name "bll_func".
 */
using System;
using RalteRen.global;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 业务服务客户端：按 servicetype/servicename 调用服务器上的业务方法
    /// </summary>
    public static class BLLclient
    {
        public enum BLLtype
        {
            sys,
            hr
        }

        public static CurContext bll_func(CurContext cct)
        {
            return dbclient.f_call("bll_func", cct, "");
        }

        /// <summary>
        /// Builds the request on the context from globalvar.cloneCurContext, not on one from the
        /// caller. For example, BLLtype.hr gives servicetype "BLL_HR", funcname goes into
        /// servicename and param into cur_paravalues.
        /// </summary>
        public static CurContext bll_func(BLLtype type, string funcname, string param)
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.servicetype = "BLL_" + type.ToString().ToUpper();
            cct.servicename = funcname;
            cct.cur_paravalues = param;
            return dbclient.f_call("bll_func", cct, "");
        }
    }
}
