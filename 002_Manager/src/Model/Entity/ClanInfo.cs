/*
 * The clan of an account's player: its id and name.
 */
namespace Manager.Model.Entity
{
    public class ClanInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
