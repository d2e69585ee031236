/// <summary>
/// Combinable bit flags: members 1, 2, 4 and 8 each occupy their own bit.
/// </summary>
[System.Flags]
internal enum CallerFlags
{
	RuntimeInvoked = 1,
	NoCaller = 2,
	ForeignCaller = 4,
	OwnCaller = 8
}
