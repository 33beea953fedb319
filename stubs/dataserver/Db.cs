// Stand-in for the application server: PostgreSQL access shared by the services.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Npgsql;

namespace RalteRen.dataserver
{
    static class Db
    {
        public static string connstr;

        public static NpgsqlConnection open()
        {
            NpgsqlConnection c = new NpgsqlConnection(connstr);
            c.Open();
            return c;
        }

        static readonly Regex re_convert112 = new Regex(@"convert\s*\(\s*varchar\s*\(\s*\d+\s*\)\s*,\s*(.+?)\s*,\s*112\s*\)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// The one rewrite no function can do: convert(varchar(n), x, 112) -> to_char(x,'YYYYMMDD').
        /// </summary>
        public static string fixsql(string sql)
        {
            if (sql == null) return null;
            return re_convert112.Replace(sql, "to_char(($1),'YYYYMMDD')");
        }

        public static NpgsqlCommand command(NpgsqlConnection c, string sql, IList<object> pars, NpgsqlTransaction tr = null)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(fixsql(sql), c, tr);
            if (pars != null)
                for (int i = 0; i < pars.Count; i++) cmd.Parameters.AddWithValue("p" + i, pars[i] ?? DBNull.Value);
            return cmd;
        }

        public static DataTable query(string sql, IList<object> pars, string tablename)
        {
            using (NpgsqlConnection c = open())
                return query(c, sql, pars, tablename, null);
        }

        public static DataTable query(NpgsqlConnection c, string sql, IList<object> pars, string tablename, NpgsqlTransaction tr)
        {
            DataTable dt = new DataTable(string.IsNullOrEmpty(tablename) ? "Table" : tablename);
            using (NpgsqlCommand cmd = command(c, sql, pars, tr))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        public static int exec(NpgsqlConnection c, string sql, IList<object> pars, NpgsqlTransaction tr)
        {
            using (NpgsqlCommand cmd = command(c, sql, pars, tr))
                return cmd.ExecuteNonQuery();
        }

        static readonly Regex re_ident = new Regex(@"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$");

        /// <summary>
        /// A table or column name that goes into SQL text as it is.
        /// </summary>
        public static string ident(string name)
        {
            name = (name ?? "").Trim();
            if (!re_ident.IsMatch(name)) throw new ArgumentException("非法的名称：" + name);
            return name.ToLowerInvariant();
        }

        #region table metadata (cleared by resetcache)
        static readonly ConcurrentDictionary<string, Dictionary<string, string>> columns = new ConcurrentDictionary<string, Dictionary<string, string>>();
        static readonly ConcurrentDictionary<string, string[]> keys = new ConcurrentDictionary<string, string[]>();

        /// <summary>
        /// Column name -> PostgreSQL data type of a table (empty when the table does not exist).
        /// </summary>
        public static Dictionary<string, string> tablecolumns(string table)
        {
            table = ident(table);
            return columns.GetOrAdd(table, t =>
            {
                Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                DataTable dt = query("select column_name, data_type from information_schema.columns where table_schema='public' and table_name=@p0 order by ordinal_position", new object[] { t }, "c");
                foreach (DataRow r in dt.Rows) d[(string)r[0]] = (string)r[1];
                return d;
            });
        }

        /// <summary>
        /// The primary key columns of a table; "id" when it has none.
        /// </summary>
        public static string[] tablekey(string table)
        {
            table = ident(table);
            return keys.GetOrAdd(table, t =>
            {
                DataTable dt = query(@"select a.attname from pg_index i join pg_attribute a on a.attrelid = i.indrelid and a.attnum = any(i.indkey)
                    where i.indrelid = to_regclass(@p0) and i.indisprimary order by array_position(i.indkey, a.attnum)", new object[] { "public." + t }, "k");
                List<string> l = new List<string>();
                foreach (DataRow r in dt.Rows) l.Add((string)r[0]);
                if (l.Count == 0) l.Add("id");
                return l.ToArray();
            });
        }

        public static void resetcache()
        {
            columns.Clear();
            keys.Clear();
        }
        #endregion

        /// <summary>
        /// A client value turned into the CLR type of the PostgreSQL column (strings from the grids
        /// go into numeric and date columns; "" there means null).
        /// </summary>
        public static object tocolumn(object v, string pgtype)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            string s = v as string;
            switch (pgtype)
            {
                case "integer":
                case "smallint":
                    if (s != null && s.Trim() == "") return DBNull.Value;
                    return Convert.ToInt32(v);
                case "bigint":
                    if (s != null && s.Trim() == "") return DBNull.Value;
                    return Convert.ToInt64(v);
                case "numeric":
                case "double precision":
                case "real":
                    if (s != null && s.Trim() == "") return DBNull.Value;
                    return Convert.ToDecimal(v);
                case "timestamp without time zone":
                case "timestamp with time zone":
                case "date":
                    if (s != null && s.Trim() == "") return DBNull.Value;
                    return Convert.ToDateTime(v);
                case "boolean":
                    if (s != null) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                    return Convert.ToBoolean(v);
                case "bytea":
                    return v;
                default:
                    if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss");
                    return Convert.ToString(v);
            }
        }
    }
}
