/// <summary>
/// Holds the settings of an export option item: a label, enabled and hidden flags, a child Option
/// array and an integer minimum and maximum. Each setting has a plain get/set pair with no checks.
/// Minimum and maximum start at -1, the other fields at their defaults, and GetKind always reports
/// ItemKind.Export.
/// </summary>
internal sealed class ExportOptions : OptionBase
{
	public ExportOptions()
	{
	}

	public string GetLabel()
	{
		return this.label;
	}

	public void SetLabel(string label)
	{
		this.label = label;
	}

	public bool IsEnabled()
	{
		return this.enabled;
	}

	public void SetEnabled(bool enabled)
	{
		this.enabled = enabled;
	}

	public bool IsHidden()
	{
		return this.hidden;
	}

	public void SetHidden(bool hidden)
	{
		this.hidden = hidden;
	}

	public Option[] GetItems()
	{
		return this.items;
	}

	public void SetItems(Option[] items)
	{
		this.items = items;
	}

	public int GetMinValue()
	{
		return this.minValue;
	}

	public void SetMinValue(int minValue)
	{
		this.minValue = minValue;
	}

	public int GetMaxValue()
	{
		return this.maxValue;
	}

	public void SetMaxValue(int maxValue)
	{
		this.maxValue = maxValue;
	}

	public override ItemKind GetKind()
	{
		return ItemKind.Export;
	}

	private string label;

	private int minValue = -1;

	private bool enabled;

	private int maxValue = -1;

	private bool hidden;

	private Option[] items;
}
