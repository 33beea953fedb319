/*
 * Serializable carrier for data and service calls. The caller fills the session, routing and query
 * fields, and the call fills the dataset, byte and result fields. clone gives a separate copy for
 * a new request. Fields are public and start as empty strings, zero or false.
 */
using System;
using System.Data;

namespace RalteRen.global
{
    /// <summary>
    /// 上下文：既是会话（登录用户），也是每次数据/服务调用的请求与返回
    /// </summary>
    [Serializable]
    public class CurContext
    {
        #region 会话
        public string userid = "";
        public string usercode = "";
        public string username = "";
        public string deptcode = "";
        public string deptname = "";
        public string comcode = "";
        public string comname = "";
        public string comshortname = "";
        public string projcode = "";
        #endregion

        #region 请求路由
        public string servicetype = "";
        public string servicename = "";
        public string CUR_BUSS_ID = "";
        public string windowname = "";
        public string gridname = "";
        public bool ib_checkcom = false;
        public bool ib_checkproj = false;
        public string ziptype = "";
        #endregion

        #region 查询请求
        public string cur_tablecode = "";
        public string cur_tablename = "";
        public string cur_paravalues = "";
        public string cur_paranames = "";
        public string cur_sqltext = "";
        public string cur_updatesql = "";
        public int pagenumber = 0;
        public int pagerows = 0;
        public string pageordercolumn = "";
        public string searchcolumns = "";
        public string keyvalue = "";
        public string searchtype = "";
        public DataTable searchtable = new DataTable();
        public string childcols = "";
        public string childvals = "";
        #endregion

        #region 数据
        /// <summary>
        /// Each instance starts with its own empty DataSet, while cur_databyte and cur_datatable
        /// start as null.
        /// </summary>
        public DataSet cur_dataset = new DataSet();
        public byte[] cur_databyte = null;
        public DataTable cur_datatable = null;
        #endregion

        #region 返回
        /// <summary>
        /// These are the result fields. clone copies them too, so a clone of a returned context
        /// keeps its error code and message.
        /// </summary>
        public int cur_sql_errorcode = 0;
        public string cur_sql_msg = "";
        public string cur_errorsql = null;
        public string returnvalues = "";
        #endregion

        public CurContext()
        {
        }

        /// <summary>
        /// 克隆：复制会话、分页、查询、服务字段；数据集、查询条件表各自新建，不与原对象共用
        /// </summary>
        public CurContext clone()
        {
            // MemberwiseClone copies every string and value field. The lines below replace the
            // reference fields so the copy shares no dataset, byte array or table with the
            // original.
            CurContext c = (CurContext)this.MemberwiseClone();
            c.cur_dataset = new DataSet();
            // A null searchtable becomes an empty table in the copy.
            c.searchtable = this.searchtable == null ? new DataTable() : this.searchtable.Copy();
            c.cur_databyte = null;
            c.cur_datatable = null;
            return c;
        }
    }
}
