/// <summary>
/// Holds a fixed ID set at construction and a text value that can be changed.
/// </summary>
public sealed class NamedItem
{
	private int id;

	private string text;

	public int ID
	{
		get
		{
			return id;
		}
	}

	public string Text
	{
		get
		{
			return text;
		}
		set
		{
			text = value;
		}
	}

	public NamedItem(int comIndex)
	{
		id = comIndex;
	}

	internal static int GetMaxValue()
	{
		return 255;
	}

	/// <summary>
	/// Returns 0 for null or empty text, so callers need no null check.
	/// </summary>
	internal int GetTextLength()
	{
		if (string.IsNullOrEmpty(Text))
		{
			return 0;
		}
		return text.Length;
	}
}
