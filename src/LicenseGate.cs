/*
 * Forwards every check to a runner and a stream from ResourceLoader. The static constructor first
 * calls csk on them with a key string. Each method then calls drh with another key and casts what
 * it returns.
 */
using System.IO;
using System.Windows.Forms;
using BFDX.Cryptography;
using BFDX.IO.USB;

internal static class LicenseGate
{
	private static RSAsvr rsa;

	static LicenseGate()
	{
		ResourceRunner runner = ResourceLoader.cqs();
		Stream stream = ResourceLoader.cqt();
		string methodKey = "ZnL\\0mHsB2";
		runner.csk(stream, methodKey, null);
	}

	internal static bool IsLicensed()
	{
		// The cast throws if drh returns null or a value that is not a bool.
		return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "FYE\"FmHsB2", null);
	}

	private static byte[] ReadPrimaryBlob()
	{
		return (byte[])ResourceLoader.cqs().drh(ResourceLoader.cqt(), "^b4m;mHsB2", null);
	}

	private static byte[] ReadSecondaryBlob()
	{
		return (byte[])ResourceLoader.cqs().drh(ResourceLoader.cqt(), "]e8R8mHsB2", null);
	}

	public static bool CheckLicense(Form procName, ProUSB dev)
	{
		// The form and the device go to drh as a two-element argument array, in that order.
		return (bool)ResourceLoader.cqs().drh(ResourceLoader.cqt(), "", new object[2]
		{
			procName,
			dev
		});
	}
}
