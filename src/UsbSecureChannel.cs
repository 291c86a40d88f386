/*
 * Exchanges identity, configuration and firmware data with a USB-attached device through ProUSB,
 * encrypting most outgoing packets with AES and reading replies either as single marker bytes or
 * as encrypted frames. Every encrypted exchange shares one static AesCipher whose IV is fixed at
 * type load and whose key comes from SetKeyFromPassword, so that call has to come before encrypted
 * traffic meant to use the password. Most writes send a packet and then need USB_wait to read the
 * Ack marker. UploadConfiguration pushes sections in a fixed order, while RunProgramSession pulls
 * frames and hands each to DispatchFrame.
 */
using BFDX.OBDEVIO.BaseClass.Datas;
using BFDX.Cryptography;
using BFDX.IO;
using BFDX.IO.USB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Text;

internal static class UsbSecureChannel
{
	/// <summary>
	/// One-byte frame holding the Ack marker; it is sent to ask for the next frame and to close the
	/// exchanges in SendCommandAndAwaitAck and ExchangeSingleByte.
	/// </summary>
	private static readonly byte[] _EOT;

	/// <summary>
	/// One-byte frame holding the Enquiry marker, sent by SendResetFrame after a failed read or
	/// session.
	/// </summary>
	private static readonly byte[] _ENQ;

	/// <summary>
	/// One-byte frame holding the EndOfSession marker, sent by SendQueryFrame at the end of
	/// uploads.
	/// </summary>
	private static readonly byte[] _USBRTDTest;

	/// <summary>
	/// Single cipher shared by every encrypted send and receive here, so a key change affects all
	/// later traffic.
	/// </summary>
	private static AesCipher _aesServer;

	/// <summary>
	/// Turns the password text into a 16-byte AES key in SetKeyFromPassword.
	/// </summary>
	private static MD5CryptoServiceProvider _md5CryptoServiceProvider;

	/// <summary>
	/// Builds the three one-byte marker frames and the shared cipher; the IV is set once from a
	/// Base64 resolved string, while the key is left for SetKeyFromPassword.
	/// </summary>
	static UsbSecureChannel()
	{
		byte[] eOT = new byte[1];
		eOT[0] = FrameMarkers.Ack();
		UsbSecureChannel._EOT = eOT;
		byte[] eNQ = new byte[1];
		eNQ[0] = FrameMarkers.Enquiry();
		UsbSecureChannel._ENQ = eNQ;
		byte[] numArray2 = new byte[1];
		numArray2[0] = FrameMarkers.EndOfSession();
		UsbSecureChannel._USBRTDTest = numArray2;
		UsbSecureChannel._aesServer = new AesCipher();
		UsbSecureChannel._aesServer.IV = Convert.FromBase64String(StringResolver.GetString(534284867));
		UsbSecureChannel._md5CryptoServiceProvider = new MD5CryptoServiceProvider();
	}

	/// <summary>
	/// Probes the registered devices with a timeout value of 1000.
	/// </summary>
	internal static bool TryOpenDevice(IntPtr hWnd, out ProUSB usb)
	{
		return UsbSecureChannel.TryOpenDeviceAtBaud(hWnd, 1000, out usb);
	}

	/// <summary>
	/// Builds a ProUSB for each registered config in order and returns the first one
	/// ProUSB.Validation accepts; if none validates, usb is null and the result is false.
	/// </summary>
	internal static bool TryOpenDeviceAtBaud(IntPtr hWnd, int timeout, out ProUSB usb)
	{
		int index = 0;
		// GetAllConfigs is called again on every pass, so the count and entries are read fresh
		// each time round.
		while (index < DeviceRegistry.GetAllConfigs().Length)
		{
			DeviceInfo devInfo = DeviceRegistry.GetAllConfigs()[index].GetDeviceInfo();
			ProUSB proUSB = new ProUSB(hWnd, devInfo, timeout, 0, false);
			usb = proUSB;
			if (ProUSB.Validation(usb))
			{
				return true;
			}
			index++;
		}
		usb = null;
		return false;
	}

	/// <summary>
	/// RequestStatus, SendIdentify and SendDisconnect differ only in the resolved ASCII command
	/// text they pass to USB_HexConfig.
	/// </summary>
	internal static bool RequestStatus(ProUSB usb)
	{
		return UsbSecureChannel.USB_HexConfig(StringResolver.GetString(534284898), usb);
	}

	internal static bool SendIdentify(ProUSB usb)
	{
		return UsbSecureChannel.USB_HexConfig(StringResolver.GetString(534284906), usb);
	}

	internal static bool SendDisconnect(ProUSB usb)
	{
		return UsbSecureChannel.USB_HexConfig(StringResolver.GetString(534284946), usb);
	}

	/// <summary>
	/// Sends an ASCII text command encrypted and needs the Ack marker back, logging the step under
	/// a resolved prefix plus the command text. Exceptions are swallowed and logged through
	/// StepFailed like any other failure.
	/// </summary>
	private static bool USB_HexConfig(string usbCommand, ProUSB usb)
	{
		try
		{
			StatusLog.StartStep(StringResolver.GetString(534284954) + usbCommand);
			// The Ack wait runs only when the send succeeded, because && short-circuits.
			if (UsbSecureChannel.USB_SendCommand(usb, usbCommand, true) && UsbSecureChannel.USB_wait(usb))
			{
				StatusLog.StepDone();
				return true;
			}
		}
		catch
		{
		}
		StatusLog.StepFailed();
		return false;
	}

