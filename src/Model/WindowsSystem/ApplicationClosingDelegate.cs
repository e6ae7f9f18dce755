/*
 * Asked by a window before the application closes; false keeps it open.
 */
namespace Manager.Model.WindowsSystem
{
    public delegate bool ApplicationClosingDelegate();
}
