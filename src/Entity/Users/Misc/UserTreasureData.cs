/*
 * Holds treasure-box data: the last box id, plus box quantities for the user and for friends and
 * the box values, each held as Resources.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [Serializable]
    [DataContract]
    public class UserTreasureData
    {
        /// <summary>
        /// DefaultValue(-1) is only metadata, so the property still starts at 0 unless it is set.
        /// </summary>
        [DataMember(Name = "i")]
        [DefaultValue(-1)]
        public int LastBoxId { get; set; }

        [DataMember(Name = "u")]
        public Resources UserBoxesQuantity { get; set; }

        [DataMember(Name = "f")]
        public Resources FriendsBoxesQuantity { get; set; }

        [DataMember(Name = "v")]
        public Resources BoxesValues { get; set; }
    }
}
