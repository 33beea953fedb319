// Stand-in for DevExpress.Utils (DevExpress WinForms): the appearance bags and the enums the
// project names. Own code written from the callers; appearance values are only stored.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True }

    public enum HorzAlignment { Default, Center }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        private Font font;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textoptions = new TextOptions();

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        // never null: callers read Name/Size of the row font
        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; }
        }
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textoptions; } }
    }
}
