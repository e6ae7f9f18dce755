/*
 * Tower reward request built on AllianceRefreshRequest: the constructor hands the alliance id and
 * revision to the base and keeps the user id under "o".
 */
using Manager.Requests.Alliances;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class GeneralsTowerSendRewardToUserRequest : AllianceRefreshRequest
	{
		public GeneralsTowerSendRewardToUserRequest(int userId, int allianceId, int revision) : base(allianceId, revision)
		{
			UserId = userId;
		}

		[DataMember(Name = "o")]
		public int UserId { get; set; }
	}
}
