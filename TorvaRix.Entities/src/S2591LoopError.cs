/*
 * none is 0, ma3_6 is 1 and mA22 is 2.
 */
namespace TorvaRix.Entities
{
	public enum S2591LoopError
	{
		none,
		ma3_6,
		mA22
	}
}
