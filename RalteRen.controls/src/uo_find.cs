/*
 * A search box that filters whichever grid is current on the host form. Typing applies a local
 * like filter over the first six visible columns of that grid. Clicking the button hands up to
 * about ten visible string columns and the typed text to fgrid.cct, then calls retrieve. Both
 * entering the box and clicking re-read Currentgrid from a baseform parent, so fgrid follows the
 * grid the user last worked in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RalteRen.baseclass;

namespace RalteRen.controls
{
    public class uo_find : UserControl
    {
        /// <summary>
        /// Null until the box is entered or the button is clicked on a baseform host. While it is
        /// null, typing does nothing and the button only shows a prompt.
        /// </summary>
        public framegrid fgrid;
        private baseform parentform;
        /// <summary>
        /// Rebuilt from the grid's visible columns on every text change.
        /// </summary>
        public List<string> s_findcolumn = new List<string>();  //存放可以查询的字符列名

        /// <summary>
        /// Comma-joined names of string columns, rebuilt on each button click.
        /// </summary>
        private string cols = "";

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private Label label1;
        private TextBox textBox1;
        private Button button_find;

        public uo_find()
        {
            //该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (fgrid == null)
                return;

            s_findcolumn.Clear();   //先把要查询的列清空

            int li_count=s_findcolumn.Count;

            // The list was just cleared, so the defaults are rebuilt on every keystroke. A column
            // with a negative VisibleIndex is left out.
            if (li_count < 1)   //默认可见的前6列都可以查询
            {
                string ls_fieldname = "";
                int li_vindex = 0;
                for (int i = 0; i < fgrid.gridview.Columns.Count; i++)
                {
                    ls_fieldname = fgrid.gridview.Columns[i].FieldName;
                    li_vindex = fgrid.gridview.Columns[i].VisibleIndex;
                    if (li_vindex >= 0 && li_vindex < 6)
                        s_findcolumn.Add(ls_fieldname);
                }
            }

            li_count = s_findcolumn.Count;
            string ls_str = "";
            // Doubling single quotes keeps user text inside the quoted literal, e.g. O'Neil
            // becomes O''Neil.
            string ls_text = textBox1.Text.Replace("'", "''");
            for (int i = 0; i < li_count; i++)
            {
                // With columns A and B and text x, this gives "A like '%x%' or B like '%x%' or ".
                ls_str += s_findcolumn[i] + " like '%" + ls_text + "%' or ";
            }
            // Cutting three characters drops the final "or ", which leaves a trailing space. With
            // no visible column the filter stays empty.
            if (li_count > 0) ls_str = ls_str.Substring(0, ls_str.Length - 3);
            fgrid.gridview.ActiveFilterString = ls_str;
        }

        private void uo_find_Load(object sender, EventArgs e)
        {
            
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            //增加了每次初始化查找列的功能，因为有可能用户的数据窗口历经了多个窗口的切换，
            //如果还按照最初的数据窗口进行查询的话，效果会更糟，太不敏感了。
            string fatype = this.ParentForm.GetType().ToString();
            // If the parent is not a baseform, fgrid keeps whatever grid it held before.
            if (this.ParentForm is RalteRen.baseclass.baseform)
            {
                parentform = (RalteRen.baseclass.baseform)this.ParentForm;
                fgrid = parentform.Currentgrid;
            }
        }

        #region 获取该查找框的父窗口对象（不一定直接指父窗口）

        /// <summary>
        /// 获取该查找框的父窗口对象（不一定直接指父窗口）
        /// </summary>
        /// <returns></returns>
        public Form f_getparentwindow()
        {
            // Walks up the Parent chain and stops at the first baseform or other Form. If the
            // chain runs out first, obj becomes null and obj.Parent throws. The catch then returns
            // null, as does a missing direct parent.
            bool lb = true;
            Form returnform = null;
            try
            {
                Control obj = this.Parent;
                if (obj != null)
                {
                    while (lb)
                    {
                        if(obj is RalteRen.baseclass.baseform)
                        {
                            lb = false;
                            returnform = (Form)obj;
                            break;
                        }
                        else
                        {
                            if (obj is Form)
                            {
                                lb = false;
                                returnform = (Form)obj;
                                break;
                            }
                            else
                                obj = obj.Parent;
                        }
                    }
                }

                return returnform;
            }
            catch (Exception) { return returnform; }
        }

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button_find = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(34, 1);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(117, 21);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // button_find
            // 
            this.button_find.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.button_find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_find.Location = new System.Drawing.Point(155, 0);
            this.button_find.Name = "button_find";
            this.button_find.Size = new System.Drawing.Size(45, 23);
            this.button_find.TabIndex = 2;
            this.button_find.Text = "查询";
            this.button_find.UseVisualStyleBackColor = true;
            this.button_find.Click += new System.EventHandler(this.button_find_Click);
            // 
            // uo_find
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_find);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Name = "uo_find";
            this.Size = new System.Drawing.Size(204, 24);
            this.Load += new System.EventHandler(this.uo_find_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private void button_find_Click(object sender, EventArgs e)
        {
            // Same refresh as on Enter, so a click without first focusing the box still uses the
            // current grid.
            if (this.ParentForm is baseform)
            {
                parentform = (baseform)this.ParentForm;
                fgrid = parentform.Currentgrid;
            }

            if (fgrid == null)
            {
                MessageBox.Show("请点击要查询的数据窗口，然后再查询！", "提示");
                return;
            }

            string ls_col = "";
            string ls_type = "";
            cols = "";
            
             int li_num=0;
                for (int i = 0; i < fgrid.gridview.Columns.Count; i++)
                {
                    ls_col = fgrid.gridview.Columns[i].FieldName;
                    ls_type = fgrid.gridview.Columns[i].ColumnType.ToString();
                    int li_vindex = fgrid.gridview.Columns[i].VisibleIndex;
                    // Only string-typed columns at visible positions 0 to 9 qualify, compared by
                    // the type's full name.
                    if (li_vindex >= 0 && li_vindex < 10 && ls_type == "System.String")
                    {
                       cols+= "," + ls_col;
                       li_num++;
                    }
                    // The loop stops once more than ten columns have been collected.
                    if (li_num > 10)
                    {
                        break;
                    }
                }

                    //重新检索，这样后面的页数、起始行号、终止行号才会变化
                    
            if((cols.Length>2))
            {
                // Strips the leading comma, e.g. ",NAME,CODE" becomes "NAME,CODE". The length
                // check before it skips an empty list and also a lone one-letter name.
                cols = cols.Substring(1);
                fgrid.cct.searchcolumns = cols;
                fgrid.cct.keyvalue = textBox1.Text;
                fgrid.cct.searchtype = "like";
                // Clears any local filter left by typing, so it does not further narrow the newly
                // retrieved rows.
                fgrid.gridview.ActiveFilterString = "";
                fgrid.retrieve();
            }
        }
    }
}
