/*
 * Data contract for a priced troop set with an id, a level and an Attacking flag, each under a
 * one-letter key.
 */
using Manager.Entity.Users.Troops;
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class TroopsKit
	{
		[DataMember(Name = "i")]
		public int ID { get; set; }

		[DataMember(Name = "l")]
		public int Level { get; set; }

		[DataMember(Name = "p")]
		public Resources Price { get; set; }

		[DataMember(Name = "t")]
		public TroopsEntity Troops { get; set; }

		[DataMember(Name = "a")]
		public bool Attacking { get; set; }
	}
}
