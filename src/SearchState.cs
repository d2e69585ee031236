public sealed class SearchState
{
	private bool stopped;
}
