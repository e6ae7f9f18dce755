/*
 * A general as listed on a tavern quest: the base info plus its type id and its element.
 */
using System.Runtime.Serialization;
using Manager.Entity.Generals.Enums;

namespace Manager.Entity.Generals.Tavern
{
	[DataContract]
	public class TavernGeneralInfo : GeneralEntityBaseInfo
	{
		[DataMember(Name = "t")]
		public GeneralTypeIdEnum TypeId { get; set; }

		[DataMember(Name = "e")]
		public GeneralElementEnum Element { get; set; }
	}
}
