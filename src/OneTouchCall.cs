/// <summary>
/// Holds a one-touch call setting as three plain values: a slot number, a call type and a channel.
/// Each is readable and writable with no checks.
/// </summary>
public sealed class OneTouchCall
{
	private int slotNumber;
	private BFDX.BFPDH200.BaseClass.Datas.OneTouchCallTypes callType;
	private int channel;
	/// <summary>
	/// Defaults: the slot comes from DigitalSourceItem's default value, the channel is NamedItem's
	/// maximum value and the call type is group call.
	/// </summary>
	public OneTouchCall()
	{
		slotNumber = DigitalSourceItem.GetDefaultValue();
		callType = BFDX.BFPDH200.BaseClass.Datas.OneTouchCallTypes.GroupCall;
		channel = NamedItem.GetMaxValue();
	}
	public OneTouchCall(int slotNumber, BFDX.BFPDH200.BaseClass.Datas.OneTouchCallTypes callType, int channel)
	{
		this.slotNumber = slotNumber;
		this.callType = callType;
		this.channel = channel;
	}
	public int SlotNumber
	{
		get
		{
			return slotNumber;
		}
		set
		{
			slotNumber = value;
		}
	}
	public BFDX.BFPDH200.BaseClass.Datas.OneTouchCallTypes CallType
	{
		get
		{
			return callType;
		}
		set
		{
			callType = value;
		}
	}
	public int Channel
	{
		get
		{
			return channel;
		}
		set
		{
			channel = value;
		}
	}
}
