/*
 * Kinds of discount offer group, numbered 1 to 15 without gaps.
 */
namespace Manager.Entity.DiscountOffers
{
	/// <summary>
	///     Виды акционных групп
	/// </summary>
	public enum DiscountOfferKindEnum
	{
		/// <summary>
		/// Member names mix an upper-case prefix with a Pascal-case kind, so Enum.ToString returns
		/// them exactly as written.
		/// </summary>
		DISCOUNT_KIND_Drawings = 1,
		DISCOUNT_KIND_ResourceKits = 2,
		DISCOUNT_KIND_CitySkins = 3,
		DISCOUNT_KIND_ResourceConversion = 4,
		DISCOUNT_KIND_SectorExtension = 5,
		DISCOUNT_KIND_TowerUpgrade = 6,
		DISCOUNT_KIND_ConstructionWorker = 7,
		DISCOUNT_KIND_Boost = 8,
		DISCOUNT_KIND_Buildings = 9,
		DISCOUNT_KIND_Troops = 10,
		DISCOUNT_KIND_Resurrection = 11,
		DISCOUNT_KIND_Payments = 12,
		DISCOUNT_KIND_BlackMarketItems = 13,
		DISCOUNT_KIND_InstantUnitReturn = 14,
		DISCOUNT_KIND_AllianceCreating = 15
	}
}
