/*
 * Gathers the settings for a grouped attack on one target player from several source accounts: the
 * troops to send, how they are grouped and ordered, optional generals, a troop cap, and whether
 * occupation returns after the attack. The setters store values as given, with no validation, and
 * the lists are kept by reference, so later changes to the caller's list show up here.
 */
using System.Collections.Generic;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;

namespace Manager.Model.Senders;

public class SendAttackGroupCommandSender
{
	private int targetUserID;

	/// <summary>
	/// Null until assigned, because no default list is created.
	/// </summary>
	private List<AccountItem> sourceAccounts;

	private List<TroopsVO> troopsVOList;

	private SendTroopsGroupMode troopsMode;

	private TroopsOrderId troopsOrderId;

	private bool useGenerals;

	private int generalTypeId;

	private bool isMaxCountTroops;

	/// <summary>
	/// Stored separately from IsMaxCountTroops, so setting one never changes the other.
	/// </summary>
	private int maxCountTroops;

	private bool returnOccupationAfterAttack;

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

	public List<AccountItem> SourceAccounts
	{
		get
		{
			return sourceAccounts;
		}
		set
		{
			sourceAccounts = value;
		}
	}

	public List<TroopsVO> TroopsVOList
	{
		get
		{
			return troopsVOList;
		}
		set
		{
			troopsVOList = value;
		}
	}

	public SendTroopsGroupMode TroopsMode
	{
		get
		{
			return troopsMode;
		}
		set
		{
			troopsMode = value;
		}
	}

	public TroopsOrderId TroopsOrderId
	{
		get
		{
			return troopsOrderId;
		}
		set
		{
			troopsOrderId = value;
		}
	}

	public bool UseGenerals
	{
		get
		{
			return useGenerals;
		}
		set
		{
			useGenerals = value;
		}
	}

	public int GeneralTypeId
	{
		get
		{
			return generalTypeId;
		}
		set
		{
			generalTypeId = value;
		}
	}

	public bool IsMaxCountTroops
	{
		get
		{
			return isMaxCountTroops;
		}
		set
		{
			isMaxCountTroops = value;
		}
	}

	public int MaxCountTroops
	{
		get
		{
			return maxCountTroops;
		}
		set
		{
			maxCountTroops = value;
		}
	}

	public bool ReturnOccupationAfterAttack
	{
		get
		{
			return returnOccupationAfterAttack;
		}
		set
		{
			returnOccupationAfterAttack = value;
		}
	}
}
