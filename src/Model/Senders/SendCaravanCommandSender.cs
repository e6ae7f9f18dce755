/*
 * Carries a caravan order to one target player: the resources to send and whether the fast option
 * is set.
 */
using Manager.Entity;

namespace Manager.Model.Senders;

public class SendCaravanCommandSender
{
	private int targetUserID;

	private bool fast;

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

	public Resources Resources { get; set; }

	public bool Fast
	{
		get
		{
			return fast;
		}
		set
		{
			fast = value;
		}
	}
}
