/*
 * Data contract of two booleans and two strings, each serialized under the one-letter key matching
 * its property name.
 */
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class PurchaseHistoryDetails
	{
		[DataMember(Name="a")]
		public bool A { get; set; }

		[DataMember(Name = "b")]
		public string B { get; set; }

		[DataMember(Name = "l")]
		public string L { get; set; }

		[DataMember(Name = "p")]
		public bool P { get; set; }
	}
}
