/*
 * Eight flow units valued 0 to 7 in declaration order.
 */
namespace TorvaRix.Entities
{
	public enum S255XFlowUnits
	{
		Meters,
		Feet,
		Meters3,
		Liter,
		Feet3,
		USGal,
		ImpGal,
		AcreInches
	}
}
