/*
 * Answers a fixed set of yes/no capability queries, each of which returns false here, so a caller
 * that queries this type directly sees every capability as absent. Each query is virtual, so a
 * subclass can report support for one capability without touching the others.
 */
using System.Windows.Forms;
using BFDX.IO;
using BFDX.Windows.Forms;
using System.Resources;
using BFDX.Cryptography;

/// <summary>
/// There are no fields or constructor, so instances carry no state and each answer depends only on
/// the runtime type.
/// </summary>
public class FeatureFlags
{
    public virtual bool IsFeature01()
    {
        return false;
    }

    public virtual bool SupportsFrequencyOffset()
    {
        return false;
    }

    public virtual bool SupportsCoupling()
    {
        return false;
    }

    public virtual bool SupportsUseCode()
    {
        return false;
    }

    public virtual bool SupportsSFrequencyGroupFlag()
    {
        return false;
    }

    public virtual bool SupportsBc9()
    {
        return false;
    }

    public virtual bool SupportsBaseMiscriticality()
    {
        return false;
    }

    public virtual bool SupportsSourceFrequency()
    {
        return false;
    }

    public virtual bool SupportsDirectCalling()
    {
        return false;
    }

    public virtual bool SupportsDirectCommunication()
    {
        return false;
    }

    public virtual bool SupportsAvailableRain()
    {
        return false;
    }

    public virtual bool SupportsAirModeSwitch()
    {
        return false;
    }

    public virtual bool SupportsTargetFrequency()
    {
        return false;
    }

    public virtual bool SupportsRfcDirect()
    {
        return false;
    }

    public virtual bool SupportsEqpFrequencyGroup()
    {
        return false;
    }

    public virtual bool SupportsUsedInPtt()
    {
        return false;
    }

    public virtual bool SupportsSourceDigitalFrequency()
    {
        return false;
    }

    /// <summary>
    /// A new query added with a false default leaves existing subclasses that don't override it
    /// unchanged.
    /// </summary>
    public virtual bool SupportsCallFrequency()
    {
        return false;
    }
}
