/*
 * One account attacking an occupied sector, with its battle scores (-1 while unknown).
 */
namespace Manager.Model.Entity
{
    public class SectorInfoItem
    {
        public AccountItem Account { get; set; }

        public int AttackScore { get; set; }

        public int DefenceScore { get; set; }

        public int Score { get; set; }

        public bool StatusOk { get; set; }

        public bool ShouldBeDeleted { get; set; }
    }
}
