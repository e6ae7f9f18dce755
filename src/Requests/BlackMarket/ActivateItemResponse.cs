/*
 * Result of activating an item, holding a count under "a" and a separate slot for each kind of
 * activation outcome: chest, boost, static bonus pack, gacha chest, general scroll, subscription
 * bonus and a forced result. The static bonus pack and subscription bonus slots share the
 * UserPrize type but use separate keys, "f" and "s", so a reader must pick the slot by key rather
 * than by type.
 */
using Manager.Entity;
using Manager.Entity.BlackMarket;
using Manager.Entity.ClanPurchases;
using Manager.Entity.Quests.Data.GuaranteedReward;
using Manager.Entity.Ratings;
using Manager.Entity.Static.BlackMarket;
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class ActivateItemResponse
	{
		[DataMember(Name = "a")]
		public int Count { get; set; }

		/// <summary>
		/// Holds reward from activation of a chest
		/// </summary>
		[DataMember(Name = "c")]
		public ChestActivationResult ChestActivationResult { get; set; }

		[DataMember(Name = "b")]
		public MininBoostActivationResult BoostActivationResult { get; set; }

		[DataMember(Name = "f")]
		public UserPrize StaticBonusPackActivationResult { get; set; }

		[DataMember(Name = "h")]
		public GachaChestActivationResult GachaChestActivationResult { get; set; }

		[DataMember(Name = "g")]
		public GeneralScrollActivationResult GeneralScrollActivationResult { get; set; }

		[DataMember(Name = "s")]
		public UserPrize SubscriptionBonusActivationResult { get; set; }

		[DataMember(Name = "r")]
		public ItemActivationResult ForcedResult { get; set; }
		
	}
}
