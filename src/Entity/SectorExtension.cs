using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class SectorExtension
	{
		/// <summary>
		/// Key x holds the side length of the extended sector; the price and required friends sit
		/// beside it.
		/// </summary>
		[DataMember(Name="x")]
		public int SideLength { get; set; }

		[DataMember(Name ="p")]
		public Resources Price { get; set; }

		[DataMember(Name ="f")]
		public int RequiredFriends { get; set; }

		[DataMember(Name ="s")]
		public List<int> SlotIds { get; set; }
	}
}
