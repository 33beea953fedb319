/*
 * Builds a report inside the Cell control. f_show_report fetches the template, the formulas and
 * the dataset list for a report code, runs every dataset with the same condition, and merges the
 * results into one data table. It then passes the four tables to of_showreport. of_showreport
 * picks a sheet, writes the template's tab-separated text into it, and then fills each formula's
 * cell from the data. In multi-sheet mode each call adds the next sheet. Otherwise each call
 * clears the control and draws on sheet 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalteRen.baseclass;

namespace RalteRen.report
{
    /// <summary>
    /// 报表显示：按报表模板、取数公式和数据在 Cell 表格(axCell1)里生成报表
    /// 报表的四张表（of_showreport 的 DataSet，服务 wf_getflowdonetable 也照此返回）：
    ///   dt_rep        报表模板 rep_report：reportcode, reportname, temp_id, tempdata（模板单元格，行以换行、列以Tab分隔）
    ///   dt_exp        取数公式 rep_express：reportcode, expcode（单元格地址，如 B2）, express（数据列名）
    ///   dt_datasql    数据集   rep_datasql：reportcode, tablecode（sys_table_info 查询编码，{0} 为报表条件）
    ///   dt_reportdata 报表数据：各数据集按报表条件查询的结果
    /// </summary>
    public class cellreport : UserControl
    {
        public Cell.AxCell axCell1;
        private bool ib_multsheet = false;  //多表页：每张报表一个表页
        /// <summary>
        /// Index of the sheet the next report uses in multi-sheet mode. f_set_multsheet resets it
        /// to 0.
        /// </summary>
        private int sheetcount = 0;

        public cellreport()
        {
            this.axCell1 = new Cell.AxCell();
            this.axCell1.Dock = DockStyle.Fill;
            this.axCell1.Name = "axCell1";
            this.Controls.Add(this.axCell1);
        }

        /// <summary>
        /// 设置多表页显示，并清空已显示的报表
        /// </summary>
        public void f_set_multsheet(bool multsheet)
        {
            ib_multsheet = multsheet;
            sheetcount = 0;
            axCell1.ResetContent();
        }

        public void f_show_report(string reportcode, string where)
        {
            f_show_report(reportcode, where, "");
        }

        /// <summary>
        /// 从服务器取报表模板、公式、数据集和数据后显示
        /// </summary>
        /// <param name="reportcode">报表编码</param>
        /// <param name="where">报表条件（数据集查询的参数）</param>
        /// <param name="sheetname">表页名称，空则用报表名称</param>
        public void f_show_report(string reportcode, string where, string sheetname)
        {
            DataSet ds = new DataSet();
            // Renaming a copy leaves the table returned by getdt untouched.
            DataTable dt_rep = dbclient.getdt("rep_cell_report_get", reportcode).Copy();
            dt_rep.TableName = "dt_rep";
            DataTable dt_exp = dbclient.getdt("rep_cell_express_get", reportcode).Copy();
            dt_exp.TableName = "dt_exp";
            DataTable dt_datasql = dbclient.getdt("rep_cell_datasql_get", reportcode).Copy();
            dt_datasql.TableName = "dt_datasql";
            DataTable dt_reportdata = new DataTable("dt_reportdata");
            for (int i = 0; i < dt_datasql.Rows.Count; i++)
            {
                // Merge combines the rows of all datasets into one table and unions their columns.
                // A column that one dataset lacks is null in that dataset's rows.
                dt_reportdata.Merge(dbclient.getdt(dt_datasql.Rows[i]["tablecode"].ToString(), where));
            }
            ds.Tables.Add(dt_rep);
            ds.Tables.Add(dt_exp);
            ds.Tables.Add(dt_datasql);
            ds.Tables.Add(dt_reportdata);
            of_showreport(ds, reportcode, sheetname);
        }

        /// <summary>
        /// 用已取得的 dt_rep、dt_exp、dt_datasql、dt_reportdata 显示报表
        /// </summary>
        public void of_showreport(DataSet ds, string reportcode, string sheetname)
        {
            int sheet = 0;
            // Example: the first report goes to sheet 0, which already exists. The second gets
            // sheetcount 1, which equals GetTotalSheets() of 1, so a sheet is inserted there.
            if (ib_multsheet)
            {
                sheet = sheetcount;
                if (sheet >= axCell1.GetTotalSheets()) axCell1.InsertSheet(sheet, 1);
                sheetcount++;
            }
            else
            {
                axCell1.ResetContent();
            }
            axCell1.SetCurSheet(sheet);

            // Single quotes are doubled so that the code stays one literal in the DataTable
            // filter.
            string filter = "reportcode='" + reportcode.Replace("'", "''") + "'";
            DataRow[] reps = ds.Tables["dt_rep"].Select(filter);
            // With no template row nothing is drawn, but in multi-sheet mode the sheet index has
            // already been used.
            if (reps.Length == 0) return;
            if (string.IsNullOrEmpty(sheetname)) sheetname = reps[0]["reportname"].ToString();
            axCell1.SetSheetLabel(sheet, sheetname);

            //模板
            string[] lines = reps[0]["tempdata"].ToString().Replace("\r", "").Split('\n');
            // The column count is the widest line, so lines "A\tB" and "C\tD\tE" give 3 columns.
            int cols = 1;
            for (int r = 0; r < lines.Length; r++)
            {
                cols = Math.Max(cols, lines[r].Split('\t').Length);
            }
            axCell1.SetCols(cols, sheet);
            axCell1.SetRows(lines.Length, sheet);
            for (int r = 0; r < lines.Length; r++)
            {
                string[] cells = lines[r].Split('\t');
                for (int c = 0; c < cells.Length; c++)
                {
                    // Cell coordinates are 1-based with the column first, and empty template cells
                    // are left untouched.
                    if (cells[c] != "") axCell1.SetCellString(c + 1, r + 1, sheet, cells[c]);
                }
            }

            //取数公式
            DataTable dt_reportdata = ds.Tables["dt_reportdata"];
            foreach (DataRow exp in ds.Tables["dt_exp"].Select(filter))
            {
                int col = 0;
                int row = 0;
                // col and row start at 0 because f_celladdress adds onto the values passed in.
                f_celladdress(exp["expcode"].ToString(), ref col, ref row);
                axCell1.SetCellString(col, row, sheet, f_getvalue(dt_reportdata, exp["express"].ToString()));
            }
        }

        /// <summary>
        /// 单元格地址 B2 → 列2、行2
        /// </summary>
        private void f_celladdress(string address, ref int col, ref int row)
        {
            address = address.Trim().ToUpper();
            int i = 0;
            for (; i < address.Length && address[i] >= 'A' && address[i] <= 'Z'; i++)
            {
                // Letters build a base-26 column, so "AB12" gives A→1, then 1*26+2=28, and row 12.
                // The address is trimmed and upper-cased first.
                col = col * 26 + (address[i] - 'A' + 1);
            }
            // The rest must be digits. An address with no row part, such as "B", makes int.Parse
            // throw.
            row = int.Parse(address.Substring(i));
        }

        /// <summary>
        /// 数据列的值：取第一个非空的值
        /// </summary>
        private string f_getvalue(DataTable dt, string colname)
        {
            if (dt == null || !dt.Columns.Contains(colname)) return "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Returns the first non-null value scanning down the rows. With merged datasets,
                // that is the first row from a dataset that has the column. It returns "" if the
                // column is missing or every value is null.
                if (dt.Rows[i][colname] != DBNull.Value) return dt.Rows[i][colname].ToString();
            }
            return "";
        }
    }
}
