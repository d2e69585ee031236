using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;

internal static partial class StringDecoder
{
	private static StringTable table;

	private static ResourceStream reader;

	private static byte[] sharedKey;

	private static short keyLength;

	private static int state;

	private static byte[] publicKeyToken;

	private static int seed;

	private static int entropy;

	private static CallerFlags callerFlags;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static StringDecoder()
	{
		table = new StringTable(141);
		int depth = 1;
		StackTrace stackTrace = new StackTrace(depth, false);
		depth--;
		StackFrame frame = stackTrace.GetFrame(depth);
		int value = unchecked(-~-~~-(-~-~~-129807292) ^ ~-~-(-~-~~-~-314203622));
		MethodBase method = frame == null ? null : frame.GetMethod();
		if (frame != null)
		{
			value ^= unchecked(-~~-~-~-~-~-314179588);
		}
		Type type = (method == null) ? null : method.DeclaringType;
		if (type == typeof(RuntimeMethodHandle))
		{
			value ^= 807 + depth;
			callerFlags |= CallerFlags.RuntimeInvoked;
		}
		else
		{
			if (type == null)
			{
				value ^= ~unchecked(-~-(-~~-~-~-37050));
				callerFlags |= CallerFlags.NoCaller;
			}
			else
			{
				if (type.Assembly != typeof(StringDecoder).Assembly)
				{
					value ^= 724202217;
					callerFlags |= CallerFlags.ForeignCaller;
				}
				else
				{
					value ^= unchecked(-~~-(-~-~~-24035)) - depth;
					callerFlags |= CallerFlags.OwnCaller;
				}
			}
		}
		entropy += value;
	}

