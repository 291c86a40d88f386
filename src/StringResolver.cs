/*
 * Maps integer ids to strings held in an encoded manifest resource and caches the results.
 * GetString holds a lock on the shared StringCache and calls Resolve on a miss. The first Resolve
 * opens the resource and derives a stream key. Every Resolve then seeks to a position derived from
 * the id, reads a salt, a header and a payload, unmasks, decompresses and decodes them, and caches
 * the result unless the header says not to. The static constructor records the kind of caller
 * above it into callerFlags and callerKey, and the first Resolve reads both.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

internal static partial class StringResolver
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	static StringResolver()
	{
		int check;
		int baseKey = 2128552169;
		int offsetKey = baseKey ^ -259920427;
		StringResolver.cache = new StringResolver.StringCache(-222161185 + baseKey + offsetKey);
		int skipFrames = 1;
		// Skipping one frame and taking frame 0 gives the method one level above this constructor.
		// GetFrame may return null, so each later step allows for it.
		StackTrace stackTrace = new StackTrace(skipFrames, false);
		skipFrames--;
		StackFrame frame = stackTrace.GetFrame(skipFrames);
		check = -~-~-~~-~(-281318148 ^ baseKey ^ offsetKey) ^ -~-~~-(-~~(baseKey + -536366088 + offsetKey));
		MethodBase methodBase = (frame == null) ? null : frame.GetMethod();
		if (frame != null)
		{
			check ^= -~-~-~~-(-~~(-503845337 - baseKey ^ offsetKey));
		}
		Type type = (methodBase == null) ? null : methodBase.DeclaringType;
		// Exactly one caller category is OR-ed into callerFlags: a reflection-invoke frame, no
		// declaring type, a type from another assembly, or a type from this assembly.
		if (type == typeof(RuntimeMethodHandle))
		{
			StringResolver.callerFlags |= StringResolver.StackFlags.ReflectionCaller;
			check ^= baseKey + -222161662 + offsetKey + skipFrames;
		}
		else if (type == null)
		{
			check ^= ~-~-(-~~-~((-259974038 ^ baseKey) - offsetKey));
			StringResolver.callerFlags |= StringResolver.StackFlags.NoCaller;
		}
		else if (type.Assembly != typeof(StringResolver).Assembly)
		{
			StringResolver.callerFlags |= StringResolver.StackFlags.ForeignCaller;
			check ^= baseKey + 502039748 + offsetKey;
		}
		else
		{
			StringResolver.callerFlags = StringResolver.StackFlags.OwnCaller | StringResolver.callerFlags;
			check ^= -~~-~-~-~-~(-260009971 - baseKey ^ offsetKey) - skipFrames;
		}
		// Added rather than assigned; Resolve reads it once and zeroes it, so it only affects the
		// key derived on the first resolution.
		StringResolver.callerKey += check;
	}

	/// <summary>
	/// The cache lock is held through the lookup and any Resolve call, because Resolve moves the
	/// position of the single shared reader and reads from it. Without the lock, two threads could
	/// interleave seeks and reads and decode the wrong bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string GetString(int id)
	{
		StringResolver.StringCache lockObject = StringResolver.cache;
		Monitor.Enter(lockObject);
		try
		{
			string text = StringResolver.cache.Find(id);
			if (text == null)
			{
				return StringResolver.Resolve(id);
			}
			return text;
		}
		finally
		{
			Monitor.Exit(lockObject);
		}
	}

	/// <summary>
	/// The loop exists only to follow redirect entries: each pass resolves one id, and a redirect
	/// either returns a cached string or starts the next pass with the new id.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static string Resolve(int id)
	{
		int baseKey = -1173221199;
		int offsetKey = baseKey + 702148074;
		string result;
		for (;;)
		{
			int key;
			// Only the first call opens the resource, reads its global header and the assembly
			// token, and derives streamKey; later calls reuse streamKey.
			if (StringResolver.reader == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				Assembly assembly = Assembly.GetCallingAssembly();
				StringResolver.status |= (-1505852586 ^ baseKey) + offsetKey;
				Assembly resourceAssembly = executingAssembly;
				StringBuilder stringBuilder = new StringBuilder();
				int chars = 2113728321 - baseKey ^ offsetKey;
				stringBuilder.Append((char)(chars >> 16)).Append((char)chars);
				chars = (baseKey ^ -1176170992) - offsetKey;
				stringBuilder.Append((char)(chars >> 16)).Append((char)chars);
				chars = -164875746 - baseKey + offsetKey;
				stringBuilder.Append((char)chars).Append((char)(chars >> 16));
				chars = (-1176498665 ^ baseKey) - offsetKey;
				stringBuilder.Append((char)chars).Append((char)(chars >> 16));
				chars = 165268967 + baseKey ^ offsetKey;
				stringBuilder.Append((char)chars).Append((char)(chars >> 16));
				chars = (-1176302063 ^ baseKey) - offsetKey;
				stringBuilder.Append((char)(chars >> 16)).Append((char)chars);
				chars = -164810208 - baseKey + offsetKey;
				stringBuilder.Append((char)(chars >> 16)).Append((char)chars);
				Stream resourceStream = resourceAssembly.GetManifestResourceStream(stringBuilder.ToString());
				int skipFrames = 2;
				StackTrace stackTrace = new StackTrace(skipFrames, false);
				StringResolver.status ^= 702142252 + baseKey ^ offsetKey | skipFrames;
				skipFrames -= 2;
				StackFrame frame = stackTrace.GetFrame(skipFrames);
				MethodBase method = (frame == null) ? null : frame.GetMethod();
				StringResolver.status ^= skipFrames + (-1644294196 - baseKey - offsetKey);
				Type type = (method == null) ? null : method.DeclaringType;
				if (frame == null)
				{
					StringResolver.status ^= 1644513639 + baseKey + offsetKey;
				}
				bool untraced = type == typeof(RuntimeMethodHandle);
				StringResolver.status ^= -1644294420 - baseKey ^ offsetKey;
				if (!untraced)
				{
					untraced = type == null;
					if (untraced)
					{
						StringResolver.status ^= (-1509602999 ^ baseKey) + offsetKey;
					}
				}
				if (untraced == (stackTrace != null))
				{
					StringResolver.status ^= 32;
				}
				StringResolver.status ^= baseKey + 702142284 ^ offsetKey | skipFrames + 1;
				StringResolver.reader = new StringResolver.BinaryStreamReader(resourceStream);
				// A nonzero header length means one key shared by all entries follows. Zero means
				// a salt-length short follows instead, kept in keyLength, where -1 makes each
				// entry carry its own length.
				short headerLength = (short)(StringResolver.reader.ReadShort() ^ (short)(-~~-~-~-~(-702115881 - baseKey + offsetKey)));
				if (headerLength == 0)
				{
					StringResolver.keyLength = (short)(StringResolver.reader.ReadShort() ^ (short)~-~-(-~~-~((baseKey ^ 1509844332) - offsetKey)));
				}
				else
				{
					StringResolver.sharedKey = StringResolver.reader.ReadBytes(headerLength);
				}
				assembly = executingAssembly;
				AssemblyName name;
				try
				{
					name = assembly.GetName();
				}
				catch
				{
					name = new AssemblyName(assembly.FullName);
				}
				// An empty token is set to null, so an assembly without a strong-name key is
				// treated the same whether its token is empty or absent.
				StringResolver.publicKeyToken = name.GetPublicKeyToken();
				if (StringResolver.publicKeyToken != null && StringResolver.publicKeyToken.Length == 0)
				{
					StringResolver.publicKeyToken = null;
				}
				key = StringResolver.callerKey;
				StringResolver.callerKey = 0;
				long entropy = EntropySource.GetValue();
				key ^= (int)entropy;
				key ^= 1352815626 - baseKey ^ offsetKey;
				key ^= -2088433653 + baseKey + offsetKey;
				int keySeed = key;
				int step = baseKey ^ 1509551711 ^ offsetKey;
				int mix = keySeed + (baseKey ^ 1180012503 ^ offsetKey) ^ -1276022554 + baseKey + offsetKey;
				StateMachineHost.ChainStateMachine chain = new StateMachineHost.ChainStateMachine(baseKey + 1644294322 + offsetKey);
				chain.Current = mix;
				IAwaitState<int> steps = chain.GetState();
				try
				{
					while (steps.MoveNext())
					{
						int next = steps.GetCurrent();
						mix ^= next - step;
						step -= 3 + mix >> 8;
					}
				}
				finally
				{
					if (steps != null)
					{
						steps.Dispose();
					}
				}
				key ^= -701433016 - baseKey + offsetKey + ~-(-~~-(-~-~~((1509551576 ^ baseKey) - offsetKey)));
				int product = ((baseKey ^ 1509819385) - offsetKey) * mix % (674931397 + baseKey ^ offsetKey);
				key ^= ~-~-(-~~-~(baseKey + 4046497 ^ offsetKey));
				key = product + key;
				StringResolver.status = StringResolver.status & -433712760 - baseKey + offsetKey ^ baseKey + 702154862 - offsetKey;
				StringResolver.streamKey = key;
				// If callerFlags lacks the tested bits, status is overwritten, which changes the
				// outcome of the status comparisons below.
				if (((int)StringResolver.callerFlags & -~-~~-(-~~-~(-702148068 - baseKey ^ offsetKey))) == 0)
				{
					StringResolver.status = 1644338286 + baseKey + offsetKey;
				}
			}
			else
			{
				key = StringResolver.streamKey;
			}
			// For this status value a fixed three-character string is returned and nothing is
			// cached.
			if (StringResolver.status == (baseKey ^ 1509866212) - offsetKey)
			{
				char[] fallback = new char[3];
				fallback[0] = (char)(baseKey + 702148114 ^ offsetKey);
				fallback[1] = '0';
				fallback[2] = (char)(-702147986 - baseKey + offsetKey);
				result = new string(fallback);
				return result;
			}
			int position = id ^ (-1956413247 ^ baseKey) - offsetKey ^ key;
			position ^= 1141017214 + baseKey ^ offsetKey;
			StringResolver.reader.GetStream().Position = position;
			byte[] salt;
			if (StringResolver.sharedKey != null)
			{
				salt = StringResolver.sharedKey;
			}
			else
			{
				short saltLength;
				// With keyLength -1, each entry stores its own salt length, masked with its
				// position. The salt bytes are then XORed with streamKey shifted by (i & 3) * 8,
				// so bytes 0, 4 and 8 use its low byte and byte 3 uses its high byte.
				if (StringResolver.keyLength == -1)
				{
					saltLength = (short)(StringResolver.reader.ReadShort() ^ (baseKey ^ -1509838595) + offsetKey ^ position);
				}
				else
				{
					saltLength = StringResolver.keyLength;
				}
				if (saltLength == 0)
				{
					salt = null;
				}
				else
				{
					salt = StringResolver.reader.ReadBytes(saltLength);
					for (int i = 0; i != salt.Length; i++)
					{
						salt[i] ^= (byte)(StringResolver.streamKey >> ((3 & i) << 3));
					}
				}
			}
			int header = StringResolver.reader.ReadInt() ^ position ^ -~~-(-~~-(-~~(1649764814 + baseKey ^ offsetKey))) ^ key;
			if (header == -1644294326 - baseKey - offsetKey)
			{
				// A redirect names another id built from four bytes ordered 1, 3, 0, 2 from high
				// to low. If that id is cached it is returned; otherwise the loop resolves it from
				// the stream.
				byte[] target = StringResolver.reader.ReadBytes(4);
				id = (baseKey ^ -1500156880) + offsetKey ^ key;
				id = (target[2] | target[3] << 16 | target[0] << 8 | target[1] << 24) ^ -id;
				result = StringResolver.cache.Find(id);
				if (result != null)
				{
					return result;
				}
				continue;
			}
			// Three header bits select skipping the cache, compression and 8-bit text; masking
			// them off leaves the payload byte count.
			bool skipCache = (header & (baseKey + -1445335574 ^ offsetKey)) != 0;
			bool compressed = (header & (-435809836 ^ baseKey) + offsetKey) != 0;
			bool singleByte = (header & baseKey + 1239018986 - offsetKey) != 0;
			header &= (baseKey ^ 1241116203) - offsetKey;
			byte[] data = StringResolver.reader.ReadBytes(header);
			// Salt must hold at least three bytes here: bytes 0 and 2 seed the generator and byte
			// 1 masks every payload byte.
			byte saltByte = salt[1];
			int count = data.Length;
			// previous starts at (11 + count) ^ (saltByte + 7); for count 5 and saltByte 0 this is
			// 16 ^ 7 = 23.
			byte previous = (byte)(11 + count ^ saltByte + 7);
			uint seed = (salt[0] | (uint)salt[2] << 8) + ((uint)previous << 3);
			ushort bits = 0;
			// The generator advances once per two bytes, and its top 16 bits give the low and then
			// the high mask byte. Each plain byte is cipher ^ saltByte ^ (3 + previous cipher
			// byte) ^ mask, so decoding must run front to back.
			for (int i = 0; i < count; i++)
			{
				if ((i & 1) == 0)
				{
					seed = seed * (uint)(-1644507625 - baseKey ^ offsetKey) + (uint)(1646825335 + baseKey + offsetKey);
					bits = (ushort)(seed >> 16);
				}
				byte low = (byte)bits;
				bits >>= 8;
				byte current = data[i];
				data[i] = (byte)(saltByte ^ current ^ 3 + previous ^ low);
				previous = current;
			}
			// When this condition holds, each byte is also XORed with token byte i & 7 rotated
			// left by 3; for example, 0x81 becomes 0x0C.
			if ((StringResolver.publicKeyToken != null) != (StringResolver.status != (-1643804978 - baseKey ^ offsetKey)))
			{
				for (int i = 0; i < header; i++)
				{
					byte tokenByte = StringResolver.publicKeyToken[7 & i];
					tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
					data[i] = (byte)(data[i] ^ tokenByte);
				}
			}
			int check = StringResolver.status - 12;
			int size;
			byte[] text;
			if (!compressed)
			{
				size = header;
				text = data;
			}
			else
			{
				// Compressed payloads begin with the output size in byte order 1, 0, 3, 2 from
				// high to low, and the packed data follows at offset 4.
				size = data[2] | data[0] << 16 | data[3] << 8 | data[1] << 24;
				text = new byte[size];
				StringResolver.Decompress(data, 4, text);
			}
			// 8-bit text widens each byte to one char; otherwise the bytes are UTF-16
			// little-endian, two per char.
			if (singleByte && check == (1578538916 ^ baseKey) - offsetKey)
			{
				char[] characters = new char[size];
				for (int i = 0; i < size; i++)
				{
					characters[i] = (char)text[i];
				}
				result = new string(characters);
			}
			else
			{
				result = Encoding.Unicode.GetString(text, 0, text.Length);
			}
			// If check does not land on the expected value, the decoded text is replaced by a
			// number formatted with a one-character format string.
			check += (-1644294251 - baseKey ^ offsetKey) + (check & 3) << 5;
			if (check != (baseKey ^ -1505851058) + offsetKey)
			{
				int number = header + id ^ 703084642 + baseKey - offsetKey ^ check & (-1644295097 - baseKey ^ offsetKey);
				StringBuilder formatBuilder = new StringBuilder();
				int formatChar = baseKey + 1644294412 + offsetKey;
				formatBuilder.Append((char)(byte)formatChar);
				result = number.ToString(formatBuilder.ToString());
			}
			// Cached strings are interned first, so repeated ids return the same instance; entries
			// marked skipCache are decoded again on every call.
			if (!skipCache)
			{
				result = string.Intern(result);
				StringResolver.cache.Insert(id, result);
			}
			return result;
		}
	}

	/// <summary>
	/// Each flag byte governs the next eight items, lowest bit first: a clear bit copies one
	/// literal byte and a set bit reads a two-byte back-reference. mask starts at 128 so that the
	/// first shift reaches 256 and loads a flag byte.
	/// </summary>
	private static void Decompress(byte[] input, int offset, byte[] output)
	{
		int written = 0;
		int source;
		int flags = 0;
		int mask = 128;
		int length = output.Length;
		while (written < length)
		{
			if ((mask <<= 1) == 256)
			{
				mask = 1;
				flags = input[offset++];
			}
			if ((flags & mask) != 0)
			{
				// The top six bits of the first byte give a run of 3 to 66, and the remaining ten
				// bits give a distance of 0 to 1023; bytes 0x08 0x05 give run 5, distance 5.
				int run = (input[offset] >> 2) + 3;
				int distance = (input[offset] << 8 | input[offset + 1]) & 1023;
				offset += 2;
				source = written - distance;
				// A reference before the start ends decoding and leaves the rest of output zero.
				if (source < 0)
				{
					return;
				}
				// Copying byte by byte lets a run overlap its own output, so distance 1 with run 4
				// repeats one byte four times. The copy also stops once output is full.
				while ((run = run - 1) >= 0 && written < length)
				{
					output[written++] = output[source++];
				}
			}
			else
			{
				output[written++] = input[offset++];
			}
		}
	}

	/// <summary>
	/// Null until the first Resolve sets it; every resolution moves its stream position.
	/// </summary>
	private static StringResolver.BinaryStreamReader reader;

	private static int callerKey;

	private static StringResolver.StackFlags callerFlags;

	private static byte[] publicKeyToken;

	private static StringResolver.StringCache cache;

	private static byte[] sharedKey;

	private static int streamKey;

	private static int status;

	private static short keyLength;

	/// <summary>
	/// Reads little-endian values from the resource stream through a four-byte buffer.
	/// </summary>
	private sealed class BinaryStreamReader
	{
		public BinaryStreamReader(Stream stream)
		{
			this.stream = stream;
			this.buffer = new byte[4];
		}

		public Stream GetStream()
		{
			return this.stream;
		}

		public short ReadShort()
		{
			this.Fill(2);
			return (short)(this.buffer[0] | this.buffer[1] << 8);
		}

		public int ReadInt()
		{
			this.Fill(4);
			int b0 = this.buffer[0];
			int b1 = this.buffer[1];
			int b2 = this.buffer[2];
			int b3 = this.buffer[3];
			return b0 | b1 << 8 | b2 << 16 | b3 << 24;
		}

		private void ThrowEndOfStream()
		{
			throw new EndOfStreamException();
		}

		/// <summary>
		/// Loops over partial reads until exactly count bytes fill buffer, and throws
		/// EndOfStreamException if the stream ends first. count must not exceed 4.
		/// </summary>
		private void Fill(int count)
		{
			int offset = 0;
			int read = 0;
			if (count == 1)
			{
				read = this.stream.ReadByte();
				if (read == -1)
				{
					this.ThrowEndOfStream();
				}
				this.buffer[0] = (byte)read;
				return;
			}
			do
			{
				read = this.stream.Read(this.buffer, offset, count - offset);
				if (read == 0)
				{
					this.ThrowEndOfStream();
				}
				offset += read;
			}
			while (offset < count);
		}

		public void Close()
		{
			Stream current = this.stream;
			this.stream = null;
			if (current != null)
			{
				current.Close();
			}
			this.buffer = null;
		}

		/// <summary>
		/// Unlike Fill, this does not throw on a short stream: the array is trimmed to the bytes
		/// actually read, so callers can get fewer than count.
		/// </summary>
		public byte[] ReadBytes(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			byte[] array = new byte[count];
			int offset = 0;
			do
			{
				int read = this.stream.Read(array, offset, count);
				if (read == 0)
				{
					break;
				}
				offset += read;
				count -= read;
			}
			while (count > 0);
			if (offset != array.Length)
			{
				byte[] copy = new byte[offset];
				Buffer.BlockCopy(array, 0, copy, 0, offset);
				array = copy;
			}
			return array;
		}

		private Stream stream;

		private byte[] buffer;
	}

	/// <summary>
	/// An int-keyed table with linear probing that wraps around. The length stays a power of two,
	/// so hash &amp; (length - 1) picks the starting slot.
	/// </summary>
	internal sealed class StringCache
	{
		public StringCache()
		{
			this.entries = new StringResolver.StringCache.CacheEntry[16];
		}

		/// <summary>
		/// The size is the smallest power of two of at least 16 that is not below twice capacity;
		/// capacity 20 gives 64. If doubling overflows, the size falls back to 16.
		/// </summary>
		public StringCache(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			while (size < capacity && size > 0)
			{
				size <<= 1;
			}
			if (size < 0)
			{
				size = 16;
			}
			this.entries = new StringResolver.StringCache.CacheEntry[size];
		}

		public int Count()
		{
			return this.count;
		}

		/// <summary>
		/// Rehashes every occupied slot into a table twice as long. If the doubled length
		/// overflows, the table is left unchanged.
		/// </summary>
		private void Grow()
		{
			StringResolver.StringCache.CacheEntry[] array = this.entries;
			int length = array.Length;
			int newLength = length * 2;
			if (newLength <= 0)
			{
				return;
			}
			StringResolver.StringCache.CacheEntry[] array2 = new StringResolver.StringCache.CacheEntry[newLength];
			int filled = 0;
			for (int i = 0; i < length; i++)
			{
				string text = array[i].text;
				if (text != null)
				{
					int hash = array[i].hash;
					int slot = hash & newLength - 1;
					for (;;)
					{
						if (array2[slot].text == null)
						{
							array2[slot].text = text;
							array2[slot].hash = hash;
							filled++;
							break;
						}
						slot++;
						if (slot >= newLength)
						{
							slot = 0;
						}
					}
				}
			}
			this.entries = array2;
			this.count = filled;
		}

		/// <summary>
		/// Probing stops at a matching hash or an empty slot. Empty slots hold hash 0, so Find(0)
		/// can stop on one and return null.
		/// </summary>
		public string Find(int hash)
		{
			StringResolver.StringCache.CacheEntry[] array = this.entries;
			int length = array.Length;
			int slot = hash & length - 1;
			string result = null;
			for (;;)
			{
				if (array[slot].hash == hash)
				{
					result = array[slot].text;
					break;
				}
				if (array[slot].text == null)
				{
					break;
				}
				slot++;
				if (slot >= length)
				{
					slot = 0;
				}
			}
			return result;
		}

		/// <summary>
		/// A matching hash has its text replaced and count unchanged; a new key takes the first
		/// empty slot. Passing half the length grows the table: at length 16, the ninth new key
		/// triggers Grow to 32.
		/// </summary>
		public void Insert(int hash, string text)
		{
			StringResolver.StringCache.CacheEntry[] array = this.entries;
			int length = array.Length;
			int threshold = length >> 1;
			int slot = hash & length - 1;
			for (;;)
			{
				int existing = array[slot].hash;
				bool empty = array[slot].text == null;
				if (existing == hash || empty)
				{
					array[slot].text = text;
					if (empty)
					{
						array[slot].hash = hash;
						this.count++;
						if (this.count > threshold)
						{
							this.Grow();
						}
					}
					return;
				}
				slot++;
				if (slot >= length)
				{
					slot = 0;
				}
			}
		}

		private StringResolver.StringCache.CacheEntry[] entries;

		private int count;

		internal struct CacheEntry
		{
			public int hash;

			public string text;
		}
	}
}
