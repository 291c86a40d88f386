/*
 * Builds ten fixed device configurations once, in the static constructor, and serves them by
 * getter or by name. Every configuration shares one class GUID and one interface GUID. Each also
 * takes a device ID, three more resolved strings and a list of HostOptions size presets. Name
 * lookups walk the shared array in its A to J order.
 */
using System;
using BFDX.IO.USB;

public static class DeviceRegistry
{
	/// <summary>
	/// Holds the same ten instances as the single fields, in A to J order. GetAllConfigs hands out
	/// this array itself, so writes by a caller change what later lookups see.
	/// </summary>
	private static DeviceConfig2[] allConfigs;

	/// <summary>
	/// Each of these fields is set once by the static constructor and returned as-is by its getter.
	/// </summary>
	private static DeviceConfig2 configA;

	private static DeviceConfig2 configB;

	private static DeviceConfig2 configC;

	private static DeviceConfig2 configD;

	private static DeviceConfig2 configE;

	private static DeviceConfig2 configF;

	private static DeviceConfig2 configG;

	private static DeviceConfig2 configH;

	private static DeviceConfig2 configI;

	private static DeviceConfig2 configJ;

	/// <summary>
	/// Runs once, before any member is first used. If it throws, later access to the class fails
	/// with a TypeInitializationException.
	/// </summary>
	static DeviceRegistry()
	{
		// Both GUIDs come from resolved strings, and new Guid throws if either string is not in a
		// GUID format.
		Guid classGuid = new Guid(StringResolver.GetString(534301392));
		Guid interfaceClassGuid = new Guid(StringResolver.GetString(534301437));
		configA = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534301454)
		}, StringResolver.GetString(534301478), StringResolver.GetString(534301521), StringResolver.GetString(534301504), new HostOptions[5]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetJumboSize(),
			SizePresets.GetExtraLargeSize()
		});
		configB = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534301519)
		}, StringResolver.GetString(534301543), StringResolver.GetString(534301590), StringResolver.GetString(534301569), new HostOptions[5]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetJumboSize(),
			SizePresets.GetExtraLargeSize()
		});
		// C, D, G and H get four presets. Jumbo is left out of these lists.
		configC = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534301580)
		}, StringResolver.GetString(534301604), StringResolver.GetString(534301655), StringResolver.GetString(534301638), new HostOptions[4]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetExtraLargeSize()
		});
		configD = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534301645)
		}, StringResolver.GetString(534301669), StringResolver.GetString(534300693), StringResolver.GetString(534300676), new HostOptions[4]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetExtraLargeSize()
		});
		configE = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534300723)
		}, StringResolver.GetString(534300715), StringResolver.GetString(534300763), StringResolver.GetString(534300746), new HostOptions[5]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetJumboSize(),
			SizePresets.GetExtraLargeSize()
		});
		configF = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534300723)
		}, StringResolver.GetString(534300785), StringResolver.GetString(534300769), StringResolver.GetString(534300816), new HostOptions[5]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetJumboSize(),
			SizePresets.GetExtraLargeSize()
		});
		// G and H reuse C's device ID key and C's third string key.
		configG = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534301580)
		}, StringResolver.GetString(534300831), StringResolver.GetString(534300815), StringResolver.GetString(534301638), new HostOptions[4]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetExtraLargeSize()
		});
		configH = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534301580)
		}, StringResolver.GetString(534300862), StringResolver.GetString(534300847), StringResolver.GetString(534301638), new HostOptions[4]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetExtraLargeSize()
		});
		configI = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534300723)
		}, StringResolver.GetString(534300894), StringResolver.GetString(534300879), StringResolver.GetString(534300746), new HostOptions[5]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetJumboSize(),
			SizePresets.GetExtraLargeSize()
		});
		configJ = new DeviceConfig2(new DeviceInfo
		{
			ClassGuid = classGuid,
			InterfaceClassGuid = interfaceClassGuid,
			DeviceID = StringResolver.GetString(534300723)
		}, StringResolver.GetString(534300926), StringResolver.GetString(534300911), StringResolver.GetString(534300816), new HostOptions[5]
		{
			SizePresets.GetSmallSize(),
			SizePresets.GetMediumSize(),
			SizePresets.GetLargeSize(),
			SizePresets.GetJumboSize(),
			SizePresets.GetExtraLargeSize()
		});
		// The order here sets lookup priority, since the name searches return the first match.
		allConfigs = new DeviceConfig2[10]
		{
			configA,
			configB,
			configC,
			configD,
			configE,
			configF,
			configG,
			configH,
			configI,
			configJ
		};
	}

	public static DeviceConfig2[] GetAllConfigs()
	{
		return allConfigs;
	}

	public static DeviceConfig2 GetConfigA()
	{
		return configA;
	}

	public static DeviceConfig2 GetConfigB()
	{
		return configB;
	}

	public static DeviceConfig2 GetConfigC()
	{
		return configC;
	}

	public static DeviceConfig2 GetConfigD()
	{
		return configD;
	}

	public static DeviceConfig2 GetConfigE()
	{
		return configE;
	}

	public static DeviceConfig2 GetConfigF()
	{
		return configF;
	}

	public static DeviceConfig2 GetConfigG()
	{
		return configG;
	}

	public static DeviceConfig2 GetConfigH()
	{
		return configH;
	}

	public static DeviceConfig2 GetConfigI()
	{
		return configI;
	}

	public static DeviceConfig2 GetConfigJ()
	{
		return configJ;
	}

	/// <summary>
	/// Compares names with string equality, which is ordinal and case-sensitive. If two configs
	/// share a name, the earlier one wins, and null is returned when nothing matches.
	/// </summary>
	internal static DeviceConfig2 FindConfigByName(string name)
	{
		foreach (DeviceConfig2 config in GetAllConfigs())
		{
			if (config.GetName() == name)
			{
				return config;
			}
		}
		return null;
	}

	/// <summary>
	/// Uses the same comparison as FindConfigByName and reports a match as true.
	/// </summary>
	internal static bool HasConfigNamed(string name)
	{
		foreach (DeviceConfig2 config in GetAllConfigs())
		{
			if (config.GetName() == name)
			{
				return true;
			}
		}
		return false;
	}
}
