using BFDX.IO.USB;

/// <summary>
/// One radio model's descriptor: its USB identity, its name, its other two texts and the frequency bands it is
/// sold in.
/// </summary>
public sealed class DeviceConfig2
{
	private readonly DeviceInfo deviceInfo;

	private readonly string name;

	private readonly string title;

	private readonly string family;

	private readonly HostOptions[] bands;

	public DeviceConfig2(DeviceInfo deviceInfo, string name, string title, string family, HostOptions[] bands)
	{
		this.deviceInfo = deviceInfo;
		this.name = name;
		this.title = title;
		this.family = family;
		this.bands = bands;
	}

	/// <summary>The model name.</summary>
	public string GetName()
	{
		return name;
	}

	public DeviceInfo GetDeviceInfo()
	{
		return deviceInfo;
	}
}
