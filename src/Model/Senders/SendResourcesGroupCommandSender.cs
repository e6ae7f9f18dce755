/*
 * Gathers the settings for sending one resource type to a target player from several source
 * accounts. It holds a total cap, a minimum and maximum amount per account, and a flag named
 * LimitNotNeed. Values are stored as given, and nothing here checks that the minimum is at most
 * the maximum or that the counts are non-negative.
 */
using System.Collections.Generic;
using Manager.Model.Entity;

namespace Manager.Model.Senders;

public class SendResourcesGroupCommandSender
{
	private int targetUserID;

	/// <summary>
	/// Null until assigned, and the list is kept by reference rather than copied.
	/// </summary>
	private List<AccountItem> sourceAccounts;

	private int totalResourceMaxCount;

	private ResourceVO resourceType;

	private int minimumFromAccount;

	private int maximumFromAccount;

	private bool limitNotNeed;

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

	public int TotalResourceMaxCount
	{
		get
		{
			return totalResourceMaxCount;
		}
		set
		{
			totalResourceMaxCount = value;
		}
	}

	public ResourceVO ResourceType
	{
		get
		{
			return resourceType;
		}
		set
		{
			resourceType = value;
		}
	}

	public int MinimumFromAccount
	{
		get
		{
			return minimumFromAccount;
		}
		set
		{
			minimumFromAccount = value;
		}
	}

	public int MaximumFromAccount
	{
		get
		{
			return maximumFromAccount;
		}
		set
		{
			maximumFromAccount = value;
		}
	}

	public bool LimitNotNeed
	{
		get
		{
			return limitNotNeed;
		}
		set
		{
			limitNotNeed = value;
		}
	}
}
