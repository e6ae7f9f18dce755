/*
 * The buttons of a message box shown through IBaseComponent.ShowMessage.
 */
namespace Manager.Model.WindowsSystem
{
    public enum MessageBoxButtons
    {
        OK,
        OKCancel,
        YesNoCancel,
        YesNo
    }
}
