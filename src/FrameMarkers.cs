/// <summary>The bytes that mark the radio's frames and one-byte answers.</summary>
internal static class FrameMarkers
{
	/// <summary>Starts a frame.</summary>
	public static byte FrameStart()
	{
		return 0x02;
	}

	/// <summary>Ends a frame.</summary>
	public static byte FrameEnd()
	{
		return 0x03;
	}

	/// <summary>The acknowledgement.</summary>
	public static byte Ack()
	{
		return 0x06;
	}

	/// <summary>The enquiry.</summary>
	public static byte Enquiry()
	{
		return 0x05;
	}

	/// <summary>Ends a session.</summary>
	public static byte EndOfSession()
	{
		return 0x04;
	}

	/// <summary>The command that asks the radio for something.</summary>
	public static byte ReadCommand()
	{
		return 0x52;
	}

	/// <summary>The command that carries data, to the radio or in its reply.</summary>
	public static byte WriteCommand()
	{
		return 0x57;
	}

	/// <summary>Marks a frame as the radio's reply.</summary>
	public static byte Reply()
	{
		return 0x41;
	}

	/// <summary>The other one-byte answer that is accepted.</summary>
	public static byte Nak()
	{
		return 0x15;
	}
}

/// <summary>What a configuration frame carries.</summary>
internal enum FrameKind : byte
{
	SerialNumber = 1,
	Marker,
	Table,
	Binding,
	Alarm,
	Bridge,
	AckHandler,
	Channel,
	ChannelAnalogItem,
	ChannelMessage,
	AnalogSource,
	DigitalSource,
	Forwarder,
	Playlist,
	PlaylistItem,
	Cache,
	Team,
	StatusFlags,
	Schedule,
	Name
}
