using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    /// <summary>
    /// The counts of one Troops by unit code (the DataMember name of its property); a code with no
    /// units is not contained.
    /// </summary>
    public class TroopsCounts
    {
        private readonly Troops _troops;

        public TroopsCounts(Troops troops)
        {
            _troops = troops;
        }

        /// <summary>
        /// The properties by unit code, read once.
        /// </summary>
        private static readonly Dictionary<string, PropertyInfo> Properties = typeof(Troops).GetProperties()
            .Where(p => p.GetCustomAttribute<DataMemberAttribute>() != null).ToDictionary(p => p.GetCustomAttribute<DataMemberAttribute>().Name);

        private static PropertyInfo Property(string code) => code != null && Properties.TryGetValue(code, out var p) ? p : null;

        public bool ContainsKey(string code) => Property(code) != null && this[code] != 0;

        public long this[string code]
        {
            get { return Property(code) is PropertyInfo p ? _troops.GetCountByPropertyInfo(p) : 0; }
            set { _troops.SetCountByPropertyInfo(Property(code) ?? throw new System.ArgumentException("unknown unit " + code), (int)value); }
        }

        public void Add(string code, long count)
        {
            this[code] += count;
        }
    }
}
