/*
 * Tower reward result holding the prize under "p" and the last tower period read under "t".
 */
using Manager.Entity.Ratings;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class GeneralsTowerSendRewardToUserResponseItem
	{
		[DataMember(Name = "p")]
		public UserPrize Prize { get; set; }

		[DataMember(Name = "t")]
		public int LastTowerPeriodRead { get; set; }
	}
}
