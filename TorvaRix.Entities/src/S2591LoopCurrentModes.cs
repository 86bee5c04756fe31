/*
 * Normal and three manual modes are valued 0 to 3.
 */
namespace TorvaRix.Entities
{
	public enum S2591LoopCurrentModes
	{
		Normal,
		Manual_4mA_Adjust,
		Manual_20mA_Adjust,
		Manual_Test
	}
}
