/*
 * Payload for sending a general: the general id under "g", the monster id under "m", and the
 * sending source as a plain int under "s".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class SendGeneralToMonsterRequestItem
	{
		[DataMember(Name = "g")]
		public int GeneralId { get; set; }

		[DataMember(Name = "m")]
		public int MonsterId { get; set; }

		[DataMember(Name = "s")]
		public int GeneralSendingSourceId { get; set; }
	}
}
