/*
 * Shows flow node rows for the given mainid and id, lets the user tick rows, and on select joins
 * the ticked nodecode and nodename values into comma-separated nodeids and nodenames before
 * closing. The caller sets mainid and id before showing the form and reads both strings after it
 * closes.
 */
using System;
using System.Windows.Forms;
using RalteRen.global;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RalteRen.form;
using RalteRen.report;

namespace RalteRen.flow
{
    public partial class fw_flow_node_select : F_SHEET_LIST
    {
        public fw_flow_node_select()
        {
            InitializeComponent();
        }
        public string mainid;
        public string id;

        public string nodeids = "";
        public string nodenames = "";

        private void fw_flow_node_select_Load(object sender, EventArgs e)
        {
            // The retrieve key is mainid and id joined by "@", e.g. "m1" and "n5" give "m1@n5".
            grid_m.retrieve(mainid + "@" + id);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Commits the pending checkbox edit so the flag column reflects the last click before
            // rows are read.
            grid_m.gridview.CloseEditor();
            grid_m.gridView1.PostEditor();
            grid_m.gridview.UpdateCurrentRow();
            for (int n = 0; n < grid_m.gridview.RowCount; n++)
            {
                if (grid_m.gridview.GetRowCellValue(n, "flag").ToString() == "1")
                {
                    // Each ticked row adds a leading comma: ticking A then B gives ",A,B", which
                    // the Substring(1) below trims to "A,B".
                    nodeids = nodeids + "," + grid_m.gridview.GetRowCellValue(n, "nodecode").ToString();
                    nodenames = nodenames + "," + grid_m.gridview.GetRowCellValue(n, "nodename").ToString();
                }
            }
            // With nothing ticked, the focused row is used instead; a negative handle (no focused
            // row) leaves both strings empty.
            if (nodeids == "")
            {
                int ci = grid_m.gridview.FocusedRowHandle;
                if (ci >= 0)
                {
                    nodeids = grid_m.gridview.GetRowCellValue(ci, "nodecode").ToString();
                    nodenames = grid_m.gridview.GetRowCellValue(ci, "nodename").ToString();
                }
            }
            else
            {
                nodeids = nodeids.Substring(1);
                nodenames = nodenames.Substring(1);
            }
            this.Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
