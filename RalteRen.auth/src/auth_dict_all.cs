/*
 * A two-grid dictionary editor. The left grid loads dictionary types, and focusing one reloads the
 * right grid with the entries of that type code, filled into its query's "{0}". Each toolbar adds,
 * deletes and saves rows on its own grid. Saving entries also calls the "resetcache" service and
 * refreshes user data in the background.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalteRen.baseclass;
using RalteRen.@global;
using RalteRen.form;
using RalteRen.controls;
using DevExpress.XtraGrid.Columns;

namespace RalteRen.auth
{
    public partial class auth_dict_all : F_LEFTLRIGHT
    {
        /// <summary>
        /// Focused type code, stamped onto new entry rows; empty until a type row gains focus.
        /// </summary>
        private string typecode = "";
        public auth_dict_all()
        {
            InitializeComponent();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //增加
            grid_m.f_addrow();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            grid_m.f_deleterow();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            grid_m.f_update();
        }

        private void auth_dict_all_Load(object sender, EventArgs e)
        {
            grid_m.retrieve();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // With no focused row this throws, the empty catch swallows it, and the previous
                // typecode is kept.
                typecode = grid_m.gridview.GetFocusedRowCellValue("typecode").ToString();
                grid_d.retrieve(typecode);
            }
            catch (Exception)
            {
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            int addrow = grid_d.f_addrow();
            // A negative result means no row was added, so nothing is stamped.
            if (addrow < 0) return;
            grid_d.gridview.SetFocusedRowCellValue("typecode", typecode);
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            grid_d.f_deleterow();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            grid_d.f_update();
            dbclient.executeservice("resetcache", "");

            //自动刷新缓存
            Task.Factory.StartNew(() =>
            {
                // Runs on a background task, so the save handler does not wait for it.
                authclient.get_user_all(wincct.userid);
            });
        }
    }
}
