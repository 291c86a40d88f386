/// <summary>The chip that makes a model's sub-audio tones and codes.</summary>
public enum SubAudioType
{
	Default
}

/// <summary>A model's sub-audio settings: its CTCSS tones and DCS codes and what may be done with them.</summary>
public abstract class ChannelSettingsBase
{
	public abstract SubAudioType SubAudioChip { get; }

	public abstract bool InvertEnable { get; }

	public abstract bool CustomizeEnable { get; }

	public abstract string[] listCTCS { get; }

	public abstract string[] listDCS { get; }
}
