// Stand-in for the application server: named queries (sys_table_info), raw SQL and caches.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using RalteRen.baseclass;
using RalteRen.global;

namespace RalteRen.dataserver
{
    static class QueryService
    {
        /// <summary>
        /// The sys_table_info row of a named query: sqltext, pagesortcol, maintable.
        /// </summary>
        internal class tableinfo
        {
            public string sqltext, pagesortcol, maintable, maintablename;
        }

        static readonly ConcurrentDictionary<string, tableinfo> infos = new ConcurrentDictionary<string, tableinfo>(StringComparer.OrdinalIgnoreCase);

        internal static tableinfo getinfo(string code)
        {
            tableinfo ti;
            if (infos.TryGetValue(code ?? "", out ti)) return ti;
            DataTable dt = Db.query("select sqltext, pagesortcol, maintable, maintablename from sys_table_info where tablecode=@p0", new object[] { code ?? "" }, "t");
            if (dt.Rows.Count == 0) throw new InvalidOperationException("数据集编码不存在：" + code);
            ti = new tableinfo { sqltext = Convert.ToString(dt.Rows[0][0]), pagesortcol = Convert.ToString(dt.Rows[0][1]), maintable = Convert.ToString(dt.Rows[0][2]), maintablename = Convert.ToString(dt.Rows[0][3]) };
            infos[code] = ti;
            return ti;
        }

        /// <summary>
        /// The stored SQL with the values put into {0},{1}... as string-literal text.
        /// </summary>
        internal static string fillparas(string sql, string[] vals)
        {
            for (int i = 0; i < vals.Length; i++)
                sql = sql.Replace("{" + i + "}", vals[i].Replace("'", "''"));
            return sql;
        }

        /// <summary>
        /// Merges the conditions at the "(1=1)" marker as the client does (pubfunc.getnewsql).
        /// </summary>
        static string merge(string sql, List<string> conds)
        {
            if (conds.Count == 0) return sql;
            return pubfunc.getnewsql(sql, "(" + string.Join(" and ", conds) + ")");
        }

        static string addpar(List<object> pars, object v)
        {
            pars.Add(v);
            return "@p" + (pars.Count - 1);
        }

        static readonly string[] opers = { "=", "<>", "!=", ">", "<", ">=", "<=", "like", "not like" };

        /// <summary>
        /// The search and com/proj filters of a grid request.
        /// </summary>
        static void conditions(CurContext cct, tableinfo ti, List<string> conds, List<object> pars)
        {
            // uo_find: the text searched in several columns
            if (!string.IsNullOrEmpty(cct.keyvalue) && !string.IsNullOrEmpty(cct.searchcolumns))
            {
                List<string> ors = new List<string>();
                bool like = (cct.searchtype ?? "like").Trim().ToLower() != "=";
                string p = addpar(pars, like ? "%" + cct.keyvalue + "%" : cct.keyvalue);
                foreach (string col in cct.searchcolumns.Split(','))
                {
                    if (col.Trim() == "") continue;
                    ors.Add("cast(" + Db.ident(col) + " as text) " + (like ? "like " : "= ") + p);
                }
                if (ors.Count > 0) conds.Add("(" + string.Join(" or ", ors) + ")");
            }
            // F_searchset: rows colname, oper, colvalue[, andor]
            if (cct.searchtable != null && cct.searchtable.Columns.Contains("colname") && cct.searchtable.Rows.Count > 0)
            {
                string s = "";
                foreach (DataRow r in cct.searchtable.Rows)
                {
                    if (r.RowState == DataRowState.Deleted || Convert.ToString(r["colname"]).Trim() == "") continue;
                    string op = cct.searchtable.Columns.Contains("oper") ? Convert.ToString(r["oper"]).Trim().ToLower() : "=";
                    if (Array.IndexOf(opers, op) < 0) op = "=";
                    object v = cct.searchtable.Columns.Contains("colvalue") ? r["colvalue"] : "";
                    string sv = Convert.ToString(v);
                    if (op.EndsWith("like") && !sv.Contains("%")) sv = "%" + sv + "%";
                    string andor = cct.searchtable.Columns.Contains("andor") && Convert.ToString(r["andor"]).Trim().ToLower() == "or" ? " or " : " and ";
                    string one = "cast(" + Db.ident(Convert.ToString(r["colname"])) + " as text) " + op + " " + addpar(pars, sv);
                    s = s == "" ? one : s + andor + one;
                }
                if (s != "") conds.Add("(" + s + ")");
            }
            // filtered on the main table (maintable, an alias when maintablename names the table),
            // and only when that table has the column
            if (string.IsNullOrEmpty(ti.maintable) || (!cct.ib_checkcom && !cct.ib_checkproj)) return;
            string alias = Db.ident(ti.maintable) + ".";
            Dictionary<string, string> mcols = Db.tablecolumns(string.IsNullOrEmpty(ti.maintablename) ? ti.maintable : ti.maintablename);
            if (cct.ib_checkcom && mcols.ContainsKey("comcode")) conds.Add(alias + "comcode = " + addpar(pars, cct.comcode ?? ""));
            // "ALL" sees every project
            if (cct.ib_checkproj && cct.projcode != "ALL" && mcols.ContainsKey("projcode")) conds.Add(alias + "projcode = " + addpar(pars, cct.projcode ?? ""));
        }

