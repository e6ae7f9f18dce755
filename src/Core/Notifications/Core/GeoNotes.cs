/*
 * Names of the notifications that ask the game's map (geo) part: towers in a box, antigen
 * mutations and antigen energy.
 */
namespace Manager.Core.Notifications.Core
{
    public static class GeoNotes
    {
        public const string GetMapTowers = "GeoNotes.GetMapTowers";
        public const string GetAntigenMutations = "GeoNotes.GetAntigenMutations";
        public const string UseAntigenEnergy = "GeoNotes.UseAntigenEnergy";
    }
}
