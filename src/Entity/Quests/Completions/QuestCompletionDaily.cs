namespace Manager.Entity.Quests.Completions
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Daily quest duration, kept in milliseconds after being set.
	/// </summary>
	[DataContract]
	[Serializable]
	public class QuestCompletionDaily
	{
		private double _duration;

		[DataMember(Name = "d")]
		public double Duration
		{
			get {
				// minutes to milliseconds
				return _duration;
			}
			// The input is taken as minutes: 5 becomes 5 * 60 * 1000 = 300000, and a
			// getter-then-setter round trip multiplies again.
			set { 
				_duration = value * 60 * 1000; 
			}
		}
	}
}
