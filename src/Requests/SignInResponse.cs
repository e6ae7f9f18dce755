/*
 * Sign-in result returned to the client, each part under a short wire key. It carries the user,
 * friend ids, session and server addresses, cached notes and quests, several event lists, discount
 * offers and configuration values. Flags such as FirstSignInToday, IsNewUser and RegisteredToday
 * are ints rather than bools. None of the members sets EmitDefaultValue = false, so null lists and
 * zero values are not marked for omission.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests
{
    [DataContract]
    public class SignInResponse
    {
        #region Properties

        /// <summary>
        /// Friends come back as int ids, whereas SignInRequest sends them as a list of social id
        /// strings.
        /// </summary>
        [DataMember(Name = "f"),]
        public List<int> FriendIDs { get; set; }

        [DataMember(Name = "g")]
        public int FirstSignInToday { get; set; }

        /// <summary>
        /// An int millisecond value can reach at most 2,147,483,647 ms, about 24.8 days.
        /// </summary>
        [DataMember(Name = "e")]
        public int RefreshTimeoutMs { get; set; }

        [DataMember(Name = "a")]
        public List<string> SegmentServerAddresses { get; set; }

        [DataMember(Name = "n")]
        public int IsNewUser { get; set; }

        [DataMember(Name = "o"),]
        public List<Entity.Users.UserNote> UserNotes { get; set; }

        [DataMember(Name = "l"),]
        public List<Entity.Location.LocationNote> LocationNotes { get; set; }

        [DataMember(Name = "y"),]
        public List<Entity.Alliances.AllianceNote> AllianceNotes { get; set; }

        [DataMember(Name = "q"),]
        public List<Entity.Quests.Data.Quest> Quests { get; set; }

        [DataMember(Name = "i"),]
        public int SegmentId { get; set; }

        [DataMember(Name = "u"), ]
        public User User { get; set; }

        /// <summary>
        /// A double, unlike the int timeout above, so it can hold millisecond counts well beyond
        /// the int range.
        /// </summary>
        [DataMember(Name = "t"), ]
        public double ServerTimeMs { get; set; }

        [DataMember(Name = "s"), ]
        public string StaticDataRequest { get; set; }

        [DataMember(Name = "lb"), ]
        public int LoyaltyBonus { get; set; }

        [DataMember(Name = "x"), ]
        public int RegisteredToday { get; set; }

        [DataMember(Name = "r"), ]
        public string Server { get; set; }

        [DataMember(Name = "w"), ]
        public string ContentServer { get; set; }

        [DataMember(Name = "ou"), ]
        public List<Entity.Occupation.OccupiedUserNote> OccupiedUserNotes { get; set; }

        [DataMember(Name = "dot"), ]
        public List<Entity.DiscountOffers.DiscountOfferType> DiscountOfferTypes { get; set; }

        [DataMember(Name = "nsh"), ]
        public bool DontShowDiscountOffer { get; set; }

        [DataMember(Name = "lm"), ]
        public List<Entity.Users.Messages.GlobalMessage> GlobalMessages { get; set; }

        [DataMember(Name = "si"), ]
        public ServerManager ServerManager { get; set; }

        [DataMember(Name = "k"), ]
        public string SessionID { get; set; }

        [DataMember(Name = "ip"), ]
        public string UserIp { get; set; }

        [DataMember(Name = "ipk"), ]
        public string UserIpKey { get; set; }

        [DataMember(Name = "dmc"),]
        public Entity.Location.DynamicMinesConfiguration DynamicMinesConfiguration { get; set; }

        [DataMember(Name = "dmr"),]
        public Entity.Resources DynamicMineResourcesCoeff { get; set; }

        [DataMember(Name = "ctl"),]
        public List<Entity.AllianceCity.EffectiveTechnologyLevelHistoryItem> TechnologyLevelHistory { get; set; }

        [DataMember(Name = "chu"),]
        public int UsersPerRadioRoom { get; set; }

        [DataMember(Name = "chm"),]
        public int MaxMessagesPerRoom { get; set; }

        [DataMember(Name = "lci"),]
        public int LastClientRecordId { get; set; }

        /// <summary>
        /// A single teaser object. The GlobalEvent lists below split events into upcoming and
        /// active generals, battle-pass and cash-back groups, and ScheduledEvents uses its own
        /// type.
        /// </summary>
        [DataMember(Name = "uge"), ]
        public Entity.GlobalEvent.UpcomingEventsData.TeaserData UpcomingEvents { get; set; }

        [DataMember(Name = "ug"), ]
        public List<Entity.GlobalEvent.GlobalEvent> UpcomingGeneralsEvents { get; set; }

        [DataMember(Name = "ubp"), ]
        public List<Entity.GlobalEvent.GlobalEvent> BattlePassUpcomingEvents { get; set; }

        [DataMember(Name = "abp"), ]
        public List<Entity.GlobalEvent.GlobalEvent> BattlePassActiveEvents { get; set; }

        [DataMember(Name = "age"), ]
        public List<Entity.GlobalEvent.GlobalEvent> ActiveGeneralsEvents { get; set; }

        [DataMember(Name = "sue"), ]
        public List<Entity.GlobalEvent.ScheduledEventsData.ScheduledEvent> ScheduledEvents { get; set; }

        [DataMember(Name = "cb"), ]
        public List<Entity.GlobalEvent.GlobalEvent> CashBacksEvents { get; set; }

        /// <summary>
        /// Only this list of strings under "z" travels. The SignInParams property below has no
        /// DataMember, so a data-contract serializer does not write it.
        /// </summary>
        [DataMember(Name = "z"), ]
        public List<string> SignInParamsJson { get; set; }

        public SignInParams SignInParams { get; set; }

        [DataMember(Name = "aoi"), ]
        public Entity.AllianceOffer.StaticAllianceOfferInfo AllianceOffer { get; set; }

        /// <summary>
        /// Sent as a bool, unlike the int flags above.
        /// </summary>
        [DataMember(Name = "auto"), ]
        public bool AutoRefreshEnabled { get; set; }

        #endregion
    }
}
