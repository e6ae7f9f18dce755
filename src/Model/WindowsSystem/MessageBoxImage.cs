/*
 * The icon of a message box shown through IBaseComponent.ShowMessage.
 */
namespace Manager.Model.WindowsSystem
{
    public enum MessageBoxImage
    {
        None,
        Error,
        Question,
        Warning,
        Information
    }
}
