// Stand-in for the application server: the workflow services (wf_*) of BLLclient.bll_func, called by
// RalteRen.flow's fw_flow_oper (start) and fw_flow_done (handle). Tables: wf_flow_define_m/_d
// (definitions), wf_flow_ins_m/_d (instances: id of ins_m = workid, id of ins_d = activtyid),
// wf_flow_todo (state "0" open, "3" done, "5" notice) and wf_flow_log.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using RalteRen.global;

namespace RalteRen.dataserver
{
    static partial class BllServices
    {
        static partial void workflow(CurContext cct, ref bool handled)
        {
            handled = true;
            switch (cct.servicename)
            {
                case "wf_getflowdefine": wf_getflowdefine(cct); break;
                case "wf_start": wf_start(cct); break;
                case "wf_getflowdonetable": wf_getflowdonetable(cct); break;
                case "wf_submit": wf_submit(cct); break;
                case "wf_replace": wf_replace(cct); break;
                default: handled = false; break;
            }
        }

        /// <summary>
        /// flowcode@dataid@sheetno@title@tablename: a new instance of the flow, not saved yet. cur_databyte =
        /// [0] instance master, [1] instance nodes (copies of the definition nodes), [2] todo and [3] log
        /// (empty, for the caller's rows). wf_start saves them.
        /// </summary>
        static void wf_getflowdefine(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            DataSet ds = new DataSet();
            using (NpgsqlConnection c = Db.open())
            {
                DataTable m = Db.query(c, "select * from wf_flow_define_m where flowcode=@p0 order by ver desc", new object[] { part(p, 0) }, "m", null);
                if (m.Rows.Count == 0) throw new InvalidOperationException("流程没有定义：" + part(p, 0));
                DataRow dm = m.Rows[0];
                string workid = Guid.NewGuid().ToString();

                DataTable insm = Db.query(c, "select * from wf_flow_ins_m where 1=2", null, "dt_flow_insm", null);
                DataRow r = insm.NewRow();
                f_copy(dm, r);
                r["id"] = workid;
                r["flowid"] = dm["id"];
                r["dataid"] = part(p, 1);
                r["sheetno"] = part(p, 2);
                r["title"] = part(p, 3);
                if (part(p, 4) != "") r["datatablename"] = part(p, 4);
                r["flowstate"] = "流转中";
                insm.Rows.Add(r);

                DataTable insd = Db.query(c, "select * from wf_flow_ins_d where 1=2", null, "dt_flow_insd", null);
                foreach (DataRow dd in Db.query(c, "select * from wf_flow_define_d where mainid=@p0 order by sortno", new object[] { dm["id"] }, "d", null).Rows)
                {
                    DataRow n = insd.NewRow();
                    f_copy(dd, n);
                    n["id"] = Guid.NewGuid().ToString();
                    n["workid"] = workid;
                    insd.Rows.Add(n);
                }
                ds.Tables.Add(insm);
                ds.Tables.Add(insd);
                ds.Tables.Add(Db.query(c, "select * from wf_flow_todo where 1=2", null, "dt_todo", null));
                ds.Tables.Add(Db.query(c, "select * from wf_flow_log where 1=2", null, "dt_log", null));
            }
            cct.cur_databyte = ZipTools.CompressionDataSet(ds);
            cct.cur_dataset = new DataSet();
        }

