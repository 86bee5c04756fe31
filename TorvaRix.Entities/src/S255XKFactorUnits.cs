/*
 * PulsesGallon is 0 and PulsesLiter is 1, by position.
 */
namespace TorvaRix.Entities
{
	public enum S255XKFactorUnits
	{
		PulsesGallon,
		PulsesLiter
	}
}
