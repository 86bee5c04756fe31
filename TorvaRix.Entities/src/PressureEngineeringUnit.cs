/*
 * kPa, Bar and PSI are valued 0, 1 and 2.
 */
namespace TorvaRix.Entities
{
	public enum PressureEngineeringUnit
	{
		kPa,
		Bar,
		PSI
	}
}
