/*
 * Decodes Ascii85 text into bytes. Each run of five characters from '!' to 'u' is a base-85 number
 * that becomes four big-endian bytes, and 'z' stands for four zero bytes. A final partial run is
 * padded with 'u' digits and cut short by WriteGroup. Invalid characters, a lone trailing
 * character or a group above uint range throw.
 */
using System;
using System.IO;

internal static class Ascii85Decoder
{
	private static readonly uint[] powers = new uint[5] { 85u * 85u * 85u * 85u, 85u * 85u * 85u, 85u * 85u, 85u, 1u };

	public static byte[] Decode(string text)
	{
		if (text == null)
		{
			throw new Exception();
		}
		MemoryStream memoryStream = new MemoryStream(text.Length * 4 / 5);
		try
		{
			int num = 0;
			uint group = 0u;
			for (int index = 0; index < text.Length; index++)
			{
				char c = text[index];
				// 'z' counts only at a group start; mid-group it falls through, and since 'z' is
				// above 'u' it throws.
				if (c == 'z' && num == 0)
				{
					WriteGroup(memoryStream, group, 0);
				}
				else
				{
					if (c < '!' || c > 'u')
					{
						throw new Exception();
					}
					group = checked(group + (uint)(powers[num] * (c - 33)));
					num++;
					if (num == 5)
					{
						WriteGroup(memoryStream, group, 0);
						num = 0;
						group = 0u;
					}
				}
			}
			// One leftover character carries fewer than eight bits, so it cannot form even one
			// byte.
			if (num == 1)
			{
				throw new Exception();
			}
			if (num > 1)
			{
				// For example, three leftover characters get two 'u' digits, and padding 2 makes
				// WriteGroup write only two bytes.
				for (int i = num; i < 5; i++)
				{
					group = checked(group + 84u * powers[i]);
				}
				WriteGroup(memoryStream, group, 5 - num);
			}
			return memoryStream.ToArray();
		}
		finally
		{
			memoryStream.Dispose();
		}
	}

	private static void WriteGroup(Stream stream, uint group, int padding)
	{
		stream.WriteByte((byte)(group >> 24));
		if (padding == 3)
		{
			return;
		}
		stream.WriteByte((byte)(group >> 16 & 0xFF));
		if (padding == 2)
		{
			return;
		}
		stream.WriteByte((byte)(group >> 8 & 0xFF));
		if (padding != 1)
		{
			stream.WriteByte((byte)(group & 0xFF));
		}
	}
}
