/*
 * The current account's troops: whether a player is the current account, its units, and the
 * text of its troops at a target.
 */
using System.Linq;
using Manager.Entity.Units;
using Manager.Model.Core;

namespace Manager.Services.Game.Troops
{
    public class TroopsService
    {
        public static bool IsCurrentPlayer(int playerId)
        {
            return Contexts.Current.Account.Current.Model?.UserId == playerId;
        }

        public TroopsStore Troops => new TroopsStore(Contexts.Current.Account.Current.Model?.Units);

        public string GetForeignTroopsInformation(Unit ownTroops, int targetId)
        {
            return ownTroops.TargetUserID == targetId ? ownTroops.ToCsv() : null;
        }
    }
}
