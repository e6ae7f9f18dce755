/*
 * Describes one deposit discount offer: a type, old and new amounts, gold money and its bonus, a
 * PrivetorSeconds count, a deposit flag and two price ids, all as data members with one-letter
 * wire names.
 */
using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	[Serializable, DataContract]
	public class QuestDepositDiscount
	{
		[DataMember(Name = "t")]
		public int Type { get; set; }

		[DataMember(Name = "o")]
		public double AmountOld { get; set; }

		[DataMember(Name = "n")]
		public double AmountNew { get; set; }

		[DataMember(Name = "g")]
		public double GoldMoney { get; set; }

		[DataMember(Name = "b")]
		public double GoldMoneyBonus { get; set; }

		[DataMember(Name = "k")]
		public int PrivetorSeconds { get; set; }

		[DataMember(Name = "d")]
		public int DepositFlag { get; set; }

		[DataMember(Name = "q")]
		public int PriceId { get; set; }

		[DataMember(Name = "s")]
		public int PriceRefId { get; set; }
	}
}
