using System.Collections.Generic;

namespace BFDX.BFPDH200.BaseClass.Datas
{
	/// <summary>What a one-touch call calls.</summary>
	public enum OneTouchCallTypes
	{
		GroupCall,
		PrivateCall,
		AllCall
	}
}

/// <summary>An item of a list, shown by its name and chosen by its id.</summary>
public abstract class ListItem
{
	public int ID { get; set; }

	public string Name { get; set; }
}

/// <summary>Whether a channel or an item is analog or digital.</summary>
public enum SignalTypes
{
	Analog,
	Digital
}

/// <summary>A channel.</summary>
public sealed class Item
{
	/// <summary>The zone that holds the channel; set when an entry list takes it.</summary>
	internal Playlist Zone { get; set; }

	public static int GetDefaultId()
	{
		return 0;
	}

	public Item Clone()
	{
		return (Item)MemberwiseClone();
	}
}

/// <summary>The channels of one zone.</summary>
public sealed class EntryList : List<Item>
{
	private readonly Playlist owner;

	public EntryList(Playlist owner)
	{
		this.owner = owner;
	}

	public new void Add(Item item)
	{
		item.Zone = owner;
		base.Add(item);
	}
}

public sealed class PolarityItem : ListItem
{
	private static readonly PolarityItem normal = new PolarityItem { ID = 0 };

	private static readonly PolarityItem inverted = new PolarityItem { ID = 1 };

	public static PolarityItem GetDefault()
	{
		return normal;
	}

	public static PolarityItem GetAlternate()
	{
		return inverted;
	}
}

public sealed class DigitalSourceItem : ListItem
{
	/// <summary>The first slot.</summary>
	public static int GetDefaultValue()
	{
		return 1;
	}
}

public sealed class AnalogSourceItem : ListItem
{
}

public sealed class Message2 : ListItem
{
}

public sealed class Bundle : ListItem
{
}

public sealed class Bundle2 : ListItem
{
}
