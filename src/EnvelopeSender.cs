using System;
using System.IO;
using System.Reflection;
using System.Text;

/// <summary>
/// Reads the records of this program's radio format (see Serializer) into the parts of a configuration. A record
/// is refused when its version byte is not the one expected, when it ends early or runs past its values, or when
/// the configuration has no such part.
/// </summary>
internal static class EnvelopeSender
{
	private static bool Read(byte version, byte[] record, object target, Func<BinaryReader, bool> read)
	{
		if (target == null || record == null || record.Length == 0 || record[0] != version)
		{
			return false;
		}
		using (BinaryReader reader = new BinaryReader(new MemoryStream(record, 1, record.Length - 1)))
		{
			try
			{
				return read(reader) && reader.BaseStream.Position == reader.BaseStream.Length;
			}
			catch (EndOfStreamException)
			{
				return false;
			}
		}
	}

	private static T ReadItem<T>(BinaryReader reader) where T : ListItem, new()
	{
		T item = new T();
		item.ID = reader.ReadInt32();
		item.Name = reader.ReadString();
		return item;
	}

	private static void ReadCell(BinaryReader reader, Cell cell)
	{
		cell.SetStart(reader.ReadInt32());
		cell.SetEnd(reader.ReadInt32());
	}

	private static byte[] ReadRest(BinaryReader reader)
	{
		return reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position));
	}

	/// <summary>
	/// The device record of 16 bytes: the model name in ASCII, padded with zero bytes to 12, then the firmware
	/// version's major, minor, build and revision. False when the record names no known model.
	/// </summary>
	public static bool ReadDeviceRecord(byte[] record, out ErrorSink sink)
	{
		sink = null;
		string name = Encoding.ASCII.GetString(record, 0, 12).TrimEnd('\0');
		if (name.Length == 0)
		{
			return false;
		}
		DeviceConfig2 model = DeviceRegistry.FindConfigByName(name);
		if (model == null)
		{
			return false;
		}
		sink = new ErrorSink(model, new Version(record[12], record[13], record[14], record[15]));
		return true;
	}

	public static bool Deserialize(byte version, byte[] record, ComponentMarker marker)
	{
		return Read(version, record, marker, r => { marker.SetName(r.ReadString()); marker.SetHeader(r.ReadString()); return true; });
	}

	/// <summary>Fills the table's cells, which the model has already laid out.</summary>
	public static bool Deserialize(byte version, byte[] record, TableBase table)
	{
		return Read(version, record, table, r =>
		{
			table.Capacity = r.ReadInt32();
			ReadCell(r, table.Header);
			foreach (Cell cell in table.Cells)
			{
				ReadCell(r, cell);
			}
			ReadCell(r, table.SubHeader);
			foreach (Cell cell in table.SubCells)
			{
				ReadCell(r, cell);
			}
			foreach (OneTouchCall call in table.OneTouchCalls)
			{
				call.SlotNumber = r.ReadInt32();
				call.CallType = (BFDX.BFPDH200.BaseClass.Datas.OneTouchCallTypes)r.ReadInt32();
				call.Channel = r.ReadInt32();
			}
			return true;
		});
	}

	public static bool Deserialize(byte version, byte[] record, Binding binding)
	{
		return Read(version, record, binding, r =>
		{
			NamedItem item = new NamedItem(r.ReadInt32());
			item.Text = r.ReadString();
			binding.GetItems().Add(item);
			return true;
		});
	}

	/// <summary>The alarm settings, the bridge or the acknowledgement handler, kept as the radio gives it.</summary>
	public static bool Deserialize(byte version, byte[] record, RecordPart part)
	{
		return Read(version, record, part, r => { part.SetData(ReadRest(r)); return true; });
	}

	/// <summary>False when the radio lays out the channel source area otherwise than this model.</summary>
	public static bool Deserialize(byte version, byte[] record, ChannelSource source)
	{
		return Read(version, record, source, r => r.ReadString() == (source.GetName() ?? string.Empty) && r.ReadInt32() == source.GetAddress() && r.ReadInt32() == source.GetSize());
	}

	/// <summary>Adds an analog item to the channel source.</summary>
	public static bool DeserializeItem(byte version, byte[] record, ChannelSource source)
	{
		return Read(version, record, source, r => { source.GetAnalogSources().Add(ReadItem<AnalogSourceItem>(r)); return true; });
	}

	/// <summary>Adds a message to the channel source.</summary>
	public static bool DeserializeMessage(byte version, byte[] record, ChannelSource source)
	{
		return Read(version, record, source, r => { source.GetMessages().Add(ReadItem<Message2>(r)); return true; });
	}

	/// <summary>Adds a source item to the analog or the digital list.</summary>
	public static bool Deserialize(byte version, byte[] record, SignalTypes signalType, BufferBase buffer)
	{
		return Read(version, record, buffer, r =>
		{
			(signalType == SignalTypes.Analog ? buffer.GetAnalogItems() : buffer.GetItems()).Add(ReadItem<DigitalSourceItem>(r));
			return true;
		});
	}

	public static bool Deserialize(byte version, byte[] record, Forwarder forwarder)
	{
		return Read(version, record, forwarder, r => { forwarder.GetItems().Add(ReadItem<Bundle>(r)); return true; });
	}

	public static bool Deserialize(byte version, byte[] record, ScheduleCollection schedules)
	{
		return Read(version, record, schedules, r => { schedules.GetItems().Add(ReadItem<Bundle2>(r)); return true; });
	}

	/// <summary>Adds a zone.</summary>
	public static bool Deserialize(byte version, byte[] record, GroupCollection groups)
	{
		return Read(version, record, groups, r =>
		{
			Playlist zone = new Playlist();
			groups.Add(zone);
			zone.SetCode(r.ReadInt32());
			zone.SetTitle(r.ReadString());
			return true;
		});
	}

	/// <summary>Adds a channel to the zone whose code the record names; false when there is no such zone.</summary>
	public static bool DeserializeItem(byte version, byte[] record, GroupCollection groups)
	{
		return Read(version, record, groups, r =>
		{
			int code = r.ReadInt32();
			Item item = new Item();
			foreach (PropertyInfo field in Serializer.ItemFields)
			{
				if (field.PropertyType == typeof(string))
				{
					field.SetValue(item, r.ReadString());
				}
				else if (field.PropertyType == typeof(decimal))
				{
					field.SetValue(item, r.ReadDecimal());
				}
				else if (field.PropertyType.IsEnum)
				{
					field.SetValue(item, Enum.ToObject(field.PropertyType, r.ReadInt64()));
				}
				else
				{
					field.SetValue(item, Convert.ChangeType(r.ReadInt64(), field.PropertyType));
				}
			}
			foreach (Playlist zone in groups)
			{
				if (zone.GetCode() == code)
				{
					zone.GetEntries().Add(item);
					return true;
				}
			}
			return false;
		});
	}

	public static bool Deserialize(byte version, byte[] record, Cache cache)
	{
		return Read(version, record, cache, r =>
		{
			cache.GetItems().Clear();
			for (int count = r.ReadInt32(); count > 0; count--)
			{
				cache.GetItems().Add(ReadItem<PolarityItem>(r));
			}
			return true;
		});
	}

	/// <summary>Adds a group; false when the list of groups is full.</summary>
	public static bool Deserialize(byte version, byte[] record, LinkComponent teams)
	{
		return Read(version, record, teams, r =>
		{
			Team team = new Team();
			team.ID = r.ReadInt32();
			team.Name = r.ReadString();
			team.SetReady(r.ReadBoolean());
			team.SetVisible(r.ReadBoolean());
			team.SetOwnerId(r.ReadInt32());
			team.SetGroupId(r.ReadInt32());
			team.SetPriority(r.ReadInt32());
			team.SetRegionId(r.ReadInt32());
			team.SetTimeoutMs(r.ReadInt32());
			team.ClearMembers();
			for (int count = r.ReadInt32(); count > 0; count--)
			{
				team.AddMember(r.ReadInt32());
			}
			return teams.Add(team);
		});
	}

	public static bool Deserialize(byte version, byte[] record, StatusFlags flags)
	{
		return Read(version, record, flags, r => { flags.SetFlag(r.ReadBoolean()); flags.SetCount(r.ReadInt32()); return true; });
	}
}
