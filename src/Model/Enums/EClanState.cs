/*
 * Where an account's player stands with a clan: none, an application sent, or a member.
 */
namespace Manager.Model.Enums
{
    public enum EClanState
    {
        NoClan,
        Proposed,
        HasClan
    }
}
