/*
 * Unfreeze payload holding the general type under "t", plus an optional item id that is left out
 * of the output when it is null.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals.AllianceTower
{
	[DataContract]
	public class GeneralsTowerUnfreezeUsedGeneralTypeRequestItem
	{
		[DataMember(Name = "t")]
		public int GeneralTypeToUnfreeze { get; set; }

		[DataMember(Name = "i", EmitDefaultValue = false)]
		[DefaultValue(-1)]
		public int? ItemId { get; set; }
	}
}
