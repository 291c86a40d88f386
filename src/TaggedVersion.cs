using System;
using System.Globalization;

internal sealed class TaggedVersion : IComparable<TaggedVersion>
{
	private bool valid;

	private int versionNumber;

	private string versionTag;

	/// <summary>
	/// Expects ":hex,tag" with at least 7 characters. For ":1A,abcd", the number is 0x1A = 26 and
	/// the tag is "abcd". Anything that fails a check leaves IsValid false.
	/// </summary>
	public TaggedVersion(string text)
	{
		if (string.IsNullOrEmpty(text) || text[0] != ':' || text.Length < 7)
		{
			SetValid(false);
			return;
		}
		SetValid(false);
		int comma = text.IndexOf(',');
		// Comma at index 0 is impossible here, since index 0 is ':', so this rejects a missing
		// comma. A comma right after ':' gives an empty hex string, and TryParse fails on that.
		if (comma < 1)
		{
			return;
		}
		string hex = text.Substring(1, comma - 1);
		int number;
		if (int.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out number))
		{
			SetVersionNumber(number);
			SetVersionTag(text.Substring(comma + 1));
			if (!string.IsNullOrEmpty(VersionTag()))
			{
				SetValid(true);
			}
		}
	}

	public bool IsValid()
	{
		return valid;
	}

	private void SetValid(bool value)
	{
		valid = value;
	}

	public int VersionNumber()
	{
		return versionNumber;
	}

	private void SetVersionNumber(int value)
	{
		versionNumber = value;
	}

	public string VersionTag()
	{
		return versionTag;
	}

	private void SetVersionTag(string value)
	{
		versionTag = value;
	}

	/// <summary>
	/// Tag and validity are ignored. The subtraction can overflow for widely separated parsed
	/// values, for example 0x7FFFFFFF against a negative number. A null other throws.
	/// </summary>
	public int CompareTo(TaggedVersion other)
	{
		return VersionNumber() - other.VersionNumber();
	}
}
