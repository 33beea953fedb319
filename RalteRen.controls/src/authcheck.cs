/*
 * Reads a grid's automatic coding rules from the server, using the grid's module id and its Name
 * joined by "@" as the key.
 */
using System;
using System.Data;
using RalteRen.controls;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 权限与编码规则检查
    /// </summary>
    public static class authcheck
    {
        /// <summary>
        /// 取表格的自动编码规则（按模块号和表格名），列 createtime, colname, connectcode；没有规则时为空数组
        /// </summary>
        public static DataRow[] getcodeset(framegrid fg)
        {
            DataTable dt = dbclient.getdt("sys_codeset_get", fg.u_modelid + "@" + fg.Name);
            // Select with no filter returns every row, so an empty result gives an empty array.
            return dt.Select();
        }
    }
}
