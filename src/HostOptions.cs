/// <summary>One frequency band, its lower and upper frequency in MHz.</summary>
public sealed class HostOptions
{
	private readonly int minFrequency;

	private readonly int maxFrequency;

	public HostOptions(int minFrequency, int maxFrequency)
	{
		this.minFrequency = minFrequency;
		this.maxFrequency = maxFrequency;
	}

	public static HostOptions Default()
	{
		return SizePresets.GetSmallSize();
	}

	public int GetMinFrequency()
	{
		return minFrequency;
	}

	public int GetMaxFrequency()
	{
		return maxFrequency;
	}
}
