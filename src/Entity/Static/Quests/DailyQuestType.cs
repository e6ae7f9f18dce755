using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Static.Quests
{
    /// <summary>
    /// Data for single daily quest type.
    /// </summary>
    [DataContract]
    public class DailyQuestType
    {
        /// <summary>
        /// Daily quest type id.
        /// </summary>
        [DataMember(Name = "i")]
        public int ID
        {
            // ID comes from the "i" key; the other properties here come from "l" and "u".
            get;
            set;
        }

        /// <summary>
        /// Localization represents daily quest name.
        /// </summary>
        [DataMember(Name = "l")]
        public String NameLocalized
        {
            get;
            set;
        }

        /// <summary>
        /// Static url to load daily quests images.
        /// </summary>
        [DataMember(Name = "u")]
        public String IconUrl
        {
            get;
            set;
        }
    }
}