        /// <summary>
        /// The DataSet of wf_getflowdefine with the caller's rows: saves the instance, its nodes, the
        /// todos and the log in one transaction.
        /// </summary>
        static void wf_start(CurContext cct)
        {
            DataSet ds = ZipTools.DecompressionDataSet(cct.cur_databyte);
            string[] tables = { "wf_flow_ins_m", "wf_flow_ins_d", "wf_flow_todo", "wf_flow_log" };
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                for (int i = 0; i < tables.Length && i < ds.Tables.Count; i++)
                    foreach (DataRow r in ds.Tables[i].Rows)
                        if (r.RowState != DataRowState.Deleted) f_insert(c, tr, tables[i], r);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) f_flowstate(c, tr, Convert.ToString(ds.Tables[0].Rows[0]["id"]));
                tr.Commit();
            }
            cct.cur_databyte = null;
            cct.cur_dataset = new DataSet();
        }

        /// <summary>
        /// workid@dataid@nodecode@flowcode@reportcode[,reportcode]: what fw_flow_done shows. cur_databyte =
        /// dt_rep, dt_exp, dt_datasql, dt_reportdata (the reports, as RalteRen.report.cellreport reads them), dt_file (attachments of dataid), dt_log,
        /// dt_todo (this instance's todos, unchanged so that the caller's GetChanges holds only its new
        /// rows) and dt_node (the instance nodes after nodecode; none when nodecode is empty).
        /// </summary>
        static void wf_getflowdonetable(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            string workid = part(p, 0), dataid = part(p, 1), nodecode = part(p, 2);
            string[] reports = split(part(p, 4), ',');
            DataSet ds = new DataSet();
            using (NpgsqlConnection c = Db.open())
            {
                ds.Tables.Add(Db.query(c, "select * from rep_report where reportcode = any(@p0)", new object[] { reports }, "dt_rep", null));
                ds.Tables.Add(Db.query(c, "select * from rep_express where reportcode = any(@p0)", new object[] { reports }, "dt_exp", null));
                DataTable sqls = Db.query(c, "select * from rep_datasql where reportcode = any(@p0)", new object[] { reports }, "dt_datasql", null);
                ds.Tables.Add(sqls);
                // each data set of the reports (a named query) with {0} = dataid, as cellreport.f_show_report does
                DataTable data = new DataTable("dt_reportdata");
                foreach (DataRow r in sqls.Rows)
                {
                    DataTable ti = Db.query(c, "select sqltext from sys_table_info where tablecode=@p0", new object[] { r["tablecode"] }, "ti", null);
                    if (ti.Rows.Count > 0) data.Merge(Db.query(c, QueryService.fillparas(Convert.ToString(ti.Rows[0][0]), new string[] { dataid }), null, "dt_reportdata", null));
                }
                ds.Tables.Add(data);
                ds.Tables.Add(Db.query(c, "select * from sys_ftpfile where recordid=@p0 order by createdate", new object[] { dataid }, "dt_file", null));
                ds.Tables.Add(Db.query(c, "select * from wf_flow_log where workid=@p0 order by sendtime", new object[] { workid }, "dt_log", null));
                ds.Tables.Add(Db.query(c, "select * from wf_flow_todo where workid=@p0 order by sendtime", new object[] { workid }, "dt_todo", null));
                ds.Tables.Add(Db.query(c, "select * from wf_flow_ins_d where workid=@p0 and @p1 <> '' and @p1 = any(string_to_array(replace(isnull(parentnodeid,''),' ',''), ',')) order by sortno",
                    new object[] { workid, nodecode }, "dt_node", null));
            }
            ds.AcceptChanges();
            cct.cur_databyte = ZipTools.CompressionDataSet(ds);
            cct.cur_dataset = new DataSet();
        }

        /// <summary>
        /// todoid@activtyid (activtyid "NA" on a transfer), ziptype = the node's opertype, cur_databyte =
        /// [new todos,] log. Closes the todo (on a 单人处理 node the other open todos of the activity too),
        /// saves the new todos and the log, then runs the after-action: the named command cur_tablecode
        /// with cur_paranames (value@dataid), else cur_sqltext with {0} = dataid.
        /// </summary>
        static void wf_submit(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            string todoid = part(p, 0), activtyid = part(p, 1);
            DataSet ds = ZipTools.DecompressionDataSet(cct.cur_databyte);
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                DataTable todo = Db.query(c, "select workid, dataid from wf_flow_todo where id=@p0", new object[] { todoid }, "t", tr);
                if (todo.Rows.Count == 0) throw new InvalidOperationException("待办不存在：" + todoid);
                string workid = Convert.ToString(todo.Rows[0]["workid"]), dataid = Convert.ToString(todo.Rows[0]["dataid"]);
                Db.exec(c, "update wf_flow_todo set state='3', overtime=localtimestamp where id=@p0", new object[] { todoid }, tr);
                if (cct.ziptype == "单人处理" && activtyid != "NA")
                    Db.exec(c, "update wf_flow_todo set state='3', overtime=localtimestamp where activtyid=@p0 and state='0'", new object[] { activtyid }, tr);
                f_insertlists(c, tr, ds);

                if (!string.IsNullOrEmpty(cct.cur_tablecode))
                    Db.exec(c, QueryService.fillparas(QueryService.getinfo(cct.cur_tablecode).sqltext, (cct.cur_paranames ?? "").Split('@')), null, tr);
                else if (!string.IsNullOrEmpty(CEncoder.Decode(cct.cur_sqltext)))
                    Db.exec(c, QueryService.fillparas(CEncoder.Decode(cct.cur_sqltext), new string[] { dataid }), null, tr);

                f_flowstate(c, tr, workid);
                tr.Commit();
            }
            cct.cur_databyte = null;
            cct.cur_dataset = new DataSet();
        }

        /// <summary>
        /// userid@usercode@username@todoid, cur_databyte = [log]: the todo goes to the new handler.
        /// </summary>
        static void wf_replace(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            DataSet ds = ZipTools.DecompressionDataSet(cct.cur_databyte);
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                int n = Db.exec(c, "update wf_flow_todo set userid=@p0, usercode=@p1, username=@p2 where id=@p3",
                    new object[] { part(p, 0), part(p, 1), part(p, 2), part(p, 3) }, tr);
                if (n == 0) throw new InvalidOperationException("待办不存在：" + part(p, 3));
                f_insertlists(c, tr, ds);
                tr.Commit();
            }
            cct.cur_databyte = null;
            cct.cur_dataset = new DataSet();
        }

        /// <summary>
        /// The tables a client sends with wf_submit/wf_replace: todo rows (they have "state") and log rows
        /// (they have "action").
        /// </summary>
        static void f_insertlists(NpgsqlConnection c, NpgsqlTransaction tr, DataSet ds)
        {
            foreach (DataTable t in ds.Tables)
            {
                string table = t.Columns.Contains("state") ? "wf_flow_todo" : t.Columns.Contains("action") ? "wf_flow_log" : null;
                if (table == null) continue;
                foreach (DataRow r in t.Rows)
                    if (r.RowState != DataRowState.Deleted) f_insert(c, tr, table, r);
            }
        }

        /// <summary>
        /// Inserts a row into table: the columns both have, converted to the table's types.
        /// </summary>
        static void f_insert(NpgsqlConnection c, NpgsqlTransaction tr, string table, DataRow r)
        {
            Dictionary<string, string> cols = Db.tablecolumns(table);
            List<string> names = new List<string>();
            List<object> pars = new List<object>();
            foreach (DataColumn dc in r.Table.Columns)
            {
                string pgtype;
                if (!cols.TryGetValue(dc.ColumnName, out pgtype)) continue;
                names.Add(Db.ident(dc.ColumnName));
                pars.Add(Db.tocolumn(r[dc], pgtype));
            }
            Db.exec(c, "insert into " + Db.ident(table) + " (" + string.Join(",", names) + ") values ("
                + string.Join(",", names.Select((x, i) => "@p" + i)) + ")", pars, tr);
        }

        /// <summary>
        /// Copies the values of the columns both rows have.
        /// </summary>
        static void f_copy(DataRow from, DataRow to)
        {
            foreach (DataColumn dc in to.Table.Columns)
                if (from.Table.Columns.Contains(dc.ColumnName) && from[dc.ColumnName] != DBNull.Value)
                    to[dc] = Convert.ChangeType(from[dc.ColumnName], dc.DataType);
        }

        /// <summary>
        /// An instance whose end node has been reached is finished.
        /// </summary>
        static void f_flowstate(NpgsqlConnection c, NpgsqlTransaction tr, string workid)
        {
            Db.exec(c, @"update wf_flow_ins_m set flowstate='已结束', modifydate=localtimestamp where id=@p0 and exists
                (select 1 from wf_flow_todo t join wf_flow_ins_d d on d.id = t.activtyid where t.workid=@p0 and d.nodetype='结束')",
                new object[] { workid }, tr);
        }
    }
}
