[System.Flags]
internal enum q
{
	RuntimeInvoked = 1,
	NoCaller = 2,
	ForeignCaller = 4,
	OwnCaller = 8
}
