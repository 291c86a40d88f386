using System.Text;


using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Remoting;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
sealed class LocalizedStrings
{
    private static global::System.Resources.ResourceManager resourceManager;
    private static global::System.Globalization.CultureInfo culture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        // The lazy creation is not synchronized. Concurrent first calls may each build a manager,
        // the last one stored wins, and both read the same resources.
        if (object.ReferenceEquals(LocalizedStrings.resourceManager, null))
        {
            global::System.Resources.ResourceManager manager = new global::System.Resources.ResourceManager(StringResolver.GetString(534283705), typeof(LocalizedStrings).Assembly);
            LocalizedStrings.resourceManager = manager;
        }
        return LocalizedStrings.resourceManager;
    }

    /// <summary>
    /// This is null until SetCulture is called. ResourceManager lookups then use the current
    /// thread's UI culture.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Globalization.CultureInfo GetCulture()
    {
        return LocalizedStrings.culture;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static void SetCulture(global::System.Globalization.CultureInfo value)
    {
        LocalizedStrings.culture = value;
    }
}
