/*
 * Sec, Min, Hour and Day are valued 0 to 3.
 */
namespace TorvaRix.Entities
{
	public enum S255XTimeBase
	{
		Sec,
		Min,
		Hour,
		Day

	}
}
