/*
 * S3L is 0 and mA420 is 1, in declaration order.
 */
namespace TorvaRix.Entities
{
	public enum S255xSensorType
	{
		S3L,
		mA420
	}
}
