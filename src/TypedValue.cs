using System;

abstract class TypedValue : IComponent
{
    /// <summary>
    /// This is null until SetValueType is called.
    /// </summary>
    System.Type valueType;

    public abstract object GetValue();

    public abstract void SetValue(object a);

    public abstract bool IsSameValue(TypedValue a);

    public System.Type GetValueType()
    {
        return this.valueType;
    }

    public void SetValueType(System.Type a)
    {
        this.valueType = a;
    }
}
