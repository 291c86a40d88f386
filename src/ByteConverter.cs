using System.Text;

/// <summary>Numbers and texts to and from the radio's bytes, low byte first in both directions.</summary>
internal static class ByteConverter
{
	public static byte[] ToBytes(short value)
	{
		return new byte[2] { (byte)value, (byte)(value >> 8) };
	}

	public static byte[] ToBytes(int value)
	{
		return new byte[4] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
	}

	/// <summary>The 16-bit unsigned number at offset, as written by ToBytes(short).</summary>
	public static int ToUInt16(byte[] data, int offset)
	{
		return data[offset] | data[offset + 1] << 8;
	}

	/// <summary>The serial number in 16 bytes of ASCII, padded with zero bytes.</summary>
	public static string ToSerial(byte[] serial)
	{
		return Encoding.ASCII.GetString(serial).TrimEnd('\0');
	}
}
