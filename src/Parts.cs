using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>The device record: the radio's model descriptor, its band, its serial number and its firmware version.</summary>
public sealed class ErrorSink
{
	private readonly DeviceConfig2 model;

	private HostOptions options;

	private string serial;

	private Version version;

	public ErrorSink(DeviceConfig2 model)
	{
		this.model = model;
	}

	public ErrorSink(DeviceConfig2 model, Version version)
	{
		this.model = model;
		this.version = version;
	}

	public void Configure(HostOptions options)
	{
		this.options = options;
	}

	public HostOptions GetOptions()
	{
		return options;
	}

	/// <summary>The model descriptor.</summary>
	public DeviceConfig2 GetModel()
	{
		return model;
	}

	/// <summary>Keeps the serial number read from the radio.</summary>
	public void SetSerial(string serial)
	{
		this.serial = serial;
	}

	/// <summary>The firmware version.</summary>
	public Version GetFirmwareVersion()
	{
		return version;
	}
}

/// <summary>The radio's name and header.</summary>
public class ComponentMarker
{
	private string name = string.Empty;

	private string header = string.Empty;

	public string GetName()
	{
		return name;
	}

	public void SetName(string name)
	{
		this.name = name;
	}

	public string GetHeader()
	{
		return header;
	}

	public void SetHeader(string header)
	{
		this.header = header;
	}
}

/// <summary>One cell of a table: where its value starts and ends.</summary>
public sealed class Cell
{
	private int start;

	private int end;

	public int GetStart()
	{
		return start;
	}

	public void SetStart(int start)
	{
		this.start = start;
	}

	public int GetEnd()
	{
		return end;
	}

	public void SetEnd(int end)
	{
		this.end = end;
	}
}

/// <summary>The radio's two tables and its one-touch calls.</summary>
public abstract class TableBase
{
	public int Capacity { get; set; }

	public Cell Header { get; set; }

	public Cell[] Cells { get; set; }

	public Cell SubHeader { get; set; }

	public Cell[] SubCells { get; set; }

	public OneTouchCall[] OneTouchCalls { get; set; }
}

/// <summary>A list of named items, at most capacity of them, each text at most textLength long.</summary>
public sealed class Binding
{
	private readonly List<NamedItem> items = new List<NamedItem>();

	private readonly int capacity;

	private readonly int textLength;

	public Binding(int capacity, int textLength)
	{
		this.capacity = capacity;
		this.textLength = textLength;
	}

	public List<NamedItem> GetItems()
	{
		return items;
	}
}

/// <summary>A part whose record the program keeps as the radio gave it.</summary>
public abstract class RecordPart
{
	private byte[] data = new byte[0];

	public byte[] GetData()
	{
		return data;
	}

	public void SetData(byte[] data)
	{
		this.data = data;
	}
}

public sealed class AlarmSettings : RecordPart
{
}

public sealed class AckHandler : RecordPart
{
}

/// <summary>The bridge to the other parts of the pipeline that owns it.</summary>
public sealed class Bridge : RecordPart
{
	private readonly ComponentBase pipeline;

	public Bridge(ComponentBase pipeline)
	{
		this.pipeline = pipeline;
	}
}

/// <summary>A named area of the radio's memory: its name, its address and its size.</summary>
public abstract class MemoryArea
{
	private string name;

	private int address;

	private int size;

	protected MemoryArea()
	{
	}

	protected MemoryArea(string name, int address, int size)
	{
		this.name = name;
		this.address = address;
		this.size = size;
	}

	public string GetName()
	{
		return name;
	}

	protected void SetName(string name)
	{
		this.name = name;
	}

	public int GetAddress()
	{
		return address;
	}

	protected void SetAddress(int address)
	{
		this.address = address;
	}

	public int GetSize()
	{
		return size;
	}

	protected void SetSize(int size)
	{
		this.size = size;
	}
}

/// <summary>The channel source area: its analog items and its messages.</summary>
public sealed class ChannelSource : MemoryArea
{
	private readonly List<AnalogSourceItem> analogItems = new List<AnalogSourceItem>();

	private readonly List<Message2> messages = new List<Message2>();

