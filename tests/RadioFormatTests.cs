using System;
using System.Linq;
using System.Text;
using Xunit;

public class RadioFormatTests
{
	private const byte Version = 3;

	private sealed class TestTable : TableBase
	{
		public TestTable()
		{
			Header = new Cell();
			SubHeader = new Cell();
			Cells = Enumerable.Range(0, 5).Select(i => new Cell()).ToArray();
			SubCells = Enumerable.Range(0, 3).Select(i => new Cell()).ToArray();
			OneTouchCalls = Enumerable.Range(0, 6).Select(i => new OneTouchCall()).ToArray();
		}
	}

	private sealed class TestBuffer : BufferBase
	{
	}

	[Fact]
	public void EveryPartIsReadBackEqual()
	{
		ComponentMarker marker = new ComponentMarker();
		marker.SetName("Radio 1");
		marker.SetHeader("H");
		ComponentMarker markerRead = new ComponentMarker();
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, marker), markerRead));
		Assert.Equal("Radio 1", markerRead.GetName());
		Assert.Equal("H", markerRead.GetHeader());

		TestTable table = new TestTable { Capacity = 1000 };
		table.Cells[4].SetEnd(33);
		table.SubCells[2].SetStart(39);
		table.OneTouchCalls[5] = new OneTouchCall(2, BFDX.BFPDH200.BaseClass.Datas.OneTouchCallTypes.AllCall, 9);
		TestTable tableRead = new TestTable();
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, table, new TestConfig()), tableRead));
		Assert.Equal(1000, tableRead.Capacity);
		Assert.Equal(33, tableRead.Cells[4].GetEnd());
		Assert.Equal(39, tableRead.SubCells[2].GetStart());
		Assert.Equal(BFDX.BFPDH200.BaseClass.Datas.OneTouchCallTypes.AllCall, tableRead.OneTouchCalls[5].CallType);
		Assert.Equal(9, tableRead.OneTouchCalls[5].Channel);

		Binding binding = new Binding(4, 8);
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, new NamedItem(7) { Text = "Key" }), binding));
		Assert.Equal("Key", binding.GetItems().Single(i => i.ID == 7).Text);

		AlarmSettings alarms = new AlarmSettings();
		alarms.SetData(new byte[] { 1, 2, 3 });
		AlarmSettings alarmsRead = new AlarmSettings();
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, alarms), alarmsRead));
		Assert.Equal(new byte[] { 1, 2, 3 }, alarmsRead.GetData());

		ChannelSource source = new ChannelSource("Sources", 0x1000, 0x800);
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, source), new ChannelSource("Sources", 0x1000, 0x800)));
		Assert.False(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, source), new ChannelSource("Sources", 0x1000, 0x400)));
		Assert.True(EnvelopeSender.DeserializeItem(Version, Serializer.Serialize(Version, new AnalogSourceItem { ID = 4, Name = "A" }), source));
		Assert.True(EnvelopeSender.DeserializeMessage(Version, Serializer.Serialize(Version, new Message2 { ID = 5, Name = "M" }), source));
		Assert.Equal("A", source.GetAnalogSources().Single().Name);
		Assert.Equal(5, source.GetMessages().Single().ID);

		TestBuffer buffer = new TestBuffer();
		byte[] sourceItem = Serializer.Serialize(Version, new DigitalSourceItem { ID = 6, Name = "D" });
		Assert.True(EnvelopeSender.Deserialize(Version, sourceItem, SignalTypes.Digital, buffer));
		Assert.Empty(buffer.GetAnalogItems());
		Assert.Equal("D", buffer.GetItems().Single().Name);

		Forwarder forwarder = new Forwarder("Forwarding", 0, 0);
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, new Bundle { ID = 1, Name = "B" }), forwarder));
		Assert.Equal("B", forwarder.GetItems().Single().Name);

		ScheduleCollection schedules = new ScheduleCollection("Schedule", 0, 0);
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, new Bundle2 { ID = 2, Name = "S" }), schedules));
		Assert.Equal(2, schedules.GetItems().Single().ID);

		Cache cache = new Cache();
		cache.GetItems().Add(new PolarityItem { ID = 3, Name = "P" });
		Cache cacheRead = new Cache();
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, cache), cacheRead));
		Assert.Equal("P", cacheRead.GetItems().Single().Name);

		StatusFlags flags = new StatusFlags();
		flags.SetFlag(true);
		flags.SetCount(12);
		StatusFlags flagsRead = new StatusFlags();
		Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, flags), flagsRead));
		Assert.True(flagsRead.GetFlag());
		Assert.Equal(12, flagsRead.GetCount());
	}

	[Fact]
	public void ZonesChannelsAndGroupsAreReadBackInTheirPlaces()
	{
		TestConfig config = new TestConfig();
		GroupCollection zones = new GroupCollection(config, "Zones", "Channel");
		Playlist first = new Playlist();
		Playlist second = new Playlist();
		second.SetTitle("Second");
		zones.Add(first);
		zones.Add(second);
		second.GetEntries().Add(new Item());
		GroupCollection zonesRead = new GroupCollection(config, "Zones", "Channel");
		foreach (Playlist zone in zones)
		{
			Assert.True(EnvelopeSender.Deserialize(Version, Serializer.Serialize(Version, zone, config), zonesRead));
		}
		Assert.True(EnvelopeSender.DeserializeItem(Version, Serializer.Serialize(Version, second.GetEntries()[0]), zonesRead));
		Playlist secondRead = zonesRead.Single(z => z.GetCode() == 1);
		Assert.Equal("Second", secondRead.GetTitle());
		Assert.Single(secondRead.GetEntries());
		Assert.Empty(zonesRead.First().GetEntries());
		Assert.False(EnvelopeSender.DeserializeItem(Version, Serializer.Serialize(Version, second.GetEntries()[0]), new GroupCollection(config, "Zones", "Channel")));

		Team team = new Team { ID = 4, Name = "Fire" };
		team.AddMember(9);
		team.SetPriority(2);
		LinkComponent teams = new LinkComponent("Groups", 1, 3);
		byte[] record = Serializer.Serialize(Version, team);
		Assert.True(EnvelopeSender.Deserialize(Version, record, teams));
		Team teamRead = teams.GetItems().Single();
		Assert.Equal("Fire", teamRead.Name);
		Assert.Equal(2, teamRead.GetPriority());
		Assert.True(teamRead.HasMember(9));
		Assert.Equal(2, teamRead.GetMemberCount());
		Assert.False(EnvelopeSender.Deserialize(Version, record, teams));
	}

	[Fact]
	public void ARecordIsRefusedForAnotherVersionAShortRecordOrAMissingPart()
	{
		StatusFlags flags = new StatusFlags();
		byte[] record = Serializer.Serialize(Version, flags);
		Assert.False(EnvelopeSender.Deserialize(4, record, flags));
		Assert.False(EnvelopeSender.Deserialize(Version, record.Take(record.Length - 1).ToArray(), flags));
		Assert.False(EnvelopeSender.Deserialize(Version, record.Concat(new byte[1]).ToArray(), flags));
		Assert.False(EnvelopeSender.Deserialize(Version, record, (StatusFlags)null));
	}

	[Fact]
	public void ADeviceRecordWithoutAModelNameIsRefused()
	{
		byte[] record = new byte[16];
		record[12] = 1;
		ErrorSink sink;
		Assert.False(EnvelopeSender.ReadDeviceRecord(record, out sink));
		Assert.Null(sink);
	}

	[Fact]
	public void ASerialNumberIsOneToSixteenLettersAndDigits()
	{
		byte[] serial = new byte[16];
		Encoding.ASCII.GetBytes("AB12").CopyTo(serial, 0);
		Assert.True(SerialValidator.IsValid(ByteConverter.ToSerial(serial)));
		Assert.True(SerialValidator.IsValid("0123456789ABCDEF"));
		Assert.False(SerialValidator.IsValid(""));
		Assert.False(SerialValidator.IsValid("0123456789ABCDEF0"));
		Assert.False(SerialValidator.IsValid("AB-12"));
	}

	[Fact]
	public void TheTextsComeFromTheDataFile()
	{
		Assert.Equal("The radio does not answer.", StringTable.Lookup(5640));
		Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => StringTable.Lookup(1));
	}
}
