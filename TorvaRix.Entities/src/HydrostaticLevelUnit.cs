/*
 * Four length units, Inches through Meters, valued 0 to 3.
 */
namespace TorvaRix.Entities
{
	public enum HydrostaticLevelUnit
	{
		Inches,
		Feet,
		Centimeters,
		Meters
	}
}
