using System.Runtime.InteropServices;

public sealed class NetworkAdapter
{
	[DllImport("iphlpapi.dll", EntryPoint = "GetAdaptersInfo", CharSet = CharSet.Ansi)]
	public static extern int GetAdaptersInfo(System.IntPtr adapterInfo, ref long bufferLength);

	public static string GetMacAddress()
	{
		try
		{
			long bufferLength = Marshal.SizeOf(typeof(IP_ADAPTER_INFO));
			System.IntPtr ptr = Marshal.AllocHGlobal(new System.IntPtr(bufferLength));
			try
			{
				var status = GetAdaptersInfo(ptr, ref bufferLength);
				if (status == 111)
				{
					ptr = Marshal.ReAllocHGlobal(ptr, new System.IntPtr(bufferLength));
					status = GetAdaptersInfo(ptr, ref bufferLength);
				}
				if (status == 0)
				{
					var current = ptr;
					do
					{
						var adapter = (IP_ADAPTER_INFO)Marshal.PtrToStructure(current, typeof(IP_ADAPTER_INFO));
						var result = string.Empty;
						if (adapter.Type == 6U)
						{
							for (var i = 0; i < (int)adapter.AddressLength; i++)
							{
								result += string.Format(StringDecoder.LoadString(838175099), adapter.Address[i]);
							}
							result = result.Remove(result.Length - 1);
							return result;
						}
						else
						{
							current = adapter.Next;
						}
					}
					while (current != System.IntPtr.Zero);
					return string.Empty;
				}
				else
				{
					return string.Empty;
				}
			}
			catch
			{
				return string.Empty;
			}
			finally
			{
				Marshal.FreeHGlobal(ptr);
			}
		}
		catch
		{
			return string.Empty;
		}
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct IP_ADAPTER_INFO
	{
		public System.IntPtr Next;
		public int ComboIndex;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string AdapterName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)] public string AdapterDescription;
		public uint AddressLength;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] Address;
		public int Index;
		public uint Type;
		public uint DhcpEnabled;
		public System.IntPtr CurrentIpAddress;
		public IP_ADDR_STRING IpAddressList;
		public IP_ADDR_STRING GatewayList;
		public IP_ADDR_STRING DhcpServer;
		public bool HaveWins;
		public IP_ADDR_STRING PrimaryWinsServer;
		public IP_ADDR_STRING SecondaryWinsServer;
		public int LeaseObtained;
		public int LeaseExpires;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct IP_ADDR_STRING
	{
		public System.IntPtr Next;
		public IP_ADDRESS_STRING IpAddress;
		public IP_ADDRESS_STRING IpMask;
		public int Context;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct IP_ADDRESS_STRING
	{
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
		public string Address;
	}
}
