/*
 * Unfreeze response wrapping the result item, with its resources and item id, under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class GeneralsTowerUnfreezeUsedGeneralTypeResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public GeneralsTowerUnfreezeUsedGeneralTypeResponseItem Item { get; set; }
	}
}
