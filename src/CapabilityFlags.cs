/*
 * Reports six yes-or-no capability queries that all answer false here, so a capability counts as
 * absent unless a subclass overrides the matching virtual method.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Media;
using System.Net.Sockets;
using BFDX.IO;
using BFDX.IO.Ports;
using BFDX.Windows.Forms.DevPort;
using BFDX.Windows.Forms;
using BFDX.Cryptography;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

/// <summary>
/// Holds no fields, so an override can compute each answer fresh on every call.
/// </summary>
public class CapabilityFlags
{
    public virtual bool IsSupported()
    {
        return false;
    }
    public virtual bool IsEnabled()
    {
        return false;
    }
    public virtual bool IsRequired()
    {
        return false;
    }
    public virtual bool IsDeferred()
    {
        return false;
    }
    public virtual bool IsLocked()
    {
        return false;
    }
    public virtual bool IsReadOnly()
    {
        return false;
    }
}
