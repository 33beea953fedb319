// Stand-in for the application server: saving grid changes (updatedata) and importing exported
// tables (sys_sync_data).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using RalteRen.global;

namespace RalteRen.dataserver
{
    static class UpdateService
    {
        /// <summary>
        /// The columns to write: the updatecols list (or every column of dt) that the table has,
        /// plus its key.
        /// </summary>
        static List<string> writecols(DataTable dt, Dictionary<string, string> tcols, string[] key, string updatecols)
        {
            IEnumerable<string> want = string.IsNullOrWhiteSpace(updatecols)
                ? dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                : updatecols.Split(',').Select(s => s.Trim()).Where(s => s != "");
            List<string> l = new List<string>();
            foreach (string k in key) if (dt.Columns.Contains(k)) l.Add(k.ToLower());
            foreach (string c in want)
            {
                string lc = c.ToLower();
                if (tcols.ContainsKey(lc) && dt.Columns.Contains(c) && !l.Contains(lc)) l.Add(lc);
            }
            return l;
        }

        /// <summary>
        /// Writes the Added, Modified and Deleted rows of cur_datatable to cur_tablename by its key,
        /// in one transaction. errorcode 0 on success.
        /// </summary>
        public static void updatedata(CurContext cct)
        {
            DataTable dt = cct.cur_datatable;
            cct.cur_dataset = new DataSet();
            if (dt == null) return;
            string table = Db.ident(cct.cur_tablename);
            Dictionary<string, string> tcols = Db.tablecolumns(table);
            if (tcols.Count == 0) throw new InvalidOperationException("表不存在：" + table);
            string[] key = Db.tablekey(table);
            foreach (string k in key) if (!dt.Columns.Contains(k)) throw new InvalidOperationException("数据中没有主键列：" + k);
            List<string> cols = writecols(dt, tcols, key, cct.cur_updatesql);
            int n = 0;
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState == DataRowState.Unchanged) continue;
                    List<object> pars = new List<object>();
                    if (r.RowState == DataRowState.Added)
                    {
                        n += Db.exec(c, "insert into " + table + " (" + string.Join(",", cols) + ") values (" + string.Join(",", cols.Select(col => "@p" + add(pars, Db.tocolumn(r[col], tcols[col])))) + ")", pars, tr);
                        continue;
                    }
                    string where = string.Join(" and ", key.Select(k => k + " = @p" + add(pars, Db.tocolumn(r[k, DataRowVersion.Original], tcols[k]))));
                    if (r.RowState == DataRowState.Modified)
                        n += Db.exec(c, "update " + table + " set " + string.Join(",", cols.Select(col => col + " = @p" + add(pars, Db.tocolumn(r[col], tcols[col])))) + " where " + where, pars, tr);
                    else
                        n += Db.exec(c, "delete from " + table + " where " + where, pars, tr);
                }
                tr.Commit();
            }
            cct.returnvalues = n.ToString();
        }

        static int add(List<object> pars, object v)
        {
            pars.Add(v);
            return pars.Count - 1;
        }

        /// <summary>
        /// Upserts each table of cur_dataset into the table named at the same position of the
        /// comma list cur_tablename (the data set's own table names may differ).
        /// </summary>
        public static void sys_sync_data(CurContext cct)
        {
            DataSet ds = cct.cur_dataset;
            string[] targets = (cct.cur_tablename ?? "").Split(',');
            cct.cur_dataset = new DataSet();
            if (ds == null) return;
            int n = 0;
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                for (int i = 0; i < ds.Tables.Count && i < targets.Length; i++)
                {
                    if (targets[i].Trim() == "") continue;
                    DataTable dt = ds.Tables[i];
                    string table = Db.ident(targets[i]);
                    Dictionary<string, string> tcols = Db.tablecolumns(table);
                    if (tcols.Count == 0) throw new InvalidOperationException("表不存在：" + table);
                    string[] key = Db.tablekey(table);
                    List<string> cols = writecols(dt, tcols, key, "");
                    List<string> upd = cols.Where(col => !key.Contains(col)).ToList();
                    foreach (DataRow r in dt.Rows)
                    {
                        if (r.RowState == DataRowState.Deleted) continue;
                        List<object> pars = new List<object>();
                        string sql = "insert into " + table + " (" + string.Join(",", cols) + ") values ("
                            + string.Join(",", cols.Select(col => "@p" + add(pars, Db.tocolumn(r[col], tcols[col])))) + ") on conflict (" + string.Join(",", key) + ") do "
                            + (upd.Count == 0 ? "nothing" : "update set " + string.Join(",", upd.Select(col => col + " = excluded." + col)));
                        n += Db.exec(c, sql, pars, tr);
                    }
                }
                tr.Commit();
            }
            cct.returnvalues = n.ToString();
        }
    }
}
