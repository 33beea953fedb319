// Stand-in for DevExpress.XtraTab.Registrator (DevExpress WinForms): only imported by the project
// (frametabcontrol.cs); holds no used type.
namespace DevExpress.XtraTab.Registrator
{
    internal class RegistratorNamespacePlaceholder { }
}
