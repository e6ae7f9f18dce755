/*
 * Carries daily and total cyborg limits as plain data-contract properties serialized under
 * one-letter names.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
	[DataContract]
	public class StaticCyborgData
	{
		[DataMember(Name = "c")]
		public int CyborgsCreatedDailyLimit { get; set; }

		[DataMember(Name = "f")]
		public int CyborgsCreatedForOtherUsersDailyLimit { get; set; }

		[DataMember(Name = "l")]
		public int CyborgsLimit { get; set; }
	}
}
