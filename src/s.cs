internal static class s
{
	internal static int fr(int first, int second)
	{
		return first ^ second;
	}

	internal static int fs(int first, int second)
	{
		return first + second;
	}

	internal static int ft(int first, int second)
	{
		return first * second;
	}
}
