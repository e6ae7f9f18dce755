namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Daily quest duration, kept in minutes as on the wire and read in milliseconds.
	/// </summary>
	[DataContract]
	[Serializable]
	public class QuestCompletionDaily
	{
		[DataMember(Name = "d")]
		private double _duration;

		public double Duration
		{
			get {
				// minutes to milliseconds
				return _duration * 60 * 1000;
			}
			// The input is taken as minutes: 5 reads back as 5 * 60 * 1000 = 300000.
			set { 
				_duration = value;
			}
		}
	}
}
