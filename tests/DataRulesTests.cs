using System;
using System.Text;
using Xunit;

public class Ascii85DecoderTests
{
	[Fact]
	public void DecodesFullGroupsZAndAShortLastGroup()
	{
		Assert.Equal("Man ", Encoding.ASCII.GetString(Ascii85Decoder.Decode("9jqo^")));
		Assert.Equal(new byte[8], Ascii85Decoder.Decode("zz"));
		Assert.Equal("Man sure", Encoding.ASCII.GetString(Ascii85Decoder.Decode("9jqo^F*2M7")));
		Assert.Equal("Ma", Encoding.ASCII.GetString(Ascii85Decoder.Decode("9jr")));
	}

	[Theory]
	[InlineData(null)]
	[InlineData("9jqo^v")]
	[InlineData("9jqo^F")]
	[InlineData("uuuuu")]
	public void RefusesBadText(string text)
	{
		Assert.ThrowsAny<Exception>(() => Ascii85Decoder.Decode(text));
	}
}

public class TaggedVersionTests
{
	[Fact]
	public void ReadsTheHexNumberAndTheTag()
	{
		TaggedVersion version = new TaggedVersion(":1A,abcd");
		Assert.True(version.IsValid());
		Assert.Equal(26, version.VersionNumber());
		Assert.Equal("abcd", version.VersionTag());
		Assert.True(new TaggedVersion(":02,abcd").CompareTo(version) < 0);
	}

	[Theory]
	[InlineData(null)]
	[InlineData("1A,abcd")]
	[InlineData(":1A,ab")]
	[InlineData(":1Aabcdef")]
	[InlineData(":,abcdef")]
	[InlineData(":XY,abcd")]
	[InlineData(":1A2345,")]
	public void RefusesEachMalformedText(string text)
	{
		Assert.False(new TaggedVersion(text).IsValid());
	}
}

public class PacketBuilderTests
{
	[Fact]
	public void BuildsTheFourFrames()
	{
		Assert.Equal(new byte[] { (byte)FrameKind.Team, 0, 0, 0 }, PacketBuilder.Build(FrameKind.Team));
		Assert.Equal(new byte[] { (byte)FrameKind.Team, 9, 1, 0, 7, 8, 9 }, PacketBuilder.Build(FrameKind.Team, 9, new byte[] { 7, 8, 9 }));
		Assert.Equal(new byte[] { (byte)FrameKind.Team, 0, 0, 0 }, PacketBuilder.Build(FrameKind.Team, 9, null));
		byte start = FrameMarkers.FrameStart(), end = FrameMarkers.FrameEnd();
		Assert.Equal(new byte[] { start, 0x52, 0, 0, 0, end }, PacketBuilder.Build((byte)0x52));
		byte[] frame = PacketBuilder.Build((byte)0x52, new byte[] { 1, 2, 3 });
		Assert.Equal(new byte[] { start, 0x52, 3, 0, 1, 2, 3, 0, end }, frame);
		Assert.Equal(3, ByteConverter.ToUInt16(frame, 2));
	}
}

public class ValueSlotTests
{
	[Fact]
	public void NativeIntCopiesEveryKind()
	{
		ValueBase[] sources =
		{
			new Int32Variant(-5), new IndexProvider(6), new PointerProvider(7), new LongVariant(8), new DoubleVariant(-3.9),
			new ByteProvider(10), new IntPtrVariant(new IntPtr(11)), new DecimalVariant(2.5m), new CountProvider(13),
			new DescriptorProvider(14), new OffsetProvider(15), new CharVariant('A'), new BooleanVariant(true)
		};
		long[] expected = { -5, 6, 7, 8, -3, 10, 11, 2, 13, 14, 15, 65, 1 };
		for (int i = 0; i < sources.Length; i++)
		{
			sources[i].SetName("n" + i);
			NativeIntValue value = new NativeIntValue();
			Assert.Same(value, value.CopyFrom(sources[i]));
			Assert.Equal(expected[i], (long)value.GetAddress());
			Assert.Equal("n" + i, value.GetName());
		}
		NativeIntValue other = new NativeIntValue();
		other.SetAddress(42);
		other.SetName("other");
		NativeIntValue copy = (NativeIntValue)new NativeIntValue().CopyFrom(other);
		Assert.Equal((nint)42, copy.GetAddress());
		Assert.Equal((nint)42, ((NativeIntValue)copy.Clone()).GetAddress());
	}

	[Fact]
	public void NativeIntRefusesAnUnsupportedKindAfterTakingTheName()
	{
		MemberValueSlot slot = new MemberValueSlot();
		slot.SetName("slot");
		NativeIntValue value = new NativeIntValue();
		Assert.Throws<ArgumentOutOfRangeException>(() => value.CopyFrom(slot));
		Assert.Equal("slot", value.GetName());
	}

	[Fact]
	public void MemberSlotCopiesAndClonesItsValueFieldAndName()
	{
		MemberValueSlot slot = new MemberValueSlot();
		slot.SetName("slot");
		slot.SetValue("value");
		slot.SetField(typeof(string).GetField("Empty"));
		MemberValueSlot copy = (MemberValueSlot)new MemberValueSlot().CopyFrom(slot);
		MemberValueSlot clone = (MemberValueSlot)slot.Clone();
		foreach (MemberValueSlot each in new[] { copy, clone })
		{
			Assert.Equal("slot", each.GetName());
			Assert.Same(slot.GetValue(), each.GetValue());
			Assert.Same(slot.GetField(), each.GetField());
		}
		MemberValueSlot target = new MemberValueSlot();
		Assert.Throws<ArgumentOutOfRangeException>(() => target.CopyFrom(new Int32Variant(1)));
	}
}

public class RadioProfileTests
{
	[Fact]
	public void ListsTheStandardTonesAndCodes()
	{
		RadioProfile profile = new RadioProfile();
		Assert.Equal(50, profile.listCTCS.Length);
		Assert.Equal("67.0", profile.listCTCS[0]);
		Assert.Equal("254.1", profile.listCTCS[49]);
		Assert.Equal(208, profile.listDCS.Length);
		Assert.Equal("D023N", profile.listDCS[0]);
		Assert.Equal("D754N", profile.listDCS[103]);
		Assert.Equal("D023I", profile.listDCS[104]);
	}
}
