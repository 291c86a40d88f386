public sealed class RadioProfile : ChannelSettingsBase
{
	private static double[] toneValues;

	private static string[] ctcssList;

	private static string[] dcsList;

	public override SubAudioType SubAudioChip => default(SubAudioType);

	public override bool InvertEnable => true;

	public override bool CustomizeEnable => false;

	public override string[] listCTCS => ctcssList;

	public override string[] listDCS => dcsList;
}
