/*
 * Payload for the second rank-raise variant: a predator general id or angelmon id, plus lists of
 * general and angelmon ids to feed. Each of the four members is left out of the output when it is
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Generals
{
	[DataContract]
	public class RaiseGeneralInRank2RequestItem
	{
		[DataMember(Name = "pg", EmitDefaultValue = false)]
		public int? PredatorGeneralId { get; set; }

		[DataMember(Name = "pa", EmitDefaultValue = false)]
		public int? PredatorAngelmonId { get; set; }

		[DataMember(Name = "vg", EmitDefaultValue = false)]
		public List<int> GeneralsForFeedingIds { get; set; }

		[DataMember(Name = "va", EmitDefaultValue = false)]
		public List<int> AngelmonsForFeedingIds { get; set; }
	}
}
