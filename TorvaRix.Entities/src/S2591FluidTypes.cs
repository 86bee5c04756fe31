/*
 * Custom is 0 and Water is 1, by position.
 */
namespace TorvaRix.Entities
{
	public enum S2591FluidTypes
	{
		Custom,
		Water
	}
}