	public ChannelSource(string name, int address, int size) : base(name, address, size)
	{
	}

	public List<Message2> GetMessages()
	{
		return messages;
	}

	public List<AnalogSourceItem> GetAnalogSources()
	{
		return analogItems;
	}
}

/// <summary>The source items' area, built by name, address and size; it holds the analog and digital source items.</summary>
public abstract class BufferBase : MemoryArea
{
	private readonly List<DigitalSourceItem> analogItems = new List<DigitalSourceItem>();

	private readonly List<DigitalSourceItem> digitalItems = new List<DigitalSourceItem>();

	public List<DigitalSourceItem> GetAnalogItems()
	{
		return analogItems;
	}

	public List<DigitalSourceItem> GetItems()
	{
		return digitalItems;
	}

	public DigitalSourceItem CreateItem(SignalTypes signalType, CallTypes callType)
	{
		return new DigitalSourceItem { SignalType = signalType, CallType = callType };
	}

	/// <summary>Polarity can be chosen only when there are digital sources to send on.</summary>
	public bool SupportsPolarity()
	{
		return digitalItems.Count > 0;
	}
}

/// <summary>The forwarding area and its bundles.</summary>
public sealed class Forwarder : MemoryArea
{
	private readonly List<Bundle> bundles = new List<Bundle>();

	public Forwarder(string name, int address, int size) : base(name, address, size)
	{
	}

	public List<Bundle> GetItems()
	{
		return bundles;
	}
}

/// <summary>The schedule area and its paired bundles.</summary>
public sealed class ScheduleCollection : MemoryArea
{
	private readonly List<Bundle2> bundles = new List<Bundle2>();

	public ScheduleCollection(string name, int address, int size) : base(name, address, size)
	{
	}

	public List<Bundle2> GetItems()
	{
		return bundles;
	}
}

/// <summary>
/// The zones (playlists) of a configuration. Each zone holds at most the model's number of channels; a zone
/// added here takes its position as its code.
/// </summary>
public sealed class GroupCollection : IEnumerable<Playlist>
{
	private readonly List<Playlist> zones = new List<Playlist>();

	private readonly DeviceConfig root;

	private readonly string name;

	private readonly string itemName;

	private readonly int capacity;

	public GroupCollection(DeviceConfig root, string name, string itemName)
	{
		this.root = root;
		this.name = name;
		this.itemName = itemName;
		this.capacity = root.Model.GetChannelsPerZone();
	}

	/// <summary>How many channels a zone may hold.</summary>
	public int GetCapacity()
	{
		return capacity;
	}

	public void Add(Playlist zone)
	{
		zone.SetCode(zones.Count);
		zone.SetOwner(this);
		zones.Add(zone);
	}

	public void Remove(Playlist zone)
	{
		zones.Remove(zone);
	}

	public IEnumerator<Playlist> GetEnumerator()
	{
		return zones.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}
}

/// <summary>The polarity items of a configuration.</summary>
public sealed class Cache
{
	private readonly List<PolarityItem> items = new List<PolarityItem>();

	public List<PolarityItem> GetItems()
	{
		return items;
	}
}

/// <summary>
/// The groups (teams) of a configuration, at most capacity of them, each with at most maxMembers members. A team
/// added here takes this as its rules.
/// </summary>
public sealed class LinkComponent
{
	private readonly List<Team> teams = new List<Team>();

	private readonly string name;

	private readonly int capacity;

	private readonly int maxMembers;

	public LinkComponent(string name, int capacity, int maxMembers)
	{
		this.name = name;
		this.capacity = capacity;
		this.maxMembers = maxMembers;
	}

	public int GetMaxMembers()
	{
		return maxMembers;
	}

	public bool ContainsName(string name)
	{
		foreach (Team team in teams)
		{
			if (team.Name == name)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>False, and the team is left out, when the list is full.</summary>
	public bool Add(Team team)
	{
		if (teams.Count >= capacity)
		{
			return false;
		}
		team.SetRules(this);
		teams.Add(team);
		return true;
	}

	public List<Team> GetItems()
	{
		return teams;
	}
}