	private static void Decompress(byte[] source, int offset, byte[] output)
	{
		int position = 0;
		int flags = 0;
		int bit = 128;
		int length = output.Length;
		while (position < length)
		{
			if ((bit <<= 1) == 256)
			{
				bit = 1;
				flags = source[offset++];
			}
			if ((flags & bit) != 0)
			{
				int count = (source[offset] >> 2) + 3;
				int distance = (source[offset] << 8 | source[offset + 1]) & 1023;
				offset += 2;
				int from = position - distance;
				if (from < 0)
				{
					return;
				}
				while (--count >= 0 && position < length)
				{
					output[position++] = output[from++];
				}
			}
			else
			{
				output[position++] = source[offset++];
			}
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static string LoadString(int id)
	{
		string text;
		int key;
		int offset;
		int header;
		byte[] xorKey;
		try
		{
			Monitor.Enter(table);
			while (true)
			{
				text = table.Get(id);
				if (text != null)
				{
					return text;
				}
				if (reader == null)
				{
					Assembly executingAssembly = Assembly.GetExecutingAssembly();
					Assembly callingAssembly = Assembly.GetCallingAssembly();
					state |= 1610370;
					Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("\u2000\u2002\u2003\u2005\u2005\u2007\u2001\u2006\u2002\u2007\u2001");
					int depth = 1;
					StackTrace stackTrace = new StackTrace(depth, false);
					state ^= (6470 | depth);
					depth--;
					StackFrame frame = stackTrace.GetFrame(depth);
					MethodBase method = (frame != null) ? frame.GetMethod() : null;
					state ^= (depth + 128);
					Type type = (method == null) ? null : method.DeclaringType;
					if (frame == null)
					{
						state ^= 219315;
					}
					bool untrusted = type == typeof(RuntimeMethodHandle);
					state ^= 160;
					if (!untrusted)
					{
						untrusted = type == null;
						if (untrusted)
						{
							state ^= 219283;
						}
					}
					if (untrusted == (stackTrace != null))
					{
						state ^= 32;
					}
					state ^= (6502 | depth + 1);
					reader = new ResourceStream(manifestResourceStream);
					short sharedLength = (short)(reader.ReadInt16() ^ unchecked(-~-~~-(-~~20583)));
					if (sharedLength == 0)
					{
						keyLength = (short)(reader.ReadInt16() ^ unchecked(-~~-(-~-~~-7099)));
					}
					else
					{
						sharedKey = reader.ReadBytes(sharedLength);
					}
					AssemblyName assemblyName;
					try
					{
						assemblyName = executingAssembly.GetName();
					}
					catch
					{
						assemblyName = new AssemblyName(executingAssembly.FullName);
					}
					publicKeyToken = assemblyName.GetPublicKeyToken();
					if (publicKeyToken != null && publicKeyToken.Length == 0)
					{
						publicKeyToken = null;
					}
					key = entropy;
					key ^= 982812460;
					entropy = 0;
					long fingerprint = Fingerprint.ComputeKey();
					key ^= (int)fingerprint;
					key ^= 1482293543;
					key ^= ~unchecked(-~-(-~~-~944316844));
					seed = key;
					state = (state & 268435314) ^ 6788;
					if (((int)callerFlags & ~unchecked(-(-~-~~-~-~-18))) == 0)
					{
						state = 43962;
					}
				}
				else
				{
					key = seed;
				}
				if (state == 43962)
				{
					return "X0X";
				}
				offset = id ^ -1641248374 ^ key ^ 341817901;
				reader.GetStream().Position = offset;
				if (sharedKey != null)
				{
					xorKey = sharedKey;
				}
				else
				{
					short length;
					if (keyLength == -1)
					{
						length = (short)(reader.ReadInt16() ^ 13621 ^ offset);
					}
					else
					{
						length = keyLength;
					}
					if (length != 0)
					{
						xorKey = reader.ReadBytes(length);
						for (int i = 0; i < xorKey.Length; i++)
						{
							xorKey[i] ^= (byte)(seed >> ((i & 3) << 3));
						}
					}
					else
					{
						xorKey = null;
					}
				}
				header = reader.ReadInt32() ^ offset ^ ~unchecked(-~-(-~-~~-~1461319390)) ^ key;
				if (header != -2)
				{
					break;
				}
				byte[] redirect = reader.ReadBytes(4);
				id = (-1461319392 ^ key);
				id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
			}
			bool isAscii = (header & 1073741824) != 0;
			bool isCompressed = (header & int.MinValue) != 0;
			bool skipIntern = (header & 536870912) != 0;
			header &= 268435455;
			byte[] decrypted = Decryptor.XorDecrypt(xorKey, reader.ReadBytes(header));
			if (publicKeyToken != null != (state != 1607814))
			{
				for (int j = 0; j < header; j++)
				{
					byte b = publicKeyToken[j & 7];
					b = (byte)(b << 3 | b >> 5);
					decrypted[j] ^= b;
				}
			}
			int mode = state - 12;
			byte[] plain;
			int plainLength;
			if (!isCompressed)
			{
				plain = decrypted;
				plainLength = header;
			}
			else
			{
				plainLength = (decrypted[2] | decrypted[0] << 16 | decrypted[3] << 8 | decrypted[1] << 24);
				plain = new byte[plainLength];
				Decompress(decrypted, 4, plain);
			}
			if (isAscii && mode == 1607802)
			{
				char[] chars = new char[plainLength];
				for (int k = 0; k < plainLength; k++)
				{
					chars[k] = (char)plain[k];
				}
				text = new string(chars);
			}
			else
			{
				text = Encoding.Unicode.GetString(plain, 0, plain.Length);
			}
			mode += 127 + (mode & 3) << 5;
			if (mode != 1611930)
			{
				text = (id + header ^ 936568 ^ (mode & 1293)).ToString("X");
			}
			if (!skipIntern)
			{
				text = string.Intern(text);
				table.Set(id, text);
				if (table.GetCount() == 141)
				{
					reader.Close();
					reader = null;
					publicKeyToken = null;
					sharedKey = null;
				}
			}
			return text;
		}
		finally
		{
			Monitor.Exit(table);
		}
	}

	[DefaultMember("Item")]
	internal sealed partial class StringTable
	{
		private Bucket[] buckets;

		private int count;

		public StringTable()
		{
			buckets = new Bucket[16];
		}

		public StringTable(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			for (; size < capacity && size > 0; size <<= 1)
			{
			}
			if (size < 0)
			{
				size = 16;
			}
			buckets = new Bucket[size];
		}

		internal struct Bucket
		{
			public int hash;

			public string key;
		}
	}

	private sealed partial class ResourceStream
	{
		private Stream stream;

		private byte[] buffer;

		public ResourceStream(Stream source)
		{
			stream = source;
			buffer = new byte[4];
		}
	}
}
