/*
 * A small dialog that asks for a positive number of rows per page. The text box's key filter lets
 * in only single-byte digits and backspace. OK parses the text into the public rows field and
 * closes with DialogResult.OK only for a positive int; otherwise the dialog stays open. Cancel
 * closes without OK, so callers should read rows only after ShowDialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RalteRen.baseclass;

namespace RalteRen.controls
{
    /// <summary>
    /// 
    /// 防止用户用户输入中文字符
    /// 
    /// </summary>
    public class SetColNum : baseform
    {
        /// <summary>
        /// Object passed in by the caller; initform only tests it for null.
        /// </summary>
        object o=null;
        /// <summary>
        /// 每页行数（确定后返回）
        /// </summary>
        public int rows = 0;
        public SetColNum()
        {
            InitializeComponent();
        }
        public SetColNum(object _o)
        {
            InitializeComponent();
            // Stored after InitializeComponent, so the controls already exist; initform reads it
            // on Load.
            o = _o;
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char k = e.KeyChar;
            // Encoding.Default is the system ANSI code page. A character that takes two bytes
            // there, such as a CJK or full-width digit, is rejected even when char.IsDigit accepts
            // it.
            byte[] b = System.Text.Encoding.Default.GetBytes(e.KeyChar.ToString());
            if (!char.IsDigit(k) || b.Length == 2)
                e.Handled = true;
            // Backspace (8) fails the digit check above, so it is let through here.
            if (k == (char)Keys.Back)
                e.Handled = false;//退格键放行

        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Pasted text bypasses KeyPress, so the text is parsed again here. On failure TryParse
            // sets rows to 0: "abc" or "0" leaves rows at 0 and the dialog open, while "25" sets
            // rows to 25 and closes.
            if (!int.TryParse(textBox1.Text, out rows) || rows <= 0) return;
            // Setting DialogResult before Close is what ShowDialog returns to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 产生id
        /// </summary>
        private string guid()
        {
            // Format "n" gives 32 hex digits with no hyphens.
            return Guid.NewGuid().ToString("n");
        }
        /// <summary>
        /// 窗体加载完毕执行加载逻辑
        /// </summary>

        private void SetColNum_Load(object sender, EventArgs e)
        {
            // Runs on Load, once the form and its controls are built.
            initform();
        }
        /// <summary>
        /// 初始化表单
        /// </summary>
        private void initform()
        {

            #region 初始化表单数据

            if (o != null)
            {

            }
            #endregion
        }

        /// <summary>
        /// Both controls stay visible once shown; unchecking does not hide them.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            label1.Visible = true;
            textBox1.Visible = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null here, so only the base form's resources are freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// imageList1 to imageList3 are not created here and must already exist from the base form
        /// when this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RalteRen.controls.SetColNum));
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "ARROW_GREEN_UP.bmp");
            this.imageList1.Images.SetKeyName(1, "ARROW_GREEN_DOWN.bmp");
            this.imageList1.Images.SetKeyName(2, "LOCK.bmp");
            this.imageList1.Images.SetKeyName(3, "REDO.bmp");
            this.imageList1.Images.SetKeyName(4, "TOOLS.bmp");
            this.imageList1.Images.SetKeyName(5, "VIEW_TEXT.bmp");
            this.imageList1.Images.SetKeyName(6, "ARROW_DOWN.bmp");
            this.imageList1.Images.SetKeyName(7, "print_yulan.gif");
            this.imageList1.Images.SetKeyName(8, "PrintableList.Icon.png");
            this.imageList1.Images.SetKeyName(9, "PrintTemplates.Icon.png");
            this.imageList1.Images.SetKeyName(10, "Layout.Icon.png");
            this.imageList1.Images.SetKeyName(11, "Invoice.Icon.png");
            this.imageList1.Images.SetKeyName(12, "AdvancedGridEditing.Icon.png");
            this.imageList1.Images.SetKeyName(13, "AutoFilterRow.Icon.png");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "FOLDER_OPEN.bmp");
            this.imageList2.Images.SetKeyName(1, "VIEW_CHOOSE.bmp");
            this.imageList2.Images.SetKeyName(2, "Table.Icon.png");
            this.imageList2.Images.SetKeyName(3, "folder_close.png");
            this.imageList2.Images.SetKeyName(4, "folder_open.png");
            this.imageList2.Images.SetKeyName(5, "Folder_Closed.png");
            this.imageList2.Images.SetKeyName(6, "Folder_Opened.png");
            this.imageList2.Images.SetKeyName(7, "GroupedReportModule.Icon.png");
            this.imageList2.Images.SetKeyName(8, "File.png");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.Images.SetKeyName(0, "allpage.png");
            this.imageList3.Images.SetKeyName(1, "buju.png");
            this.imageList3.Images.SetKeyName(2, "col.png");
            this.imageList3.Images.SetKeyName(3, "dqpage.png");
            this.imageList3.Images.SetKeyName(4, "edit.png");
            this.imageList3.Images.SetKeyName(5, "export.png");
            this.imageList3.Images.SetKeyName(6, "filesave.png");
            this.imageList3.Images.SetKeyName(7, "guolv.png");
            this.imageList3.Images.SetKeyName(8, "import.png");
            this.imageList3.Images.SetKeyName(9, "paixu.png");
            this.imageList3.Images.SetKeyName(10, "print.png");
            this.imageList3.Images.SetKeyName(11, "search.png");
            this.imageList3.Images.SetKeyName(12, "select-all.png");
            this.imageList3.Images.SetKeyName(13, "shujuji.png");
            this.imageList3.Images.SetKeyName(14, "sql.png");
            this.imageList3.Images.SetKeyName(15, "yulan.png");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "行数";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(58, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 22);
            this.textBox1.TabIndex = 5;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(28, 67);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(109, 67);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SetColNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(196, 107);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.LookAndFeel.SkinName = "Metropolis";
            this.Name = "SetColNum";
            this.Text = "设置分页";
            this.Load += new System.EventHandler(this.SetColNum_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// These controls are created and wired to their handlers in InitializeComponent.
        /// </summary>
        private Label label1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;
    }
}
