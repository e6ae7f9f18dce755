/*
 * The civilization whose troops a troop chooser offers.
 */
namespace Manager.Model.Entity
{
    public enum Civilization
    {
        Gauls
    }
}
