/*
 * Response returning the resulting Unit under key "o".
 */
using Manager.Entity.Units;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class SendGeneralToMonsterResponse : BaseResponse
	{
		[DataMember(Name = "o")]
		public Unit Unit { get; set; }
	}
}
