/*
 * Lets the user pick one dataset row from grid_m and hands its tablecode and tablecn back through
 * public fields, which a caller reads after the form closes; Cancel closes without touching them,
 * so they keep their prior values.
 */
using System;
using System.Windows.Forms;


namespace RalteRen.flow
{
    public partial class fw_flow_tablecode_select : RalteRen.form.F_SHEET_LIST
    {
        public string tablecn;
        public string tablecode;

        public fw_flow_tablecode_select()
        {
            InitializeComponent();
        }

        private void fw_flow_tablecode_select_Load(object sender, EventArgs e)
        {
            grid_m.retrieve("wf");
            this.uo_find1.fgrid = grid_m;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // With no rows the form stays open and both fields are left unchanged.
            if (this.grid_m.gridview.RowCount < 1) return;
            tablecn = this.grid_m.gridview.GetFocusedRowCellValue("tablecn").ToString();
            tablecode = this.grid_m.gridview.GetFocusedRowCellValue("tablecode").ToString();
            this.Close();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
