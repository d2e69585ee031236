internal static partial class Fingerprint
{
	private sealed partial class KeyState
	{
		internal long fq()
		{
			return ((long)highPart << 32) | (uint)lowPart;
		}

		internal void fq(long value)
		{
			lowPart = (int)value;
			highPart = (int)(value >> 32);
		}
	}

	private sealed partial class ModuleToken
	{
		internal static int fu()
		{
			return typeof(ModuleToken).Module.MetadataToken;
		}
	}

	private sealed partial class RuntimeHolder
	{
		internal static int fy()
		{
			return System.Environment.Version.Major;
		}
	}
}
