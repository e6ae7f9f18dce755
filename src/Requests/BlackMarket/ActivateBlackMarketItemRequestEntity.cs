/*
 * Payload for activating one black market item, filled by its constructor from the id, the
 * activate-all flag, the count and an optional auto-renew flag. Wire keys are single letters, and
 * Count reads and writes a backing field that starts at 1.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Requests.BlackMarket
{
	[DataContract]
	public class ActivateBlackMarketItemRequestEntity
	{
		public ActivateBlackMarketItemRequestEntity(int id, bool activateAll = false, int count = 1, bool? autoRenew = null)
		{
			ItemId = id;
			ActivateAll = activateAll;
			Count = count;
			AutoRenew = autoRenew;
		}

		[DataMember(Name = "i")]
		public int ItemId { get; set; }

		[DataMember(Name = "l")]
		[DefaultValue(false)]
		public bool ActivateAll { get; set; }

		[DataMember(Name = "a")]
		[DefaultValue(null)]
		public bool? AutoRenew { get; set; }

		private int _count = 1;

		[DataMember(Name = "c")]
		[DefaultValue(1)]
		public int Count
		{
			get { return _count; }
			set { _count = value; }
		}
	}
}
