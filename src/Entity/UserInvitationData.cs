/*
 * Data contract holding one construction block count under key c.
 */
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class UserInvitationData
	{
		[DataMember(Name = "c")]
		public int ConstructionBlockCount { get; set; }

	}
}
