/*
 * Abstract base for one column a user can filter map sectors by. Each subclass sets a label, a
 * value type and its allowed and default comparison operators in its constructor. Validate checks
 * the text the user typed, and GetValue reads the matching value from a SectorVO. The base
 * constructor runs first, so its text-typed, Equal-only defaults hold only until a subclass
 * constructor overwrites them.
 */
using System;
using System.Collections.Generic;

namespace Manager.Model.Entity.Filters.Fields {
    [Serializable]
    public abstract class MapFilterItemField
    {
        public string DisplayName { get; set; }
        public Type ResultType { get; set; }
        public bool HideValue { get; set; }
        public List<MapFilterItemLogic> AllowedLogicOperators { get; set; }
        public MapFilterItemLogic DefaultLogicOperator { get; set; }

        public MapFilterItemField()
        {
            DisplayName = String.Empty;
            ResultType = typeof (String);
            HideValue = false;
            AllowedLogicOperators = new List<MapFilterItemLogic>
            {
                new MapFilterItemLogicEqual()
            };
            DefaultLogicOperator = new MapFilterItemLogicEqual();
        }

        /// <summary>
        /// Any code that formats the field through ToString shows its label rather than the type
        /// name.
        /// </summary>
        public override String ToString()
        {
            return DisplayName;
        }

        public abstract bool Validate(String value);

        protected bool ValidateString(String value)
        {
            return true;
        }

        /// <summary>
        /// Text passes only when Convert.ToInt32 parses it. For example, "42" and "-7" pass, while
        /// "4.5", "" and "3000000000" (overflow) fail and return false.
        /// </summary>
        protected bool ValidateInt(String value)
        {
            try
            {
                Convert.ToInt32(value);
                return true;
            }
            catch (Exception exception)
            {
                return false;
            }
        }

        public abstract Object GetValue(SectorVO item);
    }
}
