/*
 * The military's units. Each public string field is one unit: its value ends in the unit's type
 * number in the game (a "1" before a last digit is dropped), and Enums.Init turns the fields, in
 * order, into troop table rows. The Mtype properties name the table's first six slots.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Manager.Model.Entity
{
    public static class MilitaryUnits
    {
        public const string Rifleman = "11";
        public const string Grenadier = "12";
        public const string Sniper = "13";
        public const string FieldMedic = "14";
        public const string Jeep = "15";
        public const string Tank = "16";
        public const string Howitzer = "17";

        public static TroopsVO Mtype1 => Enums.GetTroopsVO(400001);
        public static TroopsVO Mtype2 => Enums.GetTroopsVO(400002);
        public static TroopsVO Mtype3 => Enums.GetTroopsVO(400003);
        public static TroopsVO Mtype4 => Enums.GetTroopsVO(400004);
        public static TroopsVO Mtype5 => Enums.GetTroopsVO(400005);
        public static TroopsVO Mtype6 => Enums.GetTroopsVO(400006);

        public static bool IsAttack(FieldInfo field)
        {
            return Property.Attack.Contains(field.Name);
        }

        /// <summary>
        /// The units that attack, and the support units among them or beside them.
        /// </summary>
        public static class Property
        {
            public static readonly List<string> Attack = new List<string> { "Rifleman", "Grenadier", "Jeep", "Tank", "Howitzer" };

            public static readonly List<string> Support = new List<string> { "FieldMedic" };
        }
    }
}
