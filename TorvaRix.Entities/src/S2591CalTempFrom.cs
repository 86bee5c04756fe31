/*
 * Three calibration temperature sources valued 0, 1 and 2.
 */
namespace TorvaRix.Entities
{
	public enum S2591CalTempFrom
	{
		Pt1000_A,
		Pt1000_B,
		Manual_Entry
	}
}
