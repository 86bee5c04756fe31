/*
 * pH is 0 and ORP is 1, in declaration order.
 */
namespace TorvaRix.Entities
{
	public enum S2750SensorType
	{
		pH,
		ORP
	}
}
