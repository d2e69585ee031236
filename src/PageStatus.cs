/// <summary>
/// Two outcomes, Success (0) and Failed (1), numbered by declaration order.
/// </summary>
public enum PageStatus
{
	Success,
	Failed
}
