using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public sealed class DiskApi
{
	[DllImport("zhennan2", EntryPoint = "SetLicenseKey", CallingConvention = CallingConvention.Winapi, PreserveSig = true)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern void SetLicenseKey(string licenseKey);

	[DllImport("zhennan2", EntryPoint = "GetDllVer", CallingConvention = CallingConvention.Winapi, PreserveSig = true)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern string GetDllVer();

	[DllImport("zhennan2", EntryPoint = "GetDriveCount", CallingConvention = CallingConvention.Winapi)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern int GetDriveCount();

	[MethodImpl(MethodImplOptions.PreserveSig), DllImport("zhennan2", EntryPoint = "GetDriveLetter", CallingConvention = CallingConvention.Winapi)]
	public static extern string GetDriveLetter(int drive);

	[DllImport("zhennan2", EntryPoint = "GetDriveSize", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern string GetDriveSize(int drive);

	[DllImport("zhennan2", EntryPoint = "GetDriveInfo", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern int GetDriveInfo(int drive, ref DiskInfo info);

	[MethodImpl(MethodImplOptions.PreserveSig), DllImport("zhennan2", EntryPoint = "GetSerialNumber", CallingConvention = CallingConvention.Winapi)]
	public static extern string GetSerialNumber(int drive);

	[DllImport("zhennan2", EntryPoint = "GetModelNumber", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern string GetModelNumber(int drive);

	[DllImport("zhennan2", EntryPoint = "GetFirmwareRev", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern string GetFirmwareRev(int drive);

	[DllImport("zhennan2", EntryPoint = "GetInterfaceType", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern string GetInterfaceType(int drive);

	[DllImport("zhennan2", EntryPoint = "GetMediaType", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern string GetMediaType(int drive);

	[MethodImpl(MethodImplOptions.PreserveSig), DllImport("zhennan2", EntryPoint = "GetBufferSize", CallingConvention = CallingConvention.Winapi)]
	public static extern int GetBufferSize(int drive);

	[DllImport("zhennan2", EntryPoint = "GetCylinders", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern int GetCylinders(int drive);

	[MethodImpl(MethodImplOptions.PreserveSig), DllImport("zhennan2", EntryPoint = "GetHeads", CallingConvention = CallingConvention.Winapi)]
	public static extern int GetHeads(int drive);

	[DllImport("zhennan2", EntryPoint = "GetSectors", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern int GetSectors(int drive);

	[DllImport("zhennan2", EntryPoint = "GetSectorsPerTrack", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern int GetSectorsPerTrack(int drive);

	[DllImport("zhennan2", EntryPoint = "GetBytesPerSector", CallingConvention = CallingConvention.Winapi), MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern int GetBytesPerSector(int drive);

	[MethodImpl(MethodImplOptions.PreserveSig), DllImport("zhennan2", EntryPoint = "GetDiskVolumeNumber", CallingConvention = CallingConvention.Winapi)]
	public static extern string GetDiskVolumeNumber(string volume);
}
