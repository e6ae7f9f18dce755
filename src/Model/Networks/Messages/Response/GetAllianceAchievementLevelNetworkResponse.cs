using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Alliances;

namespace Manager.Model.Networks.Messages.Response
{
    /// <summary>
    /// The alliance achievement levels that the game server sends for a user, each with its bonuses.
    /// </summary>
    [DataContract]
    public class GetAllianceAchievementLevelNetworkResponse
    {
        [DataMember(Name = "l")]
        public List<AllianceAchievementLevelInfo> Levels { get; set; }
    }
}
