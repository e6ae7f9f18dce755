/*
 * Price currencies; GOLD_MONEY is 0, so an unset price type reads as GOLD_MONEY.
 */
namespace Manager.Entity.Static.BlackMarket.Enums {
	public enum BlackMarketItemPriceType {
		GOLD_MONEY = 0,
		BLACK_CRYSTAL = 1,
	}
}
