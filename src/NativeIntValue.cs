using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

sealed class NativeIntValue : ValueBase
{
    nint address;

    public nint GetAddress()
    {
        return this.address;
    }

    public void SetAddress(nint a)
    {
        this.address = a;
    }

    public override ValueBase Clone()
    {
        NativeIntValue clone = new NativeIntValue();
        clone.SetAddress(this.address);
        clone.SetName(this.GetName());
        return clone;
    }



    [SpecialName]
    public override object GetBoxedValue()
    {
        return this.GetAddress();
    }

    [SpecialName]
    public override void SetBoxedValue(object a)
    {
        this.SetAddress((nint)a);
    }

    [SpecialName]
    public override ValueKind GetKind()
    {
        return ValueKind.NativeInt;
    }

    /// <summary>
    /// The name is copied before the kind is checked, so an unsupported kind still overwrites this
    /// value's name before the ArgumentOutOfRangeException is thrown.
    /// </summary>
    public override ValueBase CopyFrom(ValueBase a)
    {
        this.SetName(a.GetName());
        ValueKind kind = a.GetKind();
        
        switch (kind)
        {
            default:
                {
                    throw new ArgumentOutOfRangeException();
                }

            case ValueKind.NativeInt:
                {
                    this.SetAddress(((NativeIntValue)a).GetAddress());
                    break;
                }

            case ValueKind.Int32:
                {
                    this.SetAddress((nint)(int)((Int32Variant)a).GetValue());
                    break;
                }

            case ValueKind.Index:
                {
                    this.SetAddress((nint)(int)((IndexProvider)a).GetValue());
                    break;
                }

            case ValueKind.Pointer:
                {
                    this.SetAddress((nint)((PointerProvider)a).GetValue());
                    break;
                }

            case ValueKind.Long:
                {
                    this.SetAddress((nint)((LongVariant)a).GetValue());
                    break;
                }

            // The cast through int truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3.
            // Values outside the int range give an unspecified result in an unchecked context.
            case ValueKind.Double:
                {
                    this.SetAddress((nint)(int)((DoubleVariant)a).GetValue());
                    break;
                }

            case ValueKind.Byte:
                {
                    this.SetAddress((nint)(int)((ByteProvider)a).GetValue());
                    break;
                }

            // The IntPtr(long) constructor throws OverflowException in a 32-bit process when the
            // value does not fit in 32 bits.
            case ValueKind.IntPtr:
                {
                    this.SetAddress(new IntPtr((long)((IntPtrVariant)a).GetValue()));
                    break;
                }

            // Convert.ToInt64 rounds to the nearest even number, so 2.5 becomes 2 and 3.5 becomes
            // 4. It throws OverflowException outside the long range.
            case ValueKind.Decimal:
                {
                    this.SetAddress(new IntPtr(Convert.ToInt64(((DecimalVariant)a).GetValue())));
                    break;
                }

            case ValueKind.Count:
                {
                    this.SetAddress((nint)(long)((CountProvider)a).GetValue());
                    break;
                }

            case ValueKind.Descriptor:
                {
                    DescriptorProvider descriptor = (DescriptorProvider)a;
                    this.SetAddress((nint)descriptor.GetValue());
                    break;
                }

            case ValueKind.Offset:
                {
                    this.SetAddress((nint)(long)((OffsetProvider)a).GetValue());
                    break;
                }

            // A char widens to its UTF-16 code unit, so 'A' becomes 65.
            case ValueKind.Char:
                {
                    this.SetAddress((nint)((CharVariant)a).GetValue());
                    break;
                }

            case ValueKind.Boolean:
                {
                    this.SetAddress((nint)(long)((BooleanVariant)a).GetValue());
                    break;
                }
        }
        return this;
    }


}
