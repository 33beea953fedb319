/*
 * This form reads the first worksheet of an .xlsx file directly, by opening it as a zip and
 * parsing its XML, and previews the rows in a read-only grid. On import, each sheet column whose
 * header matches a grid column is copied into new rows of the grid's table, defaults are applied,
 * and the grid saves. The form closes only when that save returns a positive result. fg must be
 * set before importing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Columns;

namespace RalteRen.controls
{
    /// <summary>
    /// 从Excel(xlsx)导入数据到grid：第一行为列标题（grid的列标题或字段名），导入后保存
    /// </summary>
    public class ctrl_impxls : Form
    {
        public string menuid = "";
        public string gridname = "";
        public framegrid fg;

        /// <summary>
        /// A failed read leaves any previously loaded table in place.
        /// </summary>
        private DataTable dt_xls = null;
        private DataGridView dataGridView1;
        private Panel panel1;
        private Button button1;
        private Button button2;
        private Button button3;

        public ctrl_impxls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择文件
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "选择文件";
            fileDialog.Filter = "(*.xlsx)|*.xlsx";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    dt_xls = f_readxls(fileDialog.FileName);
                    dataGridView1.DataSource = dt_xls;
                }
                catch (Exception err)
                {
                    MessageBox.Show("文件读取失败！" + err.Message, "提示");
                }
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dt_xls == null) return;
            // The result is -1 when the target table is missing or no column matches; otherwise it
            // is whatever fg.f_update returns.
            if (f_import(dt_xls) > 0) this.Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 把表中的行按列标题加到grid中，填默认值后保存
        /// </summary>
        private int f_import(DataTable dt)
        {
            // If U_DT is null, the method returns -1 without showing a message.
            DataTable dt_target = fg.U_DT;
            if (dt_target == null) return -1;
            Dictionary<string, string> colmap = new Dictionary<string, string>();
            foreach (DataColumn dc in dt.Columns)
            {
                string title = dc.ColumnName.Trim().Replace("*", "");
                for (int i = 0; i < fg.gridview.Columns.Count; i++)
                {
                    GridColumn gc = fg.gridview.Columns[i];
                    // A header matches by caption without asterisks or by lower-cased field name:
                    // "Name*" matches caption "Name", and "CODE" matches field "code". The first
                    // matching grid column wins, and if its field is not in the target table, that
                    // sheet column is dropped.
                    if (gc.Caption.Replace("*", "") == title || gc.FieldName == title.ToLower())
                    {
                        if (dt_target.Columns.IndexOf(gc.FieldName) >= 0) colmap[dc.ColumnName] = gc.FieldName;
                        break;
                    }
                }
            }
            if (colmap.Count == 0)
            {
                MessageBox.Show("没有可以导入的列！", "提示");
                return -1;
            }
            foreach (DataRow dr in dt.Rows)
            {
                DataRow newrow = dt_target.NewRow();
                foreach (KeyValuePair<string, string> kv in colmap)
                {
                    string value = dr[kv.Key].ToString();
                    // Empty cells leave the field unset so defaults can fill it; other values are
                    // assigned as strings and the DataRow converts them to the column type.
                    if (value != "") newrow[kv.Value] = value;
                }
                dt_target.Rows.Add(newrow);
                // Defaults go to the row just appended, found as the last index.
                fg.f_set_defaultvalue(dt_target.Rows.Count - 1);
            }
            return fg.f_update();
        }

        /// <summary>
        /// 读取xlsx第一个工作表，第一行为列名
        /// </summary>
        private DataTable f_readxls(string filepath)
        {
            DataTable dt = new DataTable();
            List<string> sharedstrings = new List<string>();
            List<Dictionary<int, string>> rows = new List<Dictionary<int, string>>();
            using (ZipArchive zip = new ZipArchive(File.OpenRead(filepath), ZipArchiveMode.Read))
            {
                // sharedStrings.xml is optional. Each si element's text, with rich-text runs
                // concatenated, is stored in order, so its list position is the index that cells
                // refer to.
                ZipArchiveEntry ss = zip.GetEntry("xl/sharedStrings.xml");
                if (ss != null)
                {
                    XmlDocument doc = new XmlDocument();
                    using (Stream s = ss.Open()) doc.Load(s);
                    foreach (XmlNode si in doc.GetElementsByTagName("si"))
                    {
                        sharedstrings.Add(si.InnerText);
                    }
                }
                ZipArchiveEntry sheet = null;
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    // This picks the entry with the lexically smallest name, comparing names such
                    // as sheet1.xml, sheet10.xml and sheet2.xml in that order.
                    if (entry.FullName.StartsWith("xl/worksheets/sheet") && (sheet == null || string.Compare(entry.FullName, sheet.FullName) < 0)) sheet = entry;
                }
                XmlDocument sheetdoc = new XmlDocument();
                using (Stream s = sheet.Open()) sheetdoc.Load(s);
                foreach (XmlNode row in sheetdoc.GetElementsByTagName("row"))
                {
                    Dictionary<int, string> cells = new Dictionary<int, string>();
                    int colindex = 0;
                    foreach (XmlNode c in row.ChildNodes)
                    {
                        if (c.LocalName != "c") continue;
                        XmlAttribute r = c.Attributes["r"];
                        // The r attribute sets the column, so cells A1 and C1 get keys 0 and 2 and
                        // the gap is kept; without r, a cell takes the column after the previous
                        // one.
                        if (r != null) colindex = f_colindex(r.Value);
                        XmlAttribute t = c.Attributes["t"];
                        string value = "";
                        foreach (XmlNode v in c.ChildNodes)
                        {
                            // Text comes from a plain value or an inline string, and the last
                            // matching child wins.
                            if (v.LocalName == "v" || v.LocalName == "is") value = v.InnerText;
                        }
                        // t="s" marks the value as an index into the shared strings list.
                        if (t != null && t.Value == "s" && value != "") value = sharedstrings[int.Parse(value)];
                        cells[colindex] = value;
                        colindex++;
                    }
                    rows.Add(cells);
                }
            }
            if (rows.Count == 0) return dt;
            Dictionary<int, string> head = rows[0];
            // Header cells are processed in column order: blank headers and repeated names add no
            // column, and every column added is string-typed.
            List<int> colindexs = new List<int>(head.Keys);
            colindexs.Sort();
            foreach (int i in colindexs)
            {
                if (head[i] != "" && !dt.Columns.Contains(head[i])) dt.Columns.Add(head[i]);
            }
            for (int k = 1; k < rows.Count; k++)
            {
                DataRow dr = dt.NewRow();
                foreach (int i in colindexs)
                {
                    // Cells under a dropped header, or missing from the row, are left empty; under
                    // a repeated header, the later column's value overwrites the earlier one.
                    if (dt.Columns.Contains(head[i]) && rows[k].ContainsKey(i)) dr[head[i]] = rows[k][i];
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// 单元格地址的列序号，如 B2 为 1
        /// </summary>
        private int f_colindex(string cellref)
        {
            // Letters are read as base 26 until the first digit: "AB12" gives A = 1, then 1*26 + 2
            // = 28, and 28 - 1 = 27.
            int index = 0;
            foreach (char ch in cellref)
            {
                if (!char.IsLetter(ch)) break;
                index = index * 26 + (char.ToUpper(ch) - 'A' + 1);
            }
            return index - 1;
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 36);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "选择文件";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(97, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "导入";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(182, 6);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.Text = "取消";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // ctrl_impxls
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "ctrl_impxls";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入Excel";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
