/*
 * Serializable alliance record stored under one-letter data member keys. KnownAllianceData is a
 * pass-through onto GameData, so the same value can arrive through either the "d" key or the "w"
 * key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Users;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class Alliance
    {
        [DataMember(Name = "i")] public int ID { get; set; }
        [DataMember(Name = "n")] public string Name { get; set; }
        [DataMember(Name = "d")] public AllianceGameData GameData { get; set; }
        [DataMember(Name = "u")] public IEnumerable<UserNote> UserNotes { get; set; }
        [DataMember(Name = "s")] public int SegmentId { get; set; }
        [DataMember(Name = "p")] public int RatingLevelPos { get; set; }
        [DataMember(Name = "v")] public long RatingValue { get; set; }
        [DataMember(Name = "t")] public int PureTerritory { get; set; }

        /// <summary>
        /// The getter yields null while GameData is null. The setter first creates an empty
        /// AllianceGameData if none exists, and assigning GameData afterwards replaces the object
        /// that holds this value.
        /// </summary>
        [DataMember(Name = "w")]
        public KnownAllianceData KnownAllianceData
        {
            get { return GameData?.KnownAllianceData; }
            set
            {
                if (GameData == null) GameData = new AllianceGameData();
                GameData.KnownAllianceData = value;
            }
        }
    }
}
