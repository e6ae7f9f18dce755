/*
 * Rank-raise payload holding the predator general id under "p" and the ids of the generals to feed
 * under "v".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class RaiseGeneralInRankRequestItem
	{
		[DataMember(Name = "p")]
		public int PredatorGeneralId { get; set; }

		[DataMember(Name = "v")]
		public List<int> GeneralsForFeedingIds { get; set; }
	}
}
