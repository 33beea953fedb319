// Stand-in for DevExpress.XtraEditors.SplitContainerControl (DevExpress WinForms): two panels side
// by side (Horizontal, the default) or one above the other, split at SplitterPosition pixels; the
// bar between them can be dragged.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitGroupPanel : Panel
    {
        internal SplitGroupPanel() { }
    }

    public class SplitContainerControl : Control, ISupportInitialize
    {
        private const int bar = 5;
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel();
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel();
        private bool horizontal = true;
        private int position = 100;
        private bool dragging;

        public SplitContainerControl()
        {
            Size = new Size(400, 300);
            Controls.Add(panel1);
            Controls.Add(panel2);
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }

        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; PerformLayout(); }
        }

        public int SplitterPosition
        {
            get { return position; }
            set { position = value < 0 ? 0 : value; PerformLayout(); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { PerformLayout(); }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle r = ClientRectangle;
            if (horizontal)
            {
                int p = System.Math.Min(position, System.Math.Max(r.Width - bar, 0));
                panel1.Bounds = new Rectangle(0, 0, p, r.Height);
                panel2.Bounds = new Rectangle(p + bar, 0, System.Math.Max(r.Width - p - bar, 0), r.Height);
            }
            else
            {
                int p = System.Math.Min(position, System.Math.Max(r.Height - bar, 0));
                panel1.Bounds = new Rectangle(0, 0, r.Width, p);
                panel2.Bounds = new Rectangle(0, p + bar, r.Width, System.Math.Max(r.Height - p - bar, 0));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) { dragging = true; Capture = true; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            if (dragging) SplitterPosition = horizontal ? e.X : e.Y;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
            Capture = false;
        }
    }
}