	/// <summary>
	/// Sends the EndOfSession marker byte and waits for no reply, so true only means the transmit
	/// succeeded.
	/// </summary>
	internal static bool SendQueryFrame(ProUSB usb)
	{
		try
		{
			if (ProUSB.Validation(usb) && usb.Transmit(UsbSecureChannel._USBRTDTest))
			{
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// The last byte of the frame must equal ComputeChecksum of the frame; only then is the whole
	/// frame, checksum included, sent encrypted and the Ack marker awaited. An empty frame makes
	/// frame[length - 1] throw, which the catch turns into false.
	/// </summary>
	internal static bool ReceiveChecksummedFrame(ref byte[] frame, ProUSB usb)
	{
		try
		{
			int length = frame.Length;
			if (frame[length - 1] == UsbSecureChannel.ComputeChecksum(frame))
			{
				if (UsbSecureChannel.USB_SendCommand(usb, frame, true) && UsbSecureChannel.USB_wait(usb))
				{
					return true;
				}
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Reads a block with sub-block 0.
	/// </summary>
	internal static bool ReceiveFrameOfLength(ref byte[] buf, int block, ProUSB usb)
	{
		return UsbSecureChannel.ReceiveDataBlock(ref buf, block, 0, usb);
	}

	/// <summary>
	/// Sends a 4-byte encrypted read request (ReadCommand marker, block number split over two bytes
	/// with subBlock in the low four bits, wanted length) and copies the reply's payload into buf.
	/// </summary>
	internal static bool ReceiveDataBlock(ref byte[] buf, int block, int subBlock, ProUSB usb)
	{
		try
		{
			int length = buf.Length;
			byte[] request = new byte[4];
			request[0] = FrameMarkers.ReadCommand();
			// For block 0x123 and subBlock 5 the two address bytes become 0x12 and 0x35; a
			// subBlock above 15 spills into the upper bits of the second byte.
			request[1] = (byte)(block >> 4 & 255);
			request[2] = (byte)((block << 4 & 255) + subBlock);
			// The byte cast keeps only the low 8 bits of buf.Length.
			request[3] = (byte)length;
			if (ProUSB.Validation(usb))
			{
				byte[] response;
				// The reply is read encrypted and must decrypt to exactly buf.Length + 5 bytes,
				// with its last byte matching ComputeChecksum; the payload starts at offset 4, so
				// buf receives length bytes from there.
				if (UsbSecureChannel.USB_SendCommand(usb, request, true) && UsbSecureChannel.USB_SendCommand(usb, length + 5, true, out response) && response[response.Length - 1] == UsbSecureChannel.ComputeChecksum(response))
				{
					Array.Copy(response, 4, buf, 0, length);
					return true;
				}
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Sends a frame unencrypted and needs the Ack marker back; SendRawFrame does the same.
	/// </summary>
	internal static bool SendFrame(byte[] frame, ProUSB usb)
	{
		try
		{
			if (ProUSB.Validation(usb) && usb.Transmit(frame) && UsbSecureChannel.USB_wait(usb))
			{
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Sends the plain two-byte command {16, index + 1}, reads exactly 8 bytes into header, then
	/// sends the Ack marker and accepts a one-byte reply of 6 or 21. Any other byte, a short read
	/// or an exception gives false. header must hold at least 8 bytes or Array.Copy throws inside
	/// the try.
	/// </summary>
	internal static bool SendCommandAndAwaitAck(byte[] header, int index, ProUSB usb)
	{
		try
		{
			byte[] command = new byte[2];
			command[0] = 16;
			// With unchecked arithmetic, index 255 gives 0 after the byte cast.
			command[1] = (byte)(index + 1);
			if (ProUSB.Validation(usb))
			{
				byte[] response = null;
				if (usb.Transmit(command) && usb.Receive(ref response, 8))
				{
					Array.Copy(response, header, 8);
					if (usb.Transmit(UsbSecureChannel._EOT) && usb.Receive(ref response, 1))
					{
						if (response[0] == 6 || response[0] == 21)
						{
							return true;
						}
					}
				}
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Same unencrypted send and Ack wait as SendFrame.
	/// </summary>
	internal static bool SendRawFrame(byte[] frame, ProUSB usb)
	{
		try
		{
			if (ProUSB.Validation(usb) && usb.Transmit(frame) && UsbSecureChannel.USB_wait(usb))
			{
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Sends a plain command, keeps the first reply byte (0 to 255) as the result, then sends the
	/// Ack marker and needs the Ack marker back. -1 marks a failure at any step, so it never
	/// collides with a received byte.
	/// </summary>
	internal static int ExchangeSingleByte(byte[] command, ProUSB usb)
	{
		byte[] numArray = null;
		try
		{
			if (ProUSB.Validation(usb) && usb.Transmit(command) && usb.Receive(ref numArray, 1))
			{
				int num3 = (int)numArray[0];
				if (usb.Transmit(UsbSecureChannel._EOT) && UsbSecureChannel.USB_wait(usb))
				{
					return num3;
				}
			}
		}
		catch
		{
		}
		return -1;
	}

	/// <summary>
	/// True only when one byte is read and it equals the Ack marker; any other byte, a failed read
	/// or an exception gives false.
	/// </summary>
	private static bool USB_wait(ProUSB usb)
	{
		byte[] numArray = null;
		try
		{
			if (ProUSB.Validation(usb) && usb.Receive(ref numArray, 1))
			{
				return numArray[0] == FrameMarkers.Ack();
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Sends the Enquiry marker with no reply awaited; TryReadSerial and RunProgramSession call it
	/// after a failed read.
	/// </summary>
	public static bool SendResetFrame(ProUSB usb)
	{
		try
		{
			if (ProUSB.Validation(usb) && usb.Transmit(UsbSecureChannel._ENQ))
			{
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Sends the Ack marker with no reply awaited; RunProgramSession uses it to ask for the next
	/// frame.
	/// </summary>
	private static bool USB_EOT(ProUSB usb)
	{
		try
		{
			if (ProUSB.Validation(usb) && usb.Transmit(UsbSecureChannel._EOT))
			{
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Sums the bytes after a 4-byte header that starts at the first WriteCommand marker, stopping
	/// before the last byte, which is the checksum slot, and keeps the low 8 bits. With the marker
	/// at index 0 and b = {marker, 1, 2, 3, 200, 100, checksum}, bytes 4 and 5 give 300, so the
	/// result is 44. If no marker appears before the last byte, the start lands past the end and
	/// the result is 0.
	/// </summary>
	internal static byte ComputeChecksum(byte[] b)
	{
		int num;
		int sum = 0;
		// For an empty array this is -1, so neither loop runs and the result is 0.
		int length = b.Length - 1;
		num = 0;
		while (num < length)
		{
			if (b[num] == FrameMarkers.WriteCommand())
			{
				break;
			}
			num++;
		}
		num = num + 4;
		while (num < length)
		{
			sum = sum + b[num];
			num++;
		}
		return Convert.ToByte(sum % 256);
	}

	/// <summary>
	/// Null and empty both become the empty string, so they yield the same key. Encoding.ASCII
	/// replaces non-ASCII characters with '?', so passwords differing only in such characters give
	/// equal keys. MD5 always yields 16 bytes, which fits a 128-bit AES key.
	/// </summary>
	internal static void SetKeyFromPassword(string strKey)
	{
		if (string.IsNullOrEmpty(strKey))
		{
			strKey = string.Empty;
		}
		byte[] bytes = Encoding.ASCII.GetBytes(strKey);
		bytes = UsbSecureChannel._md5CryptoServiceProvider.ComputeHash(bytes);
		UsbSecureChannel._aesServer.Key = bytes;
	}

	/// <summary>
	/// Encrypts with the shared cipher and whatever key was last set.
	/// </summary>
	internal static byte[] EncryptPayload(byte[] buf)
	{
		return UsbSecureChannel._aesServer.Encrypt(buf);
	}

	/// <summary>
	/// Decrypts with the shared cipher and whatever key was last set.
	/// </summary>
	internal static byte[] DecryptPayload(byte[] buf)
	{
		return UsbSecureChannel._aesServer.Decrypt(buf);
	}

	private static bool USB_SendCommand(ProUSB usb, string usbCommand)
	{
		return UsbSecureChannel.USB_SendCommand(usb, usbCommand, false);
	}

	/// <summary>
	/// A null command becomes the empty string and is then converted and sent like any other text.
	/// </summary>
	private static bool USB_SendCommand(ProUSB usb, string usbCommand, bool isCrypt)
	{
		if (usbCommand == null)
		{
			usbCommand = string.Empty;
		}
		byte[] bytes = Encoding.ASCII.GetBytes(usbCommand);
		bool rTD = UsbSecureChannel.USB_SendCommand(usb, bytes, isCrypt);
		return rTD;
	}

	private static bool USB_SendCommand(ProUSB usb, byte[] command)
	{
		return UsbSecureChannel.USB_SendCommand(usb, command, false);
	}

	/// <summary>
	/// With isCrypt the local parameter is rebound to the encrypted bytes; the caller's reference
	/// still points at the plain array.
	/// </summary>
	private static bool USB_SendCommand(ProUSB usb, byte[] command, bool isCrypt)
	{
		if (isCrypt)
		{
			command = UsbSecureChannel._aesServer.Encrypt(command);
		}
		bool flag = usb.Transmit(command);
		return flag;
	}

	private static bool USB_SendCommand(ProUSB usb, int size, out byte[] buf)
	{
		return UsbSecureChannel.USB_SendCommand(usb, size, false, out buf);
	}

	/// <summary>
	/// Reads a reply whose plain size is known. With isCrypt the read length is rounded up to whole
	/// 16-byte blocks, adding a full block when size is already a multiple of 16: size 5 reads 16,
	/// size 21 reads 32, size 32 reads 48. The decrypted data must be exactly size bytes, otherwise
	/// buf is null and the result false.
	/// </summary>
	private static bool USB_SendCommand(ProUSB usb, int size, bool isCrypt, out byte[] buf)
	{
		buf = null;
		if (isCrypt)
		{
			int num = 0;
			if (size < 16)
			{
				num = 16;
			}
			else
			{
				num = (size / 16 + 1) * 16;
			}
			if (usb.Receive(ref buf, num))
			{
				buf = UsbSecureChannel._aesServer.Decrypt(buf);
				if (buf.Length == size)
				{
					return true;
				}
				buf = null;
				return false;
			}
			else
			{
				buf = null;
				return false;
			}
		}
		else
		{
			if (usb.Receive(ref buf, size))
			{
				return true;
			}
			buf = null;
			return false;
		}
	}

	/// <summary>
	/// Reads one reply of whatever length arrives. With isCrypt a one-byte reply is treated as an
	/// unencrypted marker and accepted only if it is Ack, Enquiry, Nak or EndOfSession; a longer
	/// reply is decrypted. Without isCrypt any successful read is returned unchanged.
	/// </summary>
	private static bool USB_SendCommand(ProUSB usb, bool isCrypt, out byte[] buf)
	{
		buf = null;
		if (!usb.Receive(ref buf))
		{
			buf = null;
			return false;
		}
		if (!isCrypt)
		{
			return true;
		}
		if (buf.Length == 1)
		{
			if (buf[0] == FrameMarkers.Ack() || buf[0] == FrameMarkers.Enquiry() || buf[0] == FrameMarkers.Nak() || buf[0] == FrameMarkers.EndOfSession())
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		else
		{
			buf = UsbSecureChannel._aesServer.Decrypt(buf);
			// A null result from Decrypt turns into false.
			if (buf != null)
			{
				return true;
			}
			buf = null;
			return false;
		}
	}

	/// <summary>
	/// Sends an encrypted read request with payload {2, 0}, decrypts the reply and turns its 16
	/// bytes at offset 8 into a serial, kept only if SerialValidator accepts it. On failure did is
	/// empty and the Enquiry marker is sent. This method has no try, so a reply shorter than 24
	/// bytes, a one-byte marker reply included, makes Array.Copy throw to the caller.
	/// </summary>
	internal static bool TryReadSerial(ProUSB usb, out string did)
	{
		byte[] numArray;
		byte[] numArray1;
		byte[] numArray2 = new byte[2];
		numArray2[0] = 2;
		numArray = numArray2;
		numArray = PacketBuilder.Build(FrameMarkers.ReadCommand(), numArray);
		if (UsbSecureChannel.USB_SendCommand(usb, numArray, true) && UsbSecureChannel.USB_SendCommand(usb, true, out numArray1))
		{
			byte[] numArray3 = new byte[16];
			Array.Copy(numArray1, 8, numArray3, 0, 16);
			did = ByteConverter.ToSerial(numArray3);
			if (SerialValidator.IsValid(did))
			{
				return true;
			}
		}
		did = string.Empty;
		UsbSecureChannel.SendResetFrame(usb);
		return false;
	}

	/// <summary>
	/// Uses the same request shape as TryReadSerial with payload {1, 0} and passes the 16 bytes at
	/// offset 8 to EnvelopeSender.ReadDeviceRecord. Any failure, exceptions included, returns null;
	/// StepDone is logged once the exchange succeeds even if the record is then rejected, and no
	/// StepFailed is logged.
	/// </summary>
	internal static ErrorSink ReadKeyRecord(ProUSB usb)
	{
		try
		{
			byte[] numArray;
			byte[] numArray1;
			byte[] numArray2 = new byte[2];
			numArray2[0] = 1;
			numArray = numArray2;
			numArray = PacketBuilder.Build(FrameMarkers.ReadCommand(), numArray);
			StatusLog.StartStep(StringResolver.GetString(534284935));
			if (UsbSecureChannel.USB_SendCommand(usb, numArray, true) && UsbSecureChannel.USB_SendCommand(usb, true, out numArray1))
			{
				StatusLog.StepDone();
				byte[] numArray3 = new byte[16];
				Array.Copy(numArray1, 8, numArray3, 0, 16);
				ErrorSink record;
				if (EnvelopeSender.ReadDeviceRecord(numArray3, out record))
				{
					return record;
				}
			}
		}
		catch
		{
		}
		return null;
	}

	/// <summary>
	/// Pulls the stored program from the device: after an encrypted ReadCommand packet, each reply
	/// is read, passed to DispatchFrame and answered with the Ack marker to get the next. A lone
	/// EndOfSession byte ends the loop, and the collected data is applied through
	/// config.Pipeline.TakeOver. A rejected frame sends the Enquiry marker; a failed read or
	/// acknowledgement shows an error without sending it.
	/// </summary>
	public static bool RunProgramSession(Form form, DeviceConfig config, ComponentBase component, ProUSB usb)
	{
		if (!UsbSecureChannel.USB_ConfirmDevice(usb))
		{
			return false;
		}
		while (true)
		{
			byte[] numArray;
			if (!UsbSecureChannel.USB_SendCommand(usb, true, out numArray))
			{
				MessageDisplay.Show(form, StringTable.Lookup(5640));
				return false;
			}
			// Other one-byte replies (Ack, Enquiry, Nak) reach DispatchFrame, which rejects them
			// as shorter than 6 bytes.
			if (numArray.Length == 1 && numArray[0] == FrameMarkers.EndOfSession())
			{
				StatusLog.SessionDone();
				if (config.Pipeline.TakeOver(component))
				{
					MessageDisplay.Show(form, StringTable.Lookup(5634));
					return true;
				}
				MessageDisplay.Show(form, StringTable.Lookup(5650), StringTable.Lookup(5654));
				return false;
			}
			if (!UsbSecureChannel.DispatchFrame(numArray, component))
			{
				break;
			}
			if (UsbSecureChannel.USB_EOT(usb))
			{
				continue;
			}
			MessageDisplay.Show(form, StringTable.Lookup(5640));
			return false;
		}
		UsbSecureChannel.SendResetFrame(usb);
		MessageDisplay.Show(form, StringTable.Lookup(5654));
		return false;
	}

	/// <summary>
	/// Success depends only on the transmit; no reply is read here.
	/// </summary>
	private static bool USB_ConfirmDevice(ProUSB usb)
	{
		try
		{
			byte[] numArray = PacketBuilder.Build(FrameMarkers.ReadCommand());
			if (UsbSecureChannel.USB_SendCommand(usb, numArray, true))
			{
				return true;
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Checks the frame layout: FrameStart, Reply, a 16-bit payload length at offset 2, kind at 4,
	/// an item byte at 5, a 16-bit record count at 6, records from offset 8, and FrameEnd last. The
	/// total length must equal the payload length plus 6, so a payload length of 24 needs a 30-byte
	/// frame.
	/// </summary>
	public static bool DispatchFrame(byte[] receiveData, ComponentBase component)
	{
		if (receiveData.Length < 6)
		{
			return false;
		}
		if (receiveData[0] != FrameMarkers.FrameStart() || receiveData[1] != FrameMarkers.Reply() || receiveData[receiveData.Length - 1] != FrameMarkers.FrameEnd())
		{
			StatusLog.Error(StringResolver.GetString(534284511));
			return false;
		}
		int num = ByteConverter.ToUInt16(receiveData, 2);
		if (receiveData.Length != num + 6)
		{
			StatusLog.Error(StringResolver.GetString(534284458));
			return false;
		}
		// A zero payload length or a zero record count is accepted with nothing stored.
		if (num == 0)
		{
			return true;
		}
		int num1 = ByteConverter.ToUInt16(receiveData, 6);
		if (num1 == 0)
		{
			return true;
		}
		// The payload length includes the 4 bytes at offsets 4 to 7, so what is left must split
		// evenly into records. For payload length 24 and count 2, each record is 10 bytes, at
		// offsets 8 and 18.
		if ((num - 4) % num1 != 0)
		{
			StatusLog.Error(StringResolver.GetString(534284986));
			return false;
		}
		IRegistry registry = component.GetRoot().Registry;
		FrameKind kind = (FrameKind)receiveData[4];
		byte item = receiveData[5];
		int num2 = (num - 4) / num1;
		byte[] numArray = new byte[num2];
		// Kinds that return on success (SerialNumber, Marker, Table, Alarm, Bridge, AckHandler,
		// Channel, Cache, StatusFlags) store only the first record, while kinds that break go on
		// through every record. Kinds not listed are skipped and the frame still counts as
		// accepted.
		for (int num3 = 0; num3 < num1; num3++)
		{
			Array.Copy(receiveData, num3 * num2 + 8, numArray, 0, num2);
			switch (kind)
			{
				case FrameKind.SerialNumber:
				{
					// SerialNumber reads 16 bytes at offset 8 directly, whatever the record size;
					// an invalid serial is stored as empty.
					byte[] numArray1 = new byte[16];
					Array.Copy(receiveData, 8, numArray1, 0, 16);
					string str = ByteConverter.ToSerial(numArray1);
					if (!SerialValidator.IsValid(str))
					{
						str = string.Empty;
					}
					component.GetHost().SetSerial(str);
					return true;
				}
				case FrameKind.Marker:
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.Marker))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534285021));
					return false;
				case FrameKind.Table:
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.Table))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534285050));
					return false;
				case FrameKind.Binding:
					if (!EnvelopeSender.Deserialize(registry.Version, numArray, component.Bindings))
					{
						StatusLog.Error(StringResolver.GetString(534285075));
						return false;
					}
					break;
				case FrameKind.Alarm:
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.Alarms))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534285060));
					return false;
				case FrameKind.Bridge:
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.Bridge))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534285117));
					return false;
				case FrameKind.AckHandler:
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.AckHandler))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534285146));
					return false;
				case FrameKind.Channel:
					// For the host model that is the very ConfigG instance (reference comparison),
					// the frame's item byte is passed in place of the registry version.
					if (object.ReferenceEquals(component.GetHost().GetModel(), DeviceRegistry.GetConfigG()))
					{
						if (EnvelopeSender.Deserialize(item, numArray, component.Catalog))
						{
							return true;
						}
						StatusLog.Error(StringResolver.GetString(534285169));
						return false;
					}
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.Catalog))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534285186));
					return false;
				case FrameKind.ChannelAnalogItem:
					if (!EnvelopeSender.DeserializeItem(registry.Version, numArray, component.Catalog))
					{
						StatusLog.Error(StringResolver.GetString(534285247));
						return false;
					}
					break;
				case FrameKind.ChannelMessage:
					if (!EnvelopeSender.DeserializeMessage(registry.Version, numArray, component.Catalog))
					{
						StatusLog.Error(StringResolver.GetString(534285270));
						return false;
					}
					break;
				case FrameKind.AnalogSource:
					// Analog source records go into component.DigitalSources with
					// SignalTypes.Analog, the same collection the DigitalSource case fills.
					if (!EnvelopeSender.Deserialize(registry.Version, numArray, SignalTypes.Analog, component.DigitalSources))
					{
						StatusLog.Error(StringResolver.GetString(534285299));
						return false;
					}
					break;
				case FrameKind.DigitalSource:
					if (!EnvelopeSender.Deserialize(registry.Version, numArray, SignalTypes.Digital, component.DigitalSources))
					{
						StatusLog.Error(StringResolver.GetString(534285294));
						return false;
					}
					break;
				case FrameKind.Forwarder:
					if (!EnvelopeSender.Deserialize(registry.Version, numArray, component.Bundles))
					{
						StatusLog.Error(StringResolver.GetString(534284293));
						return false;
					}
					break;
				case FrameKind.Playlist:
					if (!EnvelopeSender.Deserialize(registry.Version, numArray, component.Groups))
					{
						StatusLog.Error(StringResolver.GetString(534284348));
						return false;
					}
					break;
				case FrameKind.PlaylistItem:
					if (!EnvelopeSender.DeserializeItem(registry.Version, numArray, component.Groups))
					{
						StatusLog.Error(StringResolver.GetString(534284369));
						return false;
					}
					break;
				case FrameKind.Cache:
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.Polarities))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534284362));
					return false;
				case FrameKind.Team:
					if (!EnvelopeSender.Deserialize(registry.Version, numArray, component.Teams))
					{
						StatusLog.Error(StringResolver.GetString(534284387));
						return false;
					}
					break;
				case FrameKind.StatusFlags:
					if (EnvelopeSender.Deserialize(registry.Version, numArray, component.StatusFlags))
					{
						return true;
					}
					StatusLog.Error(StringResolver.GetString(534284442));
					return false;
				case FrameKind.Schedule:
					if (!EnvelopeSender.Deserialize(registry.Version, numArray, component.PairedBundles))
					{
						StatusLog.Error(StringResolver.GetString(534284467));
						return false;
					}
					break;
				default:
					break;
			}
		}
		return true;
	}

	/// <summary>
	/// Each UserRequestCommand overload serializes one section with the registry version, tags it
	/// with its FrameKind and sends it through UserTransmit; this one sends the marker as a single
	/// packet.
	/// </summary>
	private static bool UserRequestCommand(DeviceConfig config, ComponentMarker marker, ProUSB usb)
	{
		byte[] numArray = Serializer.Serialize(config.Registry.Version, marker);
		byte[] _eOT = PacketBuilder.Build(FrameKind.Marker, config.Registry.Version, numArray);
		return UsbSecureChannel.UserTransmit(_eOT, usb);
	}

	private static bool UserRequestCommand(DeviceConfig config, TableBase table, ProUSB usb)
	{
		byte[] numArray = Serializer.Serialize(config.Registry.Version, table, config);
		byte[] _eOT = PacketBuilder.Build(FrameKind.Table, config.Registry.Version, numArray);
		return UsbSecureChannel.UserTransmit(_eOT, usb);
	}

	/// <summary>
	/// Sends one Binding packet per named item, stopping at the first one not acknowledged; an
	/// empty list still sends one Binding packet with no payload.
	/// </summary>
	private static bool UserRequestCommand(DeviceConfig config, Binding binding, ProUSB usb)
	{
		byte[] numArray;
		List<NamedItem> items = binding.GetItems();
		if (items.Count > 0)
		{
			foreach (NamedItem namedItem in items)
			{
				byte[] numArray1 = Serializer.Serialize(config.Registry.Version, namedItem);
				numArray = PacketBuilder.Build(FrameKind.Binding, config.Registry.Version, numArray1);
				if (!UsbSecureChannel.UserTransmit(numArray, usb))
				{
					return false;
				}
			}
		}
		else
		{
			numArray = PacketBuilder.Build(FrameKind.Binding);
			if (!UsbSecureChannel.UserTransmit(numArray, usb))
			{
				return false;
			}
		}
		return true;
	}

	private static bool UserRequestCommand(DeviceConfig config, AlarmSettings alarmSettings, ProUSB usb)
	{
		byte[] numArray = Serializer.Serialize(config.Registry.Version, alarmSettings);
		byte[] _eOT = PacketBuilder.Build(FrameKind.Alarm, config.Registry.Version, numArray);
		return UsbSecureChannel.UserTransmit(_eOT, usb);
	}

	private static bool UserRequestCommand(DeviceConfig config, Bridge bridge, ProUSB usb)
	{
		byte[] numArray = Serializer.Serialize(config.Registry.Version, bridge);
		byte[] _eOT = PacketBuilder.Build(FrameKind.Bridge, config.Registry.Version, numArray);
		return UsbSecureChannel.UserTransmit(_eOT, usb);
	}

	private static bool UserRequestCommand(DeviceConfig config, AckHandler ackHandler, ProUSB usb)
	{
		byte[] numArray = Serializer.Serialize(config.Registry.Version, ackHandler);
		byte[] _eOT = PacketBuilder.Build(FrameKind.AckHandler, config.Registry.Version, numArray);
		return UsbSecureChannel.UserTransmit(_eOT, usb);
	}

	/// <summary>
	/// The channel packet goes first, then each analog source item, then each message, and each
	/// needs its own Ack. For the ConfigG host model with a blank channel name, version 0 is used
	/// for the channel packet only; item and message packets always carry the registry version.
	/// </summary>
	private static bool UserRequestCommand(DeviceConfig config, ChannelSource channelSource, ProUSB usb)
	{
		byte[] numArray1;
		byte[] numArray;
		byte num = config.Registry.Version;
		if (object.ReferenceEquals(config.Pipeline.GetHost().GetModel(), DeviceRegistry.GetConfigG()))
		{
			if (string.IsNullOrWhiteSpace(channelSource.GetName()))
			{
				num = 0;
			}
		}
		numArray1 = Serializer.Serialize(num, channelSource);
		numArray = PacketBuilder.Build(FrameKind.Channel, num, numArray1);
		if (UsbSecureChannel.UserTransmit(numArray, usb))
		{
			foreach (AnalogSourceItem analogItem in channelSource.GetAnalogSources())
			{
				numArray1 = Serializer.Serialize(config.Registry.Version, analogItem);
				numArray = PacketBuilder.Build(FrameKind.ChannelAnalogItem, config.Registry.Version, numArray1);
				if (UsbSecureChannel.UserTransmit(numArray, usb))
				{
					continue;
				}
				return false;
			}
			foreach (Message2 message in channelSource.GetMessages())
			{
				numArray1 = Serializer.Serialize(config.Registry.Version, message);
				numArray = PacketBuilder.Build(FrameKind.ChannelMessage, config.Registry.Version, numArray1);
				if (UsbSecureChannel.UserTransmit(numArray, usb))
				{
					continue;
				}
				return false;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Analog items go as AnalogSource packets before the regular items go as DigitalSource
	/// packets; DispatchFrame reads both kinds back into DigitalSources.
	/// </summary>
	private static bool UserRequestCommand(DeviceConfig config, BufferBase bufferBase, ProUSB usb)
	{
		byte[] numArray;
		byte[] _eOT;
		foreach (DigitalSourceItem sourceItem in bufferBase.GetAnalogItems())
		{
			numArray = Serializer.Serialize(config.Registry.Version, sourceItem);
			_eOT = PacketBuilder.Build(FrameKind.AnalogSource, config.Registry.Version, numArray);
			if (!UsbSecureChannel.UserTransmit(_eOT, usb))
			{
				return false;
			}
		}
		foreach (DigitalSourceItem sourceItem in bufferBase.GetItems())
		{
			numArray = Serializer.Serialize(config.Registry.Version, sourceItem);
			_eOT = PacketBuilder.Build(FrameKind.DigitalSource, config.Registry.Version, numArray);
			if (!UsbSecureChannel.UserTransmit(_eOT, usb))
			{
				return false;
			}
		}
		return true;
	}

	private static bool UserRequestCommand(DeviceConfig config, Forwarder forwarder, ProUSB usb)
	{
		foreach (Bundle bundle in forwarder.GetItems())
		{
			byte[] numArray = Serializer.Serialize(config.Registry.Version, bundle);
			byte[] _eOT = PacketBuilder.Build(FrameKind.Forwarder, config.Registry.Version, numArray);
			if (!UsbSecureChannel.UserTransmit(_eOT, usb))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// All playlists are sent first, and a second pass sends the entries of every playlist, so no
	/// PlaylistItem packet is sent until every Playlist packet has been acknowledged.
	/// </summary>
	private static bool UserRequestCommand(DeviceConfig config, GroupCollection groups, ProUSB usb)
	{
		byte[] numArray;
		byte[] _eOT;
		foreach (Playlist playlist in groups)
		{
			numArray = Serializer.Serialize(config.Registry.Version, playlist, config);
			_eOT = PacketBuilder.Build(FrameKind.Playlist, config.Registry.Version, numArray);
			if (!UsbSecureChannel.UserTransmit(_eOT, usb))
			{
				return false;
			}
		}
		foreach (Playlist playlist in groups)
		{
			foreach (Item entry in playlist.GetEntries())
			{
				numArray = Serializer.Serialize(config.Registry.Version, entry);
				_eOT = PacketBuilder.Build(FrameKind.PlaylistItem, config.Registry.Version, numArray);
				if (!UsbSecureChannel.UserTransmit(_eOT, usb))
				{
					return false;
				}
			}
		}
		return true;
	}

	private static bool UserRequestCommand(DeviceConfig config, Cache cache, ProUSB usb)
	{
		byte[] numArray = Serializer.Serialize(config.Registry.Version, cache);
		byte[] _eOT = PacketBuilder.Build(FrameKind.Cache, config.Registry.Version, numArray);
		return UsbSecureChannel.UserTransmit(_eOT, usb);
	}

	private static bool UserRequestCommand(DeviceConfig config, LinkComponent linkComponent, ProUSB usb)
	{
		foreach (Team team in linkComponent.GetItems())
		{
			byte[] numArray = Serializer.Serialize(config.Registry.Version, team);
			byte[] _eOT = PacketBuilder.Build(FrameKind.Team, config.Registry.Version, numArray);
			if (!UsbSecureChannel.UserTransmit(_eOT, usb))
			{
				return false;
			}
		}
		return true;
	}

	private static bool UserRequestCommand(DeviceConfig config, StatusFlags statusFlags, ProUSB usb)
	{
		byte[] numArray = Serializer.Serialize(config.Registry.Version, statusFlags);
		byte[] _eOT = PacketBuilder.Build(FrameKind.StatusFlags, config.Registry.Version, numArray);
		return UsbSecureChannel.UserTransmit(_eOT, usb);
	}

	private static bool UserRequestCommand(DeviceConfig config, ScheduleCollection schedules, ProUSB usb)
	{
		foreach (Bundle2 bundle in schedules.GetItems())
		{
			byte[] numArray = Serializer.Serialize(config.Registry.Version, bundle);
			byte[] _eOT = PacketBuilder.Build(FrameKind.Schedule, config.Registry.Version, numArray);
			if (!UsbSecureChannel.UserTransmit(_eOT, usb))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Sends the name as a Name packet with version 0, wrapped in a WriteCommand packet and
	/// encrypted; it pauses 500 ms after sending, before the Ack wait.
	/// </summary>
	private static bool UserTransmitName(string name, ProUSB usb)
	{
		try
		{
			byte[] numArray = Serializer.SerializeValue(name);
			byte[] packet = PacketBuilder.Build(FrameKind.Name, (byte)0, numArray);
			packet = PacketBuilder.Build(FrameMarkers.WriteCommand(), packet);
			if (UsbSecureChannel.USB_SendCommand(usb, packet, true))
			{
				Thread.Sleep(500);
				if (UsbSecureChannel.USB_wait(usb))
				{
					return true;
				}
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Wraps a built section packet in a WriteCommand packet, sends it encrypted and needs the Ack
	/// marker back. A null buffer fails without anything being sent.
	/// </summary>
	private static bool UserTransmit(byte[] buffer, ProUSB usb)
	{
		try
		{
			if (buffer != null)
			{
				byte[] packet = PacketBuilder.Build(FrameMarkers.WriteCommand(), buffer);
				if (UsbSecureChannel.USB_SendCommand(usb, packet, true) && UsbSecureChannel.USB_wait(usb))
				{
					return true;
				}
			}
		}
		catch
		{
		}
		return false;
	}

	/// <summary>
	/// Uploads the sections in a fixed order, each logged as a step; the first failure logs
	/// StepFailed and returns false without resetting the device. Alarm, bridge,
	/// acknowledgement-timer, status-flag and schedule sections go only when their catalog settings
	/// ask for them, and the bridge also needs IsVersionSupported. The marker name goes last, then
	/// the EndOfSession marker, and success is shown only if that final send works.
	/// </summary>
	public static bool UploadConfiguration(Form form, DeviceConfig config, ErrorSink version, ProUSB usb)
	{
		StatusLog.StartStep(StringResolver.GetString(534284530));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Marker, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		StatusLog.StartStep(StringResolver.GetString(534284547));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Table, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		StatusLog.StartStep(StringResolver.GetString(534284626));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Bindings, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		if (config.Catalog.AlarmRules.HasAlarmSettings())
		{
			StatusLog.StartStep(StringResolver.GetString(534284653));
			if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Alarms, usb))
			{
				StatusLog.StepFailed();
				return false;
			}
			StatusLog.StepDone();
		}
		if (config.Catalog.BridgeRules.HasBridge() && UsbSecureChannel.IsVersionSupported(version))
		{
			StatusLog.StartStep(StringResolver.GetString(534284728));
			if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Bridge, usb))
			{
				StatusLog.StepFailed();
				return false;
			}
			StatusLog.StepDone();
		}
		if (config.Catalog.AckTimer.IsEnabled())
		{
			StatusLog.StartStep(StringResolver.GetString(534284739));
			if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.AckHandler, usb))
			{
				StatusLog.StepFailed();
				return false;
			}
			StatusLog.StepDone();
		}
		StatusLog.StartStep(StringResolver.GetString(534284776));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Catalog, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		StatusLog.StartStep(StringResolver.GetString(534285881));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.DigitalSources, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		StatusLog.StartStep(StringResolver.GetString(534285938));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Bundles, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		StatusLog.StartStep(StringResolver.GetString(534285959));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Groups, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		StatusLog.StartStep(StringResolver.GetString(534286038));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Polarities, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		StatusLog.StartStep(StringResolver.GetString(534286077));
		if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.Teams, usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		if (config.Catalog.StatusLimits.HasStatusFlags())
		{
			StatusLog.StartStep(StringResolver.GetString(534286092));
			if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.StatusFlags, usb))
			{
				StatusLog.StepFailed();
				return false;
			}
			StatusLog.StepDone();
		}
		if (config.Catalog.ScheduleDefaults.HasSchedule())
		{
			StatusLog.StartStep(StringResolver.GetString(534286171));
			if (!UsbSecureChannel.UserRequestCommand(config, config.Pipeline.PairedBundles, usb))
			{
				StatusLog.StepFailed();
				return false;
			}
			StatusLog.StepDone();
		}
		StatusLog.StartStep(StringResolver.GetString(534286186));
		if (!UsbSecureChannel.UserTransmitName(config.Pipeline.Marker.GetName(), usb))
		{
			StatusLog.StepFailed();
			return false;
		}
		StatusLog.StepDone();
		if (UsbSecureChannel.SendQueryFrame(usb))
		{
			StatusLog.SessionDone();
			MessageDisplay.Show(form, StringTable.Lookup(5632));
			return true;
		}
		return false;
	}

	/// <summary>
	/// Sends the image length as a 4-byte encrypted header, then chunks of at most 256 bytes, each
	/// prefixed with its 2-byte length, sent encrypted and followed by an Ack wait. Empty data
	/// sends only the header before finishing.
	/// </summary>
	internal static bool UploadFirmwareWithProgress(Form form, byte[] data, ProUSB usb, BackgroundWorker worker)
	{
		byte[] numArray = new byte[4];
		byte[] numArray1 = ByteConverter.ToBytes(data.Length);
		numArray1.CopyTo(numArray, 0);
		if (!UsbSecureChannel.USB_SendCommand(usb, numArray, true))
		{
			return false;
		}
		if (!UsbSecureChannel.USB_wait(usb))
		{
			return false;
		}
		int num = 0;
		while (num < data.Length)
		{
			int length = data.Length - num;
			if (length >= 256)
			{
				length = 256;
			}
			numArray = new byte[length + 2];
			numArray1 = ByteConverter.ToBytes((short)length);
			numArray1.CopyTo(numArray, 0);
			Array.Copy(data, num, numArray, 2, length);
			if (UsbSecureChannel.USB_SendCommand(usb, numArray, true) && UsbSecureChannel.USB_wait(usb))
			{
				num = num + length;
				// For 600 bytes the chunks are 256, 256 and 88, and integer division reports
				// progress 42, 85 and 100.
				worker.ReportProgress(num * 100 / data.Length);
			}
			else
			{
				return false;
			}
		}
		// The result of this EndOfSession send does not change the returned true.
		UsbSecureChannel.SendQueryFrame(usb);
		MessageDisplay.Show(form, StringTable.Lookup(5632));
		return true;
	}

	/// <summary>
	/// A null version is unsupported. For the models whose names match ConfigB or ConfigC, the
	/// firmware must be strictly newer than a resolved version string, so an equal version is
	/// rejected; every other model is accepted.
	/// </summary>
	internal static bool IsVersionSupported(ErrorSink gVersion)
	{
		if (gVersion == null)
		{
			return false;
		}
		if (gVersion.GetModel().GetName() == DeviceRegistry.GetConfigB().GetName())
		{
			if (gVersion.GetFirmwareVersion() <= new System.Version(StringResolver.GetString(534286217)))
			{
				return false;
			}
		}
		if (gVersion.GetModel().GetName() == DeviceRegistry.GetConfigC().GetName())
		{
			if (gVersion.GetFirmwareVersion() <= new System.Version(StringResolver.GetString(534286260)))
			{
				return false;
			}
		}
		return true;
	}
}
