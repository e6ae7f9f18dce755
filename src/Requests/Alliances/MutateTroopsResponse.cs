/*
 * Response contract returning the antigen amount as a double, a troops entity and an antigen
 * mutation, under keys a, t and m.
 */
using Manager.Entity.Location;
using Manager.Entity.Users.Troops;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class MutateTroopsResponse
	{
		[DataMember(Name = "a")]
		public double Antigen { get; set; }

		[DataMember(Name = "t")]
		public TroopsEntity Troops { get; set; }

		[DataMember(Name = "m")]
		public AntigenMutation AntigenMutation { get; set; }
	}
}
