/*
 * A titled playlist that owns an EntryList of items and may belong to a GroupCollection. Each new
 * or cloned playlist gets its own EntryList bound to itself. Detach unlinks it from its owner, and
 * sorting compares titles.
 */
using System;

public sealed class Playlist : ICloneable, IComparable
{
	public Playlist()
	{
		this.SetEntries(new EntryList(this));
	}

	public int GetCode()
	{
		return this.code;
	}

	public void SetCode(int code)
	{
		this.code = code;
	}

	public static int MaxTitleLength()
	{
		return 255;
	}

	public string GetTitle()
	{
		return this.title;
	}

	public void SetTitle(string title)
	{
		this.title = title;
	}

	public EntryList GetEntries()
	{
		return this.entries;
	}

	public void SetEntries(EntryList entries)
	{
		this.entries = entries;
	}

	public GroupCollection GetOwner()
	{
		return this.owner;
	}

	public void SetOwner(GroupCollection owner)
	{
		this.owner = owner;
	}

	/// <summary>
	/// With no owner there is no capacity to check, so the answer is false rather than true.
	/// </summary>
	public bool IsUnderLimit()
	{
		if (this.GetOwner() == null)
		{
			return false;
		}
		return this.GetEntries().Count < this.GetOwner().GetCapacity();
	}

	public void Detach()
	{
		if (this.GetOwner() != null)
		{
			// The owner must be read before SetOwner(null) clears it; if the two lines were
			// swapped, the removal would be skipped.
			this.GetOwner().Remove(this);
			this.SetOwner(null);
		}
	}

	public object Clone()
	{
		// Only the title and a clone of each entry are copied, so the copy has code 0 and no
		// owner.
		Playlist group = new Playlist();
		group.SetTitle(this.GetTitle());
		group.SetEntries(new EntryList(group));
		foreach (Item item in this.GetEntries())
		{
			group.GetEntries().Add(item.Clone());
		}
		return group;
	}

	public int CompareTo(object obj)
	{
		Playlist other = obj as Playlist;
		if (other == null)
		{
			return 1;
		}
		return string.Compare(this.GetTitle(), other.GetTitle());
	}

	private int code;

	private string title;

	private EntryList entries;

	private GroupCollection owner;
}
