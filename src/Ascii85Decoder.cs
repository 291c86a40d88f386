using System;
using System.IO;

internal static class Ascii85Decoder
{
	private static readonly uint[] powers = new uint[5] { 85u * 85u * 85u * 85u, 85u * 85u * 85u, 85u * 85u, 85u, 1u };

	public static byte[] Decode(string A_0)
	{
		if (A_0 == null)
		{
			throw new Exception();
		}
		MemoryStream memoryStream = new MemoryStream(A_0.Length * 4 / 5);
		try
		{
			int num = 0;
			uint A_ = 0u;
			for (int num4 = 0; num4 < A_0.Length; num4++)
			{
				char c = A_0[num4];
				if (c == 'z' && num == 0)
				{
					WriteGroup(memoryStream, A_, 0);
				}
				else
				{
					if (c < '!' || c > 'u')
					{
						throw new Exception();
					}
					A_ = checked(A_ + (uint)(powers[num] * (long)(c - 33)));
					num++;
					if (num == 5)
					{
						WriteGroup(memoryStream, A_, 0);
						num = 0;
						A_ = 0u;
					}
				}
			}
			if (num == 1)
			{
				throw new Exception();
			}
			if (num > 1)
			{
				for (int i = num; i < 5; i++)
				{
					A_ = checked(A_ + 84u * powers[i]);
				}
				WriteGroup(memoryStream, A_, 5 - num);
			}
			return memoryStream.ToArray();
		}
		finally
		{
			((IDisposable)memoryStream).Dispose();
		}
	}

	private static void WriteGroup(Stream A_0, uint A_1, int A_2)
	{
		A_0.WriteByte((byte)(A_1 >> 24));
		if (A_2 == 3)
		{
			return;
		}
		A_0.WriteByte((byte)(A_1 >> 16 & 0xFF));
		if (A_2 == 2)
		{
			return;
		}
		A_0.WriteByte((byte)(A_1 >> 8 & 0xFF));
		if (A_2 != 1)
		{
			A_0.WriteByte((byte)(A_1 & 0xFF));
		}
	}
}
