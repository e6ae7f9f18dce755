/*
 * Request sending a general to a monster, built on RefreshRequest. The constructor casts the
 * sending source enum to int before storing it, so the nested payload under "o" carries the
 * numeric value of the enum.
 */
using Manager.Entity.Generals.Enums;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class SendGeneralToMonsterRequest : RefreshRequest
	{
		public SendGeneralToMonsterRequest(int generalId, int monsterId, GeneralSendingSourceEnum generalSendingSourceId)
		{
			Item = new SendGeneralToMonsterRequestItem
			{
				GeneralId = generalId,
				MonsterId = monsterId,
				GeneralSendingSourceId = (int) generalSendingSourceId
			};
		}

		[DataMember(Name = "o")]
		public SendGeneralToMonsterRequestItem Item { get; set; }
	}
}
