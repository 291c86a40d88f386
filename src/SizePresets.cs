/// <summary>
/// Supplies six fixed HostOptions presets, each built once from a pair of numbers in the static
/// constructor. Every getter returns that same shared instance on each call rather than a new one.
/// </summary>
internal static class SizePresets
{
	private static HostOptions largeSize;
	private static HostOptions mediumSize;
	private static HostOptions smallSize;
	private static HostOptions wideSize;
	private static HostOptions extraLargeSize;
	private static HostOptions jumboSize;
	/// <summary>
	/// Runs once before the class is first used, so all presets exist before any getter returns
	/// one.
	/// </summary>
	static SizePresets()
	{
		largeSize = new HostOptions(400, 470);
		mediumSize = new HostOptions(350, 390);
		smallSize = new HostOptions(136, 174);
		wideSize = new HostOptions(400, 430);
		extraLargeSize = new HostOptions(450, 520);
		jumboSize = new HostOptions(430, 480);
	}
	public static HostOptions GetLargeSize()
	{
		return largeSize;
	}
	public static HostOptions GetWideSize()
	{
		return wideSize;
	}
	public static HostOptions GetMediumSize()
	{
		return mediumSize;
	}
	public static HostOptions GetSmallSize()
	{
		return smallSize;
	}
	public static HostOptions GetExtraLargeSize()
	{
		return extraLargeSize;
	}
	public static HostOptions GetJumboSize()
	{
		return jumboSize;
	}
}
