/*
 * Wraps a single boolean as a data contract under key b.
 */
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class IsVK
	{
		[DataMember(Name="b")]
		public bool Value { get; set; }

		public IsVK(bool value)
		{
			this.Value = value;
		}
	}
}
