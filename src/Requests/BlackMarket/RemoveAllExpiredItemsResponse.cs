/*
 * Response to expired item removal, wrapping its entity under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class RemoveAllExpiredItemsResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public RemoveAllExpiredItemsResponseEntity Item { get; set; }
	}
}
