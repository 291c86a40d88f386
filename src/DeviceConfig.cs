using System.Collections.Generic;

/// <summary>
/// One radio model's configuration: the catalog of what the model supports, its memory layout, the pipeline of
/// its parts and the version bytes of its frames.
/// </summary>
public abstract class DeviceConfig
{
	public abstract CatalogBase Catalog { get; }

	public abstract RadioModelBase Model { get; }

	public abstract ComponentBase Pipeline { get; set; }

	public abstract IRegistry Registry { get; }
}

/// <summary>
/// The ordered registry of a configuration's parts: the owning config first, then the device record, then the
/// memory areas. Each part is read through its typed accessor.
/// </summary>
public abstract class ComponentBase
{
	private readonly List<object> parts = new List<object>();

	protected void Add(object part)
	{
		parts.Add(part);
	}

	private T Find<T>() where T : class
	{
		foreach (object part in parts)
		{
			T found = part as T;
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	/// <summary>Gives a new configuration its first zone, holding one channel.</summary>
	public void Load()
	{
		Playlist zone = new Playlist();
		zone.GetEntries().Add(new Item());
		Groups.Add(zone);
	}

	/// <summary>
	/// Makes the pipeline that was read from the radio the owning config's pipeline; false when the config does
	/// not take a pipeline of that kind.
	/// </summary>
	public bool TakeOver(ComponentBase read)
	{
		DeviceConfig root = GetRoot();
		root.Pipeline = read;
		return root.Pipeline == read;
	}

	public DeviceConfig GetRoot()
	{
		return Find<DeviceConfig>();
	}

	public ErrorSink GetHost()
	{
		return Find<ErrorSink>();
	}

	/// <summary>The table layout, which each pipeline keeps in a field of its own.</summary>
	public abstract TableBase Table { get; }

	/// <summary>The memory area of the source items, which each pipeline keeps in a field of its own.</summary>
	public abstract BufferBase DigitalSources { get; }

	public ComponentMarker Marker => Find<ComponentMarker>();

	public Binding Bindings => Find<Binding>();

	public AlarmSettings Alarms => Find<AlarmSettings>();

	public Bridge Bridge => Find<Bridge>();

	public AckHandler AckHandler => Find<AckHandler>();

	public ChannelSource Catalog => Find<ChannelSource>();

	public Forwarder Bundles => Find<Forwarder>();

	public GroupCollection Groups => Find<GroupCollection>();

	public Cache Polarities => Find<Cache>();

	public LinkComponent Teams => Find<LinkComponent>();

	public StatusFlags StatusFlags => Find<StatusFlags>();

	public ScheduleCollection PairedBundles => Find<ScheduleCollection>();

	public DigitalFeatureSet DigitalFeatures => GetRoot().Catalog.DigitalFeatures;

	public AnalogFeatureSet AnalogFeatures => GetRoot().Catalog.AnalogFeatures;
}

/// <summary>
/// A model's catalog of supported features: it hands out the rule objects that decide which parts are written
/// and which channel settings are offered. A model that has no rule object of a kind gets the base one, which
/// allows nothing.
/// </summary>
public abstract class CatalogBase
{
	private static readonly CapabilityBase noAlarms = new CapabilityBase();

	private static readonly FeatureSetBase noBridge = new FeatureSetBase();

	private static readonly DefaultTimer noAckTimer = new DefaultTimer();

	private static readonly LimitBase noStatusLimits = new LimitBase();

	private static readonly DefaultFlagBase noScheduleDefaults = new DefaultFlagBase();

	private static readonly AnalogFeatureSet noAnalogFeatures = new AnalogFeatureSet();

	private static readonly DigitalFeatureSet noDigitalFeatures = new DigitalFeatureSet();

	/// <summary>Whether the alarm settings are written.</summary>
	public virtual CapabilityBase AlarmRules => noAlarms;

	/// <summary>Whether the bridge is written.</summary>
	public virtual FeatureSetBase BridgeRules => noBridge;

	/// <summary>Whether the acknowledgement handler is written.</summary>
	public virtual DefaultTimer AckTimer => noAckTimer;

	/// <summary>Whether the status flags are written.</summary>
	public virtual LimitBase StatusLimits => noStatusLimits;

	/// <summary>Whether the schedule is written.</summary>
	public virtual DefaultFlagBase ScheduleDefaults => noScheduleDefaults;

	public virtual AnalogFeatureSet AnalogFeatures => noAnalogFeatures;

	public virtual DigitalFeatureSet DigitalFeatures => noDigitalFeatures;
}

/// <summary>The version byte that every part's frame carries, one for each model.</summary>
public class IRegistry
{
	private readonly byte version;

	public IRegistry() : this(1)
	{
	}

	protected IRegistry(byte version)
	{
		this.version = version;
	}

	public byte Version => version;
}
