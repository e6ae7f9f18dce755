/*
 * A side of a combat report: the player and the troops it brings.
 */
namespace Manager.Entity.Reports.Combat
{
    public class Player
    {
        public Player(int id)
        {
            Id = id;
        }

        public int Id { get; }

        public string Name { get; set; }

        public Manager.Entity.Users.Troops.Troops Troops { get; set; }
    }
}
