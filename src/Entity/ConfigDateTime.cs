using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class ConfigDateTime
	{
		private int _month;

		[DataMember(Name="Year")]
		public int Year { get; set; }

		[DataMember(Name = "Month")]
		public int Month
		{
			get { return _month + 1; }
			set {
				// Stored zero-based: assigning 12 is held as 11 and reads back as 12, so serializing
				// sends the same value that came in.
				_month = value - 1;
			}
		}

		[DataMember(Name="Day")]
		public int Day { get; set; }

		[DataMember(Name="Hour")]
		public int Hour { get; set; }

		[DataMember(Name="Minute")]
		public int Minute { get; set; }

		[DataMember(Name="Second")]
		public int Second { get; set; }
	}
}
