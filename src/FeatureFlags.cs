using System.Windows.Forms;
using BFDX.IO;
using BFDX.Windows.Forms;
using System.Resources;
using BFDX.Cryptography;

/// <summary>
/// Base set of feature switches; every method returns false, so a feature counts as on only when a
/// model-specific subclass overrides that one method. The switches are independent, and a subclass
/// that overrides none behaves exactly like this class.
/// </summary>
public class FeatureFlags
{
    /// <summary>
    /// Numbered names carry no meaning here; the enabled feature is decided by whichever caller
    /// checks each switch.
    /// </summary>
    public virtual bool IsFeature01()
    {
        return false;
    }

    public virtual bool IsFeature02()
    {
        return false;
    }

    public virtual bool IsFeature03()
    {
        return false;
    }

    public virtual bool IsFeature04()
    {
        return false;
    }

    public virtual bool IsFeature05()
    {
        return false;
    }

    public virtual bool IsFeature06()
    {
        return false;
    }

    public virtual bool IsFeature07()
    {
        return false;
    }

    public virtual bool IsFeature08()
    {
        return false;
    }

    public virtual bool IsFeature09()
    {
        return false;
    }

    public virtual bool IsFeature10()
    {
        return false;
    }

    public virtual bool IsFeature11()
    {
        return false;
    }

    public virtual bool IsFeature12()
    {
        return false;
    }

    public virtual bool IsFeature13()
    {
        return false;
    }

    public virtual bool IsFeature14()
    {
        return false;
    }

    public virtual bool IsFeature15()
    {
        return false;
    }

    public virtual bool IsFeature16()
    {
        return false;
    }

    public virtual bool IsFeature17()
    {
        return false;
    }

    public virtual bool IsFeature18()
    {
        return false;
    }
}
