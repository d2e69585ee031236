/*
 * Keeps strings in a table keyed by integer id and reads little-endian integers and raw byte runs
 * from a wrapped stream. StringTable uses open addressing with linear probing: id & mask picks the
 * first slot, which equals id modulo the length only when buckets.Length is a power of two, and a
 * null key marks the empty slot that ends a probe.
 */
using System.IO;

internal static partial class StringDecoder
{
	internal sealed partial class StringTable
	{
		public string Get(int id)
		{
			int mask = buckets.Length - 1;
			for (int index = id & mask; buckets[index].key != null; index = (index + 1) & mask)
			{
				// The hash field holds the id itself, so with 8 buckets id 13 starts at slot 5 and
				// moves on until it matches 13 or meets an empty slot.
				if (buckets[index].hash == id)
				{
					return buckets[index].key;
				}
			}
			return null;
		}

		public void Set(int id, string text)
		{
			int mask = buckets.Length - 1;
			int index = id & mask;
			while (buckets[index].key != null && buckets[index].hash != id)
			{
				index = (index + 1) & mask;
			}
			if (buckets[index].key == null)
			{
				count++;
			}
			buckets[index].hash = id;
			buckets[index].key = text;
		}

		public int GetCount()
		{
			return count;
		}
	}

	private sealed partial class ResourceStream
	{
		public short ReadInt16()
		{
			stream.Read(buffer, 0, 2);
			return (short)(buffer[0] | buffer[1] << 8);
		}

		public int ReadInt32()
		{
			stream.Read(buffer, 0, 4);
			return buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
		}

		public byte[] ReadBytes(int length)
		{
			byte[] data = new byte[length];
			stream.Read(data, 0, length);
			return data;
		}

		public Stream GetStream()
		{
			return stream;
		}

		public void Close()
		{
			stream.Close();
		}
	}
}
