/*
 * The answer of a message box shown through IBaseComponent.ShowMessage.
 */
namespace Manager.Model.WindowsSystem
{
    public enum MessageBoxResult
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }
}
