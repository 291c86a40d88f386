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

	public override bool SupportsFrequencyOffset() { return enabled; }

	public override bool SupportsCoupling() { return enabled; }

	public override bool SupportsUseCode() { return enabled; }

	public override bool SupportsSFrequencyGroupFlag() { return enabled; }

	public override bool SupportsBc9() { return enabled; }

	public override bool SupportsBaseMiscriticality() { return enabled; }

	public override bool SupportsSourceFrequency() { return enabled; }

	public override bool SupportsDirectCalling() { return enabled; }

	public override bool SupportsDirectCommunication() { return enabled; }

	public override bool SupportsAvailableRain() { return enabled; }

	public override bool SupportsAirModeSwitch() { return enabled; }

	public override bool SupportsTargetFrequency() { return enabled; }

	public override bool SupportsRfcDirect() { return enabled; }

	public override bool SupportsEqpFrequencyGroup() { return enabled; }

	public override bool SupportsUsedInPtt() { return enabled; }

	public override bool SupportsSourceDigitalFrequency() { return enabled; }

	public override bool SupportsCallFrequency() { return enabled; }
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
