using System.Reflection;
using System.Text;
using System.Runtime.CompilerServices;
using System;
using System.Diagnostics;
using System.Threading;
using System.Collections.Generic;

internal static partial class Fingerprint
{
	private static KeyState keyState = new KeyState();

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static long ComputeKey()
	{
		if (!object.ReferenceEquals(Assembly.GetCallingAssembly(), typeof(Fingerprint).Assembly) || !IsTrustedCaller())
		{
			return 5038234971328056794L;
		}
		long result;
		try
		{
			Monitor.Enter(keyState);
			long key = keyState.GetKey();
			if (key == 0L)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				List<byte> list = new List<byte>();
				AssemblyName assemblyName;
				try
				{
					assemblyName = executingAssembly.GetName();
				}
				catch
				{
					assemblyName = new AssemblyName(executingAssembly.FullName);
				}
				byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
				if (publicKeyToken != null && publicKeyToken.Length == 0)
				{
					publicKeyToken = null;
				}
				if (publicKeyToken != null)
				{
					list.AddRange(publicKeyToken);
				}
				list.AddRange(Encoding.Unicode.GetBytes(assemblyName.Name));
				int typeToken = GetTypeToken(typeof(Fingerprint));
				int moduleToken = ModuleToken.GetToken();
				list.Add((byte)(typeToken >> 24));
				list.Add((byte)(moduleToken >> 16));
				list.Add((byte)(typeToken >> 8));
				list.Add((byte)moduleToken);
				list.Add((byte)(typeToken >> 16));
				list.Add((byte)(moduleToken >> 8));
				list.Add((byte)typeToken);
				list.Add((byte)(moduleToken >> 24));
				int count = list.Count;
				ulong hash = 0UL;
				for (int i = 0; i != count; i++)
				{
					hash += list[i];
					hash += hash << 20;
					hash ^= hash >> 12;
					list[i] = 0;
				}
				hash += hash << 6;
				hash ^= hash >> 22;
				hash += hash << 30;
				key = (long)hash;
				key ^= -7496785046122155261L;
				keyState.SetKey(key);
			}
			result = key;
		}
		finally
		{
			Monitor.Exit(keyState);
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool IsTrustedCaller()
	{
		return CheckCaller();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool CheckCaller()
	{
		StackTrace stackTrace = new StackTrace();
		StackFrame frame = stackTrace.GetFrame(3);
		MethodBase method = (frame != null) ? frame.GetMethod() : null;
		Type type = (method != null) ? method.DeclaringType : null;
		if (object.ReferenceEquals(type, typeof(RuntimeMethodHandle)))
		{
			return false;
		}
		if (type == null)
		{
			return false;
		}
		if (!object.ReferenceEquals(type.Assembly, typeof(Fingerprint).Assembly))
		{
			return false;
		}
		return true;
	}

	private static int GetTypeToken(Type type)
	{
		return type.MetadataToken;
	}

	private sealed partial class KeyState
	{
		private int lowPart;

		private int highPart;

		internal KeyState()
		{
			SetKey(0L);
		}
	}

	private sealed partial class ModuleToken
	{
	}

	private sealed class AssemblyToken
	{
	}

	private sealed class SeedHolder
	{
	}

	private sealed class TimeHolder
	{
	}

	private sealed partial class RuntimeHolder
	{
	}

	private sealed class ChecksumCalculator
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ComputeChecksum()
		{
			return Arithmetic.Xor(GetTypeToken(typeof(ChecksumCalculator)), Arithmetic.Multiply(Arithmetic.Add(GetTypeToken(typeof(RuntimeHolder)), GetTypeToken(typeof(ModuleToken))), Arithmetic.Multiply(GetTypeToken(typeof(SeedHolder)) ^ ~unchecked(-~-(-~~-~-692563405)), RuntimeHolder.GetVersion())));
		}
	}
}
