/*
 * One sector of the game's map as the sectors tab lists it: its name (the key), title, owner,
 * alliance, level, coordinates, resources and buildings, as the game server answers "map/sectors".
 * Distance is worked out by the client from the account's own sector; the two dates come as
 * browser timestamps and are missing when the server has none.
 */
using System;
using System.Runtime.Serialization;
using Manager.Entity.Map;
using Manager.Model.Extensions;

namespace Manager.Model.Entity
{
    [DataContract]
    public class SectorVO
    {
        [DataMember(Name = "i")]
        public string Name { get; set; }

        [DataMember(Name = "n")]
        public string Title { get; set; }

        [DataMember(Name = "u")]
        public int UserId { get; set; }

        [DataMember(Name = "f")]
        public string FullName { get; set; }

        [DataMember(Name = "s")]
        public string SocialId { get; set; }

        [DataMember(Name = "a")]
        public string Alliance { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "p")]
        public MapPos Coord { get; set; }

        [DataMember(Name = "r")]
        public SectorResources Resource { get; set; }

        [DataMember(Name = "cb")]
        public int CountBank { get; set; }

        [DataMember(Name = "cs")]
        public int CountStore { get; set; }

        [DataMember(Name = "o")]
        public int Overload { get; set; }

        [DataMember(Name = "mk")]
        public string Marks { get; set; }

        [DataMember(Name = "lu", EmitDefaultValue = false)]
        public double? LastUpdateTimestamp { get; set; }

        [DataMember(Name = "lr", EmitDefaultValue = false)]
        public double? LastResearchTimestamp { get; set; }

        public int Distance { get; set; }

        public DateTime? LastUpdate
        {
            get { return LastUpdateTimestamp.HasValue ? DateHelper.TimestampToDateTimeBrowser(LastUpdateTimestamp.Value) : (DateTime?)null; }
        }

        public DateTime? LastResearch
        {
            get { return LastResearchTimestamp.HasValue ? DateHelper.TimestampToDateTimeBrowser(LastResearchTimestamp.Value) : (DateTime?)null; }
        }
    }
}
