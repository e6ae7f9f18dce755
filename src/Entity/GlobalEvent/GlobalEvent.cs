/*
 * Data contracts that describe a global event under short keys. A GlobalEvent carries an id, a
 * category and a priority flag, plus optional payloads for discounts, quests, server boosts,
 * generals, a teaser and a battle pass, along with user and date filters. The date filter can also
 * be built from a promotion offer. The battle pass payload can pick its golden or silver type by
 * id.
 */
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.GlobalEvent {
    /// <summary>
    /// Keys must stay fixed, or stored and sent event data will no longer map onto these members.
    /// </summary>
    [DataContract]
    public class GlobalEvent {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "c")]
        public int GlobalEventCategoryId { get; set; }

        [DataMember(Name = "h")]
        public bool IsHighPriority { get; set; }

        [DataMember(Name = "n")]
        public GlobalEventStaticDiscountData GlobalEventStaticDiscountData { get; set; }

        [DataMember(Name = "q")]
        public GlobalEventQuestData GlobalEventQuestData { get; set; }

        [DataMember(Name = "g")]
        public GlobalEventServerBoostData GlobalEventServerBoostData { get; set; }

        [DataMember(Name = "ge")]
        public GlobalEventGeneralsData GlobalEventGeneralsData { get; set; }

        [DataMember(Name = "u")]
        public GlobalEventUserFilter UserFilter { get; set; }

        [DataMember(Name = "d")]
        public GlobalEventDateFilter DateFilter { get; set; }

        [DataMember(Name = "td")]
        public Manager.Entity.CvcTournament.GlobalEventTeaserData TeaserData { get; set; }
        
        [DataMember(Name = "bp")]
        public GlobalEventBattlePassData BattlePassData { get; set; }
    }

    /// <summary>
    /// Event time window stored as doubles: start, finish and a show-from time, under the keys s, f
    /// and t.
    /// </summary>
    [DataContract]
    public class GlobalEventDateFilter
    {
        [DataMember(Name = "s")]
        public double DateFrom { get; set; }

        [DataMember(Name = "f")]
        public double DateTo { get; set; }

        [DataMember(Name = "t")]
        public double DateShowFrom{ get; set; }
        
        /// <summary>
        /// DateShowFrom is always GivenTime. DateFrom is TeaserTill when it is set and GivenTime
        /// when TeaserTill is 0. For example, GivenTime 1000, TeaserTill 5000 and ValidTill 9000
        /// give show 1000, from 5000 and to 9000; with TeaserTill 0, from becomes 1000.
        /// </summary>
        public static GlobalEventDateFilter FromPromotionOffer(
            Manager.Entity.PromotionOffers.UserPromotionOffer offer) {
            return new GlobalEventDateFilter {
                DateShowFrom = offer.GivenTime,
                DateFrom = offer.TeaserTill == 0 ? offer.GivenTime : offer.TeaserTill,
                DateTo = offer.ValidTill
            };
        }
    }

    /// <summary>
    /// Audience conditions: an admin-only flag, a minimum user level, required objects and required
    /// deposits.
    /// </summary>
    [DataContract]
    public class GlobalEventUserFilter
    {
        /// <summary>
        /// Should be visible only for admins
        /// </summary>
        [DataMember(Name = "a")]
        public bool AdminsOnly{ get; set; }

        [DataMember(Name = "l")]
        public int RequiredUserLevel { get; set; }

        [DataMember(Name = "o")]
        public List<RequiredObject> RequiredObjects { get; set; }

        [DataMember(Name = "p")]
        public double RequiredDeposits { get; set; }
    }

    /// <summary>
    /// Discount payload: affected type ids, the discount value, an icon, and text and picture for
    /// the active and upcoming states.
    /// </summary>
    [DataContract]
    public class GlobalEventStaticDiscountData
    {
        [DataMember(Name = "t")]
        public List< int > TypeIds { get; set; }

        [DataMember(Name = "v")]
        public double DiscountValue { get; set; }

        [DataMember(Name = "ic")]
        public string IconUrl { get; set; }
        
        [DataMember(Name = "an")]
        public DescriptionEntity ActiveEventText { get; set; }
        
        [DataMember(Name = "ap")]
        public string ActiveEventPictureUrl { get; set; }
        
        [DataMember(Name = "un")]
        public DescriptionEntity UpcomingEventText { get; set; }
        
        [DataMember(Name = "up")]
        public string UpcomingEventPictureUrl { get; set; }
    }

    /// <summary>
    /// Quest payload: the quest, plus a name, text and picture for the upcoming state.
    /// </summary>
    [DataContract]
    public class GlobalEventQuestData
    {
        [DataMember(Name = "q")]
        public Manager.Entity.Quests.Data.Quest Quest { get; set; }
        
        [DataMember(Name = "uge")]
        public DescriptionEntity UpcomingEventName { get; set; }

        [DataMember(Name = "ugt")]
        public string UpcomingEventText { get; set; }

        [DataMember(Name = "up")]
        public string UpcomingEventPictureUrl { get; set; }
    }
    
    /// <summary>
    /// Server boost payload: one type id, its boost value, an icon, and text and picture for the
    /// active state.
    /// </summary>
    [DataContract]
    public class GlobalEventServerBoostData {
        
        [DataMember(Name = "i")]
        public int TypeId { get; set; }
        
        [DataMember(Name = "v")]
        public double BoostValue { get; set; }

        [DataMember(Name = "ic")]
        public string IconUrl { get; set; }

        [DataMember(Name = "an")]
        public DescriptionEntity ActiveEventText { get; set; }
        
        [DataMember(Name = "ap")]
        public string ActiveEventPictureUrl { get; set; }
    }
    
    /// <summary>
    /// Battle pass payload: names, a picture and the list of pass types that Golden and Silver
    /// search.
    /// </summary>
    [DataContract]
    public class GlobalEventBattlePassData
    {
        [DataMember(Name = "a")]
        public DescriptionEntity Name { get; set; }
        
        [DataMember(Name = "n")]
        public DescriptionEntity SeasonName { get; set; }

        [DataMember(Name = "u")]
        public string PictureUrl { get; set; }
        
        [DataMember(Name = "t")]
        public List<Manager.Entity.BattlePass.BattlePassType> Types { get; set; }

        /// <summary>
        /// Returns the first entry whose TypeId is GOLDEN, or null when none matches. Types must
        /// not be null, because FirstOrDefault throws on a null source.
        /// </summary>
        public Manager.Entity.BattlePass.BattlePassType Golden() {
            return Types.FirstOrDefault(t => t.TypeId == Manager.Entity.BattlePass.BattlePassTypeId.GOLDEN);
        }
        
        /// <summary>
        /// Same lookup as Golden, for SILVER.
        /// </summary>
        public Manager.Entity.BattlePass.BattlePassType Silver() {
            return Types.FirstOrDefault(t => t.TypeId == Manager.Entity.BattlePass.BattlePassTypeId.SILVER);
        }
    }
    
    /// <summary>
    /// Has no members, so it serializes as an empty object under key ge.
    /// </summary>
    [DataContract]
    public class GlobalEventGeneralsData
    {
    }
}
