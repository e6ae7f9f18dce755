/*
 * Sign-in payload sent by a client, with social identity, friend list, client info, timezone
 * offset and optional signature fields under short wire names.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests
{
	[DataContract]
	public class SignInRequest
	{
		[DataMember(Name = "i")]
		public string SocialID { get; set; }

		/// <summary>
		/// AuthKey, ClientVersion and InvitedByUserSocialId have no DataMember attribute, so a
		/// data-contract serializer leaves them out of the payload.
		/// </summary>
		public string AuthKey { get; set; }

		public int ClientVersion { get; set; }

		public string InvitedByUserSocialId { get; set; }

		[DataMember(Name = "f"), ]
		public List<string> Friends { get;set; }

		[DataMember(Name = "s")]
		public UserSocialData UserSocialData { get; set; }

		[DataMember(Name = "c"), ]
		public ClientInfo ClientInfo { get; set; }

		[DataMember(Name = "l"), ]
		public string ClientLink { get; set; }

		[DataMember(Name = "mr"), ]
		public string Mr { get;set; }

		[DataMember(Name = "rr"), ]
		public string Rr { get;set; }

		[DataMember(Name = "t"), ]
		public int TimezoneOffset { get; set; }

		[DataMember(Name="fv", EmitDefaultValue = false)]
		public CustomParams CustomParams { get; set; }

		[DataMember(Name="pid", EmitDefaultValue = false)]
		public string Pid { get; set; }

		[DataMember(Name="sig", EmitDefaultValue = false)]
		public string Sig { get; set; }

		/// <summary>
		/// Sets Mr to an empty string, so an instance built in code sends a value rather than null;
		/// Rr stays null.
		/// </summary>
		public SignInRequest()
		{
			Mr = string.Empty;
			Rr = null;
		}
	}
}