        /// <summary>
        /// Pages the statement when pagenumber &gt; 0, adding the int column rowscount (the total).
        /// </summary>
        static string page(string sql, CurContext cct, tableinfo ti, List<object> pars)
        {
            if (cct.pagenumber <= 0) return sql;
            int rows = cct.pagerows > 0 ? cct.pagerows : 100;
            string order = !string.IsNullOrEmpty(cct.pageordercolumn) ? cct.pageordercolumn : ti.pagesortcol;
            return "select t.*, cast(count(*) over () as int) as rowscount from (" + sql + ") t"
                + (string.IsNullOrEmpty(order) ? "" : " order by " + Db.ident(order))
                + " limit " + addpar(pars, rows) + " offset " + addpar(pars, (cct.pagenumber - 1) * rows);
        }

        static DataTable runnamed(CurContext cct, string code, string paravalues, List<string> extra, List<object> pars, string tablename)
        {
            tableinfo ti = getinfo(code);
            string sql = fillparas(ti.sqltext, (paravalues ?? "").Split('@'));
            List<string> conds = new List<string>();
            if (extra != null) conds.AddRange(extra);
            conditions(cct, ti, conds, pars);
            sql = page(merge(sql, conds), cct, ti, pars);
            cct.cur_sqltext = CEncoder.Encode(sql);
            return Db.query(sql, pars, tablename);
        }

        public static void querygriddata(CurContext cct)
        {
            DataTable dt = runnamed(cct, cct.cur_tablecode, cct.cur_paravalues, null, new List<object>(), string.IsNullOrEmpty(cct.cur_tablename) ? cct.cur_tablecode : cct.cur_tablename);
            cct.cur_dataset = new DataSet();
            cct.cur_dataset.Tables.Add(dt);
        }

        /// <summary>
        /// One table per child, named after gridname[i], filtered by childcols[i] = childvals[i].
        /// </summary>
        public static void querychilddata(CurContext cct)
        {
            string[] codes = (cct.cur_tablecode ?? "").Split(';');
            string[] cols = (cct.childcols ?? "").Split(';');
            string[] vals = (cct.childvals ?? "").Split(';');
            string[] grids = (cct.gridname ?? "").Split(';');
            DataSet ds = new DataSet();
            for (int i = 0; i < codes.Length; i++)
            {
                List<object> pars = new List<object>();
                List<string> extra = new List<string>();
                if (i < cols.Length && cols[i] != "")
                    extra.Add("cast(" + Db.ident(cols[i]) + " as text) = " + addpar(pars, i < vals.Length ? vals[i] : ""));
                ds.Tables.Add(runnamed(cct, codes[i], cct.cur_paravalues, extra, pars, i < grids.Length ? grids[i] : codes[i]));
            }
            cct.cur_dataset = ds;
        }

        public static void getdt(CurContext cct)
        {
            cct.pagenumber = 0;
            querygriddata(cct);
        }

        public static void executesql(CurContext cct)
        {
            tableinfo ti = getinfo(cct.cur_tablecode);
            string sql = fillparas(ti.sqltext, (cct.cur_paravalues ?? "").Split('@'));
            cct.cur_sqltext = CEncoder.Encode(sql);
            using (NpgsqlConnection c = Db.open())
                cct.returnvalues = Db.exec(c, sql, null, null).ToString();
            cct.cur_dataset = new DataSet();
        }

        public static void executeservice(CurContext cct)
        {
            switch (cct.servicename)
            {
                case "resetcache":
                    infos.Clear();
                    Db.resetcache();
                    break;
                default:
                    throw new InvalidOperationException("unknown service " + cct.servicename);
            }
            cct.cur_dataset = new DataSet();
        }

        public static void executescalar(CurContext cct)
        {
            string sql = cct.cur_sqltext;
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlCommand cmd = Db.command(c, sql, null))
            {
                object o = cmd.ExecuteScalar();
                cct.returnvalues = o == null || o == DBNull.Value ? "" : Convert.ToString(o);
            }
            cct.cur_sqltext = CEncoder.Encode(sql);
            cct.cur_dataset = new DataSet();
        }

        public static void getdtbycompletesql(CurContext cct)
        {
            if (string.IsNullOrEmpty(cct.cur_sqltext)) throw new ArgumentException("SQL为空");
            string sql = cct.cur_sqltext;
            cct.cur_dataset = new DataSet();
            cct.cur_dataset.Tables.Add(Db.query(sql, null, cct.cur_tablename));
            cct.cur_sqltext = CEncoder.Encode(sql);
        }

        public static void getdsbycompletesql(CurContext cct)
        {
            getdtbycompletesql(cct);
        }

        /// <summary>
        /// The caches a user's client holds: the query and column definitions.
        /// </summary>
        public static void get_user_all(CurContext cct)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Db.query("select sqltext,pagesortcol,maintable,updatetable,tablecode from sys_table_info", null, "dt_tablesql"));
            ds.Tables.Add(Db.query(" SELECT id, tablecode, colname, isnull(collabel,colname) AS collabel, isnull(coltype,'varchar') as coltype, colorder, prec, isnull(width,100) as width, isnull(isvisible,'1') as isvisible, isnotnull, isedit, sourcetab, isupdate,edittype, sourcecode,valuecolumn,displaycolumn,express,xytype,sumtype  from sys_table_column_info", null, "dt_tablecol"));
            cct.cur_dataset = ds;
        }
    }
}
