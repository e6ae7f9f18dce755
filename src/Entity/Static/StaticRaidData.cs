using System;
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;
using Manager.Entity.Users.Raids;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static data for Raids.
    /// </summary>
    [DataContract]
    public class StaticRaidData
    {
        /// <summary>
        /// List of Raid locations and their types.
        /// </summary>
        [DataMember(Name = "t")]
        public List<RaidLocationType> RaidLocationTypes { get; set; }

        /// <summary>
        /// Guards the one-time build of the id lookup so concurrent first calls do not both fill
        /// it.
        /// </summary>
        private static Object hashLocker = new Object();
        /// <summary>
        /// Built from RaidLocationTypes on first lookup and never rebuilt, so replacing the list
        /// afterwards leaves lookups on the old data.
        /// </summary>
        private Dictionary<int, RaidLocationType> raidLocationTypesHash;
        /// <summary>
        /// Returns description of requested RaidLocationType.
        /// </summary>
        /// <param name="typeId">Id of RaidLocationType to return.</param>
        /// <returns>Description of requested RaidLocationType.</returns>
        public RaidLocationType GetRaidLocationType(int typeId)
        {
            // No list means no lookup; returning null here also keeps CheckHash from iterating a
            // null list.
            if (RaidLocationTypes == null)
                return null;
            CheckHash();
            // Unknown ids yield null rather than a KeyNotFoundException.
            if (!raidLocationTypesHash.ContainsKey(typeId))
                return null;
            return raidLocationTypesHash[typeId];
        }

        /// <summary>
        /// Returns Raid location type name
        /// </summary>
        /// <param name="typeId">Type id to request</param>
        /// <returns>required Raid location type name</returns>
        public String GetRaidLocationTypeName(int typeId)
        {
            // find required raid location type
            if (GetRaidLocationType(typeId) == null)
                return String.Empty;

            // return name
            if (raidLocationTypesHash[typeId].Name == null)
                return String.Empty;
            // Safe to index directly because GetRaidLocationType above has already built the
            // lookup and confirmed the id.
            return raidLocationTypesHash[typeId].Name.Value;
        }

        /// <summary>
        /// Checks whether we have hash initialized and create it otherwise.
        /// </summary>
        private void CheckHash()
        {
            lock (hashLocker)
                if (raidLocationTypesHash == null)
                {
                    // Keyed by ID; if two entries share an ID, the last one in the list wins.
                    raidLocationTypesHash = new Dictionary<int, RaidLocationType>();
                    foreach (RaidLocationType type in RaidLocationTypes)
                        raidLocationTypesHash[type.ID] = type;
                }
        }
    }
}
