// Stand-in for the ActiveX "Cell" report control (the axCell1 that RalteRen.report.cellreport hosts).
// The real control can't be had here. This one shows each sheet as a DataGridView on a tab of its own.
// Rows and columns count from 1 as in Cell; row 0 is the column-header row and column 0 the
// row-header column, so SetRowHidden(0, 0) and SetColHidden(0, 0) hide the headers.
using System;
using System.Windows.Forms;

namespace Cell
{
    public class AxCell : UserControl
    {
        // the current sheet is the selected tab
        private readonly TabControl tabs = new TabControl();

        public AxCell()
        {
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
            ResetContent();
        }

        private DataGridView grid(int sheet)
        {
            return (DataGridView)tabs.TabPages[sheet].Controls[0];
        }

        /// <summary>
        /// 清空：只留一个空表页
        /// </summary>
        public void ResetContent()
        {
            tabs.TabPages.Clear();
            InsertSheet(0, 1);
        }

        public int GetTotalSheets()
        {
            return tabs.TabPages.Count;
        }

        public void InsertSheet(int sheet, int count)
        {
            for (int i = 0; i < count; i++)
            {
                DataGridView dgv = new DataGridView();
                dgv.Dock = DockStyle.Fill;
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.ReadOnly = true;
                TabPage page = new TabPage("Sheet" + (sheet + i + 1));
                page.Controls.Add(dgv);
                tabs.TabPages.Insert(sheet + i, page);
            }
        }

        public void SetSheetLabel(int sheet, string label)
        {
            tabs.TabPages[sheet].Text = label;
        }

        public string GetSheetLabel(int sheet)
        {
            return tabs.TabPages[sheet].Text;
        }

        public void SetCurSheet(int sheet)
        {
            tabs.SelectedIndex = sheet;
        }

        /// <summary>
        /// 列数（不含第0列的行标题），列标题为 A、B、C……
        /// </summary>
        public void SetCols(int cols, int sheet)
        {
            DataGridView dgv = grid(sheet);
            dgv.ColumnCount = cols;
            for (int i = 0; i < cols; i++)
            {
                dgv.Columns[i].HeaderText = colname(i + 1);
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 行数（不含第0行的列标题），行标题为 1、2、3……
        /// </summary>
        public void SetRows(int rows, int sheet)
        {
            DataGridView dgv = grid(sheet);
            if (dgv.ColumnCount == 0) SetCols(1, sheet);
            dgv.RowCount = rows;
            for (int i = 0; i < rows; i++) dgv.Rows[i].HeaderCell.Value = (i + 1).ToString();
        }

        public void SetCellString(int col, int row, int sheet, string text)
        {
            DataGridView dgv = grid(sheet);
            if (col > dgv.ColumnCount) SetCols(col, sheet);
            if (row > dgv.RowCount) SetRows(row, sheet);
            dgv.Rows[row - 1].Cells[col - 1].Value = text;
        }

        public string GetCellString(int col, int row, int sheet)
        {
            DataGridView dgv = grid(sheet);
            if (col < 1 || row < 1 || col > dgv.ColumnCount || row > dgv.RowCount) return "";
            object value = dgv.Rows[row - 1].Cells[col - 1].Value;
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// 隐藏当前表页的行 row1..row2；第0行为列标题
        /// </summary>
        public void SetRowHidden(int row1, int row2)
        {
            DataGridView dgv = grid(tabs.SelectedIndex);
            for (int r = row1; r <= row2; r++)
            {
                if (r == 0) dgv.ColumnHeadersVisible = false;
                else if (r <= dgv.RowCount) dgv.Rows[r - 1].Visible = false;
            }
        }

        /// <summary>
        /// 隐藏当前表页的列 col1..col2；第0列为行标题
        /// </summary>
        public void SetColHidden(int col1, int col2)
        {
            DataGridView dgv = grid(tabs.SelectedIndex);
            for (int c = col1; c <= col2; c++)
            {
                if (c == 0) dgv.RowHeadersVisible = false;
                else if (c <= dgv.ColumnCount) dgv.Columns[c - 1].Visible = false;
            }
        }

        public void SelectRange(int col1, int row1, int col2, int row2)
        {
            DataGridView dgv = grid(tabs.SelectedIndex);
            dgv.ClearSelection();
            for (int r = Math.Max(row1, 1); r <= Math.Min(row2, dgv.RowCount); r++)
                for (int c = Math.Max(col1, 1); c <= Math.Min(col2, dgv.ColumnCount); c++)
                    dgv.Rows[r - 1].Cells[c - 1].Selected = true;
        }

        /// <summary>
        /// show 为0时不显示表格线
        /// </summary>
        public void ShowGridLine(int show, int sheet)
        {
            grid(sheet).CellBorderStyle = show == 0 ? DataGridViewCellBorderStyle.None : DataGridViewCellBorderStyle.Single;
        }

        private static string colname(int col)
        {
            string name = "";
            for (; col > 0; col = (col - 1) / 26) name = (char)('A' + (col - 1) % 26) + name;
            return name;
        }
    }
}
