/*
 * Picture reference for a quest gift box: an image URL with width, height and animation values as
 * doubles; Quest uses it for three pictures.
 */
using System;
using System.Runtime.Serialization;

// ReSharper disable once CheckNamespace
namespace Manager.Entity.Quests.Data
{
	[Serializable, DataContract]
	public class QuestGiftBoxPictureData
	{
		[DataMember(Name = "p")]
		public string PictureUrl { get; set; }

		[DataMember(Name = "w")]
		public double Width { get; set; }

		[DataMember(Name = "h")]
		public double Height { get; set; }

		[DataMember(Name = "a")]
		public double Animation { get; set; }
	}
}
