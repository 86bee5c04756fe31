/*
 * Declares one member, Loop420, with value 0.
 */
namespace TorvaRix.Entities
{
	public enum S2850SensorType
	{
		Loop420
	}
}
