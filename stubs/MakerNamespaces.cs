// Stand-in for the radio maker's own libraries (IO, IO.Ports, IO.USB, Windows.Forms, Windows.Forms.DevPort,
// Cryptography, OBDEVIO.BaseClass.Datas). Those libraries are not in the sources; only the types and members this
// program calls are here. ProUSB stands in for the radio's USB device: no radio is attached on this machine, so it
// finds none.
namespace BFDX.IO
{
}

namespace BFDX.IO.Ports
{
}

namespace BFDX.OBDEVIO.BaseClass.Datas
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

	/// <summary>The USB device of a radio. No radio is attached on this machine, so none is ever found.</summary>
	public sealed class ProUSB
	{
		public ProUSB(IntPtr hWnd, DeviceInfo deviceInfo, int timeout, int index, bool shared)
		{
		}

		/// <summary>Whether the device was found and is open.</summary>
		public static bool Validation(ProUSB usb)
		{
			return false;
		}

		public bool Transmit(byte[] data)
		{
			return false;
		}

		public bool Receive(ref byte[] data, int length)
		{
			return false;
		}

		public bool Receive(ref byte[] data)
		{
			return false;
		}
	}
}

namespace BFDX.Cryptography
{
	using System.Security.Cryptography;

	/// <summary>AES-CBC with PKCS7 padding, handed on to the framework's own AES.</summary>
	public sealed class AesCipher
	{
		public byte[] Key { get; set; }

		public byte[] IV { get; set; }

		public byte[] Encrypt(byte[] data)
		{
			using (Aes aes = Create())
			using (ICryptoTransform encryptor = aes.CreateEncryptor())
			{
				return encryptor.TransformFinalBlock(data, 0, data.Length);
			}
		}

		/// <summary>Null when the data is not a whole padded message under this key.</summary>
		public byte[] Decrypt(byte[] data)
		{
			try
			{
				using (Aes aes = Create())
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					return decryptor.TransformFinalBlock(data, 0, data.Length);
				}
			}
			catch (CryptographicException)
			{
				return null;
			}
		}

		private Aes Create()
		{
			Aes aes = Aes.Create();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			aes.Key = Key;
			aes.IV = IV;
			return aes;
		}
	}

	/// <summary>The maker's RSA helper, named by the licence check; no member of it is called.</summary>
	public sealed class RSAsvr
	{
	}
}
