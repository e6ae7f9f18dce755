/*
 * Names of the notifications about places on the world map: requests of the map window's towers
 * tab and their answers (the command registered for a request sends its answer).
 */
namespace Manager.Core.Notifications.Core
{
    public static class WorldNotes
    {
        public const string GetLocationPosition = "WorldNotes.GetLocationPosition";
        public const string GetOwnLocations = "WorldNotes.GetOwnLocations";
        public const string GetTowerInfo = "WorldNotes.GetTowerInfo";
        public const string SendReinforcement = "WorldNotes.SendReinforcement";
        public const string SendOccupation = "WorldNotes.SendOccupation";
        public const string SendResources = "WorldNotes.SendResources";
        public const string GetResourceTransfer = "WorldNotes.GetResourceTransfer";
        public const string MutateTroops = "WorldNotes.MutateTroops";
        public const string CancelMutationOrders = "WorldNotes.CancelMutationOrders";
        public const string GetLocationUnitSelection = "WorldNotes.GetLocationUnitSelection";
        public const string GetLocationUnitSelectionNote = "WorldNotes.GetLocationUnitSelectionNote";
    }
}
