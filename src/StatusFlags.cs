/// <summary>
/// Holds one bool and one int behind get/set pairs; the constructor starts them at false and 0.
/// </summary>
public sealed class StatusFlags
{
	private bool flag;

	private int count;

	public StatusFlags()
	{
		SetFlag(false);
		SetCount(0);
	}

	public bool GetFlag()
	{
		return flag;
	}

	public void SetFlag(bool value)
	{
		flag = value;
	}

	public int GetCount()
	{
		return count;
	}

	public void SetCount(int value)
	{
		count = value;
	}
}
