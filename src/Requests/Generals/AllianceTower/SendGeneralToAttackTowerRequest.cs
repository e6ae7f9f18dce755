/*
 * Request sending a general against a tower monster; the constructor packs both ids into the
 * nested item serialized under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class SendGeneralToAttackTowerRequest : BaseRequest
	{
		[DataMember(Name = "o")]
		public SendGeneralToAttackTowerRequestItem Item { get; set; }

		public SendGeneralToAttackTowerRequest(int generalId, int monsterId)
		{
			Item = new SendGeneralToAttackTowerRequestItem { GeneralId = generalId, MonsterId = monsterId };
		}
	}
}
