/// <summary>
/// Answers access questions; every method returns true, and CheckAccess returns true because
/// HasPermission does.
/// </summary>
public sealed class AccessPolicy
{
	public bool AllowAccess()
	{
		return true;
	}

	public bool CheckAccess()
	{
		if (HasPermission())
		{
			return true;
		}
		return HasQuota();
	}

	public bool HasPermission()
	{
		return true;
	}

	public bool HasQuota()
	{
		return true;
	}
}
