internal static class PacketBuilder
{
	/// <summary>
	/// Short control frame: the kind byte followed by three zero bytes, 4 bytes in total.
	/// </summary>
	public static byte[] Build(FrameKind control)
	{
		byte[] array = new byte[4] { (byte)control, 0, 0, 0 };
		return array;
	}

	/// <summary>
	/// Layout is kind, flag, 1, 0, then the transaction id from offset 4. An id of 3 bytes gives 7
	/// bytes. A null id falls back to the bare 4-byte frame, which drops flag.
	/// </summary>
	public static byte[] Build(FrameKind control, byte flag, byte[] transactionId)
	{
		byte[] array;
		if (transactionId != null)
		{
			array = new byte[transactionId.Length + 4];
			array[0] = (byte)control;
			array[1] = flag;
			array[2] = 1;
			transactionId.CopyTo(array, 4);
		}
		else
		{
			array = Build(control);
		}
		return array;
	}

	/// <summary>
	/// Empty command frame: start marker, command, a zero length and a zero payload byte, then the
	/// end marker.
	/// </summary>
	public static byte[] Build(byte command)
	{
		byte[] array = new byte[6]
		{
			FrameMarkers.FrameStart(),
			command,
			0,
			0,
			0,
			FrameMarkers.FrameEnd()
		};
		return array;
	}

	/// <summary>
	/// Layout is start marker, command, 2-byte length, payload, end marker. The payload starts at
	/// offset 4 and overhead is 6, so 10 payload bytes give a 16-byte frame. The length is cast to
	/// short and wraps above 32767.
	/// </summary>
	public static byte[] Build(byte command, byte[] sendData)
	{
		byte[] result;
		if (sendData != null)
		{
			byte[] array = ByteConverter.ToBytes((short)sendData.Length);
			byte[] array2 = new byte[sendData.Length + 6];
			array2[0] = FrameMarkers.FrameStart();
			array2[1] = command;
			array.CopyTo(array2, 2);
			sendData.CopyTo(array2, 4);
			array2[array2.Length - 1] = FrameMarkers.FrameEnd();
			result = array2;
		}
		else
		{
			result = Build(command);
		}
		return result;
	}
}
