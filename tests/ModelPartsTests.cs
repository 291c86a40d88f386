using System.Linq;
using Xunit;

/// <summary>A configuration of the smallest shape, for the parts that need one.</summary>
internal sealed class TestConfig : DeviceConfig
{
	private sealed class TestCatalog : CatalogBase
	{
	}

	internal sealed class TestModel : RadioModelBase
	{
		public override int GetCellCount() { return 5; }
		public override int GetSubCellCount() { return 3; }
		public override int QueryValue03() { return 4; }
		public override int QueryValue04() { return 8; }
		public override int GetChannelSourceAddress() { return 0; }
		public override int GetChannelSourceSize() { return 0; }
		public override int GetDigitalSourcesAddress() { return 0; }
		public override int GetDigitalSourcesSize() { return 0; }
		public override int GetForwarderAddress() { return 0; }
		public override int GetForwarderSize() { return 0; }
		public override int GetChannelsPerZone() { return 2; }
		public override int QueryValue12() { return 0; }
		public override int QueryValue13() { return 0; }
		public override int GetTeamCapacity() { return 2; }
		public override int GetMembersPerTeam() { return 3; }
	}

	internal sealed class TestPipeline : ComponentBase
	{
		public TestPipeline(DeviceConfig config, params object[] parts)
		{
			Add(config);
			foreach (object part in parts)
			{
				Add(part);
			}
		}

		public override TableBase Table => null;

		public override BufferBase DigitalSources => null;
	}

	internal sealed class OtherPipeline : ComponentBase
	{
		public override TableBase Table => null;

		public override BufferBase DigitalSources => null;
	}

	private readonly CatalogBase catalog = new TestCatalog();

	private readonly RadioModelBase model = new TestModel();

	private TestPipeline pipeline;

	public override CatalogBase Catalog => catalog;

	public override RadioModelBase Model => model;

	public override ComponentBase Pipeline
	{
		get { return pipeline; }
		set { pipeline = value as TestPipeline; }
	}

	public override IRegistry Registry => new IRegistry();
}

public class TeamTests
{
	[Fact]
	public void MembersAreCappedByTheRulesAndNeverRepeated()
	{
		Team team = new Team();
		Assert.Equal(1, team.GetMemberCount());
		team.AddMember(Item.GetDefaultId());
		Assert.Equal(1, team.GetMemberCount());
		team.AddMember(7);
		team.AddMember(8);
		Assert.Equal(3, team.GetMemberCount());
		team.SetRules(new LinkComponent("groups", 2, 3));
		team.AddMember(9);
		Assert.False(team.HasMember(9));
		Assert.True(team.RemoveMember(8));
		team.AddMember(9);
		Assert.True(team.HasMember(9));
	}

	[Fact]
	public void ANameIsRefusedWhenTheRulesAlreadyHoldIt()
	{
		LinkComponent groups = new LinkComponent("groups", 2, 3);
		Team first = new Team();
		Assert.True(first.TrySetName("Fire"));
		Assert.True(groups.Add(first));
		Assert.Same(groups, first.GetRules());
		Team second = new Team();
		Assert.True(groups.Add(second));
		Assert.False(second.TrySetName("Fire"));
		Assert.Null(second.Name);
		Assert.True(second.TrySetName("Rescue"));
		Assert.False(groups.Add(new Team()));
		Assert.Equal(2, groups.GetItems().Count);
	}
}

public class PlaylistTests
{
	[Fact]
	public void AZoneIsUnderTheLimitOnlyWhileItsCollectionHasRoom()
	{
		GroupCollection zones = new GroupCollection(new TestConfig(), "zones", "channel");
		Playlist zone = new Playlist();
		Assert.False(zone.IsUnderLimit());
		zones.Add(zone);
		Assert.True(zone.IsUnderLimit());
		zone.GetEntries().Add(new Item());
		zone.GetEntries().Add(new Item());
		Assert.False(zone.IsUnderLimit());
		zone.Detach();
		Assert.Null(zone.GetOwner());
		Assert.Empty(zones);
	}

	[Fact]
	public void ACloneIsDetachedAndHasItsOwnCopiesOfTheEntries()
	{
		GroupCollection zones = new GroupCollection(new TestConfig(), "zones", "channel");
		Playlist zone = new Playlist();
		zone.SetTitle("Zone A");
		zones.Add(new Playlist());
		zones.Add(zone);
		Item entry = new Item();
		zone.GetEntries().Add(entry);
		Playlist clone = (Playlist)zone.Clone();
		Assert.Equal(1, zone.GetCode());
		Assert.Equal(0, clone.GetCode());
		Assert.Null(clone.GetOwner());
		Assert.Equal("Zone A", clone.GetTitle());
		Assert.Single(clone.GetEntries());
		Assert.NotSame(entry, clone.GetEntries()[0]);
		Assert.Equal(0, zone.CompareTo(clone));
	}
}

public class PipelineTests
{
	[Fact]
	public void PartsAreFoundByKindAfterTheOwningConfig()
	{
		TestConfig config = new TestConfig();
		ErrorSink record = new ErrorSink(null);
		GroupCollection zones = new GroupCollection(config, "zones", "channel");
		TestConfig.TestPipeline pipeline = new TestConfig.TestPipeline(config, record, zones, new Cache());
		config.Pipeline = pipeline;
		Assert.Same(config, pipeline.GetRoot());
		Assert.Same(record, pipeline.GetHost());
		Assert.Same(zones, pipeline.Groups);
		Assert.NotNull(pipeline.Polarities);
		Assert.Null(pipeline.Teams);
		pipeline.Load();
		Assert.Single(zones.Single().GetEntries());
	}

	[Fact]
	public void TheConfigTakesOverOnlyAPipelineOfItsOwnKind()
	{
		TestConfig config = new TestConfig();
		TestConfig.TestPipeline first = new TestConfig.TestPipeline(config);
		config.Pipeline = first;
		TestConfig.TestPipeline read = new TestConfig.TestPipeline(new TestConfig());
		Assert.True(first.TakeOver(read));
		Assert.Same(read, config.Pipeline);
		Assert.False(read.TakeOver(new TestConfig.OtherPipeline()));
	}

	[Fact]
	public void EveryModelsLayoutGivesTheSubTableHeaderItsBounds()
	{
		var tables = typeof(TableBase).Assembly.GetTypes()
			.Where(t => t.IsSubclassOf(typeof(TableBase)) && t.GetConstructor(new[] { typeof(int), typeof(int) }) != null)
			.Select(t => (TableBase)System.Activator.CreateInstance(t, 5, 3)).ToList();
		Assert.Equal(4, tables.Count);
		Assert.All(tables, table => Assert.Equal((18, 19), (table.SubHeader.GetStart(), table.SubHeader.GetEnd())));
	}

	[Fact]
	public void ACatalogWithoutRuleObjectsOpensNoGate()
	{
		CatalogBase catalog = new TestConfig().Catalog;
		Assert.False(catalog.AlarmRules.HasAlarmSettings());
		Assert.False(catalog.BridgeRules.HasBridge());
		Assert.False(catalog.AckTimer.IsEnabled());
		Assert.False(catalog.StatusLimits.HasStatusFlags());
		Assert.False(catalog.ScheduleDefaults.HasSchedule());
	}
}
