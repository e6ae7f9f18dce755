/*
 * Response contract carrying alliance game data under key d; the invite response extends it.
 */
using Manager.Entity.Alliances;
using System.Runtime.Serialization;

namespace Manager.Requests.Alliances
{
	[DataContract]
	public class AllianceRefreshResponse
	{
		[DataMember(Name = "d")]
		public AllianceGameData AllianceGameData { get; set; }
	}
}
