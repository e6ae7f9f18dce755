/*
 * Request to unfreeze a used general type in the tower, with its payload under key "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class GeneralsTowerUnfreezeUsedGeneralTypeRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public GeneralsTowerUnfreezeUsedGeneralTypeRequestItem Item { get; set; }
	}
}
