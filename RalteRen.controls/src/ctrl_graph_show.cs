/*
 * On load, this form re-runs the owning grid's query through dbclient to fetch its full result,
 * keeps one table, and fills two drop-downs: visible grid columns as categories and the numeric
 * ones among them as values. Changing either selection, or resizing the chart panel, invalidates
 * the panel. The paint handler then groups rows by category, sums the value column and draws one
 * bar per category, scaled to the largest absolute total. grid_data and gcct must be assigned
 * before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using RalteRen.global;
using RalteRen.baseclass;

namespace RalteRen.controls
{
    /// <summary>
    /// 图表分析：按grid的查询条件取全部数据，按分类列汇总数值列，画柱状图
    /// </summary>
    public class ctrl_graph_show : Form
    {
        /// <summary>
        /// Supplies the column list, captions and visibility, and its Name picks the result table.
        /// </summary>
        public framegrid grid_data;
        /// <summary>
        /// 查询条件（子表已带父表过滤条件）
        /// </summary>
        public CurContext gcct;

        /// <summary>
        /// Stays null until a load succeeds, and painting draws nothing while it is null.
        /// </summary>
        private DataTable dt_data = null;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private ComboBox cb_xcol;
        private ComboBox cb_ycol;
        private Panel panel_chart;

        public ctrl_graph_show()
        {
            InitializeComponent();
        }

        private void ctrl_graph_show_Load(object sender, EventArgs e)
        {
            CurContext cct1;
            // A non-empty childcols sends the child query; otherwise the grid query goes to the
            // default service address.
            if (!string.IsNullOrEmpty(gcct.childcols))
            {
                cct1 = dbclient.querychilddata(gcct);
            }
            else
            {
                cct1 = dbclient.querygriddata(gcct, "");
            }
            if (cct1.cur_sql_errorcode < 0)
            {
                MessageBox.Show("查询错误！" + cct1.cur_sql_msg, "提示");
                return;
            }
            // The server may return the data compressed in cur_databyte, so it is decompressed
            // before the table lookup.
            if (cct1.cur_databyte != null) cct1.cur_dataset = ZipTools.DecompressionDataSet(cct1.cur_databyte);
            // A table named after the grid is preferred, with the first table as fallback.
            if (cct1.cur_dataset.Tables.Contains(grid_data.Name)) dt_data = cct1.cur_dataset.Tables[grid_data.Name];
            else if (cct1.cur_dataset.Tables.Count > 0) dt_data = cct1.cur_dataset.Tables[0];
            if (dt_data == null) return;
            //分类列为显示的列，数值列为显示的数字列
            for (int i = 0; i < grid_data.gridview.Columns.Count; i++)
            {
                GridColumn gc = grid_data.gridview.Columns[i];
                // Hidden columns and columns absent from the result are skipped, and asterisks are
                // stripped from captions for display.
                if (!gc.Visible || dt_data.Columns.IndexOf(gc.FieldName) < 0) continue;
                KeyValuePair<string, string> item = new KeyValuePair<string, string>(gc.FieldName, gc.Caption.Replace("*", ""));
                cb_xcol.Items.Add(item);
                Type tp = dt_data.Columns[gc.FieldName].DataType;
                // Only these six types count as numeric, so a text or date column appears in the
                // category list alone.
                if (tp == typeof(decimal) || tp == typeof(double) || tp == typeof(float) || tp == typeof(int) || tp == typeof(long) || tp == typeof(short))
                {
                    cb_ycol.Items.Add(item);
                }
            }
            cb_xcol.DisplayMember = "Value";
            cb_ycol.DisplayMember = "Value";
            // Setting SelectedIndex raises SelectedIndexChanged, which invalidates the panel for
            // the first paint.
            if (cb_xcol.Items.Count > 0) cb_xcol.SelectedIndex = 0;
            if (cb_ycol.Items.Count > 0) cb_ycol.SelectedIndex = 0;
        }

        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            panel_chart.Invalidate();
        }

        private void panel_chart_Paint(object sender, PaintEventArgs e)
        {
            if (dt_data == null || cb_xcol.SelectedItem == null || cb_ycol.SelectedItem == null) return;
            string xcol = ((KeyValuePair<string, string>)cb_xcol.SelectedItem).Key;
            string ycol = ((KeyValuePair<string, string>)cb_ycol.SelectedItem).Key;
            //按分类列汇总
            List<string> names = new List<string>();
            List<decimal> values = new List<decimal>();
            foreach (DataRow dr in dt_data.Rows)
            {
                string name = dr[xcol].ToString();
                // DBNull values add 0, and a DBNull category becomes the empty-string group;
                // IndexOf keeps categories in first-seen row order.
                decimal value = Convert.IsDBNull(dr[ycol]) ? 0 : Convert.ToDecimal(dr[ycol]);
                int idx = names.IndexOf(name);
                if (idx < 0)
                {
                    names.Add(name);
                    values.Add(value);
                }
                else values[idx] += value;
            }
            if (names.Count == 0) return;
            decimal max = 0;
            foreach (decimal v in values) if (Math.Abs(v) > max) max = Math.Abs(v);
            // When every total is zero, max is set to 1 so the height division below cannot divide
            // by zero.
            if (max == 0) max = 1;
            Graphics g = e.Graphics;
            int left = 10, bottom = panel_chart.Height - 30, top = 20;
            // For example, a 700 px wide panel with 5 categories gives (680/5) - 6 = 130 px bars
            // with 6 px gaps; the width never goes below 4.
            int barwidth = Math.Max(4, (panel_chart.Width - 20) / names.Count - 6);
            g.DrawLine(Pens.Black, left, bottom, panel_chart.Width - 10, bottom);
            for (int i = 0; i < names.Count; i++)
            {
                // Height uses the absolute total, so a negative sum draws upward like a positive
                // one; for example, a total of 50 with max 200 and 400 px of plot height gives 100
                // px.
                int h = (int)((bottom - top) * Math.Abs(values[i]) / max);
                int x = left + i * (barwidth + 6);
                g.FillRectangle(Brushes.SteelBlue, x, bottom - h, barwidth, h);
                // The value label sits 15 px above the bar top and keeps its sign, and the
                // category name sits 5 px below the baseline.
                g.DrawString(values[i].ToString(), this.Font, Brushes.Black, x, bottom - h - 15);
                g.DrawString(names[i], this.Font, Brushes.Black, x, bottom + 5);
            }
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_xcol = new System.Windows.Forms.ComboBox();
            this.cb_ycol = new System.Windows.Forms.ComboBox();
            this.panel_chart = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cb_xcol);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cb_ycol);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 34);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "分类列";
            // 
            // cb_xcol
            // 
            this.cb_xcol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_xcol.Location = new System.Drawing.Point(60, 6);
            this.cb_xcol.Name = "cb_xcol";
            this.cb_xcol.Size = new System.Drawing.Size(150, 22);
            this.cb_xcol.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 10);
            this.label2.Name = "label2";
            this.label2.Text = "数值列";
            // 
            // cb_ycol
            // 
            this.cb_ycol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ycol.Location = new System.Drawing.Point(280, 6);
            this.cb_ycol.Name = "cb_ycol";
            this.cb_ycol.Size = new System.Drawing.Size(150, 22);
            this.cb_ycol.SelectedIndexChanged += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // panel_chart
            // 
            this.panel_chart.BackColor = System.Drawing.Color.White;
            this.panel_chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_chart.Name = "panel_chart";
            this.panel_chart.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_chart_Paint);
            this.panel_chart.Resize += new System.EventHandler(this.cb_SelectedIndexChanged);
            // 
            // ctrl_graph_show
            // 
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.panel_chart);
            this.Controls.Add(this.panel1);
            this.Name = "ctrl_graph_show";
            this.Text = "图表分析";
            this.Load += new System.EventHandler(this.ctrl_graph_show_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
