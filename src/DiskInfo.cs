using System.Runtime.InteropServices;

public struct DiskInfo
{
	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
	public string SerialNumber;

	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
	public string ModelNumber;

	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
	public string FirmwareRev;

	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
	public string InterfaceType;

	[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
	public string MediaType;

	public int Cylinders;

	public int Heads;

	public int Sectors;

	public int SectorsPerTrack;

	public int BytesPerSector;

	public int BufferSize;

	public DiskInfo(string serialNumber, string modelNumber, string firmwareRev, string interfaceType, string mediaType, int cylinders, int heads, int sectors, int sectorsPerTrack, int bytesPerSector, int bufferSize)
	{
		SerialNumber = serialNumber;
		ModelNumber = modelNumber;
		FirmwareRev = firmwareRev;
		InterfaceType = interfaceType;
		MediaType = mediaType;
		Cylinders = cylinders;
		Heads = heads;
		Sectors = sectors;
		SectorsPerTrack = sectorsPerTrack;
		BytesPerSector = bytesPerSector;
		BufferSize = bufferSize;
	}
}
