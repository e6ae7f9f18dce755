/*
 * The state of a three-state check box, kept in the model (the troop kinds of the save-sector settings).
 */
namespace Manager.Model.WindowsSystem
{
    public enum CheckState
    {
        Unchecked,
        Checked,
        Indeterminate
    }
}
