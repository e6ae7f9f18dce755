/*
 * Tower attack response returning the GeneralsTowerAttack record under key "o".
 */
using Manager.Entity.Alliances.GeneralsTower;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class SendGeneralToAttackTowerResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public GeneralsTowerAttack Item { get; set; }
	}
}
