// Stand-in for the radio maker's own libraries (IO, IO.Ports, IO.USB, Windows.Forms, Windows.Forms.DevPort,
// Cryptography). Those libraries are not in the sources; only the types and members this program calls are here.
namespace BFDX.IO
{
}

namespace BFDX.IO.Ports
{
}

namespace BFDX.Windows.Forms.DevPort
{
}

namespace BFDX.Windows.Forms
{
}

namespace BFDX.IO.USB
{
	using System;

	/// <summary>The USB identity of one radio model: its device class, interface class and device id.</summary>
	public sealed class DeviceInfo
	{
		public Guid ClassGuid { get; set; }

		public Guid InterfaceClassGuid { get; set; }

		public string DeviceID { get; set; }
	}

	/// <summary>The USB device of a radio. No radio is attached on this machine.</summary>
	public sealed class ProUSB
	{
	}
}

namespace BFDX.Cryptography
{
	/// <summary>The maker's RSA helper, named by the licence check; no member of it is called.</summary>
	public sealed class RSAsvr
	{
	}
}
