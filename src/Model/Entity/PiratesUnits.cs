/*
 * The pirates' units. Each public string field is one unit: its value ends in the unit's type
 * number in the game (a "1" before a last digit is dropped), and Enums.Init turns the fields, in
 * order, into troop table rows. The Ptype properties name the table's first six slots.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Manager.Model.Entity
{
    public static class PiratesUnits
    {
        public const string Luk1 = "11";
        public const string Deckhand = "11";
        public const string Corsair = "12";
        public const string Musketeer = "13";
        public const string Surgeon = "14";
        public const string Gunner = "15";
        public const string Frigate = "16";
        public const string Galleon = "17";

        public static TroopsVO Ptype1 => Enums.GetTroopsVO(200001);
        public static TroopsVO Ptype2 => Enums.GetTroopsVO(200002);
        public static TroopsVO Ptype3 => Enums.GetTroopsVO(200003);
        public static TroopsVO Ptype4 => Enums.GetTroopsVO(200004);
        public static TroopsVO Ptype5 => Enums.GetTroopsVO(200005);
        public static TroopsVO Ptype6 => Enums.GetTroopsVO(200006);

        public static bool IsAttack(FieldInfo field)
        {
            return Property.Attack.Contains(field.Name);
        }

        /// <summary>
        /// The units that attack, and the support units among them or beside them.
        /// </summary>
        public static class Property
        {
            public static readonly List<string> Attack = new List<string> { "Deckhand", "Corsair", "Musketeer", "Frigate", "Galleon" };

            public static readonly List<string> Support = new List<string> { "Surgeon" };
        }
    }
}
