/*
 * Pairs a target player ID with a social ID string for a caravan form; by default they are zero
 * and null.
 */
namespace Manager.Model.Senders;

public class SendCaravanFormSender
{
	private int targetUserID;

	private string socialID;

	public int TargetUserID
	{
		get
		{
			return targetUserID;
		}
		set
		{
			targetUserID = value;
		}
	}

	public string SocialID
	{
		get
		{
			return socialID;
		}
		set
		{
			socialID = value;
		}
	}
}
