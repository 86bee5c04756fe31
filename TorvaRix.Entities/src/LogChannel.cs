/*
 * Four channels valued 0 to 3 in declaration order.
 */
namespace TorvaRix.Entities
{
	public enum LogChannel
	{
		Primary,
		Secondary,
		Primary2,
		Secondary2
	}
}
