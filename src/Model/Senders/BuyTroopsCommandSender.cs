/*
 * Holds a troop type, an ID and a count for a troop purchase, each stored as given with no checks.
 */
using Manager.Model.Entity;

namespace Manager.Model.Senders;

public class BuyTroopsCommandSender
{
	private TroopsVO troopsVO;

	private int id;

	private int count;

	public TroopsVO TroopsVO
	{
		get
		{
			return troopsVO;
		}
		set
		{
			troopsVO = value;
		}
	}

	public int ID
	{
		get
		{
			return id;
		}
		set
		{
			id = value;
		}
	}

	public int Count
	{
		get
		{
			return count;
		}
		set
		{
			count = value;
		}
	}
}
