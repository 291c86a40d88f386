using System;
using System.Reflection;

/// <summary>
/// Holds a value together with the FieldInfo it belongs to, plus the base-class name.
/// </summary>
internal sealed class MemberValueSlot : IComponent
{
	private object slotValue;

	private FieldInfo field;

	public object GetValue()
	{
		return slotValue;
	}

	public void SetValue(object value)
	{
		slotValue = value;
	}

	public FieldInfo GetField()
	{
		return field;
	}

	public void SetField(FieldInfo value)
	{
		field = value;
	}

	public override ValueKind GetKind()
	{
		return ValueKind.MemberValue;
	}

	/// <summary>
	/// The base state is copied before the kind check, so a source of the wrong kind has already
	/// changed this instance when the exception is thrown.
	/// </summary>
	public override ValueBase CopyFrom(ValueBase source)
	{
		SetName(source.GetName());
		ValueKind kind = source.GetKind();
		if (kind == ValueKind.MemberValue)
		{
			SetValue(((MemberValueSlot)source).GetValue());
			SetField(((MemberValueSlot)source).GetField());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}
		return this;
	}

	/// <summary>
	/// Shallow copy: the value and the field reference are shared with the original, not
	/// duplicated.
	/// </summary>
	public override ValueBase Clone()
	{
		MemberValueSlot copy = new MemberValueSlot();
		copy.SetValue(slotValue);
		copy.SetField(field);
		copy.SetName(GetName());
		return copy;
	}
}
