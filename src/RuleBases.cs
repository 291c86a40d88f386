/// <summary>The rules for the radio's marker part; each is off until a model turns it on.</summary>
public class FlagRuleBase
{
	public virtual bool PermitsRule01()
	{
		return false;
	}

	public virtual bool PermitsRule02()
	{
		return false;
	}

	public virtual bool PermitsRule03()
	{
		return false;
	}

	public virtual bool PermitsRule04()
	{
		return false;
	}

	public virtual bool PermitsRule05()
	{
		return false;
	}

	public virtual bool PermitsRule06()
	{
		return false;
	}

	public virtual bool PermitsRule07()
	{
		return false;
	}

	public virtual bool PermitsRule08()
	{
		return false;
	}

	public virtual bool PermitsRule09()
	{
		return false;
	}

	public virtual bool PermitsRule10()
	{
		return false;
	}

	public virtual bool PermitsRule11()
	{
		return false;
	}

	public virtual bool PermitsRule12()
	{
		return false;
	}

	public virtual bool PermitsRule13()
	{
		return false;
	}

	public virtual bool PermitsRule14()
	{
		return false;
	}

	public virtual bool PermitsRule15()
	{
		return false;
	}

	public virtual bool PermitsRule16()
	{
		return false;
	}

	public virtual bool PermitsRule17()
	{
		return false;
	}

	public virtual bool PermitsRule18()
	{
		return false;
	}

	public virtual bool PermitsRule19()
	{
		return false;
	}

	public virtual bool PermitsRule20()
	{
		return false;
	}

	public virtual bool PermitsRule21()
	{
		return false;
	}

	public virtual bool PermitsRule22()
	{
		return false;
	}

	public virtual bool PermitsRule23()
	{
		return false;
	}

	public virtual bool PermitsRule24()
	{
		return false;
	}

	public virtual bool PermitsRule25()
	{
		return false;
	}
}

/// <summary>Whether a model has the alarm settings part, and its limits; each is off until a model turns it on.</summary>
public class CapabilityBase
{
	public virtual bool HasAlarmSettings()
	{
		return false;
	}

	public virtual bool PermitsLimit02()
	{
		return false;
	}

	public virtual bool PermitsLimit03()
	{
		return false;
	}

	public virtual bool PermitsLimit04()
	{
		return false;
	}

	public virtual bool PermitsLimit05()
	{
		return false;
	}

	public virtual bool PermitsLimit06()
	{
		return false;
	}

	public virtual bool PermitsLimit07()
	{
		return false;
	}

	public virtual bool PermitsLimit08()
	{
		return false;
	}

	public virtual bool PermitsLimit09()
	{
		return false;
	}

	public virtual bool PermitsLimit10()
	{
		return false;
	}

	public virtual bool PermitsLimit11()
	{
		return false;
	}

	public virtual bool PermitsLimit12()
	{
		return false;
	}

	public virtual bool PermitsLimit13()
	{
		return false;
	}

	public virtual bool PermitsLimit14()
	{
		return false;
	}

	public virtual bool PermitsLimit15()
	{
		return false;
	}

	public virtual bool PermitsLimit16()
	{
		return false;
	}

	public virtual bool PermitsLimit17()
	{
		return false;
	}

	public virtual bool PermitsLimit18()
	{
		return false;
	}

	public virtual bool PermitsLimit19()
	{
		return false;
	}

	public virtual bool PermitsLimit20()
	{
		return false;
	}

	public virtual bool PermitsLimit21()
	{
		return false;
	}

	public virtual bool PermitsLimit22()
	{
		return false;
	}

	public virtual bool PermitsLimit23()
	{
		return false;
	}

	public virtual bool PermitsLimit24()
	{
		return false;
	}

	public virtual bool PermitsLimit25()
	{
		return false;
	}

	public virtual bool PermitsLimit26()
	{
		return false;
	}

	public virtual bool PermitsLimit27()
	{
		return false;
	}

	public virtual bool PermitsLimit28()
	{
		return false;
	}

	public virtual bool PermitsLimit29()
	{
		return false;
	}
}

/// <summary>The options of the channel source; each is on unless a model turns it off.</summary>
public class AlwaysTrueRuleBase
{
	public virtual bool PermitsOption01()
	{
		return true;
	}

	public virtual bool PermitsOption02()
	{
		return true;
	}

	public virtual bool PermitsOption03()
	{
		return true;
	}

	public virtual bool PermitsOption04()
	{
		return true;
	}
}

/// <summary>The cache's extended flags; each is off until a model turns it on.</summary>
public class Comparer
{
	public virtual bool ExtendsFlag01()
	{
		return false;
	}

	public virtual bool ExtendsFlag02()
	{
		return false;
	}
}

/// <summary>The team flags; each is off until a model turns it on.</summary>
public class BoolCapability
{
	public virtual bool SetsFlag01()
	{
		return false;
	}

	public virtual bool SetsFlag02()
	{
		return false;
	}

	public virtual bool SetsFlag03()
	{
		return false;
	}

	public virtual bool SetsFlag04()
	{
		return false;
	}

	public virtual bool SetsFlag05()
	{
		return false;
	}

	public virtual bool ReadsBaseFlag()
	{
		return false;
	}

	public virtual bool SetsFlag06()
	{
		return false;
	}

	public virtual bool SetsFlag07()
	{
		return false;
	}
}

/// <summary>Whether a model has the bridge part.</summary>
public class FeatureSetBase
{
	public virtual bool HasBridge()
	{
		return false;
	}
}

/// <summary>Whether a model has the status flags part, and its other limits.</summary>
public class LimitBase
{
	public virtual bool HasStatusFlags()
	{
		return false;
	}

	public virtual bool AllowsLimit02()
	{
		return false;
	}

	public virtual bool AllowsLimit03()
	{
		return false;
	}
}

/// <summary>Whether a model has the schedule part, and its other defaults.</summary>
public class DefaultFlagBase
{
	public virtual bool HasSchedule()
	{
		return false;
	}

	public virtual bool DefaultsFlag02()
	{
		return false;
	}

	public virtual bool DefaultsFlag03()
	{
		return false;
	}

	public virtual bool DefaultsFlag04()
	{
		return false;
	}
}

/// <summary>The two flags of a table guard.</summary>
public sealed class FlagPair
{
	private readonly bool first;

	private readonly bool second;

	public FlagPair(bool first, bool second)
	{
		this.first = first;
		this.second = second;
	}
}

/// <summary>The guard of a model's tables.</summary>
public abstract class BaseGuard
{
}

/// <summary>The conditions of a model's tables.</summary>
public class Condition
{
}

/// <summary>The rules of a model's memory areas.</summary>
public class Token
{
}

/// <summary>Probes a model's binding part.</summary>
public class FeatureProbe
{
}

/// <summary>Makes the channel source's analog items.</summary>
public class Factory
{
}

/// <summary>Makes the channel source's messages.</summary>
public class Builder
{
}

public class DefaultResolver
{
}

/// <summary>Binds the zones to their groups.</summary>
public class Binder
{
}

/// <summary>The timing of the acknowledgement handler, and whether a model has that part.</summary>
public class DefaultTimer
{
	public virtual bool IsEnabled()
	{
		return false;
	}
}
