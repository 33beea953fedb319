// Stand-in for DevExpress.XtraTab (DevExpress WinForms): the tab control and its pages. Own code
// written from the callers on plain System.Windows.Forms: XtraTabControl is a TabControl and
// XtraTabPage a TabPage. A WinForms tab cannot be hidden, so PageVisible = false takes the page out
// of the TabControl and true puts it back at its place in TabPages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        private readonly XtraTabPage page;

        public TabPageChangedEventArgs(XtraTabPage page)
        {
            this.page = page;
        }

        public XtraTabPage Page { get { return page; } }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        internal XtraTabControl tabcontrol;
        private bool pagevisible = true;

        public bool PageVisible
        {
            get { return pagevisible; }
            set
            {
                pagevisible = value;
                XtraTabControl owner = tabcontrol ?? Parent as XtraTabControl;
                if (owner != null) owner.f_showpage(this);
            }
        }
    }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl tabcontrol;
        // every page, shown or not, in tab order
        internal readonly List<XtraTabPage> list = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            tabcontrol = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                if (list.Contains(page)) continue;
                list.Add(page);
                page.tabcontrol = tabcontrol;
                tabcontrol.f_showpage(page);
            }
            tabcontrol.f_selectpending();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly UserLookAndFeel lookandfeel = new UserLookAndFeel();
        private readonly XtraTabPageCollection tabpages;
        // a page chosen before it was added (designers set SelectedTabPage before TabPages)
        private XtraTabPage pendingpage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabControl()
        {
            tabpages = new XtraTabPageCollection(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookandfeel; } }

        public new XtraTabPageCollection TabPages { get { return tabpages; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && base.TabPages.Contains(value))
                {
                    pendingpage = null;
                    SelectedTab = value;
                }
                else
                {
                    pendingpage = value;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            f_selectpending();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(SelectedTabPage));
        }

        internal void f_selectpending()
        {
            if (pendingpage != null && base.TabPages.Contains(pendingpage)) SelectedTabPage = pendingpage;
        }

        // shows or hides a page; a page shown again goes back after the shown pages before it
        internal void f_showpage(XtraTabPage page)
        {
            if (!tabpages.list.Contains(page))
            {
                // a page added through Controls
                int at = base.TabPages.IndexOf(page);
                int pos = 0;
                for (int i = 0; i < at; i++)
                {
                    int before = tabpages.list.IndexOf(base.TabPages[i] as XtraTabPage);
                    if (before >= 0) pos = before + 1;
                }
                tabpages.list.Insert(pos, page);
                page.tabcontrol = this;
            }
            bool shown = base.TabPages.Contains(page);
            if (page.PageVisible && !shown)
            {
                int index = 0;
                foreach (XtraTabPage p in tabpages.list)
                {
                    if (p == page) break;
                    if (base.TabPages.Contains(p)) index++;
                }
                base.TabPages.Insert(index, page);
            }
            else if (!page.PageVisible && shown)
            {
                base.TabPages.Remove(page);
            }
        }
    }
}
