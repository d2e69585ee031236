public sealed class SystemInfo
{
	public static string GetDriveSizeSafe()
	{
		string result;
		try
		{
			result = DiskApi.GetDriveSize(0);
		}
		catch
		{
			result = string.Empty;
		}
		return result;
	}

	public static string GetMacAddress()
	{
		return NetworkAdapter.GetMacAddress();
	}

	public static string GetDiskModel()
	{
		return DiskApi.GetModelNumber(0);
	}
}
