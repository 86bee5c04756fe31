/*
 * None is 0, ma36 is 1 and mA22 is 2.
 */
namespace TorvaRix.Entities
{
	public enum S2591ErrorCurrent
	{
		None,
		ma36,
		mA22
	}
}
