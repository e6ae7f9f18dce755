/*
 * Wraps one achievement type and level in an item sent under key "o"; the item serializes them as
 * "i" and "l".
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Achievements;

namespace Manager.Requests.Achievement
{
    [DataContract]
    public class ReadAchievementRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public ReadAchievementRequestItem Item { get; set; }

        public ReadAchievementRequest(AchievementTypeId typeId, int level)
        {
            // The enum is cast to its underlying int, so the payload carries the numeric type id,
            // not the enum name.
            Item = new ReadAchievementRequestItem {TypeId = (int)typeId, Level = level};
        }
    }

    [DataContract]
    public class ReadAchievementRequestItem
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }
    }
}
