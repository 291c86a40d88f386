using System.Globalization;
using System.Linq;

/// <summary>The chip that makes a model's sub-audio tones and codes.</summary>
public enum SubAudioType
{
	Default
}

/// <summary>A model's sub-audio settings: its CTCSS tones and DCS codes and what may be done with them.</summary>
public abstract class ChannelSettingsBase
{
	/// <summary>The text that stands for no tone and no code.</summary>
	public static readonly string DefaultText = "OFF";

	public static bool IsNone(string text)
	{
		return string.IsNullOrWhiteSpace(text) || text.Trim().ToUpperInvariant() == DefaultText;
	}

	/// <summary>No tone or code first, then the CTCSS tones, then the DCS codes.</summary>
	public string[] GetItems()
	{
		string[] items = new string[1 + listCTCS.Length + listDCS.Length];
		items[0] = DefaultText;
		listCTCS.CopyTo(items, 1);
		listDCS.CopyTo(items, 1 + listCTCS.Length);
		return items;
	}

	/// <summary>
	/// Typed text in the catalog's form: a tone in Hz with one decimal ("67" gives "67.0"), or D, three octal
	/// digits and N or I ("d23i" gives "D023I", and N when neither is typed). Anything else is no tone or code.
	/// </summary>
	public string FormatCode(string text)
	{
		if (IsNone(text))
		{
			return DefaultText;
		}
		string code = text.Trim().ToUpperInvariant();
		if (code[0] == 'D')
		{
			char polarity = code.EndsWith("I") ? 'I' : 'N';
			string digits = code.Substring(1).TrimEnd('N', 'I');
			if (digits.Length == 0 || digits.Length > 3 || digits.Any(c => c < '0' || c > '7'))
			{
				return DefaultText;
			}
			return "D" + digits.PadLeft(3, '0') + polarity;
		}
		decimal tone;
		if (!decimal.TryParse(code, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out tone) || tone == 0)
		{
			return DefaultText;
		}
		return tone.ToString("0.0", CultureInfo.InvariantCulture);
	}

	public abstract SubAudioType SubAudioChip { get; }

	public abstract bool InvertEnable { get; }

	public abstract bool CustomizeEnable { get; }

	public abstract string[] listCTCS { get; }

	public abstract string[] listDCS { get; }
}
