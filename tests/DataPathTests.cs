/*
 * Checks that a failing save comes back through dbclient as an error, not an exception: a row with
 * only id set gives a negative cur_sql_errorcode with a message, and a query on a missing table
 * returns null.
 */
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
