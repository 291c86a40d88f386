using System;
using System.IO;
using System.Linq;
using System.Reflection;

/// <summary>
/// Writes the parts of a configuration as the records of this program's radio format: the record's version byte,
/// then the part's values, numbers low byte first and texts as a length and their UTF-8 bytes. EnvelopeSender
/// reads each record back into an equal part.
/// </summary>
internal static class Serializer
{
	/// <summary>The channel settings a channel record holds, in the order they are declared.</summary>
	internal static readonly PropertyInfo[] ItemFields = typeof(Item).GetProperties(BindingFlags.Public | BindingFlags.Instance)
		.Where(p => p.GetSetMethod(true) != null && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(string)))
		.OrderBy(p => p.MetadataToken).ToArray();

	private static byte[] Write(byte version, Action<BinaryWriter> write)
	{
		using (MemoryStream stream = new MemoryStream())
		using (BinaryWriter writer = new BinaryWriter(stream))
		{
			writer.Write(version);
			write(writer);
			writer.Flush();
			return stream.ToArray();
		}
	}

	private static void WriteItem(BinaryWriter writer, ListItem item)
	{
		writer.Write(item.ID);
		writer.Write(item.Name ?? string.Empty);
	}

	private static void WriteCell(BinaryWriter writer, Cell cell)
	{
		writer.Write(cell.GetStart());
		writer.Write(cell.GetEnd());
	}

	public static byte[] SerializeValue(string value)
	{
		using (MemoryStream stream = new MemoryStream())
		using (BinaryWriter writer = new BinaryWriter(stream))
		{
			writer.Write(value ?? string.Empty);
			writer.Flush();
			return stream.ToArray();
		}
	}

	public static byte[] Serialize(byte version, ComponentMarker marker)
	{
		return Write(version, w => { w.Write(marker.GetName()); w.Write(marker.GetHeader()); });
	}

	/// <summary>The table's cells, as many as the model lays out.</summary>
	public static byte[] Serialize(byte version, TableBase table, DeviceConfig config)
	{
		return Write(version, w =>
		{
			w.Write(table.Capacity);
			WriteCell(w, table.Header);
			for (int i = 0; i < config.Model.GetCellCount(); i++)
			{
				WriteCell(w, table.Cells[i]);
			}
			WriteCell(w, table.SubHeader);
			for (int i = 0; i < config.Model.GetSubCellCount(); i++)
			{
				WriteCell(w, table.SubCells[i]);
			}
			foreach (OneTouchCall call in table.OneTouchCalls)
			{
				w.Write(call.SlotNumber);
				w.Write((int)call.CallType);
				w.Write(call.Channel);
			}
		});
	}

	public static byte[] Serialize(byte version, NamedItem item)
	{
		return Write(version, w => { w.Write(item.ID); w.Write(item.Text ?? string.Empty); });
	}

	/// <summary>The alarm settings, the bridge or the acknowledgement handler, as the radio gave it.</summary>
	public static byte[] Serialize(byte version, RecordPart part)
	{
		return Write(version, w => w.Write(part.GetData()));
	}

	/// <summary>The area's name, address and size.</summary>
	public static byte[] Serialize(byte version, ChannelSource source)
	{
		return Write(version, w => { w.Write(source.GetName() ?? string.Empty); w.Write(source.GetAddress()); w.Write(source.GetSize()); });
	}

	/// <summary>A source item, a message or a bundle.</summary>
	public static byte[] Serialize(byte version, ListItem item)
	{
		return Write(version, w => WriteItem(w, item));
	}

	/// <summary>The zone's code and title.</summary>
	public static byte[] Serialize(byte version, Playlist playlist, DeviceConfig config)
	{
		return Write(version, w => { w.Write(playlist.GetCode()); w.Write(playlist.GetTitle() ?? string.Empty); });
	}

	/// <summary>The code of the channel's zone, then its settings.</summary>
	public static byte[] Serialize(byte version, Item item)
	{
		return Write(version, w =>
		{
			w.Write(item.Zone.GetCode());
			foreach (PropertyInfo field in ItemFields)
			{
				object value = field.GetValue(item);
				if (field.PropertyType == typeof(string))
				{
					w.Write((string)value ?? string.Empty);
				}
				else if (field.PropertyType == typeof(decimal))
				{
					w.Write((decimal)value);
				}
				else
				{
					w.Write(Convert.ToInt64(value));
				}
			}
		});
	}

	/// <summary>The polarity items.</summary>
	public static byte[] Serialize(byte version, Cache cache)
	{
		return Write(version, w =>
		{
			w.Write(cache.GetItems().Count);
			foreach (PolarityItem item in cache.GetItems())
			{
				WriteItem(w, item);
			}
		});
	}

	public static byte[] Serialize(byte version, Team team)
	{
		return Write(version, w =>
		{
			w.Write(team.ID);
			w.Write(team.Name ?? string.Empty);
			w.Write(team.IsReady());
			w.Write(team.IsVisible());
			w.Write(team.GetOwnerId());
			w.Write(team.GetGroupId());
			w.Write(team.GetPriority());
			w.Write(team.GetRegionId());
			w.Write(team.GetTimeoutMs());
			w.Write(team.GetMemberCount());
			for (int i = 0; i < team.GetMemberCount(); i++)
			{
				w.Write(team[i]);
			}
		});
	}

	public static byte[] Serialize(byte version, StatusFlags flags)
	{
		return Write(version, w => { w.Write(flags.GetFlag()); w.Write(flags.GetCount()); });
	}
}
