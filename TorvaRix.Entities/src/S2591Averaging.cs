/*
 * Off, Low, Med and High are valued 0 to 3.
 */
namespace TorvaRix.Entities
{
	public enum S2591Averaging
	{
		Off,
		Low,
		Med,
		High
	}
}
