/*
 * Plain contact record: an id and three flags for the contact's kind.
 */
namespace Manager.Entity.Users.Misc
{
	public class ContactInfo
	{
		public int ID { get; set; }
		public bool IsAllianceMember { get; set; }
		public bool IsLocationNote { get; set; }
		public bool IsAllianceCity { get; set; }
	}

}
