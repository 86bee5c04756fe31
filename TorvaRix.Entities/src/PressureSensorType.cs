/*
 * Three members, U, L and H, valued 0, 1 and 2.
 */
namespace TorvaRix.Entities
{
	public enum PressureSensorType
	{
		U,
		L,
		H
	}
}
