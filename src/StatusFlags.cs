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

	public void SetFlag(bool A_0)
	{
		flag = A_0;
	}

	public int GetCount()
	{
		return count;
	}

	public void SetCount(int A_0)
	{
		count = A_0;
	}
}
