/*
 * The throne's units. Each public string field is one unit: its value ends in the unit's type
 * number in the game (a "1" before a last digit is dropped), and Enums.Init turns the fields, in
 * order, into troop table rows. The Rtype properties name the table's first six slots.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Manager.Model.Entity
{
    public static class PrestolUnits
    {
        public const string Luk1 = "11";
        public const string Luk2 = "12";
        public const string Squire = "11";
        public const string Swordsman = "12";
        public const string Spearman = "13";
        public const string Crossbowman = "14";
        public const string Chaplain = "15";
        public const string Knight = "16";
        public const string Catapult = "17";

        public static TroopsVO Rtype1 => Enums.GetTroopsVO(300001);
        public static TroopsVO Rtype2 => Enums.GetTroopsVO(300002);
        public static TroopsVO Rtype3 => Enums.GetTroopsVO(300003);
        public static TroopsVO Rtype4 => Enums.GetTroopsVO(300004);
        public static TroopsVO Rtype5 => Enums.GetTroopsVO(300005);
        public static TroopsVO Rtype6 => Enums.GetTroopsVO(300006);

        public static bool IsAttack(FieldInfo field)
        {
            return Property.Attack.Contains(field.Name);
        }

        /// <summary>
        /// The units that attack, and the support units among them or beside them.
        /// </summary>
        public static class Property
        {
            public static readonly List<string> Attack = new List<string> { "Squire", "Swordsman", "Crossbowman", "Knight", "Catapult" };

            public static readonly List<string> Support = new List<string> { "Chaplain" };
        }
    }
}
