// Stand-in for the application server: the business services behind BLLclient.bll_func, chosen by
// servicename. The workflow services (wf_*) live in WorkflowServices.cs.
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
        /// <summary>
        /// The workflow services; WorkflowServices.cs answers them or sets an error.
        /// </summary>
        static partial void workflow(CurContext cct, ref bool handled);

        public static void bll_func(CurContext cct)
        {
            switch (cct.servicename)
            {
                case "getautobuscode": getautobuscode(cct); break;
                case "auth_setuser2project": auth_setuser2project(cct); break;
                case "update_all_projcode": update_all_projcode(cct); break;
                case "auth_deleteproject": auth_deleteproject(cct); break;
                case "sys_copy_pope": sys_copy_pope(cct); break;
                case "hr_get_dept_path": hr_get_dept_path(cct); break;
                case "hr_get_dept_comp": hr_get_dept_comp(cct); break;
                default:
                    bool handled = false;
                    workflow(cct, ref handled);
                    if (!handled) throw new InvalidOperationException("unknown service " + cct.servicename);
                    break;
            }
        }

        static string[] split(string s, char c)
        {
            return (s ?? "").Split(c).Select(x => x.Trim()).Where(x => x != "").ToArray();
        }

        static string part(string[] a, int i)
        {
            return i < a.Length ? a[i] : "";
        }

        /// <summary>
        /// modelid@gridname: the next code of the grid's sys_codeset rule, returned in cur_paravalues:
        /// prefix + connectcode + date part + connectcode + running number (seqlen digits, per date part).
        /// </summary>
        static void getautobuscode(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                DataTable rule = Db.query(c, "select id, prefix, connectcode, dateformat, seqlen from sys_codeset where modelid=@p0 and gridname=@p1", new object[] { part(p, 0), part(p, 1) }, "r", tr);
                if (rule.Rows.Count == 0) throw new InvalidOperationException("没有设置编码规则：" + cct.cur_paravalues);
                DataRow r = rule.Rows[0];
                string id = r["id"].ToString();
                string fmt = Convert.ToString(r["dateformat"]);
                string datepart = fmt == "" ? "" : DateTime.Now.ToString(fmt);
                int seqlen = r["seqlen"] == DBNull.Value ? 4 : Convert.ToInt32(r["seqlen"]);
                string conn = Convert.ToString(r["connectcode"]);
                Db.exec(c, "select pg_advisory_xact_lock(hashtext(@p0))", new object[] { id }, tr);
                object cur = Db.query(c, "select curno from sys_codeset_d where mainid=@p0 and datepart=@p1", new object[] { id, datepart }, "d", tr).Rows.Cast<DataRow>().Select(x => x[0]).FirstOrDefault();
                int no = cur == null || cur == DBNull.Value ? 1 : Convert.ToInt32(cur) + 1;
                if (cur == null)
                    Db.exec(c, "insert into sys_codeset_d (mainid, datepart, curno, createdate) values (@p0, @p1, @p2, localtimestamp)", new object[] { id, datepart, no }, tr);
                else
                    Db.exec(c, "update sys_codeset_d set curno=@p2, modifydate=localtimestamp where mainid=@p0 and datepart=@p1", new object[] { id, datepart, no }, tr);
                tr.Commit();
                string code = Convert.ToString(r["prefix"]);
                if (datepart != "") code += (code == "" ? "" : conn) + datepart;
                code += (code == "" ? "" : conn) + no.ToString().PadLeft(seqlen, '0');
                cct.cur_paravalues = code;
            }
        }

        /// <summary>
        /// projcode[,projcode...]@userid[,userid...]: adds the users to the projects.
        /// </summary>
        static void auth_setuser2project(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                foreach (string proj in split(part(p, 0), ','))
                    foreach (string user in split(part(p, 1), ','))
                        Db.exec(c, "insert into sys_user2proj (id, userid, projcode) select @p0, @p1, @p2 where not exists (select 1 from sys_user2proj where userid=@p1 and projcode=@p2)", new object[] { Guid.NewGuid().ToString(), user, proj }, tr);
                tr.Commit();
            }
        }

        /// <summary>
        /// cur_paranames old projcode, cur_paravalues new: renames the project code in every table.
        /// </summary>
        static void update_all_projcode(CurContext cct)
        {
            string oldcode = cct.cur_paranames ?? "", newcode = cct.cur_paravalues ?? "";
            if (oldcode == "" || newcode == "") throw new ArgumentException("项目编码为空");
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                DataTable tabs = Db.query(c, @"select c.table_name from information_schema.columns c join information_schema.tables t on t.table_schema=c.table_schema and t.table_name=c.table_name
                    where c.table_schema='public' and c.column_name='projcode' and t.table_type='BASE TABLE'", null, "t", tr);
                foreach (DataRow r in tabs.Rows)
                    Db.exec(c, "update " + Db.ident(r[0].ToString()) + " set projcode=@p0 where projcode=@p1", new object[] { newcode, oldcode }, tr);
                tr.Commit();
            }
        }

        /// <summary>
        /// cct.projcode: deletes the project and its user assignments.
        /// </summary>
        static void auth_deleteproject(CurContext cct)
        {
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                Db.exec(c, "delete from sys_user2proj where projcode=@p0", new object[] { cct.projcode ?? "" }, tr);
                Db.exec(c, "delete from sys_project where projcode=@p0", new object[] { cct.projcode ?? "" }, tr);
                tr.Commit();
            }
        }

        /// <summary>
        /// source@target1,target2: the targets get the source user's rights in place of their own.
        /// </summary>
        static void sys_copy_pope(CurContext cct)
        {
            string[] p = (cct.cur_paravalues ?? "").Split('@');
            string source = part(p, 0);
            using (NpgsqlConnection c = Db.open())
            using (NpgsqlTransaction tr = c.BeginTransaction())
            {
                foreach (string target in split(part(p, 1), ','))
                {
                    if (target == source) continue;
                    Db.exec(c, "delete from sys_user2pope where userid=@p0", new object[] { target }, tr);
                    Db.exec(c, "insert into sys_user2pope (id, userid, popedomid) select gen_random_uuid()::text, @p0, popedomid from sys_user2pope where userid=@p1", new object[] { target, source }, tr);
                }
                tr.Commit();
            }
        }

        /// <summary>
        /// The chain of departments from the top down to deptid (sys_dept_info.parentid).
        /// </summary>
        static List<DataRow> deptchain(NpgsqlConnection c, string deptid)
        {
            List<DataRow> l = new List<DataRow>();
            string id = deptid;
            while (!string.IsNullOrEmpty(id) && l.Count < 50)
            {
                DataTable dt = Db.query(c, "select id, parentid, deptcode, deptname, depttype, comshortname from sys_dept_info where id=@p0", new object[] { id }, "d", null);
                if (dt.Rows.Count == 0) break;
                l.Insert(0, dt.Rows[0]);
                id = Convert.ToString(dt.Rows[0]["parentid"]);
            }
            return l;
        }

        /// <summary>
        /// userid: returnvalues = the user's departments as paths "公司/部门/科室", joined by "；".
        /// </summary>
        static void hr_get_dept_path(CurContext cct)
        {
            List<string> paths = new List<string>();
            using (NpgsqlConnection c = Db.open())
            {
                DataTable orgs = Db.query(c, "select deptid from sys_user2org where userid=@p0 order by sortno", new object[] { cct.cur_paravalues ?? "" }, "o", null);
                foreach (DataRow r in orgs.Rows)
                    paths.Add(string.Join("/", deptchain(c, Convert.ToString(r[0])).Select(d => Convert.ToString(d["deptname"]))));
            }
            cct.returnvalues = string.Join("；", paths.Where(s => s != ""));
        }

        /// <summary>
        /// deptid: comcode, comname, comshortname of the nearest company ('公司') above it or the top.
        /// </summary>
        static void hr_get_dept_comp(CurContext cct)
        {
            using (NpgsqlConnection c = Db.open())
            {
                List<DataRow> chain = deptchain(c, cct.cur_paravalues);
                if (chain.Count == 0) throw new InvalidOperationException("部门不存在：" + cct.cur_paravalues);
                DataRow com = chain.LastOrDefault(d => Convert.ToString(d["depttype"]) == "公司") ?? chain[0];
                cct.comcode = Convert.ToString(com["deptcode"]);
                cct.comname = Convert.ToString(com["deptname"]);
                cct.comshortname = Convert.ToString(com["comshortname"]);
                if (cct.comshortname == "") cct.comshortname = cct.comname;
            }
        }
    }
}
