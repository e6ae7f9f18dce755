/*
 * Tower reward response that extends AllianceRefreshResponse and adds the reward item under key
 * "o".
 */
using Manager.Requests.Alliances;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class GeneralsTowerSendRewardToUserResponse : AllianceRefreshResponse
	{
		[DataMember(Name = "o")]
		public GeneralsTowerSendRewardToUserResponseItem Item { get; set; }
	}
}
