using System.IO;

internal static partial class StringDecoder
{
	internal sealed partial class StringTable
	{
		public string fj(int id)
		{
			int mask = buckets.Length - 1;
			for (int index = id & mask; buckets[index].key != null; index = (index + 1) & mask)
			{
				if (buckets[index].hash == id)
				{
					return buckets[index].key;
				}
			}
			return null;
		}

		public void fj(int id, string text)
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

		public int fj()
		{
			return count;
		}
	}

	private sealed partial class ResourceStream
	{
		public short gr()
		{
			stream.Read(buffer, 0, 2);
			return (short)(buffer[0] | buffer[1] << 8);
		}

		public int gs()
		{
			stream.Read(buffer, 0, 4);
			return buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
		}

		public byte[] gu(int length)
		{
			byte[] data = new byte[length];
			stream.Read(data, 0, length);
			return data;
		}

		public Stream fm()
		{
			return stream;
		}

		public void fn()
		{
			stream.Close();
		}
	}
}
