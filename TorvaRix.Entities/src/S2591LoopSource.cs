/*
 * Flow is 0 and Temperature is 1, by position.
 */
namespace TorvaRix.Entities
{
	public enum S2591LoopSource
	{
		Flow,
		Temperature
	}

	
}
