/// <summary>
/// Wraps integer XOR, addition and multiplication as static methods that return the operator's
/// result unchanged.
/// </summary>
internal static class Arithmetic
{
	internal static int Xor(int first, int second)
	{
		return first ^ second;
	}

	internal static int Add(int first, int second)
	{
		return first + second;
	}

	internal static int Multiply(int first, int second)
	{
		return first * second;
	}
}
