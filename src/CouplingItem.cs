using System.Collections.Generic;

/// <summary>
/// A choice of the coupling list: a group (flag set) or a paired bundle (flag clear). Its ID packs the id in the
/// low 7 bits and the flag above them; the default item stands for none with Team.DefaultId().
/// </summary>
public sealed class CouplingItem
{
	private const int FlagBit = 0x80;

	public int ID { get; set; }

	public string Name { get; set; }

	public static int MakeId(int id, bool flag)
	{
		return (id & (FlagBit - 1)) | (flag ? FlagBit : 0);
	}

	public static bool HasFlag(int value)
	{
		return (value & FlagBit) != 0;
	}

	public static CouplingItem CreateDefault()
	{
		return new CouplingItem { ID = Team.DefaultId(), Name = ChannelSettingsBase.DefaultText };
	}

	/// <summary>The groups, then the paired bundles; either list may be missing.</summary>
	public static List<CouplingItem> CreateList(List<Team> teams, List<Bundle2> pairedBundles)
	{
		List<CouplingItem> items = new List<CouplingItem>();
		foreach (Team team in teams ?? new List<Team>())
		{
			items.Add(new CouplingItem { ID = MakeId(team.ID, true), Name = team.Name });
		}
		foreach (Bundle2 bundle in pairedBundles ?? new List<Bundle2>())
		{
			items.Add(new CouplingItem { ID = MakeId(bundle.ID, false), Name = bundle.Name });
		}
		return items;
	}
}
