/*
 * Off is 0 and On is 1, by position.
 */
namespace TorvaRix.Entities
{
	public enum S2580ReverseFlow
	{
		Off,
		On
	}
}
