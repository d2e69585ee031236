internal static partial class Fingerprint
{
	private sealed partial class KeyState
	{
		internal long GetKey()
		{
			// Casting lowPart to uint stops sign extension: a lowPart of -1 would otherwise fill
			// the high 32 bits and erase highPart.
			return ((long)highPart << 32) | (uint)lowPart;
		}

		internal void SetKey(long value)
		{
			// Splits value into the two halves that GetKey joins back unchanged.
			lowPart = (int)value;
			highPart = (int)(value >> 32);
		}
	}

	private sealed partial class ModuleToken
	{
		internal static int GetToken()
		{
			return typeof(ModuleToken).Module.MetadataToken;
		}
	}

	private sealed partial class RuntimeHolder
	{
		internal static int GetVersion()
		{
			return System.Environment.Version.Major;
		}
	}
}
