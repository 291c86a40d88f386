/// <summary>
/// Describes a radio model through address, size and count values. Subclasses must supply each
/// abstract value.
/// </summary>
public abstract class RadioModelBase
{
	/// <summary>
	/// The schedule values default to 0 unless a subclass overrides them.
	/// </summary>
	public virtual int GetScheduleSize()
	{
		return 0;
	}

	public virtual int GetScheduleAddress()
	{
		return 0;
	}

	public abstract int GetCellCount();

	public abstract int GetSubCellCount();

	public abstract int QueryValue03();

	public abstract int QueryValue04();

	public abstract int GetChannelSourceAddress();

	public abstract int GetChannelSourceSize();

	public abstract int GetDigitalSourcesAddress();

	public abstract int GetDigitalSourcesSize();

	public abstract int GetForwarderAddress();

	public abstract int GetForwarderSize();

	public abstract int GetChannelsPerZone();

	public abstract int QueryValue12();

	public abstract int QueryValue13();

	public abstract int GetTeamCapacity();

	public abstract int GetMembersPerTeam();
}
