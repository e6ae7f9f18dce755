/*
 * Holds a VIP offer's issue date as a double and a payment id string, which stays null until
 * assigned.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Manager.Entity.Quests.Completions
{
	[DataContract]
	public class QuestCompletionVipOffer
	{
		[DataMember(Name = "d")]
		public double IssueDate { get; set; }

		[DataMember(Name = "p")]
		public String PaymentId { get; set; }
	}
}
