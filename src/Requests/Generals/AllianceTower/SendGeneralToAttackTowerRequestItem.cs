/*
 * Tower attack payload holding the general id under "g" and the monster id under "m".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class SendGeneralToAttackTowerRequestItem
	{
		[DataMember(Name = "g")]
		public int GeneralId { get; set; }

		[DataMember(Name = "m")]
		public int MonsterId { get; set; }
	}
}
