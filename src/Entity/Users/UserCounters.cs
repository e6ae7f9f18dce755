using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.Users
{
    /// <summary>
    /// The user's counters, by key.
    /// </summary>
    [CollectionDataContract]
    public class UserCounters : List<UserCounter>
    {
        public bool CountExists(string key)
        {
            return this.Any(c => c.Key == key);
        }

        public int Count(string key)
        {
            return this.First(c => c.Key == key).Count;
        }
    }
}
