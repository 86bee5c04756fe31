/*
 * Active is 0 and Passive is 1, in declaration order.
 */
namespace TorvaRix.Entities
{
	public enum CurrentOutputMode
	{
		Active,
		Passive
	}
}
