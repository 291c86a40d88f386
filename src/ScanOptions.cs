/*
 * Carries a level and an offset for a scan option, with plain get and set methods.
 */
using System.Runtime.CompilerServices;

internal sealed class ScanOptions : OptionBase
{
	private int level;

	private int offset;

	public int GetLevel()
	{
		return level;
	}

	public void SetLevel(int value)
	{
		level = value;
	}

	public int GetOffset()
	{
		return offset;
	}

	public void SetOffset(int value)
	{
		offset = value;
	}

	/// <summary>
	/// Reports Scan as this option's kind to OptionBase callers.
	/// </summary>
	[SpecialName]
	public override ItemKind GetKind()
	{
		return ItemKind.Scan;
	}
}
