using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BFDX.IO.USB;

/// <summary>
/// The main window: a model's configuration is created, read from the radio or opened from a file, its first
/// channel is edited in the signal settings panel, and the configuration is written to the radio or saved.
/// </summary>
internal sealed class MainWindow : Form
{
	private readonly Panel channelArea = new Panel { Dock = DockStyle.Fill };

	private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Bottom };

	private DeviceConfig config;

	/// <summary>Makes another configuration of the current model, loaded or empty; none for an opened file.</summary>
	private Func<bool, DeviceConfig> createModel;

	public MainWindow()
	{
		Text = "Radio programmer";
		Width = 800;
		Height = 600;
		MenuStrip menu = new MenuStrip();
		menu.Items.Add(new ToolStripMenuItem("File", null,
			new ToolStripMenuItem("Open...", null, (s, e) => OpenFile()),
			new ToolStripMenuItem("Save...", null, (s, e) => SaveFile())));
		menu.Items.Add(new ToolStripMenuItem("Model", null,
			new ToolStripMenuItem("Model A", null, (s, e) => NewConfig(load => new ProtocolSession(SizePresets.GetLargeSize(), load))),
			new ToolStripMenuItem("Model B", null, (s, e) => NewConfig(load => new ComponentBuilder(SizePresets.GetJumboSize(), load))),
			new ToolStripMenuItem("Model C", null, (s, e) => NewConfig(load => new PipelineHost(SizePresets.GetSmallSize(), load))),
			new ToolStripMenuItem("Model D", null, (s, e) => NewConfig(load => new SessionHost(SizePresets.GetMediumSize(), load)))));
		menu.Items.Add(new ToolStripMenuItem("Radio", null,
			new ToolStripMenuItem("Read", null, (s, e) => ReadRadio()),
			new ToolStripMenuItem("Write", null, (s, e) => WriteRadio()),
			new ToolStripMenuItem("Firmware...", null, (s, e) => UpgradeFirmware())));
		Controls.Add(channelArea);
		Controls.Add(progress);
		Controls.Add(menu);
		MainMenuStrip = menu;
	}

	private void NewConfig(Func<bool, DeviceConfig> create)
	{
		createModel = create;
		ShowConfig(create(true));
	}

	/// <summary>Shows the first channel of the configuration, in the channel's own signal type.</summary>
	private void ShowConfig(DeviceConfig shown)
	{
		config = shown;
		Item channel = config.Pipeline.Groups.SelectMany(zone => zone.GetEntries()).First();
		SignalSettingsPanel panel = new SignalSettingsPanel(channel.SignalType, ref shown) { Dock = DockStyle.Fill };
		channelArea.Controls.Clear();
		channelArea.Controls.Add(panel);
		panel.SetSettings(channel);
	}

	/// <summary>Opens the radio and checks the licence; null when either fails.</summary>
	private ProUSB OpenRadio()
	{
		ProUSB usb;
		if (!UsbSecureChannel.TryOpenDevice(Handle, out usb))
		{
			MessageDisplay.Show(this, StringTable.Lookup(5640));
			return null;
		}
		if (!LicenseGate.CheckLicense(this, usb))
		{
			return null;
		}
		UsbSecureChannel.SetKeyFromPassword(null);
		return usb;
	}

	private void ReadRadio()
	{
		if (createModel == null)
		{
			return;
		}
		ProUSB usb = OpenRadio();
		if (usb != null && UsbSecureChannel.RunProgramSession(this, config, createModel(false).Pipeline, usb))
		{
			ShowConfig(config);
		}
	}

	private void WriteRadio()
	{
		if (config == null)
		{
			return;
		}
		ProUSB usb = OpenRadio();
		if (usb != null)
		{
			ValidateChildren();
			UsbSecureChannel.UploadConfiguration(this, config, UsbSecureChannel.ReadKeyRecord(usb), usb);
		}
	}

	private void UpgradeFirmware()
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			byte[] data = File.ReadAllBytes(dialog.FileName);
			ProUSB usb = OpenRadio();
			if (usb == null)
			{
				return;
			}
			BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
			worker.DoWork += (s, e) => UsbSecureChannel.UploadFirmwareWithProgress(this, data, usb, worker);
			worker.ProgressChanged += (s, e) => progress.Value = e.ProgressPercentage;
			worker.RunWorkerAsync();
		}
	}

	private void OpenFile()
	{
		using (OpenFileDialog dialog = new OpenFileDialog())
		{
			DeviceConfig opened;
			if (dialog.ShowDialog(this) == DialogResult.OK
				&& FormBridge.ReadFormRecord(this, dialog.FileName, File.ReadAllBytes(dialog.FileName), out opened))
			{
				createModel = null;
				ShowConfig(opened);
			}
		}
	}

	private void SaveFile()
	{
		ValidateChildren();
		byte[] data;
		if (config == null || !FormBridge.ExportPageData(config, out data))
		{
			return;
		}
		using (SaveFileDialog dialog = new SaveFileDialog())
		{
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				File.WriteAllBytes(dialog.FileName, data);
			}
		}
	}
}
