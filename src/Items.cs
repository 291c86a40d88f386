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

/// <summary>What a digital source calls.</summary>
public enum CallTypes
{
	None,
	Group,
	Private
}

/// <summary>An item of a list, shown by its name and chosen by its id.</summary>
public abstract class ListItem
{
	/// <summary>The id of the placeholder that heads a list and stands for no item.</summary>
	public static int DefaultId()
	{
		return 255;
	}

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

	/// <summary>The channel's call settings, stored as given. The digital source frequency starts at its lowest step.</summary>
	public string Title { get; set; }

	public SignalTypes SignalType { get; set; }

	public int UsedInPtt { get; set; }

	public bool UseCode { get; set; }

	public bool SFrequencyGroup { get; set; }

	public bool EnableBc9 { get; set; }

	public bool EnableBaseMiscriticality { get; set; }

	public decimal SourceFrequency { get; set; }

	public int DirectCalling { get; set; }

	public bool DirectCommunication { get; set; }

	public bool AvailableRain { get; set; }

	public bool AirModeSwitch { get; set; }

	public decimal TargetFrequency { get; set; }

	public int RFC_Direct { get; set; }

	public int EqpFrequencyGroup { get; set; }

	public int SourceDigitalFrequency { get; set; } = 15;

	public int CallFrequency { get; set; }

	public int BundleId { get; set; }

	public int RFId { get; set; }

	public int RTFrequencyGroupId { get; set; }

	public int CallingBroadCastSpecialModeId { get; set; }

	public int OtherSideInfoForAnswer { get; set; }

	public int SFrequencyGroupIndex { get; set; }

	public bool SpecialTransmissionGroups { get; set; }

	public bool MainBaseUAMainFrequencyGroup { get; set; }

	public bool SlaveRevertIdleDelay { get; set; }

	public bool SubMaintainsCallHold { get; set; }

	public bool ShowDisChannelSignal { get; set; }

	public int SlaveStationNumberingId { get; set; }

	public int TerminalTypeId { get; set; }

	public int SignalSetIndex { get; set; }

	public int MultipleFrequencies { get; set; }

	public int SdcqMultipleFrequencies { get; set; }

	public int SignalTypeIndex { get; set; }

	public bool TenSecondDelay { get; set; }

	public int Delay { get; set; }

	public bool TwentySecondDelay { get; set; }

	public string RFC_SpecialMode { get; set; }

	public int TrafficZonePtt { get; set; }

	public bool SwitchAirSignal { get; set; }

	public string SpecialMode { get; set; }

	public bool DelayRFChange { get; set; }

	public int CouplingId { get; set; }

	public bool CouplingFlag { get; set; }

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
	private static readonly PolarityItem normal = new PolarityItem { ID = 0, Name = "Normal" };

	private static readonly PolarityItem inverted = new PolarityItem { ID = 1, Name = "Inverted" };

	public static PolarityItem Default()
	{
		return GetDefault();
	}

	public static PolarityItem Alternate()
	{
		return GetAlternate();
	}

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
	public SignalTypes SignalType { get; set; }

	public CallTypes CallType { get; set; }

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
