/*
 * Lets the operator pick users from a grid and assign them to the project held in projcode, which
 * the caller sets before the form loads. The button joins up to 20 selected user ids and sends
 * them with the project code to a business-layer service. It then refreshes the grid for the same
 * project.
 */
using System;
using System.Windows.Forms;
//barmanager
using DevExpress.XtraBars;
//Data
//server
using RalteRen.baseclass;
namespace RalteRen.auth
{
    public partial class auth_proj2user_select : RalteRen.form.F_SHEET_LIST
    {
        public string projcode = "";
        public auth_proj2user_select()
        {
            InitializeComponent();       
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        { 
                string ids = "";
                int[] rows = this.framegrid1.gridview.GetSelectedRows();

                if (rows.Length > 20)
                {
                    {
                        MessageBox.Show("一次不能选择超过20行记录!", "提示");
                        return;

                    }
                }
                if (rows.Length > 0)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        ids = ids + (this.framegrid1.gridview.GetRowCellValue(rows[i], "userid")).ToString() + ",";
                    }
                    ids = ids.Substring(0, ids.Length - 1);
                }
                
                // The service call goes through a context from globalvar.cloneCurContext, with the
                // service name, the type and the "projcode@ids" parameter set on it, for example
                // "P1@3,7".
                RalteRen.global.CurContext cct_tmp = globalvar.cloneCurContext();
                cct_tmp.servicename = "auth_setuser2project";
                cct_tmp.servicetype = "BLL_SYS";
                cct_tmp.cur_paravalues = projcode  + "@" + ids;
                BLLclient.bll_func(cct_tmp);
                // The grid context gets the project code before retrieve, because this retrieve
                // call takes no argument.
                this.framegrid1.cct.cur_paravalues = projcode;
                framegrid1.retrieve();

        }

        private void auth_proj2user_select_Load(object sender, EventArgs e)
        {
            framegrid1.retrieve(projcode);
        }

       
    }
}
