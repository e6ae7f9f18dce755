/*
 * Data contract holding one operating-system string under key os.
 */
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class Device
	{
		[DataMember(Name="os")]
		public string OS { get; set; }
	}
}
