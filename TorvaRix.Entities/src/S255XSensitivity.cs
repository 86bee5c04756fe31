/*
 * Ten sensitivity steps, from OneHundred as 0 to Two as 9.
 */
namespace TorvaRix.Entities
{
	public enum S255XSensitivity
	{ 
		OneHundred,
		Fifty,
		Thirty,
		TwentyFive,
		Twenty,
		Fifteen,
		Ten,
		Eight,
		Five,
		Two
	}
}
