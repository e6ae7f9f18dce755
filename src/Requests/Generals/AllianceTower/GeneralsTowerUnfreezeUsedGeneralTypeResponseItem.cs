/*
 * Unfreeze result returning Resources under "r" and a non-nullable item id under "i".
 */
using Manager.Entity;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class GeneralsTowerUnfreezeUsedGeneralTypeResponseItem
	{
		[DataMember(Name = "r")]
		public Resources Resources { get; set; }

		[DataMember(Name = "i")]
		public int ItemId { get; set; }
	}
}
