// Stand-in for the protector runtime. The protector moved some method bodies (FormBridge, LicenseGate) into an
// encrypted resource that is not in the sources, together with the runtime that runs them. Those bodies are not
// written here: every call fails, so nothing that runs through this runtime can succeed (no licence is granted).
using System;
using System.IO;

internal static class ResourceLoader
{
	internal static ResourceRunner cqs()
	{
		throw new NotSupportedException("The protector runtime is not in the sources.");
	}

	internal static Stream cqt()
	{
		throw new NotSupportedException("The protected method bodies are not in the sources.");
	}
}

internal sealed class ResourceRunner
{
	internal object csk(Stream stream, string key, object[] args)
	{
		throw new NotSupportedException("The protected method bodies are not in the sources.");
	}

	internal object drh(Stream stream, string key, object[] args)
	{
		throw new NotSupportedException("The protected method bodies are not in the sources.");
	}
}
