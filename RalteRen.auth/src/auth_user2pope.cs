/*
 * A user-authorization form ties four controls together: a user grid (framegrid2), a menu tree
 * (frametreelist1), and two grids for the focused menu node, framegrid1 for functions and
 * framegrid3 for row and column data rights. On load, the root menu nodes are built, every menu
 * row is cached, and the users are fetched. Focusing a user reloads that user's menu rows and
 * permission rows and re-marks the tree and grids from them. Focusing a menu node first saves the
 * permission ticks still shown for the previous node, then reloads and re-marks both grids for the
 * new node. The save button writes menu changes, then permission changes, to sys_user2pope, while
 * the batch button passes a recorded source user and the selected users to a service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using RalteRen.baseclass;
using RalteRen.@global;
using RalteRen.form;
using RalteRen.controls;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace RalteRen.auth
{
    public partial class auth_user2pope : F_UPDOWN
    {
        public auth_user2pope()
        {
            InitializeComponent();
        }
 
        /// <summary>
        /// The focused user's permission rows from query auth_user2pope_02. It is null until a user
        /// row gets focus, is keyed by userid plus popedomid in f_save_auth, and is sorted by
        /// popedomid in f_check_auth.
        /// </summary>
        private DataTable dt_user_pope = null;
        /// <summary>
        /// The focused user's menu rows from query auth_user2pope_01, keyed by popedomid alone; a
        /// node counts as granted when its popedomid is found here.
        /// </summary>
        private DataTable dt_user_menu = null;
        /// <summary>
        /// Every menu row, loaded once in InitTree, so that BeforeExpand can build child nodes by
        /// filtering on parentid without another query.
        /// </summary>
        private DataTable dt_allmenu = null;

        private void frametreelist1_FocusedNodeChanged (object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Both the focused node and at least one user row are needed, since saving and marking
            // read the focused user.
            if (frametreelist1.FocusedNode == null) return;
            if (framegrid2.gridview.RowCount < 1) return;

            // Saving must come before the retrieves below: the grids still hold the previous
            // node's functions, so their ticks are stored under that node before they are
            // replaced.
            f_save_auth();

            string funcpopid = frametreelist1.FocusedNode.GetValue(frametreelist1.Columns["popedomid"]).ToString();
            // Single quotes are doubled so the id can sit inside a SQL string literal.
            string sqlpopid = funcpopid.Replace("'", "''");

            // The filter is made by replacing the "(1=1)" placeholder in U_oldsql, which itself is
            // never changed, so every node starts from the same template. For popedomid 12, the
            // text becomes "WHERE mainid='12' and popetype ='功能' and popetype='功能'".
            this.framegrid1.U_newsql = this.framegrid1.U_oldsql.Replace("(1=1)" , "mainid='" + sqlpopid + "' and popetype ='功能'");
            this.framegrid1.retrieve(funcpopid);

            this.framegrid3.U_newsql = this.framegrid3.U_oldsql.Replace("(1=1)", "mainid='" + sqlpopid + "' and popetype in ('行权限','列权限')");
            this.framegrid3.retrieve(funcpopid);

 
            // The queries return '0' as isflag on every row, so the ticks are set again from
            // dt_user_pope.
            f_check_auth();
 
        }

        private void auth_user2pope_Load(object sender, EventArgs e)
        {
            // The tree is built before the users are fetched, so that marking a user's menus has
            // nodes to walk.
            InitTree();

            //刷新数据
            framegrid2.retrieve();

        }

        /// <summary>
        /// Both tables are replaced for the given user, and any unsaved changes in the previous
        /// user's tables are dropped with them.
        /// </summary>
        private void f_get_user_auth(string userid)
        {
            dt_user_menu = dbclient.getdt("auth_user2pope_01", userid);
            dt_user_pope = dbclient.getdt("auth_user2pope_02", userid);

        }

        //初始化菜单树
        private void InitTree()
        {
            try
            {
                // Query auth_user2pope_03 supplies the root nodes. Each one is marked HasChildren
                // so that an expand arrow shows and BeforeExpand loads its children on demand.
                DataTable dt = dbclient.getdt("auth_user2pope_03", "");
                //一次加载所有菜单
                dt_allmenu = dbclient.getdt("auth_user2pope_04", "");
                
                TreeListNode node;
 
                //加载子菜单节点
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    node = frametreelist1.Nodes.Add(dt.Rows[i]);
                    node.HasChildren = true;
                }
 
 
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the tree keeps whatever nodes were added
                // before the error.
                MessageBox.Show(ex.Message, "创建菜单错误");
            }
        
        }
 
        /// <summary>
        /// Node check states are set from membership in dt_user_menu. Only nodes already in the
        /// tree are reached; children that are not yet expanded get their state later in
        /// BeforeExpand.
        /// </summary>
        private void f_check_menu()
        {

            if (dt_user_menu == null) return;

            DataColumn[] pk = new DataColumn[]
                {
                    dt_user_menu.Columns["popedomid"]
                };
            // Rows.Find needs this key. BeforeExpand relies on it as well.
            dt_user_menu.PrimaryKey = pk;
 
            TreeListNodes tns = frametreelist1.Nodes;
            string popedomid = ""; 
            // A user with no menu rows gets every root node and every loaded descendant unchecked.
            if (dt_user_menu.Rows.Count<=0)
            {
                for (int i = 0; i < tns.Count; i++)
                {
                    tns[i].Checked = false;
                    if (tns[i].Nodes.Count > 0)
                    {
                        List<TreeListNode> items = frametreelist1.f_getallsubnodes(tns[i]);
                        for (int k = 0; k < items.Count; k++)
                        {
                            popedomid = items[k].GetValue("popedomid").ToString();
                            items[k].Checked = false;
                        }
                    }
                }
                return;
            }
            for (int i = 0; i < tns.Count; i++)
            {
                popedomid = tns[i].GetValue("popedomid").ToString();
                DataRow dr = dt_user_menu.Rows.Find(popedomid);
                if (dr != null) tns[i].Checked = true; else tns[i].Checked = false;
                // An unchecked root is passed over only when it has no loaded children; loaded
                // children follow the user's rows as well.
                if (tns[i].Checked == false && tns[i].Nodes.Count == 0)
                {
                    continue;
                }
                List<TreeListNode> items = frametreelist1.f_getallsubnodes(tns[i]);
                // A null list means the node has no descendants to mark.
                if (items == null)
                {
                    continue;
                }
                for (int k = 0; k < items.Count; k++)
                {
                    popedomid = items[k].GetValue("popedomid").ToString();
                    DataRow dr1 = dt_user_menu.Rows.Find(popedomid);
                    if (dr1 != null) items[k].Checked = true; else items[k].Checked = false; 
                }  
            }


        }

        /// <summary>
        /// Sorting the default view by popedomid lets Find look up each grid row's id. A row whose
        /// id is present in dt_user_pope gets isflag "1"; any other row gets "0".
        /// </summary>
        private void f_check_auth()
        {
            dt_user_pope.DefaultView.Sort = "popedomid";
            int iFind = -1;
 
            for (int i = 0; i < framegrid1.gridview.RowCount; i++)
            {
                iFind = dt_user_pope.DefaultView.Find(framegrid1.gridview.GetRowCellValue(i, "id"));
                if (iFind >= 0)
                {
                    framegrid1.gridview.SetRowCellValue(i, "isflag", "1");
                }
                else
                {
                    framegrid1.gridview.SetRowCellValue(i, "isflag", "0");
                }  
            }

            for (int i = 0; i < framegrid3.gridview.RowCount; i++)
            {
                iFind = dt_user_pope.DefaultView.Find(framegrid3.gridview.GetRowCellValue(i, "id"));
                if (iFind >= 0)
                {
                    framegrid3.gridview.SetRowCellValue(i, "isflag", "1");
                }
                else
                {
                    framegrid3.gridview.SetRowCellValue(i, "isflag", "0");
                }
            }


        }

        /// <summary>
        /// 保存权限设置
        /// </summary>
        /// <returns></returns>
        private int f_save_auth()
        {

            // The result counts failed writes, so it is 0 on success and 1 when the database
            // update reports an error.
            int t_rtn = 0;
 
            // With no function rows and no data-rights rows the method returns 0 at once.
            if (framegrid1.gridview.RowCount <1 && framegrid3.gridview.RowCount <1) return t_rtn;
 
            if (dt_user_pope == null) return t_rtn;

            // Any open cell edit is committed first, so the last tick the user made is in the row
            // data before it is read.
            framegrid1.gridview.CloseEditor();
            framegrid1.gridView1.PostEditor();
            framegrid1.gridview.UpdateCurrentRow();
            framegrid1.RefreshDataSource();
 
            // The key is composite, so one user can hold many permissions but only one row per
            // permission.
            DataColumn[] pk = new DataColumn[]
                {
                    dt_user_pope.Columns["userid"],
                    dt_user_pope.Columns["popedomid"]
                };
            //设置主键
            dt_user_pope.PrimaryKey = pk;

            string isflag = "";
            string popedomid = "";
            // Changes are saved under whichever user row is focused at the moment of saving.
            string userid = framegrid2.gridview.GetFocusedRowCellValue("userid").ToString();

            //主表权限
            for (int i = 0; i < framegrid1.gridview.RowCount; i++)
            {
 
                isflag = framegrid1.gridview.GetRowCellValue(i, "isflag").ToString(); //判断是否选入这个用户
                popedomid = framegrid1.gridview.GetRowCellValue(i, "id").ToString(); //取功能ID
                // An empty flag counts as unchecked.
                if (string.IsNullOrEmpty(isflag)) isflag = "0";

                //找原gt表里有无这个设置
                DataRow drfind = dt_user_pope.Rows.Find(new object[] { userid, popedomid });
                // The diff works in four cases. A stored row that is now unchecked is deleted. A
                // missing row that is now checked is added with a new guid as its id. A stored row
                // that is checked, or a missing row that is unchecked, is left as it is.
                if (drfind != null)
                {
                    //gt_user_pope有此记录，但现在没有选中
                    if (isflag == "0")
                    {
                        //删除记录
                        drfind.Delete();
                    }
                }
                else
                {
                    //增加到gt_user_pope表
                    if (isflag == "1")
                    {
                        DataRow newdr = dt_user_pope.NewRow();
                        newdr["id"] = pubfunc.f_getguid();
                        newdr["userid"] = userid;
                        newdr["popedomid"] = popedomid;

                        dt_user_pope.Rows.Add(newdr);
                    }
                }

                
            }


            //数据权限
            for (int i = 0; i < framegrid3.gridview.RowCount; i++)
            {

                // The data-rights grid is compared in the same way against the same table, so both
                // kinds of right share one set of changes.
                isflag = framegrid3.gridview.GetRowCellValue(i, "isflag").ToString(); //判断是否选入这个用户
                popedomid = framegrid3.gridview.GetRowCellValue(i, "id").ToString(); //取功能ID
                if (string.IsNullOrEmpty(isflag)) isflag = "0";

                //找原gt表里有无这个设置
                DataRow drfind = dt_user_pope.Rows.Find(new object[] { userid, popedomid });
                if (drfind != null)
                {
                    //gt_user_pope有此记录，但现在没有选中
                    if (isflag == "0")
                    {
                        //删除记录
                        drfind.Delete();
                    }
                }
                else
                {
                    //增加到gt_user_pope表
                    if (isflag == "1")
                    {
                        DataRow newdr = dt_user_pope.NewRow();
                        newdr["id"] = pubfunc.f_getguid();
                        newdr["userid"] = userid;
                        newdr["popedomid"] = popedomid;

                        dt_user_pope.Rows.Add(newdr);
                    }
                }


            }

 
            // GetChanges holds only the added and deleted rows, and it is null when nothing
            // changed, in which case no write is made.
            DataTable dt = dt_user_pope.GetChanges();
            if (dt != null)
            {
                // On success, AcceptChanges clears the row states so the next save does not send
                // these rows again. On failure the changes stay pending and the result becomes 1.
                CurContext cct = dbclient.updatedata(dt, "sys_user2pope", " id,userid,popedomid");
                if (cct.cur_sql_errorcode == 0)
                {
                    dt_user_pope.AcceptChanges();
                }
                else { t_rtn++; }
            }

             
            return t_rtn;
        }


        /// <summary>
        /// 保存菜单配置
        /// </summary>
        /// <returns></returns>
        private int f_save_menu()
        {

            // The same add/delete diff is run against dt_user_menu, using the check state of each
            // root node and each of its loaded descendants.
            int t_rtn = 0;

            if (dt_user_menu == null) return t_rtn;

            DataColumn[] pk = new DataColumn[]
                {
                    dt_user_menu.Columns["popedomid"]
                };
            //设置主键
            dt_user_menu.PrimaryKey = pk;

            string popedomid = "";
            string popopname = "";
            string userid = framegrid2.gridview.GetFocusedRowCellValue("userid").ToString();
             
            TreeListNodes tns = frametreelist1.Nodes;
            for (int i = 0; i < tns.Count; i++)
            {
                //先把一级菜单加入进去
                popopname = tns[i].GetValue("popedomname").ToString();
 
                popedomid = tns[i].GetValue("popedomid").ToString();

                DataRow drfind = dt_user_menu.Rows.Find(popedomid);
                if (drfind != null)
                {
                    //gt_user_pope有此记录，但现在没有选中
                    if (tns[i].Checked == false)
                    {
                        //删除记录
                        drfind.Delete();
                    }
                }
                else
                {
                    //增加到gt_user_pope表
                    if (tns[i].Checked == true)
                    {
                        DataRow newdr = dt_user_menu.NewRow();
                        newdr["id"] = pubfunc.f_getguid();
                        newdr["userid"] = userid;
                        newdr["popedomid"] = popedomid;
                        dt_user_menu.Rows.Add(newdr);
                    }
                }


                //取下级菜单
                //取设置框的子菜单
                List<TreeListNode> items = frametreelist1.f_getallsubnodes(tns[i]);
                if (items == null)
                {
                    continue;
                }
                for (int k = 0; k < items.Count; k++)
                {
                    popedomid = items[k].GetValue("popedomid").ToString();

                    DataRow drfind2 = dt_user_menu.Rows.Find(popedomid);
                    if (drfind2 != null)
                    {
                        if (items[k].Checked == false)
                        {
                            drfind2.Delete();
                        }
                    }
                    else
                    {
                        //增加到gt_user_pope表

                        if (items[k].Checked == true)
                        {
                            DataRow newdr = dt_user_menu.NewRow();
                            newdr["id"] = pubfunc.f_getguid();
                            newdr["userid"] = userid;
                            newdr["popedomid"] = popedomid;
                            dt_user_menu.Rows.Add(newdr);
                        }
                    }


                }
                 
            }


            DataTable dt = dt_user_menu.GetChanges();
            if (dt != null)
            {
                // Here the whole table is passed; the GetChanges result above serves only to test
                // whether anything changed.
                CurContext cct = dbclient.updatedata(dt_user_menu, "sys_user2pope", "id,userid,popedomid");
                if (cct.cur_sql_errorcode == 0)
                {
                    dt_user_menu.AcceptChanges();
                }
                else { t_rtn++; }
            }
             
            return t_rtn;
        }


        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is loaded.
            if (e.FocusedRowHandle < 0) return;
            f_get_user_auth(framegrid2.gridview.GetFocusedRowCellValue("userid").ToString());
            this.f_check_menu();
            this.f_check_auth();
        }

        /// <summary>
        /// Child nodes are built from dt_allmenu the first time a node is expanded.
        /// </summary>
        private void frametreelist1_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            string popedomname = e.Node.GetValue("popedomname").ToString();
            string popedomid = e.Node.GetValue("popedomid").ToString();
            // A node that already has children returns at once, so expanding it again does not add
            // them twice.
            if (e.Node.Nodes.Count > 0) return;
            DataRow[] drs = dt_allmenu.Select("parentid='" + popedomid + "'");
            foreach (DataRow dr in drs)
            {
                // Rows.Find needs the key set in f_check_menu; before a user is focused no child is
                // checked.
                DataRow dr_isflag = dt_user_menu == null ? null : dt_user_menu.Rows.Find(dr["popedomid"]);
                TreeListNode node = e.Node.Nodes.Add(dr);
                if (dr_isflag != null) node.Checked = true;
                // A child is given an expand arrow only when dt_allmenu has rows under it.
                DataRow[] drss = dt_allmenu.Select("parentid='" + dr["popedomid"] + "'");
                if (drss.Length > 0)
                {
                    node.HasChildren = true;
                }
            }

        }

        /// <summary>
        /// Menus are saved before permissions. Both saves use the focused user.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            f_save_menu();
            f_save_auth();
        }

        private void frametreelist1_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // This handler runs only for the isflag column. A "1" ticks every row in both grids
            // and sets isflag on the parent nodes; any other value clears both grids but leaves
            // the parents unchanged.
            if (e.Column.FieldName == "isflag")
            {
                if (e.Value.ToString() == "1")
                {
                    //遍历模块
                    for (int i = 0; i < framegrid1.gridview.RowCount; i++)
                    {
                        framegrid1.gridview.SetRowCellValue(i, "isflag", "1");
                    }
                    for (int i = 0; i < framegrid3.gridview.RowCount; i++)
                    {
                        framegrid3.gridview.SetRowCellValue(i, "isflag", "1");
                    }
                    //遍历菜单树
                    List<TreeListNode> tllist = frametreelist1.f_getparentnodes(e.Node);
                    foreach (TreeListNode tn in tllist)
                    {
                        if (tn != null)
                            tn.SetValue("isflag", "1");
                    }
                }
                else
                {
                    for (int i = 0; i < framegrid1.gridview.RowCount; i++)
                    {
                        framegrid1.gridview.SetRowCellValue(i, "isflag", "0");
                    }
                    for (int i = 0; i < framegrid3.gridview.RowCount; i++)
                    {
                        framegrid3.gridview.SetRowCellValue(i, "isflag", "0");
                    }
                }
            }
        }

        private void frametreelist1_StateChanged(object sender, EventArgs e)
        {

        }

        private void frametreelist1_AfterCheckNode (object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Focusing the node first triggers FocusedNodeChanged, which saves the previous node's
            // ticks and loads this node's grids. That way the bulk tick below applies to this
            // node's functions.
            this.frametreelist1.FocusedNode = e.Node;
            
            if (e.Node.Checked)
            {
                //遍历模块
                for (int i = 0; i < framegrid1.gridview.RowCount; i++)
                {
                    framegrid1.gridview.SetRowCellValue(i, "isflag", "1");
                }
                for (int i = 0; i < framegrid3.gridview.RowCount; i++)
                {
                    framegrid3.gridview.SetRowCellValue(i, "isflag", "1");
                }
                //遍历菜单树
                List<TreeListNode> tllist = frametreelist1.f_getparentnodes(e.Node);
                // Checking a node also checks every node that f_getparentnodes returns, so a
                // granted child keeps its parent menus granted. Unchecking a node leaves its
                // parents as they are.
                foreach (TreeListNode tn in tllist)
                {
                    if (tn != null)
                        tn.Checked = true;
                }
            }
            else
            {
                for (int i = 0; i < framegrid1.gridview.RowCount; i++)
                {
                    framegrid1.gridview.SetRowCellValue(i, "isflag", "0");
                }
                for (int i = 0; i < framegrid3.gridview.RowCount; i++)
                {
                    framegrid3.gridview.SetRowCellValue(i, "isflag", "0");
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Detaches the tree from its data source.
            frametreelist1.DataSource = null;
        }

        /// <summary>
        /// The source user for batch granting. It is recorded by the copy button and stays empty
        /// until that button is clicked.
        /// </summary>
        public string currentuserid = "";
        
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // This button only records the focused user; toolStripButton3 is what sends that user
            // to the service.
            this.currentuserid = framegrid2.gridview.GetFocusedRowCellValue("userid").ToString();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            string strusers = "";
            int[] irs = framegrid2.gridview.GetSelectedRows();
            // At most 20 selected users are accepted; a larger selection is refused with a
            // message.
            if (irs.Length > 20)
            {
                MessageBox.Show("一次不能选择超过20行记录!" , "提示");
                return;
            }
            if (irs.Length > 0)
            {
                for (int i = 0; i < irs.Length; i++)
                {
                    strusers = strusers + framegrid2.gridview.GetRowCellValue(irs[i], "userid").ToString() + ",";
                }
                // The trailing comma is removed, so users 5 and 9 become "5,9".
                strusers = strusers.Substring(0, strusers.Length - 1);
            }

            CurContext curcct = globalvar.cloneCurContext();
            curcct.servicetype = "BLL_SYS";
            curcct.servicename = "sys_copy_pope";
            // The parameter is the source user, "@", then the target users, for example "3@5,9".
            // With no rows selected it becomes "3@".
            curcct.cur_paravalues = this.currentuserid + "@" + strusers;

            BLLclient.bll_func(curcct);

        }

 
    }
}
