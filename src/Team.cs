/*
 * A named team with a list of integer member ids, some flags and settings, and optional
 * LinkComponent rules that cap membership and reject names. A new team starts ready and visible,
 * takes its owner and group ids from PolarityItem.GetDefault and its region from
 * PolarityItem.GetAlternate, has a timeout of 2000, and holds one member, Item.GetDefaultId. Only
 * AddMember and TrySetName consult the rules; the other setters store values unchecked.
 */
using System;
using System.Collections.Generic;

public sealed class Team : IComparable
{
	public Team()
	{
		this.ID = 0;
		this.Name = null;
		this.SetReady(true);
		this.SetVisible(true);
		this.SetOwnerId(PolarityItem.GetDefault().ID);
		this.SetGroupId(PolarityItem.GetDefault().ID);
		this.SetPriority(0);
		this.SetRegionId(PolarityItem.GetAlternate().ID);
		this.SetTimeoutMs(2000);
		this.members = new List<int>();
		this.members.Add(Item.GetDefaultId());
	}

	internal static int DefaultId()
	{
		return 255;
	}

	/// <summary>
	/// With no rules there is no cap. With rules, a null member list refuses additions and the
	/// count must stay below GetMaxMembers; a maximum of 3 with 3 members gives false.
	/// </summary>
	internal bool CanAddMember()
	{
		if (this.GetRules() == null)
		{
			return true;
		}
		if (this.members == null)
		{
			return false;
		}
		if (this.members.Count >= this.GetRules().GetMaxMembers())
		{
			return false;
		}
		return true;
	}

	public int ID
	{
		get
		{
			return this.id;
		}
		set
		{
			this.id = value;
		}
	}

	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	internal LinkComponent GetRules()
	{
		return this.rules;
	}

	internal void SetRules(LinkComponent rules)
	{
		this.rules = rules;
	}

	internal bool IsReady()
	{
		return this.ready;
	}

	internal void SetReady(bool ready)
	{
		this.ready = ready;
	}

	internal bool IsVisible()
	{
		return this.visible;
	}

	internal void SetVisible(bool visible)
	{
		this.visible = visible;
	}

	internal int GetOwnerId()
	{
		return this.ownerId;
	}

	internal void SetOwnerId(int ownerId)
	{
		this.ownerId = ownerId;
	}

	internal int GetGroupId()
	{
		return this.groupId;
	}

	internal void SetGroupId(int groupId)
	{
		this.groupId = groupId;
	}

	internal int GetPriority()
	{
		return this.priority;
	}

	internal void SetPriority(int priority)
	{
		this.priority = priority;
	}

	internal int GetRegionId()
	{
		return this.regionId;
	}

	internal void SetRegionId(int regionId)
	{
		this.regionId = regionId;
	}

	internal int GetTimeoutMs()
	{
		return this.timeoutMs;
	}

	internal void SetTimeoutMs(int timeoutMs)
	{
		this.timeoutMs = timeoutMs;
	}

	internal int GetMemberCount()
	{
		return this.members.Count;
	}

	internal int this[int index]
	{
		get
		{
			return this.members[index];
		}
		set
		{
			this.members[index] = value;
		}
	}

	/// <summary>
	/// Ids over the cap and duplicates are dropped silently, so ids added here appear once; the
	/// indexer setter does not check for duplicates.
	/// </summary>
	public void AddMember(int member)
	{
		if (!this.CanAddMember())
		{
			return;
		}
		if (this.members.Contains(member))
		{
			return;
		}
		this.members.Add(member);
	}

	public bool HasMember(int member)
	{
		for (int i = 0; i < this.members.Count; i++)
		{
			if (this.members[i] == member)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Rules refuse a name they already contain; without rules, any name, null included, is
	/// accepted.
	/// </summary>
	public bool TrySetName(string newName)
	{
		if (this.GetRules() != null)
		{
			if (!this.GetRules().ContainsName(newName))
			{
				this.Name = newName;
				return true;
			}
			return false;
		}
		this.Name = newName;
		return true;
	}

	public bool RemoveMember(int member)
	{
		return this.members.Remove(member);
	}

	public void ClearMembers()
	{
		this.members.Clear();
	}

	/// <summary>
	/// A null or non-Team argument makes this team sort after it (return 1). Otherwise names are
	/// compared with string.Compare, where a null name sorts first.
	/// </summary>
	public int CompareTo(object obj)
	{
		Team other = obj as Team;
		if (other == null)
		{
			return 1;
		}
		return string.Compare(this.Name, other.Name);
	}

	private List<int> members;

	private int id;

	private string name;

	private LinkComponent rules;

	private bool ready;

	private bool visible;

	private int ownerId;

	private int groupId;

	private int priority;

	private int regionId;

	private int timeoutMs;
}
