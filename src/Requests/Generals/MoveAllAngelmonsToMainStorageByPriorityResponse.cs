/*
 * Response to moving angelmons, returning a list of Angelmon entries under key "o".
 */
using Manager.Entity.Generals;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class MoveAllAngelmonsToMainStorageByPriorityResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public List<Angelmon> Items { get; set; }
	}
}
