/*
 * This pager has first, previous, next and last buttons and an info label. Navigating clamps the
 * target page, stores it, raises EventPaging and then refreshes the label and button states. The
 * handler is expected to reload data for PageCurrent and return the total row count, which becomes
 * NMax. Setting PageSize, NMax or PageCurrent directly only refreshes the display and never raises
 * the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalteRen.controls
{
    /// <summary>
    /// 分页控件：点击页码后设置当前页，触发EventPaging，由grid重新检索并返回总行数
    /// </summary>
    public class framepagecontrol : UserControl
    {
        /// <summary>
        /// The handler's return value replaces the total row count.
        /// </summary>
        public event EventPagingHandlers EventPaging;
        private int pagesize = 50;
        private int nmax = 0;
        private int pagecurrent = 1;

        private Button btn_first;
        private Button btn_prev;
        private Button btn_next;
        private Button btn_last;
        private Label lb_info;

        public framepagecontrol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize
        {
            get { return pagesize; }
            set { pagesize = value; f_showinfo(); }
        }
        /// <summary>
        /// 总行数
        /// </summary>
        public int NMax
        {
            get { return nmax; }
            set { nmax = value; f_showinfo(); }
        }
        /// <summary>
        /// 当前页
        /// </summary>
        public int PageCurrent
        {
            get { return pagecurrent; }
            set { pagecurrent = value; f_showinfo(); }
        }
        /// <summary>
        /// 总页数
        /// </summary>
        private int PageCount
        {
            get
            {
                // For example, 101 rows at 50 per page gives 2 full pages plus 1 partial page, so
                // 3 pages; 0 rows still counts as 1 page.
                if (pagesize <= 0) return 1;
                int count = nmax / pagesize;
                if (nmax % pagesize > 0) count++;
                if (count == 0) count = 1;
                return count;
            }
        }

        /// <summary>
        /// 翻到指定页
        /// </summary>
        public void f_gotopage(int page)
        {
            // Clamping uses the page count from before the handler reports a new total; the upper
            // bound is applied first, and since the count is at least 1, the result is at least 1.
            if (page > PageCount) page = PageCount;
            if (page < 1) page = 1;
            pagecurrent = page;
            // Without a handler, the total stays unchanged.
            if (EventPaging != null) nmax = EventPaging(new EventPagingArgs());
            f_showinfo();
        }

        private void f_showinfo()
        {
            // For example, "第2/3页  共101条".
            lb_info.Text = "第" + pagecurrent.ToString() + "/" + PageCount.ToString() + "页  共" + nmax.ToString() + "条";
            btn_first.Enabled = pagecurrent > 1;
            btn_prev.Enabled = pagecurrent > 1;
            // First and previous are disabled on page 1, and next and last are disabled on the
            // final page.
            btn_next.Enabled = pagecurrent < PageCount;
            btn_last.Enabled = pagecurrent < PageCount;
        }

        private void btn_first_Click(object sender, EventArgs e)
        {
            f_gotopage(1);
        }

        private void btn_prev_Click(object sender, EventArgs e)
        {
            f_gotopage(pagecurrent - 1);
        }

        private void btn_next_Click(object sender, EventArgs e)
        {
            f_gotopage(pagecurrent + 1);
        }

        private void btn_last_Click(object sender, EventArgs e)
        {
            f_gotopage(PageCount);
        }

        private void InitializeComponent()
        {
            this.btn_first = new System.Windows.Forms.Button();
            this.btn_prev = new System.Windows.Forms.Button();
            this.btn_next = new System.Windows.Forms.Button();
            this.btn_last = new System.Windows.Forms.Button();
            this.lb_info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_first
            // 
            this.btn_first.Location = new System.Drawing.Point(3, 2);
            this.btn_first.Name = "btn_first";
            this.btn_first.Size = new System.Drawing.Size(60, 23);
            this.btn_first.Text = "首页";
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.Location = new System.Drawing.Point(66, 2);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(60, 23);
            this.btn_prev.Text = "上一页";
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            // 
            // btn_next
            // 
            this.btn_next.Location = new System.Drawing.Point(129, 2);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(60, 23);
            this.btn_next.Text = "下一页";
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_last
            // 
            this.btn_last.Location = new System.Drawing.Point(192, 2);
            this.btn_last.Name = "btn_last";
            this.btn_last.Size = new System.Drawing.Size(60, 23);
            this.btn_last.Text = "末页";
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // lb_info
            // 
            this.lb_info.AutoSize = true;
            this.lb_info.Location = new System.Drawing.Point(262, 7);
            this.lb_info.Name = "lb_info";
            // 
            // framepagecontrol
            // 
            this.Controls.Add(this.btn_first);
            this.Controls.Add(this.btn_prev);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.btn_last);
            this.Controls.Add(this.lb_info);
            this.Name = "framepagecontrol";
            this.Size = new System.Drawing.Size(500, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
            f_showinfo();
        }
    }
}
