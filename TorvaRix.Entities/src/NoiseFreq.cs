/*
 * Hz60 is 0 and Hz50 is 1, so reordering changes both values.
 */
namespace TorvaRix.Entities
{
	public enum NoiseFreq
	{
		Hz60,
		Hz50
	}
}
