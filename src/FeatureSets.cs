/// <summary>The digital channel settings a model offers.</summary>
public class DigitalFeatureSet : FeatureFlags
{
}

/// <summary>The analog channel settings a model offers.</summary>
public class AnalogFeatureSet : FeatureFlags
{
}

/// <summary>A command of the form, as the file bridge names it.</summary>
public sealed class CommandItem
{
}
