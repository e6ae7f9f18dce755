/*
 * Carries the client's screen size, platform id and version, and optional values as a data
 * contract with short keys. The one-argument constructor routes through the full one, and the full
 * one always sets PlatformVersion to "1.0".
 */
using System.Drawing;
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class ClientInfo
	{
		[DataMember(Name="i")]
		public int PlatformId { get; set; }
		[DataMember(Name="v")]
		public string PlatformVersion { get; set; }
		[DataMember(Name="ht")]
		public string HT{ get; set; }
		[DataMember(Name="pht")]
		public string PHT { get; set; }
		[DataMember(Name="x")]
		public int X { get; set; }
		[DataMember(Name="y")]
		public int Y { get; set; }
		/// <summary>
		/// Because EmitDefaultValue is false, a null CPU or SFB leaves its key out of the output.
		/// </summary>
		[DataMember(Name = "cpu", EmitDefaultValue = false)]
		public string CPU { get; set; }
		[DataMember(Name = "sfb", EmitDefaultValue = false)]
		public bool? SFB { get; set; }

		/// <summary>
		/// Passes false rather than null for SFB, so the sfb key is still written, while the null
		/// CPU is left out.
		/// </summary>
		public ClientInfo(Size screenSize)
			: this(screenSize, null, null, false, null)
		{
		}

		public ClientInfo(Size screenSize, string ht, string pht, bool? sfb, string cpu, int platformId = 1)
		{
			this.X = screenSize.Width;
			this.Y = screenSize.Height;
			this.HT = ht;
			this.PHT = pht;
			this.SFB = sfb;
			this.CPU = cpu;
			this.PlatformId = platformId;
			this.PlatformVersion = "1.0";
		}
	}
}
