/*
 * Declares one member, zero, with value 0.
 */
namespace TorvaRix.Entities
{
	public enum CellConstant
	{
		zero = 0
	}
}
