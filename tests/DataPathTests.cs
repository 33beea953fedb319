using System;
using System.Data;
using RalteRen.baseclass;
using RalteRen.global;
using Xunit;

namespace RalteRen.Tests
{
    // Through dbclient to the running stubs/dataserver and PostgreSQL (bash stubs/start-services.sh).
    public class DataPathTests
    {
        [Fact]
        public void named_query_with_parameter_pages_and_counts_rows()
        {
            CurContext cct = globalvar.cloneCurContext();
            cct.cur_tablecode = "sys_dict";
            cct.cur_paravalues = "sex";
            cct.pagenumber = 2;
            cct.pagerows = 1;
            cct.pageordercolumn = "code";
            CurContext r = dbclient.querygriddata(cct, "");
            Assert.Equal(0, r.cur_sql_errorcode);
            DataTable dt = r.cur_dataset.Tables[0];
            Assert.Single(dt.Rows);
            Assert.Equal("女", dt.Rows[0]["name"]);
            Assert.Equal(2, (int)dt.Rows[0]["rowscount"]);
            Assert.Contains("typecode='sex'", CEncoder.Decode(r.cur_sqltext));
        }

        [Fact]
        public void getdt_runs_named_queries_as_written()
        {
            // SQL Server's convert(varchar(12),GETDATE() - 1,112) runs as written
            DataTable dt = dbclient.getdt("auth_data_trans_01", "");
            Assert.Equal(8, dt.Rows.Count);
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyyMMdd"), dt.Rows[0]["startdate"]);
            // a quoted list of codes as the one parameter
            Assert.Equal(2, dbclient.getdt("auth_tableinfo_02", "sys_dict','sys_user','a").Rows.Count);
        }

        [Fact]
        public void updatedata_inserts_modifies_and_deletes_by_key()
        {
            string typecode = "t" + pubfunc.f_getguid().Substring(0, 8);
            DataTable dt = dbclient.getdt("sys_dict", typecode);
            DataRow row = dt.NewRow();
            row["id"] = pubfunc.f_getguid();
            row["typecode"] = typecode;
            row["code"] = "1";
            row["name"] = "甲";
            dt.Rows.Add(row);
            Assert.Equal(0, dbclient.updatedata(dt, "sys_dict").cur_sql_errorcode);

            dt = dbclient.getdt("sys_dict", typecode);
            dt.Rows[0]["name"] = "乙";
            Assert.Equal(0, dbclient.updatedata(dt.GetChanges(), "sys_dict", " id,name").cur_sql_errorcode);
            dt = dbclient.getdt("sys_dict", typecode);
            Assert.Equal("乙", dt.Rows[0]["name"]);

            dt.Rows[0].Delete();
            Assert.Equal(0, dbclient.updatedata(dt, "sys_dict", "", "").cur_sql_errorcode);
            Assert.Empty(dbclient.getdt("sys_dict", typecode).Rows);
            Assert.Equal(0, dbclient.updatedata(null, "sys_dict").cur_sql_errorcode);
        }

        [Fact]
        public void failing_statement_comes_back_as_error()
        {
            DataTable dt = dbclient.getdt("sys_dict", "sex").Clone();
            dt.Rows.Add(dt.NewRow());
            dt.Rows[0]["id"] = "s0000000-0000-0000-0000-000000000001";
            CurContext r = dbclient.updatedata(dt, "sys_dict");
            Assert.True(r.cur_sql_errorcode < 0);
            Assert.False(string.IsNullOrEmpty(r.cur_sql_msg));
            Assert.Null(dbclient.getdtbycompletesql("select * from no_such_table", "dd"));
        }
    }
}
