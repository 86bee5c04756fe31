/*
 * ResetCal is 0 and ZeroFlow is 1, by position.
 */
namespace TorvaRix.Entities
{
	public enum S2591UserCalCommand
	{
		ResetCal,
		ZeroFlow
	}
}
