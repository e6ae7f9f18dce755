/*
 * Holds five integer defence bonuses, one per troop category. None has DataMember, so a
 * data-contract serializer writes none of them.
 */
using System.Runtime.Serialization;


namespace Manager.Entity.Users.Bonuses
{
    [DataContract]
    public class TroopsDefenceBonuses
    {
        public int DefenceInfantryBonus { get; set; }
        public int DefenceArmouredBonus { get; set; }
        public int DefenceArtilleryBonus { get; set; }
        public int DefenceAerospaceBonus { get; set; }
        public int DefenceAvpBonus { get; set; }
    }
}
