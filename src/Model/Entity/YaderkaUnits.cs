/*
 * The eggheads' units. Each public string field is one unit: its value ends in the unit's type
 * number in the game (a "1" before a last digit is dropped), and Enums.Init turns the fields, in
 * order, into troop table rows. The Ytype properties name the table's first six slots.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Manager.Model.Entity
{
    public static class YaderkaUnits
    {
        public const string Luk1 = "11";
        public const string EggScout = "11";
        public const string EggTrooper = "12";
        public const string EggGunner = "13";
        public const string EggMedic = "14";
        public const string EggTank = "15";
        public const string EggWalker = "16";
        public const string EggSaucer = "17";

        public static TroopsVO Ytype1 => Enums.GetTroopsVO(100001);
        public static TroopsVO Ytype2 => Enums.GetTroopsVO(100002);
        public static TroopsVO Ytype3 => Enums.GetTroopsVO(100003);
        public static TroopsVO Ytype4 => Enums.GetTroopsVO(100004);
        public static TroopsVO Ytype5 => Enums.GetTroopsVO(100005);
        public static TroopsVO Ytype6 => Enums.GetTroopsVO(100006);

        public static bool IsAttack(FieldInfo field)
        {
            return Property.Attack.Contains(field.Name);
        }

        /// <summary>
        /// The units that attack, and the support units among them or beside them.
        /// </summary>
        public static class Property
        {
            public static readonly List<string> Attack = new List<string> { "EggScout", "EggTrooper", "EggGunner", "EggTank", "EggSaucer" };

            public static readonly List<string> Support = new List<string> { "EggMedic" };
        }
    }
}
