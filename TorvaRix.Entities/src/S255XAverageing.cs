/*
 * Eleven averaging steps valued 0 to 10 in listed order.
 */
namespace TorvaRix.Entities
{
	public enum S255XAverageing
	{
		oneTenth,
		oneFourth,
		oneHalf,
		one,
		oneOneHalf,
		three,
		seven,
		fourteen,
		twentyFive,
		fifty,
		oneHundred
	}
}
