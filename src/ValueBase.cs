using System;

/// <summary>The kinds of value a slot can hold.</summary>
internal enum ValueKind
{
	NativeInt,
	Int32,
	Index,
	Pointer,
	Long,
	Double,
	Byte,
	IntPtr,
	Decimal,
	Count,
	Descriptor,
	Offset,
	Char,
	Boolean,
	MemberValue
}

/// <summary>A named value of one kind that can be copied from another value and cloned.</summary>
internal abstract class ValueBase
{
	private string name;

	public string GetName()
	{
		return name;
	}

	public void SetName(string value)
	{
		name = value;
	}

	public abstract ValueKind GetKind();

	public abstract ValueBase Clone();

	public abstract ValueBase CopyFrom(ValueBase source);

	public virtual object GetBoxedValue()
	{
		throw new NotSupportedException();
	}

	public virtual void SetBoxedValue(object value)
	{
		throw new NotSupportedException();
	}
}

internal abstract class IComponent : ValueBase
{
}

/// <summary>A value of one CLR type; copying takes the name and the value of a value of the same kind.</summary>
internal abstract class Variant<T> : ValueBase
{
	private T value;

	protected Variant(T value)
	{
		this.value = value;
	}

	public T GetValue()
	{
		return value;
	}

	public override object GetBoxedValue()
	{
		return value;
	}

	public override void SetBoxedValue(object boxed)
	{
		value = (T)boxed;
	}

	public override ValueBase Clone()
	{
		return (ValueBase)MemberwiseClone();
	}

	public override ValueBase CopyFrom(ValueBase source)
	{
		SetName(source.GetName());
		if (source.GetKind() != GetKind())
		{
			throw new ArgumentOutOfRangeException();
		}
		value = ((Variant<T>)source).GetValue();
		return this;
	}
}

internal sealed class Int32Variant : Variant<int>
{
	public Int32Variant(int value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Int32; }
}

internal sealed class IndexProvider : Variant<uint>
{
	public IndexProvider(uint value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Index; }
}

internal sealed class PointerProvider : Variant<nuint>
{
	public PointerProvider(nuint value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Pointer; }
}

internal sealed class LongVariant : Variant<long>
{
	public LongVariant(long value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Long; }
}

internal sealed class DoubleVariant : Variant<double>
{
	public DoubleVariant(double value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Double; }
}

internal sealed class ByteProvider : Variant<byte>
{
	public ByteProvider(byte value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Byte; }
}

internal sealed class IntPtrVariant : Variant<IntPtr>
{
	public IntPtrVariant(IntPtr value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.IntPtr; }
}

internal sealed class DecimalVariant : Variant<decimal>
{
	public DecimalVariant(decimal value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Decimal; }
}

internal sealed class CountProvider : Variant<ulong>
{
	public CountProvider(ulong value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Count; }
}

internal sealed class DescriptorProvider : Variant<short>
{
	public DescriptorProvider(short value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Descriptor; }
}

internal sealed class OffsetProvider : Variant<uint>
{
	public OffsetProvider(uint value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Offset; }
}

internal sealed class CharVariant : Variant<char>
{
	public CharVariant(char value) : base(value) { }

	public override ValueKind GetKind() { return ValueKind.Char; }
}

internal sealed class BooleanVariant : Variant<sbyte>
{
	public BooleanVariant(bool value) : base(value ? (sbyte)1 : (sbyte)0) { }

	public override ValueKind GetKind() { return ValueKind.Boolean; }
}
