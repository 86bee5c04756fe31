/*
 * Three pulse units valued 0, 1 and 2 in order.
 */
namespace TorvaRix.Entities
{
	public enum S2591KFactorUnits
	{
		pulse_L,
		pulse_gal,
		pulse_m3
	}
}
