/*
 * The Spartans' units. Each public string field is one unit: its value ends in the unit's type
 * number in the game (a "1" before a last digit is dropped), and Enums.Init turns the fields, in
 * order, into troop table rows. The Stype properties name the table's first six slots.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Manager.Model.Entity
{
    public static class SpartaUnits
    {
        public const string Hoplite = "11";
        public const string Peltast = "12";
        public const string Archer = "13";
        public const string Healer = "14";
        public const string Cavalry = "15";
        public const string Chariot = "16";
        public const string Ballista = "17";

        public static TroopsVO Stype1 => Enums.GetTroopsVO(600001);
        public static TroopsVO Stype2 => Enums.GetTroopsVO(600002);
        public static TroopsVO Stype3 => Enums.GetTroopsVO(600003);
        public static TroopsVO Stype4 => Enums.GetTroopsVO(600004);
        public static TroopsVO Stype5 => Enums.GetTroopsVO(600005);
        public static TroopsVO Stype6 => Enums.GetTroopsVO(600006);

        public static bool IsAttack(FieldInfo field)
        {
            return Property.Attack.Contains(field.Name);
        }

        /// <summary>
        /// The units that attack, and the support units among them or beside them.
        /// </summary>
        public static class Property
        {
            public static readonly List<string> Attack = new List<string> { "Hoplite", "Peltast", "Cavalry", "Chariot", "Ballista" };

            public static readonly List<string> Support = new List<string> { "Healer" };
        }
    }
}
