using System.Runtime.Serialization;

namespace Manager.Entity
{
	/// <summary>
	/// Carries the app, social network and cluster group IDs under two-letter keys.
	/// </summary>
	[DataContract]
	public class ServerManager
	{
		[DataMember(Name = "ai")]
		public int AppId { get; set; }

		[DataMember(Name = "si")]
		public int SocialNetworkId { get; set; }

		[DataMember(Name = "cg")]
		public int ClusterGroupId { get; set; }
	}
}
