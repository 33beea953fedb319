/*
 * Lets a user be assigned to extra departments, stored as rows of the grid's table. On load the
 * form picks the target user, fills the user's assignment grid and the department tree, and shows
 * the user's current department path. Choosing a tree node, by double-click or the select button,
 * adds one grid row for that department unless it is already listed. The delete and save buttons
 * pass straight to the grid, so nothing is written until save is pressed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RalteRen.controls;
using RalteRen.baseclass;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;


namespace RalteRen.auth
{
    public partial class auth_user2dept_set : RalteRen.form.F_POPBASE
    {
        /// <summary>
        /// The caller may set these before showing the form. If userid stays empty, load replaces
        /// all three with the current context user.
        /// </summary>
        public string userid = "";
        public string usercode = "";
        public string username = "";
        public string empid = "";
        

        public auth_user2dept_set()
        {
           
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

       

       
        /// <summary>
        /// The user fields are settled first because the grid query is filtered by userid, and
        /// f_select_dept later copies them into each new row.
        /// </summary>
        private void auth_user2dept_set_Load(object sender, System.EventArgs e)
        {
            //从菜单打开时没有传入用户，取当前用户
            if (this.userid == "")
            {
                this.userid = this.wincct.userid;
                this.usercode = this.wincct.usercode;
                this.username = this.wincct.username;
            }
          
            this.framegrid1.retrieve(this.userid);
            this.frametreelist1.retrieve();

            //显示当前部门信息
            global::RalteRen.global.CurContext context_deptpath = BLLclient.bll_func(BLLclient.BLLtype.hr, "hr_get_dept_path", this.userid);
           
            // The department path comes back in returnvalues of the hr_get_dept_path call made for
            // this user.
            label1.Text = "当前所在部门："+context_deptpath.returnvalues;

           
        }

        private void frametreelist1_DoubleClick(object sender, EventArgs e)
        {
            this.f_select_dept();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.framegrid1.f_deleterow();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.framegrid1.f_update();
        }

        private void frametreelist1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
           
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            f_select_dept();
        }

        //选择部门
        private void f_select_dept()
        {
            if (this.frametreelist1.FocusedNode != null)
            {
                string deptid_new = this.frametreelist1.FocusedNode["id"].ToString();

                // Single quotes are doubled so that an id containing one still forms a valid
                // DataTable filter. Any match means the department is already assigned and nothing
                // is added.
                System.Data.DataRow[] row = this.framegrid1.U_DT.Select("deptid='" + deptid_new.Replace("'", "''") + "'");
                if (row.Length > 0)
                {
                    return;
                }

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.framegrid1.f_addrow();
                // Every value below is written to the focused row, so these calls rely on f_addrow
                // leaving the new row focused.
                this.framegrid1.gridview.SetFocusedRowCellValue("userid", this.userid);
                this.framegrid1.gridview.SetFocusedRowCellValue("usercode", this.usercode);
                this.framegrid1.gridview.SetFocusedRowCellValue("username", this.username);
                this.framegrid1.gridview.SetFocusedRowCellValue("deptid", deptid_new);
                this.framegrid1.gridview.SetFocusedRowCellValue("deptname", this.frametreelist1.FocusedNode["deptname"]);

                this.framegrid1.gridview.SetFocusedRowCellValue("deptcode", this.frametreelist1.FocusedNode["deptcode"]);
                // sortno takes the grid's row count at this point, so rows are numbered in the
                // order they were added.
                this.framegrid1.gridview.SetFocusedRowCellValue("sortno", this.framegrid1.gridview.RowCount);

                // The company fields are not on the tree node, so they are fetched for the chosen
                // department through hr_get_dept_comp.
                global::RalteRen.global.CurContext context_deptcom = BLLclient.bll_func(BLLclient.BLLtype.hr, "hr_get_dept_comp", deptid_new);

                this.framegrid1.gridview.SetFocusedRowCellValue("deptcomcode", context_deptcom.comcode);
                this.framegrid1.gridview.SetFocusedRowCellValue("deptcomname", context_deptcom.comname);

                this.framegrid1.gridview.SetFocusedRowCellValue("comshortname", context_deptcom.comshortname);

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        
    }
}
