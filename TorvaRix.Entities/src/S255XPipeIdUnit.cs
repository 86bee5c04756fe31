/*
 * Inch is 0 and mm is 1, by declaration order.
 */
namespace TorvaRix.Entities
{
	public enum S255XPipeIdUnit
	{
		Inch,
		mm
	}
}
