// Stand-in for DevExpress.XtraEditors.XtraForm and XtraUserControl (DevExpress WinForms): a plain
// Form / UserControl; the skin settings are only stored.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookandfeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookandfeel; } }
    }

    public class XtraUserControl : UserControl
    {
    }
}
