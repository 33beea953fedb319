/*
 * Checks one row of a table against the column rules stored in the tree's columns, stamps audit
 * columns, and fills defaults for new rows. Verification reads a string array from each matching
 * column's Tag and collects every problem into one text, one message per line. updateModifyinfo is
 * called by f_update before the changes are collected, and the f_set_defaultvalue overloads are
 * used when rows are added. CommitXtraGridUpdate ends an edit by clicking on the control through
 * AutoClick.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using RalteRen.@global;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using RalteRen.baseclass;
using System.Drawing.Design;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace RalteRen.controls
{
    public partial class frametreelist
    {
        /// <summary>
        /// Commits the focused edit by simulating a left click 20 pixels in from the control's
        /// top-left corner on screen. Returns false without clicking when nothing is focused.
        /// </summary>
        public bool CommitXtraGridUpdate(DevExpress.XtraTreeList.TreeList treelist)
        {
            if (treelist.FocusedNode  != null)
            {
              // PointToScreen turns the client offset (20, 20) into screen coordinates, since
              // AutoClick moves the real cursor.
              System.Drawing.Point p = treelist.PointToScreen(new System.Drawing.Point(20, 20));
              AutoClick(p.X, p.Y);
              //提交结束
              return true;
            }
            else
            {
                return false ;
            }
        }
     
        /// <summary>
        /// Returns an empty string when the row passes. A column is checked only when the tree has
        /// a column of the same name whose Tag holds a non-empty type in element 12. Element 4 set
        /// to "Y" marks a required value. For VARCHAR2, element 13 is the maximum length. For
        /// NUMBER, element 13 limits the digits before the point and element 14 limits the digits
        /// after it. Any exception ends the scan, and the messages gathered so far are returned.
        /// </summary>
        public string Verification(DataTable _dt, int _rowindex,frametreelist _tree)
        {
            string lostr_error  = string.Empty;
            try
            {
                if (_dt.Columns.Count  > 0)
                {
                    for (int i = 0; i < _dt.Columns.Count; i++)
                    {
                        //如果数据网格里包含当前验核列
                        if (_tree.Columns  [_dt.Columns[i].ColumnName]!=null)
                        {
                            //如果当前验核列设置了验核条件
                            if (_tree.Columns[_dt.Columns[i].ColumnName].Tag!= null)
                            {
                                string[] stpro = (string[])_tree.Columns [_dt.Columns[i].ColumnName].Tag;
                                if (!string.IsNullOrEmpty(stpro[12].ToString()))
                                {
                                    if (stpro[4].ToString().ToUpper() == "Y")
                                    {
                                        // A DataRow cell that is empty holds DBNull rather than
                                        // null. Its ToString() gives "", so the emptiness test
                                        // below catches it.
                                        if (_dt.Rows[_rowindex][_dt.Columns[i].ColumnName]!=null)
                                        {
                                            if (string.IsNullOrEmpty(_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString()))
                                            {
                                                lostr_error += _tree.Columns[_dt.Columns[i].ColumnName].Caption + "不能为空" + "\n";
                                            }
                                        }
                                        else
                                        {
                                            lostr_error += _tree.Columns[_dt.Columns[i].ColumnName].Caption + "列不存在" + "\n";
                                        }
                                    }
                                    if (stpro[12].ToString().ToUpper() == "VARCHAR2")
                                    {
                                        if (!string.IsNullOrEmpty(stpro[13].ToString()))
                                        {
                                            
                                            // The length is counted in characters of the cell's
                                            // ToString() text.
                                            if (_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString().Length > Convert.ToInt32(stpro[13].ToString()))
                                            {
                                                lostr_error += _tree.Columns[_dt.Columns[i].ColumnName].Caption + "输入的字符串超出数据库设定的界限," + "当前最大长度为" + stpro[13].ToString() + "\n";
                                            }
                                        }
                                    }
                                    else if (stpro[12].ToString().ToUpper() == "NUMBER")
                                    {
                                        // An empty value fails the number test and falls to the
                                        // else branch, which reports only non-empty values, so a
                                        // blank optional number passes.
                                        if (IsNumber(_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString()))
                                        {
                                            if (!string.IsNullOrEmpty(stpro[13]))
                                            {
                                                // Example: "-12345.678" splits into "-12345" and
                                                // "678". With element 13 set to "5", the integer
                                                // part has 6 characters because the sign is counted,
                                                // so an error is added.
                                                if(_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString().Split('.')[0].Length >Convert.ToInt32(stpro[13].ToString() ))
                                                {
                                                    lostr_error += _tree.Columns[_dt.Columns[i].ColumnName].Caption + "整数位长度不能大于" + stpro[13].ToString() + "\n";
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(stpro[14] ))
                                            {   



                                                if (_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString().Contains("."))
                                                {
                                                    if (_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString().Split('.')[1].Length != 0)
                                                    {
                                                        // With element 14 set to "2", the fraction "678" has
                                                        // 3 digits and is reported. A value in element 14
                                                        // that is not a non-negative integer throws, and the
                                                        // outer catch then ends the scan.
                                                        if (_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString().Split('.')[1].Length > Convert.ToUInt32(stpro[14].ToString()))
                                                        {
                                                            lostr_error += _tree.Columns[_dt.Columns[i].ColumnName].Caption + "只有" + stpro[14].ToString() + "位小数\n";
                                                        }
                                                    }
                                                }
                                                

                                            }
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(_dt.Rows[_rowindex][_dt.Columns[i].ColumnName].ToString()))
                                            {
                                                lostr_error += _tree.Columns[_dt.Columns[i].ColumnName].Caption + "输入的不是数字\n";
                                            }
                                        }
                                    }
                                }  
                            }
                        }
                    }
                }
        }
            catch
            {
            }
            return lostr_error;
        }
        /// <summary>
        /// Uses decimal.Parse with the current culture, so the accepted separators depend on the
        /// machine's settings.
        /// </summary>
        private static bool IsNumber(string _string)
        {
            try
            {
                decimal.Parse(_string);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// An invalid pattern causes an exception, which is reported as no match.
        /// </summary>
        private static bool IsRegEx(string regExValue, string itemValue)
        {
            try
            {
                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(regExValue);
                if (regEx.IsMatch(itemValue))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
                }
            finally
            {

            }
        }
        /// <summary>
        /// Stamps the current user and time only on rows whose state is Modified. Writing these
        /// fields keeps such rows Modified. Added rows get their creator fields from
        /// f_set_defaultvalue instead, and deleted rows are left as they are.
        /// </summary>
        private void updateModifyinfo()
        {
            DataTable ldt=u_dt ;
          
            for (int i = 0; i < ldt.Rows.Count; i++)
            {
                switch (ldt.Rows[i].RowState)
                {
                    case System.Data.DataRowState.Modified:
                        {
                            if (u_dt.Columns.Contains("modifier")) u_dt.Rows[i]["modifier"] = cct.username ;
                            if (u_dt.Columns.Contains("modifydate")) u_dt.Rows[i]["modifydate"] = DateTime.Now;
                
                            break;
                        }
                    case System.Data.DataRowState.Deleted:
                        {
                            break;
                        }
                    case System.Data.DataRowState.Added:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Fills creator, time, company, project, department and id on the row at the given index
        /// of u_dt. Each column is set only if u_dt has it.
        /// </summary>
        public void f_set_defaultvalue(int row)
        {
            if (u_dt.Columns.Contains("creater")) u_dt.Rows[row]["creater"] = cct.username;
            if (u_dt.Columns.Contains("createdate")) u_dt.Rows[row]["createdate"] = DateTime.Now;
            if (u_dt.Columns.Contains("comcode")) u_dt.Rows[row]["comcode"] = cct.comcode;
            if (u_dt.Columns.Contains("projcode")) u_dt.Rows[row]["projcode"] = cct.projcode;
            if (u_dt.Columns.Contains("deptfullcode")) u_dt.Rows[row]["deptfullcode"] = cct.deptcode;
            if (u_dt.Columns.Contains("id")) u_dt.Rows[row]["id"] = pubfunc.f_getguid();
        }
        /// <summary>
        /// Same defaults for a row that may not yet be in u_dt; the column checks still use u_dt's
        /// schema. If U_ChildId is "id", the GUID set by the add methods is replaced here by
        /// pubfunc.f_getguid().
        /// </summary>
        public void f_set_defaultvalue(DataRow row )
        {
            if (u_dt.Columns.Contains("creater")) row["creater"] = cct.username;
            if (u_dt.Columns.Contains("createdate")) row["createdate"] = DateTime.Now;
            if (u_dt.Columns.Contains("comcode")) row["comcode"] = cct.comcode;
            if (u_dt.Columns.Contains("projcode")) row["projcode"] = cct.projcode;
            if (u_dt.Columns.Contains("deptfullcode")) row["deptfullcode"] = cct.deptcode;
            if (u_dt.Columns.Contains("id")) row["id"] = pubfunc.f_getguid();
        }
        #region Properties
        /// <summary>
        /// The setter only stores the grid view and does nothing further with it.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView  ChildCcontrol
        {
            get
            {
                return childccontrol;
            }
            set
            {
                try
                {
                    childccontrol = value;
                }
                catch { }
            }
        }
        #endregion
    }
}
