/*
 * Holds process-wide static state: the login context, cached dataset and column definitions, the
 * program directory, the server address and UI font defaults. The two caches start as empty
 * tables, so readers never see null before the first load. f_gettableinfo fills the caches from
 * the database and can be called again to refresh them.
 */
using System;
using System.Configuration;
using System.Data;
using RalteRen.global;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 全局变量：登录上下文、数据集定义缓存、界面字体、服务地址
    /// </summary>
    public static class globalvar
    {
        /// <summary>
        /// 登录用户的上下文（设计时也不为空）
        /// </summary>
        public static CurContext cct = new CurContext();
        /// <summary>
        /// sys_table_info 缓存：tablecode, sqltext, pagesortcol, maintable, updatetable
        /// </summary>
        public static DataTable dt_tablesql = new DataTable();
        /// <summary>
        /// sys_table_column_info 缓存
        /// </summary>
        public static DataTable dt_tablecol = new DataTable();
        /// <summary>
        /// 程序目录，末尾不带分隔符
        /// </summary>
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        /// <summary>
        /// 应用服务器地址，以'/'结尾
        /// </summary>
        public static string serveradd = ConfigurationManager.AppSettings["serveradd"];
        /// <summary>
        /// These are the default UI font and grid row height. They are plain mutable statics, so
        /// any assignment affects every later reader.
        /// </summary>
        public static string fontname = "Tahoma";
        public static float fontsize = 9f;
        public static int rowheight = 22;

        /// <summary>
        /// 克隆线程变量
        /// </summary>
        public static CurContext cloneCurContext()
        {
            // Returns whatever clone() on the shared context yields, so a thread can work from its
            // own context object instead of cct.
            return cct.clone();
        }

        /// <summary>
        /// 重新读取数据集定义和列定义
        /// </summary>
        public static void f_gettableinfo()
        {
            // Both queries run before either cache is touched. Each cache is replaced only when
            // its query returns a table, so a null result keeps the previous contents.
            DataTable dt1 = dbclient.getdtbycompletesql("select sqltext,pagesortcol,maintable,updatetable,tablecode from sys_table_info", "dt_tablesql");
            // The isnull defaults mean that a column with no label shows its colname, a missing
            // type reads as 'varchar', a missing width is 100, and a missing isvisible flag counts
            // as visible ('1').
            DataTable dt2 = dbclient.getdtbycompletesql(" SELECT id, tablecode, colname, isnull(collabel,colname) AS collabel, isnull(coltype,'varchar') as coltype, colorder, prec, isnull(width,100) as width, isnull(isvisible,'1') as isvisible, isnotnull, isedit, sourcetab, isupdate,edittype, sourcecode,valuecolumn,displaycolumn,express,xytype,sumtype  from sys_table_column_info", "dt_tablecol");
            // The two caches are replaced independently, so one can refresh while the other keeps
            // its old rows.
            if (dt1 != null) dt_tablesql = dt1;
            if (dt2 != null) dt_tablecol = dt2;
        }
    }
}
