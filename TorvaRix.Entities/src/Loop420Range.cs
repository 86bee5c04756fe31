/*
 * Declares one member, zero, with value 0.
 */
namespace TorvaRix.Entities
{
	public enum Loop420Range
	{
		zero = 0
	}
}
