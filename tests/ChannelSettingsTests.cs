using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ChannelSettingsTests
{
	[Fact]
	public void CouplingIdsPackTheIdBelowTheFlag()
	{
		Assert.Equal(130, CouplingItem.MakeId(2, true));
		Assert.Equal(2, CouplingItem.MakeId(2, false));
		Assert.Equal(2, CouplingItem.MakeId(130, false));
		Assert.True(CouplingItem.HasFlag(130));
		Assert.False(CouplingItem.HasFlag(2));
		Assert.Equal(Team.DefaultId(), CouplingItem.MakeId(CouplingItem.CreateDefault().ID, true));
		List<CouplingItem> items = CouplingItem.CreateList(new List<Team> { new Team { ID = 3, Name = "Fire" } }, null);
		Assert.Equal(CouplingItem.MakeId(3, true), items.Single().ID);
		Assert.Equal(CouplingItem.MakeId(4, false), CouplingItem.CreateList(null, new List<Bundle2> { new Bundle2 { ID = 4 } }).Single().ID);
	}

	[Fact]
	public void TypedCodesTakeTheCatalogsForm()
	{
		ChannelSettingsBase catalog = new AnalogFeatureSet().CodeCatalog;
		Assert.Equal("67.0", catalog.FormatCode("67"));
		Assert.Equal("D023N", catalog.FormatCode("d23"));
		Assert.Equal("D754I", catalog.FormatCode(" D754I "));
		Assert.Equal(ChannelSettingsBase.DefaultText, catalog.FormatCode("D8"));
		Assert.Equal(ChannelSettingsBase.DefaultText, catalog.FormatCode("D1234"));
		Assert.Equal(ChannelSettingsBase.DefaultText, catalog.FormatCode("tone"));
		Assert.Equal(ChannelSettingsBase.DefaultText, catalog.FormatCode(""));
		Assert.True(ChannelSettingsBase.IsNone(null));
		Assert.True(ChannelSettingsBase.IsNone(ChannelSettingsBase.DefaultText.ToLowerInvariant()));
		Assert.False(ChannelSettingsBase.IsNone("67.0"));
		Assert.Equal(new[] { ChannelSettingsBase.DefaultText, "67.0" }, catalog.GetItems().Take(2));
		Assert.Equal(1 + 50 + 208, catalog.GetItems().Length);
	}
}
