public enum f
{
	Success,
	Failed
}
