/// <summary>The digital channel settings a model offers.</summary>
public class DigitalFeatureSet : FeatureFlags
{
}

/// <summary>The analog channel settings a model offers.</summary>
public class AnalogFeatureSet : FeatureFlags
{
}
