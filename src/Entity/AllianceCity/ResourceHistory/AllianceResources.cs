/*
 * Holds an alliance's cash and tech points as integers. Clone returns a new instance with the same
 * two values, so the copy can change without touching the source.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity.ResourceHistory
{
	[DataContract]
	public class AllianceResources
	{
		[DataMember(Name = "c")]
		public int Cash { get; set; }

		[DataMember(Name = "p")]
		public int TechPoints { get; set; }

		public AllianceResources Clone()
		{
			return new AllianceResources
			{
				Cash = Cash,
				TechPoints = TechPoints
			};
		}
	}
}
