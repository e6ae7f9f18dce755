/*
 * Request contract sending a troops entity under key t for a location id under key l.
 */
using Manager.Entity.Users.Troops;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class MutateTroopsRequest
	{
		[DataMember(Name = "l")]
		public int LocationID { get; set; }

		[DataMember(Name = "t")]
		public TroopsEntity Troops { get; set; }
	}
}
