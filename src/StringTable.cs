using System.Collections.Generic;
using System.IO;

/// <summary>
/// The program's numbered texts, read once from StringTable.txt (one "number=text" a line).
/// </summary>
internal static class StringTable
{
	private static Dictionary<int, string> texts;

	public static string Lookup(int id)
	{
		if (texts == null)
		{
			Dictionary<int, string> loaded = new Dictionary<int, string>();
			using (Stream stream = typeof(StringTable).Assembly.GetManifestResourceStream("StringTable.txt"))
			using (StreamReader reader = new StreamReader(stream))
			{
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					int split = line.IndexOf('=');
					if (split > 0)
					{
						loaded[int.Parse(line.Substring(0, split))] = line.Substring(split + 1);
					}
				}
			}
			texts = loaded;
		}
		return texts[id];
	}
}
