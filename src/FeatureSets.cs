/// <summary>
/// The channel settings a model offers: all of them when the model's catalog turns the set on, none otherwise.
/// </summary>
public abstract class ChannelFeatureSet : FeatureFlags
{
	private readonly bool enabled;

	protected ChannelFeatureSet(bool enabled)
	{
		this.enabled = enabled;
	}

	protected bool IsEnabled()
	{
		return enabled;
	}

	public override bool IsFeature02() { return enabled; }

	public override bool IsFeature03() { return enabled; }

	public override bool IsFeature04() { return enabled; }

	public override bool IsFeature05() { return enabled; }

	public override bool IsFeature06() { return enabled; }

	public override bool IsFeature07() { return enabled; }

	public override bool IsFeature08() { return enabled; }

	public override bool IsFeature09() { return enabled; }

	public override bool IsFeature10() { return enabled; }

	public override bool IsFeature11() { return enabled; }

	public override bool IsFeature12() { return enabled; }

	public override bool IsFeature13() { return enabled; }

	public override bool IsFeature14() { return enabled; }

	public override bool IsFeature15() { return enabled; }

	public override bool IsFeature16() { return enabled; }

	public override bool IsFeature17() { return enabled; }

	public override bool IsFeature18() { return enabled; }
}

/// <summary>The digital channel settings a model offers.</summary>
public class DigitalFeatureSet : ChannelFeatureSet
{
	public DigitalFeatureSet() : this(false)
	{
	}

	protected DigitalFeatureSet(bool enabled) : base(enabled)
	{
	}

	public virtual bool SupportsCouplingFlag() { return IsEnabled(); }

	public virtual bool SupportsOtherSideInfo() { return IsEnabled(); }

	public virtual bool SupportsSFrequencyGroup() { return IsEnabled(); }

	public virtual bool SupportsSpecialTransmissionGroups() { return IsEnabled(); }

	public virtual bool SupportsMainBaseUAMainFrequencyGroup() { return IsEnabled(); }

	public virtual bool SupportsSlaveRevertIdleDelay() { return IsEnabled(); }

	public virtual bool SupportsSubMaintainsCallHold() { return IsEnabled(); }

	public virtual bool SupportsCallingAnswerHandOverToRf() { return IsEnabled(); }

	public virtual bool SupportsRF() { return IsEnabled(); }

	public virtual bool SupportsRTFrequencyGroup() { return IsEnabled(); }

	public virtual bool SupportsBroadCastSpecialMode() { return IsEnabled(); }

	public virtual bool SupportsShowDisChannelSignal() { return IsEnabled(); }
}

/// <summary>The analog channel settings a model offers.</summary>
public class AnalogFeatureSet : ChannelFeatureSet
{
	private static readonly ChannelSettingsBase codeCatalog = new RadioProfile();

	public AnalogFeatureSet() : this(false)
	{
	}

	protected AnalogFeatureSet(bool enabled) : base(enabled)
	{
	}

	/// <summary>The sub-audio tones and codes the special modes are chosen from.</summary>
	public ChannelSettingsBase CodeCatalog => codeCatalog;

	public virtual bool SupportsMultipleFrequencies() { return IsEnabled(); }

	public virtual bool SupportsSdcq() { return IsEnabled(); }

	public virtual bool SupportsSpecialMode() { return IsEnabled(); }

	public virtual bool SupportsSignalSet() { return IsEnabled(); }

	public virtual bool SupportsSignalType() { return IsEnabled(); }

	public virtual bool SupportsDelay() { return IsEnabled(); }

	public virtual bool SupportsTwentySecondDelay() { return IsEnabled(); }

	public virtual bool SupportsSlaveStationNumbering() { return IsEnabled(); }

	public virtual bool SupportsTrafficZonePtt() { return IsEnabled(); }

	public virtual bool SupportsSwitchAirSignal() { return IsEnabled(); }

	public virtual bool SupportsTerminalType() { return IsEnabled(); }

	public virtual bool SupportsDelayRFChange() { return IsEnabled(); }
}

/// <summary>A command of the form, as the file bridge names it.</summary>
public sealed class CommandItem
{
}
