/*
 * Entity for the removal response: a list of UserBmiData records serialized under key "z".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class RemoveAllExpiredItemsResponseEntity
	{
		[DataMember(Name = "z")]
		public List<Manager.Entity.BlackMarket.UserBmiData> BlackMarketItems { get; set; }
	}
}
