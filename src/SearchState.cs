public sealed class SearchState
{
	private bool stopped;

	public bool Stopped
	{
		get { return stopped; }
		set { stopped = value; }
	}
}
