using System.Text;

/// <summary>Numbers and texts to and from the radio's bytes, low byte first in both directions.</summary>
internal static class ByteConverter
{
	public static byte[] aox(short value)
	{
		return new byte[2] { (byte)value, (byte)(value >> 8) };
	}

	public static byte[] aox(int value)
	{
		return new byte[4] { (byte)value, (byte)(value >> 8), (byte)(value >> 16), (byte)(value >> 24) };
	}

	/// <summary>The 16-bit unsigned number at offset, as written by aox(short).</summary>
	public static int aox(byte[] data, int offset)
	{
		return data[offset] | data[offset + 1] << 8;
	}

	/// <summary>The serial number in 16 bytes of ASCII, padded with zero bytes.</summary>
	public static string aox(byte[] serial)
	{
		return Encoding.ASCII.GetString(serial).TrimEnd('\0');
	}
}
