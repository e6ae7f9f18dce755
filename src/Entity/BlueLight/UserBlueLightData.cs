/*
 * Wraps a user's blue-light progress as one data contract whose only member, under key "d", is the
 * list of BlueLightState entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.BlueLight
{
    [DataContract]
    public class UserBlueLightData
    {
        /// <summary>
        ///  "d" = "user_bluelight_event_data.progress"
        /// </summary>
        [DataMember(Name = "d")]
        public IEnumerable<BlueLightState> BluelightByIds { get; set; }
    }
}
