/*
 * Holds per-user chat flags for the radio and alliance channels, one flag per event kind, plus the
 * name of a selected regional chat, all serialized as a data contract.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [DataContract]
    public class UserChatSettings
    {
        /// <summary>
        /// Radio flags use keys starting with r and a second letter for the event; changing a key
        /// changes the serialized form.
        /// </summary>
        [DataMember(Name = "rd")] public bool UserChatSettingsTypeId_RADIO_DIPLOMATIC_RELATION { get; set; }
        [DataMember(Name = "rt")] public bool UserChatSettingsTypeId_RADIO_TOWER_ACTION { get; set; }
        [DataMember(Name = "rc")] public bool UserChatSettingsTypeId_RADIO_ACHIEVEMENTS { get; set; }
        [DataMember(Name = "rm")] public bool UserChatSettingsTypeId_RADIO_MINES_ADDED { get; set; }
        [DataMember(Name = "ra")] public bool UserChatSettingsTypeId_RADIO_TOWER_ADDED { get; set; }

        /// <summary>
        /// The alliance flags mirror the five radio flags, with keys starting with a.
        /// </summary>
        [DataMember(Name = "ad")] public bool UserChatSettingsTypeId_ALLIANCE_DIPLOMATIC_RELATION { get; set; }
        [DataMember(Name = "at")] public bool UserChatSettingsTypeId_ALLIANCE_TOWER_ACTION { get; set; }
        [DataMember(Name = "ac")] public bool UserChatSettingsTypeId_ALLIANCE_ACHIEVEMENTS { get; set; }
        [DataMember(Name = "am")] public bool UserChatSettingsTypeId_ALLIANCE_MINES_ADDED { get; set; }
        [DataMember(Name = "aa")] public bool UserChatSettingsTypeId_ALLIANCE_TOWER_ADDED { get; set; }

        /// <summary>
        /// Unlike the flags, this string stays null when it is absent from the input.
        /// </summary>
        [DataMember(Name = "sc")] public string SelectedRegionalChat { get; set; }
    }
}
