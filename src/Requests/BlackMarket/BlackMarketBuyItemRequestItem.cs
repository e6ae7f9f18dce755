/*
 * Purchase payload holding the item id, the count, whether to activate and auto-renew, a log
 * source action id, and optional Resources. Because EmitDefaultValue is false, a null Resources
 * leaves key "p" out of the output entirely.
 */
using Manager.Entity;
using System.Runtime.Serialization;


namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class BlackMarketBuyItemRequestItem
	{
		[DataMember(Name = "i")]
		public int ID { get; set; }

		[DataMember(Name = "c")]
		public int Count { get; set; }

		[DataMember(Name = "b")]
		public bool Activate { get; set; }

		[DataMember(Name = "a")]
		public bool AutoRenewBoost { get; set; }

		[DataMember(Name = "s")]
		public int LogSourceActionId { get; set; }

		[DataMember(Name = "p", EmitDefaultValue = false)]
		public Resources Resources { get; set; }
	}
}
