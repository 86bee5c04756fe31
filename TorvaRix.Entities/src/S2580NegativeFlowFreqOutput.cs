/*
 * Zero is 0 and Absolute is 1, by position.
 */
namespace TorvaRix.Entities
{
	public enum S2580NegativeFlowFreqOutput
	{
		Zero,
		Absolute
	}
}
