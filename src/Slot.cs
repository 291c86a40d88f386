/// <summary>
/// Holds an integer index and an active flag, each behind an unchecked get/set pair.
/// </summary>
internal sealed class Slot
{
	public int GetIndex()
	{
		return this.index;
	}

	public void SetIndex(int index)
	{
		this.index = index;
	}

	public bool IsActive()
	{
		return this.active;
	}

	public void SetActive(bool active)
	{
		this.active = active;
	}

	private int index;

	private bool active;
}
