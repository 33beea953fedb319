/*
 * A dialog where the user enters filter rows, each a column, an operator and a value, and gets
 * them back as a DataTable. On load, the column dropdown is filled from the grid's visible columns
 * that also exist in dt_source, so the caller must set grid and dt_source before showing the form.
 * OK copies the filled rows into dt_search and closes with DialogResult.OK. Cancel closes without
 * touching dt_search, so the caller should read it only after OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace RalteRen.controls
{
    /// <summary>
    /// 查询条件设置：每行一个条件（列名、条件、值），确定后由grid带到服务端检索
    /// </summary>
    public class F_searchset : Form
    {
        public framegrid grid;
        /// <summary>
        /// grid当前的数据
        /// </summary>
        public DataTable dt_source;
        /// <summary>
        /// 查询条件：colname（列名）,oper（条件）,colvalue（值）
        /// </summary>
        public DataTable dt_search;

        private DataGridView dataGridView1;
        private DataGridViewComboBoxColumn col_colname;
        private DataGridViewComboBoxColumn col_oper;
        private DataGridViewTextBoxColumn col_colvalue;
        private Panel panel1;
        private Button button1;
        private Button button2;

        public F_searchset()
        {
            InitializeComponent();
        }

        private void F_searchset_Load(object sender, EventArgs e)
        {
            //可查询的列：grid中显示的、数据中存在的列
            DataTable dt_col = new DataTable();
            dt_col.Columns.Add("colname");
            dt_col.Columns.Add("collabel");
            // A column is offered only if it is visible in the grid and its FieldName is also a
            // column of dt_source.
            for (int i = 0; i < grid.gridview.Columns.Count; i++)
            {
                GridColumn gc = grid.gridview.Columns[i];
                if (!gc.Visible) continue;
                if (dt_source.Columns.IndexOf(gc.FieldName) < 0) continue;
                // The stored value is the field name, while the user sees the caption with every
                // "*" removed, so "*名称" is shown as "名称".
                dt_col.Rows.Add(gc.FieldName, gc.Caption.Replace("*", ""));
            }
            col_colname.DataSource = dt_col;
            col_colname.ValueMember = "colname";
            col_colname.DisplayMember = "collabel";
            col_oper.Items.AddRange(new object[] { "=", "like", ">", ">=", "<", "<=", "<>" });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited, so its typed text is in Cells[].Value
            // before the rows are read.
            dataGridView1.EndEdit();
            dt_search = new DataTable("searchtable");
            dt_search.Columns.Add("colname");
            dt_search.Columns.Add("oper");
            dt_search.Columns.Add("colvalue");
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                // Skips the empty placeholder row the grid keeps at the bottom for adding new
                // rows.
                if (dr.IsNewRow) continue;
                object colname = dr.Cells[0].Value;
                // Rows without a chosen column are dropped.
                if (colname == null || colname.ToString() == "") continue;
                object oper = dr.Cells[1].Value;
                object colvalue = dr.Cells[2].Value;
                // A missing operator defaults to "=" and a missing value becomes "", so every row
                // in dt_search has all three fields.
                dt_search.Rows.Add(colname.ToString(), oper == null ? "=" : oper.ToString(), colvalue == null ? "" : colvalue.ToString());
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.col_colname = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_oper = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_colvalue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_colname,
            this.col_oper,
            this.col_colvalue});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // col_colname
            // 
            this.col_colname.HeaderText = "列名";
            this.col_colname.Name = "col_colname";
            this.col_colname.Width = 150;
            // 
            // col_oper
            // 
            this.col_oper.HeaderText = "条件";
            this.col_oper.Name = "col_oper";
            this.col_oper.Width = 80;
            // 
            // col_colvalue
            // 
            this.col_colvalue.HeaderText = "值";
            this.col_colvalue.Name = "col_colvalue";
            this.col_colvalue.Width = 200;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(480, 36);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(300, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "确定";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(385, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // F_searchset
            // 
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "F_searchset";
            this.Text = "查询条件设置";
            this.Load += new System.EventHandler(this.F_searchset_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
