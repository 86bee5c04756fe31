/*
 * Normal and three manual modes are valued 0 to 3.
 */
namespace TorvaRix.Entities
{
	public enum S259xLoopCurrentMode
	{
		Normal,
		Manual4mAAdjust,
		Manual20mAAdjust,
		ManualTest
	}
}
