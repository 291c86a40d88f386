/// <summary>What an option descriptor describes.</summary>
internal enum ItemKind
{
	Export,
	Scan
}

/// <summary>An option descriptor of one kind.</summary>
internal abstract class OptionBase
{
	public abstract ItemKind GetKind();
}

/// <summary>One choice of an export option.</summary>
internal sealed class Option
{
}
