/*
 * A mark being edited in the marks window (IListMarkForm.MarkEdit); no window in the project fills it yet.
 */
namespace Manager.View.Settings
{
    public class MarkEditModel
    {
    }
}
