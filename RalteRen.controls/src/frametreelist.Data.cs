/*
 * Loads the tree's rows from the remote data service, binds them, edits nodes and saves changes
 * back. retrieve fills the shared context cct from the control's settings, calls
 * dbclient.querygriddata, and puts the first returned table into u_dt, which becomes the
 * DataSource. The add and delete methods change nodes of that bound table, and f_update sends
 * u_dt.GetChanges() through dbclient.updatedata, so retrieve must run before either. u_modelid and
 * parentformname, filled by f_getparentwindow, and wcfurl, set by retrieve2, are copied into each
 * request.
 */
using System.Data;
using System.Runtime.InteropServices ;
using RalteRen.@global;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RalteRen.baseclass;
using System;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;

namespace RalteRen.controls
{
    public partial class frametreelist : DevExpress.XtraTreeList.TreeList
    {
        #region Hitting an Object  
        private void frametreelist_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
        }

        private void frametreelist_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
        {
        }
        private void frametreelist_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {

        }
        private void frametreelist_CustomDrawNodeImages(object sender, DevExpress.XtraTreeList.CustomDrawNodeImagesEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Walks up the Parent chain until it reaches a baseform, then records that form's Modelid
        /// in u_modelid and its Name in parentformname, both of which retrieve copies into cct.
        /// Returns null, leaving both fields as they were, when no ancestor is a baseform.
        /// </summary>
        public System.Windows.Forms.Form f_getparentwindow()
        {
           
            bool bl_flag = true;
            System.Windows.Forms.Form form = null;
            System.Windows.Forms.Control loforms;
            loforms = this.Parent;
            if (loforms == null) return null;
            while (bl_flag)
            {
                //窗体名字的校验
                if (loforms is baseform)
                {
                    bl_flag = false;
                    u_modelid = ((baseform)loforms).Modelid;
                    form = (System.Windows.Forms.Form)loforms;
                }
                else
                {
                    loforms = loforms.Parent;
                    if (loforms == null) return null;
                }
            }
            // form cannot be null here, because the loop only ends through the baseform branch.
            parentformname = form.Name;
            return form;
        }

        /// <summary>
        /// 刷新树表
        /// </summary>
        public void retrieve(string tablecode, string values)
        {
            // Swaps in the given table code for this one query and restores the previous code
            // afterwards. The parameter values stay in cct.cur_paravalues for later calls.
            string lostr_tablecode = u_tablecode; 
            u_tablecode = tablecode;
            cct.cur_paravalues = values;
            retrieve();
            u_tablecode = lostr_tablecode ; 
        }
        /// <summary>
        /// Keeps the current table code and only replaces the query parameters before reloading.
        /// </summary>
        public void retrieve(string values)
        {
            //刷新
            cct.cur_paravalues = values;
            retrieve();
        }
        
        /// <summary>
        /// 刷新树表
        /// </summary>
        /// <returns>返回错误代码</returns>
        public int retrieve()
        {
            // erroid is never changed, so a successful load returns 0.
            int erroid = 0;
            cct.pagenumber = 0;
            
            // Only null is rejected here, so an empty table code still goes on to the service.
            if (u_tablecode == null)
            {
                System.Windows.Forms.MessageBox.Show("请设置数据集编码！", "提示");
                return -1;
            }    

            // Every request setting is copied from the control into cct, which is the object sent
            // to the service.
            cct.cur_tablecode = u_tablecode;
            cct.cur_tablename = u_tablename;
            cct.cur_sql_errorcode = 0;
            cct.cur_sql_msg = "";
            cct.CUR_BUSS_ID = u_modelid;
            cct.windowname = parentformname;
            cct.gridname = Name;
            cct.ib_checkcom = ib_checkcomcode;
            cct.ib_checkproj = ib_checkprojcode;

            // Clears the payload of the previous call so that old rows are not sent along with the
            // new request.
            cct.cur_databyte = null;
            cct.cur_dataset = null;

            // wcfurl is empty unless one of the retrieve2 overloads has set it.
            RalteRen.@global.CurContext lo_curbackvalue = RalteRen.baseclass.dbclient.querygriddata(cct,wcfurl);

            //检查错误代码
            if (lo_curbackvalue.cur_sql_errorcode < 0)
            {
                // Negative codes abort the load and leave the previous DataSource bound. Zero and
                // positive codes go on.
                System.Windows.Forms.MessageBox.Show("查询错误！" + lo_curbackvalue.cur_sql_msg, "提示");
                return lo_curbackvalue.cur_sql_errorcode;
            }
            // The service may return compressed bytes. When it does, they are decompressed into
            // the dataset. Otherwise the dataset is used as returned.
            if (lo_curbackvalue.cur_databyte != null) lo_curbackvalue.cur_dataset = RalteRen.@global.ZipTools.DecompressionDataSet(lo_curbackvalue.cur_databyte);

            //返回的数据集
            u_dt = lo_curbackvalue.cur_dataset.Tables[0];
            
            //返回的sql语句
            u_newsql = RalteRen.@global.CEncoder.Decode(lo_curbackvalue.cur_sqltext);
            // A positive code still binds the returned data, but its message is shown to the user.
            if (lo_curbackvalue.cur_sql_errorcode != 0)
            {
                System.Windows.Forms.MessageBox.Show(lo_curbackvalue.cur_sql_msg , "提示");
            }

            //设置
            this.DataSource = u_dt;
            //主键必须在之前定义
            if (U_ChildId != null)
            {                
                // Key and parent field names are applied again after binding. The sort column is
                // applied only if the bound data has a column by that name, and then it sorts
                // ascending as the first sort key. A name that matches no column is ignored.
                this.KeyFieldName = U_ChildId;
                this.ParentFieldName = U_ParentId;
                if (!string.IsNullOrEmpty(U_sortcolname))
                {
                    if (this.Columns.ColumnByFieldName(U_sortcolname) != null)
                    {
                        this.Columns[U_sortcolname].SortIndex = 0;
                        this.Columns[U_sortcolname].SortOrder = SortOrder.Ascending;
                    }
                }
            }
            return erroid;
        }

        /// <summary>
        /// The retrieve2 overloads store the address in wcfurl for good, so every later retrieve
        /// and f_update also goes to that service.
        /// </summary>
        public int retrieve2(string WCFurl)
        {
            wcfurl = WCFurl;
            return retrieve() ;
        }
        public void retrieve2(string values, string WCFurl)
        {
            //刷新
            wcfurl = WCFurl;
            cct.cur_paravalues = values;
            retrieve();
        }
        public void retrieve2(string tablecode, string values, string WCFurl)
        {
            string lostr_tablecode = u_tablecode;
           
            u_tablecode = tablecode;
            cct.cur_paravalues = values;
            wcfurl = WCFurl;
            retrieve();
            u_tablecode = lostr_tablecode;
        }
        /// <summary>
        /// Adds a sibling of the focused node. It returns -1 when the project code is "ALL" or
        /// "NA", and 0 otherwise, including when no node is focused and nothing is added. The new
        /// row gets a GUID key, the focused node's parent value, the default audit values, and a
        /// sort value one past the current sibling count.
        /// </summary>
        public int f_addsamerow()
        {
            //增加一行
            int tempi=0;
            //检查当前的项目是不是为ALL
            if (cct.projcode == "ALL" || cct.projcode == "NA")
            {
                System.Windows.Forms.MessageBox.Show("当前项目代码为ALL，只能查询数据，不能增加！","提示");
                return -1;
            }
            
            if (this.FocusedNode != null)
            {
                
                //获得当前焦点树节点的父节点
                 string flvalue = this.FocusedNode[U_ParentId].ToString();
                
                DataRow row = u_dt.NewRow();
                row[U_ChildId] = System.Guid.NewGuid().ToString();
                row[U_ParentId] = flvalue;
                this.f_set_defaultvalue(row);
            
                if (this.FocusedNode.ParentNode != null)
                {
                    // Example: if the parent already has 3 children, the new row's sort value is
                    // 4.
                    tempi = this.FocusedNode.ParentNode.Nodes.Count + 1;
                    if(U_sortcolname !="" && U_sortcolname !=null )row[U_sortcolname] = tempi;
                    
                    this.FocusedNode.ParentNode.Nodes.Add(row); 
                }
                else
                {
                    // Top-level case: the value is one more than the number of root nodes, so with
                    // 5 roots the new row gets 6.
                    tempi = this.Nodes.Count+1;
                    if (U_sortcolname != "" && U_sortcolname != null) row[U_sortcolname] = tempi;
                    this.Nodes.Add(row); 
                }
            }
            return 0;
        }
        /// <summary>
        /// Adds a child under the focused node, using the focused node's key as the new row's
        /// parent key. The child is numbered after the existing children, and the focused node is
        /// then expanded so the new row can be seen.
        /// </summary>
        public int f_addsubrow()
        {
            //检查当前的项目是不是为ALL
            if (cct.projcode == "ALL" || cct.projcode == "NA")
            {
                System.Windows.Forms.MessageBox.Show("当前项目代码为ALL，只能查询数据，不能增加！", "提示");
                return -1;
            }

            //增加一个子节点
            if (this.FocusedNode != null)
            {   //获得当前焦点树节点的id
                int tempi=0;
                string flvalue = this.FocusedNode[U_ChildId].ToString();
                DataRow row = u_dt.NewRow();
                row[U_ChildId] = System.Guid.NewGuid().ToString();
                row[U_ParentId] = flvalue;
                this.f_set_defaultvalue(row);
                //同层次序递增
                tempi = this.FocusedNode.Nodes.Count + 1;
                if (U_sortcolname != "" && U_sortcolname != null) row[U_sortcolname] = tempi;

                this.FocusedNode.Nodes.Add(row);
                this.FocusedNode.ExpandAll();
            }
            return 0;
        }
        /// <summary>
        /// Removes only leaf nodes. A node with children is kept and a prompt is shown. Every path
        /// returns 0.
        /// </summary>
        public int f_deleterow()
        {
            //删除一行
            if (this.FocusedNode == null) return 0;
            if (this.FocusedNode.HasChildren)
            {
                System.Windows.Forms.MessageBox.Show("请先删除子节点！","提示");
                return 0;
            }
            this.Nodes.Remove(this.FocusedNode);
            return 0;
        }
        /// <summary>
        /// Saves pending changes through the data service and returns its error code: 0 means
        /// saved, -1 means no table name is set or the save threw.
        /// </summary>
        public int f_update()
        {
           //保存
             try
            {
                // Focusing the control and closing and posting the editor pushes any cell still
                // being edited into the row. This has to happen first, so that updateModifyinfo
                // and GetChanges see the edit.
                this.Focus();
                this.CloseEditor();
                this.PostEditor();
                //更改人员，更改日期
                this.updateModifyinfo();
                
                this.EndCurrentEdit();

                // The table name is checked only after the edit has been flushed and the rows
                // stamped. Those changes stay in u_dt even when this returns -1.
                if (u_tablename == null || u_tablename == "")
                {
                    System.Windows.Forms.MessageBox.Show("请设置要保存数据的表名！", "提示");
                    return -1;
                }
                //获得更改过的datatable               
                // GetChanges returns null when nothing has changed.
                DataTable ldt = u_dt.GetChanges();

                //调用保存数据方法
                cct.cur_datatable = ldt;
                // The request fields in cct are filled before the call, although
                // dbclient.updatedata is given the table and name directly.
                cct.cur_dataset = null;
                cct.cur_tablename = u_tablename;
                cct.cur_updatesql = u_updatesql;
                cct.cur_sql_errorcode = 0;
                cct.cur_sql_msg = "";
                // The context returned by the service replaces cct. Later calls in this control
                // therefore use its fields, such as username and projcode.
                if(wcfurl=="")cct = dbclient.updatedata(ldt, u_tablename);
                else cct = dbclient.updatedata(ldt, u_tablename,"",wcfurl);
                //检查返回码
                if (cct.cur_sql_errorcode == 0)
                {
                    if (u_dt != null)
                    {
                        // Accepting the changes marks every row unchanged, so the next GetChanges
                        // returns only edits made after this save.
                        u_dt.AcceptChanges();
                    }
                    System.Windows.Forms.MessageBox.Show("数据保存成功！", "提示");
                }
                else
                {
                    // On a failed save, all unsaved edits in u_dt are discarded, which returns the
                    // tree to the last loaded or accepted state.
                    System.Windows.Forms.MessageBox.Show("数据保存失败！" + cct.cur_sql_msg, "提示");
                    //回滚
                    u_dt.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("数据保存失败！" + ex.Message, "提示");
                // Any exception, including one from the editor flush, is reported as -1.
                cct.cur_sql_errorcode = -1;
            }
            return cct.cur_sql_errorcode ;
        }

        #region Lose Focus  
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        #endregion
    }
}
