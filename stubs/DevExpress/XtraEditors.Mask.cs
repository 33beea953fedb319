// Stand-in for DevExpress.XtraEditors.Mask (DevExpress WinForms): mask settings are stored only
// (the project always sets MaskType.None).
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}
