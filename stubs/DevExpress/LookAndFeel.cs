// Stand-in for DevExpress.LookAndFeel (DevExpress WinForms): skin settings are only stored.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
