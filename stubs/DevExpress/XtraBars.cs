// Stand-in for DevExpress.XtraBars (DevExpress WinForms): BarManager, the type of the base forms'
// barManager1 that editors take as MenuManager. It holds no bars; a component placeholder.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    public class BarManager : Component
    {
    }
}
