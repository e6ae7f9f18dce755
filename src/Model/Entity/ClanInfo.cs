/*
 * The clan of an account's player: its id, name and the player's standing with it.
 */
using Manager.Model.Enums;

namespace Manager.Model.Entity
{
    public class ClanInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public EClanState State { get; set; }
    }
}
