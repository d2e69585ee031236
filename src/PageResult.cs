using System.Collections;

public sealed class PageResult
{
	public ArrayList Emails;

	public string SourceUrl;

	public PageStatus Status;
}
